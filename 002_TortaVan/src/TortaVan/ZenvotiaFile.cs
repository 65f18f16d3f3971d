/*
 * User control that shows a folder tree above a list of the selected folder's contents, read from
 * the local disk or requested from a remote side through FormMain.Form.Comms. Setup supplies
 * icons, root and mode flags first; PopulateTreeView, PopulateRemoteTreeView or
 * PopulateFontTreeView then fill DirTree, and user selection fills FileList via PopulateListView
 * or RequestRemoteFileList. Folders and files share the list, told apart only by ImageIndex 0 and
 * 1, and the files kept depend on ShowType, UserMade and FormMain.HeadModel. TheDir and TheFile
 * track the selection and, joined to Root's parent, give full paths for checking, deleting and
 * previewing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaFile : UserControl
    {
        /// <summary>
        /// When set, label listings keep only the extension for the current head model and drop the
        /// general label file types.
        /// </summary>
        public bool UserMade;
        /// <summary>
        /// Compared against upper-cased extensions, so these must stay upper case with a leading
        /// dot.
        /// </summary>
        public static string FONTFILE = ".TTF";
        public static string GRAPHICSFILEPNG = ".PNG";
        public static string GRAPHICSFILEBMP = ".BMP";
        public static string GRAPHICSFILEJPG = ".JPG";

        /// <summary>
        /// Selects the compact layout in ZenvotiaFile_Resize and, in remote mode, stops tree
        /// selection from fetching a file list.
        /// </summary>
        public bool SmallTree;
        public FileDisplayTypes ShowType;
        /// <summary>
        /// Always passed through MoreFile.RemoveLastDirectory before TheDir or a node path is
        /// appended; those node paths begin with the root node's own name.
        /// </summary>
        public string Root;
        /// <summary>
        /// FullPath of the listed tree node plus a trailing backslash; empty until a folder is
        /// listed.
        /// </summary>
        public string TheDir;
        /// <summary>
        /// Text of the selected list item; cleared whenever the list is refilled.
        /// </summary>
        public string TheFile;
        /// <summary>
        /// Rebuilt by CreateCheckedFileList; each entry records whether it was shown as a folder.
        /// </summary>
        public List<PathDir> CheckedFiles;
        /// <summary>
        /// ImageIndex of the last selected item: 0 for a folder, 1 for a file in the lists built
        /// here.
        /// </summary>
        public int Images;
        public bool UsePreview;

        /// <summary>
        /// Path of the graphic last previewed, used to skip reloading the same file.
        /// </summary>
        private string lastPreviewFile = string.Empty;
        private int previewHeight, previewWidth, previewTop;
        /// <summary>
        /// When true, tree selection asks the remote side for names instead of reading the disk.
        /// </summary>
        public bool Remote;
        /// <summary>
        /// Raw folder text last returned by the remote side, in the comma-and-brace form
        /// AddRemoteDirectories parses.
        /// </summary>
        public string RemoteTree;

        private System.ComponentModel.IContainer components = null;
        public TreeView DirTree;
        public ListView FileList;
        private ZenvotiaButton buttonCheckNone;
        private ZenvotiaButton buttonCheckAll;
        private PictureBox imageBoxPreview;

        /// <summary>
        /// Picks the file filter in both list builders and whether a preview is drawn.
        /// </summary>
        public enum FileDisplayTypes
        {
            ShowQDLs,
            ShowFonts,
            ShowGraphics
        }
        /// <summary>
        /// One checked list entry: its full path and whether it was a folder.
        /// </summary>
        public struct PathDir
        {
            public string Path;
            public bool IsDir;
        }
        public ZenvotiaFile()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.TheDir = string.Empty;
            this.TheFile = string.Empty;

            // Hooked after InitializeComponent because DirTree does not exist before it; the list,
            // preview and button handlers are wired inside InitializeComponent.
            DirTree.AfterSelect += new TreeViewEventHandler(tree_AfterSelect);

            this.Remote = false;

            this.CheckedFiles = new List<PathDir>();
            // Single selection keeps SelectedIndices[0] the one item TheFile and the preview
            // describe.
            this.FileList.MultiSelect = false;
        }

        // Clears the preview
        public void ClearPreview()
        {
            this.imageBoxPreview.Image = null;
        }
        /// <summary>
        /// Rebuilds CheckedFiles from the checked list items, unchecking each as it is taken, and
        /// returns how many were found.
        /// </summary>
        public int CreateCheckedFileList()
        {
            if (CheckedFiles != null)
            {
                CheckedFiles.Clear();
            }
            for (int j = 0; j < FileList.Items.Count; j++)
            {
                if (FileList.Items[j].Checked)
                {
                    //this could be a path or a file, remember that it is a dir!
                    PathDir tempPath = new PathDir();
                    // If MoreFile.RemoveLastDirectory(Root) returns P, TheDir "Labels\Sub\" and
                    // item "a" give P + "Labels\Sub\a".
                    tempPath.Path = MoreFile.RemoveLastDirectory(Root) + TheDir + FileList.Items[j].Text;

                    // Both list builders give folders ImageIndex 0, so this is the only folder
                    // test.
                    if (FileList.Items[j].ImageIndex == 0)
                        tempPath.IsDir = true;
                    this.CheckedFiles.Add(tempPath);
                    // Because items are unchecked here, a second call without new checks returns
                    // 0.
                    FileList.Items[j].Checked = false;
                }
            }
            return this.CheckedFiles.Count;
        }

        /// <summary>
        /// Must run before any Populate call: it supplies the icons (index 0 folder, 1 file), the
        /// root path and mode flags, and loads nothing itself.
        /// </summary>
        public void Setup(ImageList theImages, string theRoot, FileDisplayTypes theFileType,
            bool theSmallTree, bool thePreview, bool theRemote)
        {
            DirTree.ImageList = theImages;
            FileList.LargeImageList = theImages;
            FileList.SmallImageList = theImages;

            ShowType = theFileType;
            SmallTree = theSmallTree;
            UsePreview = thePreview;
            Remote = theRemote;
            Root = theRoot;

        }

        /// <summary>
        /// Lists the non-hidden subfolders, then the matching files, of the DirectoryInfo in the
        /// node's Tag, each group sorted by its comparer, and expands the node. A vanished folder
        /// is ignored silently; any other error is logged through Errors.WriteDisk and shown in a
        /// message box.
        /// </summary>
        public void PopulateListView(TreeNode node)
        {
            try
            {
                TreeNode current = node;
                // Reset before touching the disk, so they describe this node even if listing
                // fails.
                this.TheDir = node.FullPath + "\\";
                this.TheFile = string.Empty;

                FileList.Items.Clear();

                DirectoryInfo selectedDirectory = (DirectoryInfo)current.Tag;
                ListViewItem temp = null;

                // Nodes made by AddRemoteDirectories or PopulateFontTreeView carry no Tag and stop
                // here with an empty list.
                if (selectedDirectory == null)
                    return;
                //----------------
                //then Directories
                //----------------
                DirectoryInfo[] subDirs = selectedDirectory.GetDirectories();

                Array.Sort(subDirs, new DirectoryInfoComparer());

                foreach (DirectoryInfo subDir in subDirs)
                {
                    // Hidden folders are skipped as in GetDirectories, so list and tree agree.
                    if ((subDir.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        temp = new ListViewItem(subDir.Name);
                        // ImageIndex 0 marks a folder for CreateCheckedFileList and for readers of
                        // Images.
                        temp.ImageIndex = 0;
                        FileList.Items.Add(temp);
                    }
                }

                //----------------
                //then file list
                //----------------
                FileInfo[] subFiles = selectedDirectory.GetFiles();

                Array.Sort(subFiles, new FileInfoComparer());

                string currFileExt;
                bool use;

                foreach (FileInfo subFile in subFiles)
                {
                    //Filter the extensions to only the designated labels
                    currFileExt = Path.GetExtension(subFile.Name).ToUpper();
                    use = false;

                    // The first matching mode wins: fonts, then graphics, then UserMade labels for
                    // the current head model, otherwise the general label types plus the head
                    // model's own extension.
                    if (ShowType == FileDisplayTypes.ShowFonts)
                    {
                        if (currFileExt.Equals(FONTFILE))
                        {
                            use = true;
                        }
                    }
                    else if (ShowType == FileDisplayTypes.ShowGraphics)
                    {
                        if (currFileExt.Equals(GRAPHICSFILEPNG)
                            || currFileExt.Equals(GRAPHICSFILEBMP)
                            || currFileExt.Equals(GRAPHICSFILEJPG))
                        {
                            use = true;
                        }
                    }
                    else if (UserMade)
                    {
                        // Each head model accepts one extension; some model pairs share one.
                        if (FormMain.HeadModel == Defs.ModelX18 && currFileExt.Equals(Defs.USERMADELABEL18))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelX54 && currFileExt.Equals(Defs.USERMADELABEL54))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelX72 && currFileExt.Equals(Defs.USERMADELABEL72))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelTi12 && currFileExt.Equals(Defs.USERMADELABELTIJ.ToUpper()))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelT32i && currFileExt.Equals(Defs.USERMADELABEL32I))
                        {
                            use = true;
                        }
                        else if ((FormMain.HeadModel == Defs.ModelT32c || FormMain.HeadModel == Defs.ModelTD32) && currFileExt.Equals(Defs.USERMADELABEL32C))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelT53i && currFileExt.Equals(Defs.USERMADELABEL53I))
                        {
                            use = true;
                        }
                        else if ((FormMain.HeadModel == Defs.ModelT53c || FormMain.HeadModel == Defs.ModelTD53) && currFileExt.Equals(Defs.USERMADELABEL53C))
                        {
                            use = true;
                        }
                        else if (FormMain.HeadModel == Defs.ModelT107i && currFileExt.Equals(Defs.USERMADELABEL107I))
                        {
                            use = true;
                        }
                        else if ((FormMain.HeadModel == Defs.ModelT107c || FormMain.HeadModel == Defs.ModelTD107) && currFileExt.Equals(Defs.USERMADELABEL107C))
                        {
                            use = true;
                        }
                    }
                    else if (currFileExt.Equals(Defs.QICDRAWFILE)
                        || currFileExt.Equals(Defs.NICELABELFILE)
                        || currFileExt.Equals(Defs.NICELABELFILE2)
                        || currFileExt.Equals(Defs.MULTILABELFILE)
                        || (FormMain.HeadModel == Defs.ModelX18 && currFileExt.Equals(Defs.USERMADELABEL18))
                        || (FormMain.HeadModel == Defs.ModelX54 && currFileExt.Equals(Defs.USERMADELABEL54))
                        || (FormMain.HeadModel == Defs.ModelX72 && currFileExt.Equals(Defs.USERMADELABEL72))
                        || (FormMain.HeadModel == Defs.ModelTi12 && currFileExt.Equals(Defs.USERMADELABELTIJ))
                        || (FormMain.HeadModel == Defs.ModelT32i && currFileExt.Equals(Defs.USERMADELABEL32I))
                        || ((FormMain.HeadModel == Defs.ModelT32c || FormMain.HeadModel == Defs.ModelTD32) && currFileExt.Equals(Defs.USERMADELABEL32C))
                        || (FormMain.HeadModel == Defs.ModelT53i && currFileExt.Equals(Defs.USERMADELABEL53I))
                        || ((FormMain.HeadModel == Defs.ModelT53c || FormMain.HeadModel == Defs.ModelTD53 ) && currFileExt.Equals(Defs.USERMADELABEL53C))
                        || (FormMain.HeadModel == Defs.ModelT107i && currFileExt.Equals(Defs.USERMADELABEL107I))
                        || ((FormMain.HeadModel == Defs.ModelT107c || FormMain.HeadModel == Defs.ModelTD107) && currFileExt.Equals(Defs.USERMADELABEL107C)))
                        {
                                    use = true;
                        }

                    // ImageIndex 1 marks a file.
                    if (use)
                    {
                        temp = new ListViewItem(subFile.Name);
                        temp.ImageIndex = 1;
                        FileList.Items.Add(temp);
                    }

                }
                // Expanding shows the node's children in the tree once its contents are listed.
                current.Expand();
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                return;
            }
            catch (System.Exception err)
            {
                Errors.WriteDisk(err, "PopulateListView", node.FullPath, FormMain.AppPath + "ErrorLog.txt");
                System.Windows.Forms.MessageBox.Show("Error: Populate ListView - Information saved to ErrorLog.txt");
            }
        }

        /// <summary>
        /// Selections made in code arrive with Action Unknown, as when ExpandToNode sets
        /// SelectedNode, and are ignored so only user picks reload the list. Locally the folder is
        /// read from disk; remotely a file list is fetched only when SmallTree is off.
        /// </summary>
        public void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
                return;//initialise tree

            if (!this.Remote)
            {
                this.PopulateListView(e.Node);
            }
            else if (!this.SmallTree)
            {
                this.RequestRemoteFileList(e.Node);
            }
        }

        /// <summary>
        /// Sends READ_FILES= with the node's path and, if a reply arrives within CommsTimeout,
        /// passes the text MiscUtils.ZenvotiaUnicodeMessage extracts from the buffer to
        /// PopulateRemoteListView. No reply leaves the list unchanged; every exception is
        /// swallowed.
        /// </summary>
        public void RequestRemoteFileList(TreeNode theNode)
        {
            try
            {
                // Same path rule as locally: Root's parent joined to the node's FullPath.
                string theItem = MoreFile.RemoveLastDirectory(Root) + theNode.FullPath;

                FormMain.Form.Comms.WriteUnicodeMessage("READ_FILES=", theItem);
                if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
                {
                    string namesList = MiscUtils.ZenvotiaUnicodeMessage('=', FormMain.Form.Comms.Buffer, 0);
                    PopulateRemoteListView(theNode, namesList);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records the first selected item as TheFile and its icon index in Images, then with
        /// UsePreview draws a font sample or loads the graphic into the preview box. Also wired to
        /// the preview box's Click, which re-runs it for the current selection. A preview failure
        /// is ignored and leaves the earlier image shown.
        /// </summary>
        private void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselection fires this too with nothing selected; that case changes nothing.
            if (FileList.SelectedIndices.Count > 0)
            {
                this.TheFile = this.FileList.Items[this.FileList.SelectedIndices[0]].Text;
                this.Images = this.FileList.Items[this.FileList.SelectedIndices[0]].ImageIndex;

                if (UsePreview)
                {
                    try
                    {
                        if (ShowType == FileDisplayTypes.ShowFonts)
                        {
                            // The old image is disposed only after the new one is assigned, so the
                            // box never holds a disposed bitmap.
                            Image theOldImage = this.imageBoxPreview.Image;

                            //Create the text image
                            int width = 0;
                            this.imageBoxPreview.Image = BaseImage.TexttoBitmap("Font example ABC",
                                this.TheFile, 24, false, false, false, false, 12, ref width, "LEFT");

                            if (theOldImage != null)
                                theOldImage.Dispose();
                        }
                        else if (ShowType == FileDisplayTypes.ShowGraphics)
                        {
                            // Root's parent via MoreFile.RemoveLastDirectory, then TheDir, then
                            // the file name.
                            string filePath = MoreFile.RemoveLastDirectory(Root) + TheDir + TheFile;

                            //don't load the same image
                            if (filePath == lastPreviewFile)
                                return;
                            // Set before loading, so a file that failed once is not retried until
                            // another file is previewed.
                            lastPreviewFile = filePath;

                            Image theOldImage = this.imageBoxPreview.Image;

                            //Load the new one
                            //Changed from Bitmap.FromFile to this so we don't create a lock on the grahic file
                            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                            {
                                // Copying into a new Bitmap gives an image independent of the
                                // stream, so the stream and the first bitmap can close here.
                                using (Bitmap bm = new Bitmap(fs))
                                {
                                    this.imageBoxPreview.Image = new Bitmap(bm);
                                }
                            }

                            if (theOldImage != null)
                                theOldImage.Dispose(); 
                        }
                    }
                    catch
                    {//cannot display image for some reason - doesn't matter
                    }
                }
            }
        }

        /// <summary>
        /// Parses a folder listing where commas separate names, '{' opens the children of the name
        /// just before it and '}' closes them; text after the last delimiter becomes one more
        /// child. Example: "A{B,C},D" adds A under the start node, B and C under A, then D back
        /// under the start node.
        /// </summary>
        private void AddRemoteDirectories(string theTree, TreeNode nodeToAddTo)
        {
            TreeNode aNode;

            TreeNode currentNode = nodeToAddTo;

            int i = 0;
            int lastSep = 0;

            for (i = 0; i < theTree.Length; i++)
            {
                if (theTree[i] == ',' || theTree[i] == '{' || theTree[i] == '}')
                {
                    aNode = new TreeNode(theTree.Substring(lastSep, i - lastSep));
                    lastSep = i + 1;
                    // Empty names come from adjacent delimiters, such as the "}," in the example.
                    if (aNode.Text != null && !aNode.Text.Equals(string.Empty))
                    {
                        currentNode.Nodes.Add(aNode);
                    }

                    if (theTree[i] == '{')
                    {
                        currentNode = aNode;
                    }
                    if (theTree[i] == '}')
                    {
                        currentNode = currentNode.Parent;
                    }
                }
            }
            if (i > lastSep)
            {
                currentNode.Nodes.Add(new TreeNode(theTree.Substring(lastSep, i - lastSep)));
            }
        }

        /// <summary>
        /// Sends READ_DIRECTORIES= for the path and returns the extracted reply text, or "" when
        /// nothing arrives within CommsTimeout; comms exceptions are not caught here.
        /// </summary>
        private string GetRemoteDirectoriesList(string path)
        {
            FormMain.Form.Comms.WriteUnicodeMessage("READ_DIRECTORIES=", path);
            if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
            {
                return MiscUtils.ZenvotiaUnicodeMessage('=', FormMain.Form.Comms.Buffer, 0);
            }
            return "";
        }

        /// <summary>
        /// Rebuilds DirTree from the remote listing under one root named after the last non-empty
        /// segment of path, expands it and lists the root's files. "Storage\Labels\" gives a root
        /// named "Labels"; path needs at least one non-empty segment or the index fails.
        /// </summary>
        public void PopulateRemoteTreeView(string path)
        {
            string[] labelPath = path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

            TreeNode newRoot = new TreeNode(labelPath[labelPath.Length - 1]);
            // Requested before Clear, so the old tree stays if the remote call throws.
            RemoteTree = GetRemoteDirectoriesList(path);

            this.DirTree.Nodes.Clear();
            string theTree = RemoteTree;
            AddRemoteDirectories(theTree, newRoot);

            DirTree.Nodes.Add(newRoot);
            this.DirTree.Nodes[0].Expand();

            // Called directly because adding nodes does not fire AfterSelect, and a code selection
            // would be ignored there anyway.
            this.RequestRemoteFileList(this.DirTree.Nodes[0]);
        }
        /// <summary>
        /// Walks backslash-separated segments from the first root node's children, expanding each
        /// matched parent and selecting the matching child; the root's own name is not compared.
        /// </summary>
        private void ExpandToNode(string path, TreeView theTree)
        {
            char[] seps = { '\\' };

            string[] theNodes = path.Split(seps);
            TreeNode current = theTree.Nodes[0];

            TreeNodeCollection branches = null;

            theTree.SelectedNode = current;

            foreach (string node in theNodes)
            {
                // A leading or trailing backslash yields an empty segment that ends the walk.
                if (node.Equals(string.Empty))
                    break;

                for (int i = 0; i < current.Nodes.Count; i++)
                {
                    if (node.Equals(current.Nodes[i].Text))
                    {
                        current.Expand();
                        theTree.SelectedNode = current.Nodes[i];
                        branches = current.Nodes[i].Nodes;
                        current = current.Nodes[i];
                        break;
                    }
                }
                // branches becomes non-null after the first match, so only a miss on the very
                // first segment stops the walk; later misses are skipped and the walk continues
                // from the last matched node.
                if (branches == null)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Fills FileList from a comma-separated name list in received order, unsorted, where a
        /// leading '&gt;' marks a folder. Files are filtered like PopulateListView, except the head
        /// model's extension comes from Defs.LabelExtension and graphics mode accepts only PNG and
        /// BMP.
        /// </summary>
        public void PopulateRemoteListView(TreeNode node, string files)
        {
            try
            {
                TreeNode current = node;

                this.ClearPreview();

                this.TheDir = node.FullPath + "\\";
                this.TheFile = string.Empty;

                FileList.Items.Clear();

                ListViewItem temp = null;

                bool use = false;
                //----------------
                //then Directories
                //----------------
                char[] seps = { ',' };

                string[] names = files.Split(seps);// may also be directories

                string currFileExt;

                string extension = string.Empty;

                // Looked up once for the whole list rather than per name.
                extension = Defs.LabelExtension(FormMain.HeadModel);

                foreach (string theName in names)
                {
                    bool isDirectory = false;
                    // ">Sub,>..,a.png" lists folder "Sub", skips ">.." because it starts with
                    // ">.", and in graphics mode lists "a.png".
                    if (theName.StartsWith(">"))
                    {
                        if (theName.StartsWith(">."))
                            continue;
                        isDirectory = true;
                        use = true;
                    }
                    else
                    {//no directories
                        currFileExt = Path.GetExtension(theName).ToUpper();
                        use = false;
                        if (ShowType == FileDisplayTypes.ShowFonts)
                        {
                            if (currFileExt.Equals(FONTFILE))
                            {
                                use = true;
                            }
                        }
                        else if (ShowType == FileDisplayTypes.ShowGraphics)
                        {
                            if (currFileExt.Equals(GRAPHICSFILEPNG)
                                || currFileExt.Equals(GRAPHICSFILEBMP))
                            {
                                use = true;
                            }
                        }
                        else if (UserMade)
                        {
                            // Compared without upper-casing, so Defs.LabelExtension must return
                            // upper case to match.
                            if (currFileExt.Equals(extension))
                            {
                                use = true;
                            }
                        }
                        else if (currFileExt.Equals(Defs.QICDRAWFILE)
                            || currFileExt.Equals(Defs.NICELABELFILE)
                            || currFileExt.Equals(Defs.NICELABELFILE2)
                            || currFileExt.Equals(Defs.MULTILABELFILE)
                            || currFileExt.Equals(extension))
                        {
                            use = true;
                        }
                    }

                    if (use)
                    {
                        if (isDirectory)
                        {
                            temp = new ListViewItem(theName.Remove(0, 1));
                            temp.ImageIndex = 0;
                        }
                        else
                        {
                            temp = new ListViewItem(theName);
                            temp.ImageIndex = 1;
                        }
                        FileList.Items.Add(temp);
                    }
                }
                current.Expand();
            }

            catch (System.Exception err)
            {
                // Errors here are shown in a message box but not written to ErrorLog.txt.
                MessageBox.Show("Error : UpdateRemoteTreeView " + err.Message);
            }
        }

        /// <summary>
        /// Replaces the tree with a single untagged "Fonts" node and lists every installed font
        /// family name, sorted, as file items with image 1; TheDir is left unchanged.
        /// </summary>
        public void PopulateFontTreeView()
        {
            try
            {
                TreeNode current;
                DirTree.Nodes.Clear();
                current = new TreeNode("Fonts", 0, 0);

                DirTree.Nodes.Add(current);

                FileList.Items.Clear();

                System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();

                System.Drawing.FontFamily[] fontFamilies = installedFonts.Families;

                List<string> allFonts = new List<string>();

                foreach (FontFamily family in fontFamilies)
                {
                    allFonts.Add(family.Name.ToString());
                }
                allFonts.Sort();

                for (int i = 0; i < allFonts.Count; i++)
                {
                    FileList.Items.Add(new ListViewItem(allFonts[i], 1));
                }
            }
            catch (System.Exception err)
            {
                Errors.WriteDisk(err, "PopulateFontTreeView", "Font", FormMain.AppPath + "ErrorLog.txt");
                System.Windows.Forms.MessageBox.Show("Error: Populate Font TreeView - Information saved to ErrorLog.txt");
            }
        }

        /// <summary>
        /// Populates the treeview with the given path
        /// </summary>
        public void PopulateTreeView(string path)
        {
            // Reads the whole folder hierarchy under path at once, skipping hidden folders, then
            // lists the root's contents. A missing path leaves the tree empty with no message.
            try
            {
                TreeNode current;
                DirectoryInfo dir = new DirectoryInfo(path);

                DirTree.Nodes.Clear();
                // When a ListView has been stored in DirTree.Tag, its items are cleared as well.
                if(DirTree.Tag is ListView)
                    ((ListView)DirTree.Tag).Items.Clear();

                if (dir.Exists)
                {
                    //load the label files
                    current = new TreeNode(dir.Name.Contains(":") ? "" : dir.Name);
                    current.Tag = dir;
                    current.ImageIndex = 0;//Folders
                    //get flat directories

                    DirectoryInfo[] subDirs = dir.GetDirectories();

                    Array.Sort(subDirs, new DirectoryInfoComparer());

                    GetDirectories(subDirs, current);

                    DirTree.Nodes.Add(current);
                }
                // Count is 0 here only when the path did not exist.
                if (DirTree.Nodes.Count > 0)
                {
                    PopulateListView(DirTree.Nodes[0]);
                }
            }
            catch (System.Exception err)
            {
                Errors.WriteDisk(err, "Populate TreeView", path, FormMain.AppPath + "ErrorLog.txt");
                System.Windows.Forms.MessageBox.Show("Error: Populate TreeView - Information saved to ErrorLog.txt");
            }
        }
        /// <summary>
        /// Recursively builds a node per non-hidden folder, storing its DirectoryInfo in Tag for
        /// PopulateListView; children are sorted and added before the node is attached. An
        /// unreadable folder throws out to PopulateTreeView's handler.
        /// </summary>
        private void GetDirectories(DirectoryInfo[] subDirs,
            TreeNode nodeToAddTo)
        {
            TreeNode aNode;
            DirectoryInfo[] subSubDirs;

            foreach (DirectoryInfo subDir in subDirs)
            {
                if ((subDir.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                {
                    aNode = new TreeNode(subDir.Name);
                    aNode.Tag = subDir;

                    subSubDirs = subDir.GetDirectories();

                    Array.Sort(subSubDirs, new DirectoryInfoComparer());

                    if (subSubDirs.Length != 0)
                    {
                        GetDirectories(subSubDirs, aNode);
                    }
                    nodeToAddTo.Nodes.Add(aNode);
                }
            }
        }

        /// <summary>
        /// Stacks the tree over the list at full width. Without SmallTree they split the height in
        /// halves; with it the tree takes a ninth and the list the rest, or with UsePreview five
        /// ninths above a preview box. Height 900 gives tree 100, list top 101 and height 500,
        /// preview top 601 and height 297.
        /// </summary>
        public void ZenvotiaFile_Resize(object sender, EventArgs e)
        {
            DirTree.Left = 0;
            DirTree.Top = 0;
            DirTree.Width = Width - 2;

            FileList.Left = 0;
            FileList.Width = Width - 2;

            if (!SmallTree)
            {
                DirTree.Height = Height / 2;

                FileList.Top = Height / 2;
                FileList.Height = ((Height / 2)) - 1;
            }
            else
            {
                DirTree.Height = Height / 9;
                if (UsePreview)
                {
                    this.FileList.Top = Height / 9 + 1;
                    this.FileList.Height = (5 * Height / 9);
                    // UsePreview is already true in this branch, so fonts always qualify; in
                    // ShowQDLs mode the box keeps its previous visibility.
                    if (this.ShowType == FileDisplayTypes.ShowGraphics || ( this.ShowType == FileDisplayTypes.ShowFonts && this.UsePreview))
                    {
                        this.imageBoxPreview.Visible = true;
                        this.imageBoxPreview.Left = 0;
                        this.imageBoxPreview.Width = this.FileList.Width;
                        this.imageBoxPreview.Top = 6 * this.Height / 9 + 1;
                        this.imageBoxPreview.Height = this.Height - this.imageBoxPreview.Top - 2;
                    }
                    this.previewHeight = this.imageBoxPreview.Height;
                    this.previewWidth = this.imageBoxPreview.Width;
                    this.previewTop = this.imageBoxPreview.Top;
                }
                else
                {
                    this.imageBoxPreview.Visible = false;
                    this.FileList.Top = Height / 9 + 1;
                    this.FileList.Height = (8 * Height / 9);
                }
            }
        }

        /// <summary>
        /// Deletes the folder named by TheFile inside TheDir, removes its node from the selected
        /// tree node and its row from the list, and returns true. Returns false when that path is
        /// not an existing folder or any step throws; a throw after deletion leaves the views still
        /// showing it.
        /// </summary>
        public bool DeleteSelectedDirectory()
        {
            string path = MoreFile.RemoveLastDirectory(Root) + this.TheDir + this.TheFile;
            try
            {
                if (Directory.Exists(path))
                {
                    MoreFile.DeleteDirectory(path);
                    // Relies on DirTree.SelectedNode being the folder whose contents the list
                    // shows.
                    foreach (TreeNode node in DirTree.SelectedNode.Nodes)
                    {
                        if (this.TheFile.Equals(node.Text))
                        {
                            this.DirTree.SelectedNode.Nodes.Remove(node);
                            // Leaving right after Remove stops enumeration over the changed
                            // collection.
                            break;
                        }
                    }
                    this.FileList.Items.RemoveAt(FileList.SelectedIndices[0]);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Depth-first search for the node whose FullPath equals path, with or without a trailing
        /// backslash, returning null when none matches. It expands the start node, every node it
        /// recurses into and the found node.
        /// </summary>
        public TreeNode GetNodeFromPath(TreeNode node, string path)
        {
            TreeNode result = null;

            node.Expand();

            if (node.FullPath == path || node.FullPath + "\\" == path)
            {
                return node;
            }

            foreach (TreeNode nextNode in node.Nodes)
            {
                if (nextNode.FullPath == path || nextNode.FullPath + "\\" == path)
                {
                    nextNode.Expand();
                    return nextNode;
                }

                if (nextNode.Nodes.Count > 0)
                {
                    result = GetNodeFromPath(nextNode, path);
                }
                // Checked after each child, so the first match in tree order is returned.
                if (result != null)
                {
                    return result;
                }
            }                          
            return null;
        }

        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < this.FileList.Items.Count; j++)
            {
                this.FileList.Items[j].Checked = true;
            }
        }

        /// <summary>
        /// Forwards a list double-click as CustomDoubleClick with this control as sender.
        /// </summary>
        private void FileList_DoubleClick(object sender, EventArgs e)
        {
            if (CustomDoubleClick != null)
            {
                CustomDoubleClick(this, e);
            }
        }
        /// <summary>
        /// Browsable so the event appears in the designer's event list.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event System.EventHandler CustomDoubleClick;

        public event System.EventHandler DoubleClickedEvent;

        private void buttonCheckNone_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < this.FileList.Items.Count; j++)
            {
                this.FileList.Items[j].Checked = false;
            }
        }

        /// <summary>
        /// Turns list check boxes on or off and shows the check-all and check-none buttons only
        /// while they are on.
        /// </summary>
        public void CheckboxesChanged(bool condition)
        {
            this.FileList.CheckBoxes = condition;
            this.buttonCheckAll.Visible = condition;
            this.buttonCheckNone.Visible = condition;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tree, list, preview box and two check buttons with designer positions;
        /// ZenvotiaFile_Resize later overrides the tree, list and preview layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.DirTree = new TreeView();
            this.FileList = new ListView();
            this.imageBoxPreview = new PictureBox();
            this.buttonCheckNone = new ZenvotiaButton();
            this.buttonCheckAll = new ZenvotiaButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // DirTree
            // 
            this.DirTree.BorderStyle = BorderStyle.None;
            this.DirTree.Font = new Font("Tahoma", 12F);
            this.DirTree.Indent = 21;
            this.DirTree.Location = new Point(12, 8);
            this.DirTree.Name = "DirTree";
            this.DirTree.Size = new Size(184, 101);
            this.DirTree.TabIndex = 6;
            // 
            // FileList
            // 
            this.FileList.BorderStyle = BorderStyle.FixedSingle;
            this.FileList.Font = new Font("Tahoma", 12F);
            this.FileList.HideSelection = false;
            this.FileList.Location = new Point(9, 126);
            this.FileList.Name = "FileList";
            this.FileList.Size = new Size(187, 45);
            this.FileList.TabIndex = 7;
            this.FileList.UseCompatibleStateImageBehavior = false;
            this.FileList.View = View.List;
            this.FileList.SelectedIndexChanged += new EventHandler(this.list_SelectedIndexChanged);
            this.FileList.DoubleClick += new EventHandler(this.FileList_DoubleClick);
            // 
            // imageBoxPreview
            // 
            this.imageBoxPreview.Location = new Point(9, 177);
            this.imageBoxPreview.Name = "imageBoxPreview";
            this.imageBoxPreview.Size = new Size(187, 38);
            this.imageBoxPreview.SizeMode = PictureBoxSizeMode.Zoom;
            this.imageBoxPreview.TabIndex = 10;
            this.imageBoxPreview.TabStop = false;
            this.imageBoxPreview.Visible = false;
            this.imageBoxPreview.Click += new EventHandler(this.list_SelectedIndexChanged);
            // 
            // buttonCheckNone
            // 
            this.buttonCheckNone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCheckNone.BackColor = Color.FromArgb(0, 100, 255);
            this.buttonCheckNone.BorderColor = Color.White;
            this.buttonCheckNone.FlatAppearance.BorderColor = Color.White;
            this.buttonCheckNone.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            this.buttonCheckNone.FlatStyle = FlatStyle.Flat;
            this.buttonCheckNone.Font = new Font("Tahoma", 9F);
            this.buttonCheckNone.ForeColor = Color.White;
            this.buttonCheckNone.Location = new Point(46, 0);
            this.buttonCheckNone.Name = "buttonCheckNone";
            this.buttonCheckNone.PressedBackColor = Color.FromArgb(2, 95, 132);
            this.buttonCheckNone.PressedBorderColor = Color.FromArgb(1, 50, 61);
            this.buttonCheckNone.PressedForeColor = Color.White;
            this.buttonCheckNone.Size = new Size(54, 54);
            this.buttonCheckNone.TabIndex = 9;
            this.buttonCheckNone.UseVisualStyleBackColor = false;
            this.buttonCheckNone.Click += new EventHandler(this.buttonCheckNone_Click);
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCheckAll.BackColor = Color.FromArgb(0, 100, 255);
            this.buttonCheckAll.BorderColor = Color.White;
            this.buttonCheckAll.FlatAppearance.BorderColor = Color.White;
            this.buttonCheckAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 100, 255);
            this.buttonCheckAll.FlatStyle = FlatStyle.Flat;
            this.buttonCheckAll.Font = new Font("Tahoma", 9F);
            this.buttonCheckAll.ForeColor = Color.White;
            this.buttonCheckAll.Location = new Point(120, 0);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.PressedBackColor = Color.FromArgb(2, 95, 132);
            this.buttonCheckAll.PressedBorderColor = Color.FromArgb(1, 50, 61);
            this.buttonCheckAll.PressedForeColor = Color.White;
            this.buttonCheckAll.Size = new Size(54, 54);
            this.buttonCheckAll.TabIndex = 8;
            this.buttonCheckAll.Text = "*";
            this.buttonCheckAll.UseVisualStyleBackColor = false;
            this.buttonCheckAll.Click += new EventHandler(this.buttonCheckAll_Click);
            // 
            // ZenvotiaFile
            // 
            this.Controls.Add(this.imageBoxPreview);
            this.Controls.Add(this.buttonCheckNone);
            this.Controls.Add(this.buttonCheckAll);
            this.Controls.Add(this.DirTree);
            this.Controls.Add(this.FileList);
            this.Name = "ZenvotiaFile";
            this.Size = new Size(204, 223);
            this.Resize += new EventHandler(this.ZenvotiaFile_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imageBoxPreview)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
