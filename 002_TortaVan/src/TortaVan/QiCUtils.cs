/*
 * Copies folder trees, removes framing bytes from .PRN files as they are copied, and finds label
 * files by extension, sizes folders and deletes them. MoreFile holds only static helpers. Copy
 * makes sure the target exists, then hands off to CopyAll. CopyAll walks the tree and sends each
 * .PRN file through StripPRNfile rather than a plain copy. There are also helpers to read and save
 * whole files, to fill a combo box from a text file, to trim a path and to pick a folder in a
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace TortaVan
{
    // Order by name, string
    public class FileInfoComparer : IComparer<FileInfo>
    {
        /// <summary>
        /// Upper-cases both names before a culture-sensitive CompareTo, so "a.txt" and "A.TXT" sort
        /// as equal; a null argument throws.
        /// </summary>
        public int Compare(FileInfo x, FileInfo y)
        {
            return x.Name.ToUpper().CompareTo(y.Name.ToUpper());
        } 
    }

    // Order by name
    public class DirectoryInfoComparer : IComparer<DirectoryInfo>
    {
        /// <summary>
        /// Same rule as FileInfoComparer: names are upper-cased first, so ordering ignores case.
        /// </summary>
        public int Compare(DirectoryInfo x, DirectoryInfo y)
        {
            return x.Name.ToUpper().CompareTo(y.Name.ToUpper());
        }
    }
    
    /// <summary>
    /// The private constructor blocks instances, so every member is called statically.
    /// </summary>
    public class MoreFile
    {
        /// <summary>
        /// Prevent instantiation of a static class.
        /// </summary>
        private MoreFile() { }

        /// <summary>
        /// Copies the contents of the directory, and subdirectories,
        /// recursively to the target directory.
        /// </summary>
        /// <param name="sourceDirectory">The source directory.</param>
        /// <param name="targetDirectory">The target directory where the source will be copied.</param>
        /// <returns>True for success, False for failure.</returns>
        public static bool Copy(string sourceDirectory, string targetDirectory, string targetDrive)
        {
            // DirectoryInfo only wraps the path, so a missing source is not caught here; it throws
            // later when CopyAll lists its files.
            DirectoryInfo source = new DirectoryInfo(sourceDirectory);
            DirectoryInfo target = new DirectoryInfo(targetDirectory);

            if (Directory.Exists(target.FullName) == false)
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into it's new directory.
            CopyAll(source, target);
            // True is returned once CopyAll has finished; an IO exception raised while copying
            // goes to the caller instead of producing false.
            return true;
        }

        /// <summary>
        /// Copy all files from one directory to another
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // Files are handled before subfolders, and each subfolder repeats the same steps
            // recursively.
            FileInfo[] fileArray = source.GetFiles();

            foreach (FileInfo fi in fileArray)
            {
                // The extension test ignores case, so "label.prn" and "LABEL.PRN" both go through
                // StripPRNfile rather than a plain copy.
                if (fi.FullName.ToUpper().EndsWith(".PRN"))
                {
                    // Copy file - filtering out print control...
                    StripPRNfile(fi.FullName.ToString(), Path.Combine(target.FullName.ToString(), fi.Name));
                }
                else
                {
                    // Overwrite is true, so a file already in the target with the same name is
                    // replaced.
                    fi.CopyTo(Path.Combine(target.FullName.ToString(), fi.Name), true);
                }
            }

            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory returns the folder even if it already exists, so copying into
                // a target that is partly filled still works.
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Check file size is ok below some maximum
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="maximumSize"></param>
        /// <returns></returns>
        public static bool FileSizeIsOk(string fileName, int maximumSize)
        {
            FileInfo fi = new FileInfo(fileName);

            // The test is strictly less-than: a 100-byte file with maximumSize 100 returns false.
            // A missing file throws FileNotFoundException when Length is read.
            if (fi.Length < maximumSize)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Return list of label files in directory
        /// </summary>
        /// <param name="sDir"></param>
        /// <returns></returns>
        public static List<string> GetLabelsInDirectory(string sDir)
        {
            List<string> files = new List<string>();

            // Each recursive call has its own catch. An unreadable subfolder shows its own message
            // box, and the files already found elsewhere are still returned.
            try
            {
                foreach (string f in Directory.GetFiles(sDir))
                {
                    if (CheckLabelExtension(f))
                    {
                        files.Add(f);
                    }
                }
                foreach (string d in Directory.GetDirectories(sDir))
                {
                    files.AddRange(GetLabelsInDirectory(d));
                }
            }
            catch (System.Exception excpt)
            {
                MessageBox.Show(excpt.Message);
            }

            return files;
        }

        /// <summary>
        /// Check fileName has right extension
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool CheckLabelExtension(string fileName)
        {
            // Path.GetExtension keeps the leading dot, so "a.lbl" gives ".LBL"; a match needs
            // Defs.Ext to hold entries in that upper-case, dotted form.
            string fileExt = Path.GetExtension(fileName).ToUpper();

            if (Defs.Ext.Contains(fileExt))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get total size of directory
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static long GetDirectorySize(DirectoryInfo source)
        {
            // The total is the sum of file lengths in bytes across the whole tree; access errors
            // are not caught and go to the caller.
            long totalSize = 0;

            foreach (FileInfo fi in source.GetFiles())
            {
                totalSize += fi.Length;
            }
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                totalSize += GetDirectorySize(diSourceSubDir);
            }
            return totalSize;
        }

        /// <summary>
        /// Delete file - return success/failure
        /// </summary>
        /// <param name="targetDir"></param>
        public static bool Delete(string targetDir)
        {
            try
            {
                // Only IOException becomes false. Other exceptions, such as
                // UnauthorizedAccessException, reach the caller.
                File.Delete(targetDir);
                return true;
            }

            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Delete directory - return success/failure
        /// </summary>
        /// <param name="target_dir"></param>
        static public bool DeleteDirectory(string target_dir)
        {
            try
            {
                // The folder is emptied bottom-up: files first, then each subfolder recursively,
                // then the folder itself.
                string[] files = Directory.GetFiles(target_dir);
                string[] dirs = Directory.GetDirectories(target_dir);

                foreach (string file in files)
                {
                    // The results of the per-file and per-subfolder deletes are ignored. If
                    // anything is left behind, the non-recursive Directory.Delete below throws
                    // IOException and the method returns false.
                    Delete(file);
                }

                foreach (string dir in dirs)
                {
                    DeleteDirectory(dir);
                }

                Directory.Delete(target_dir, false);
                return true;
            }

            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Strip out unwanted commands from the master file
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void StripPRNfile(string source, string target)
        {
            byte[] bytes = null;

            // The target is opened with FileMode.Create before any parsing, so it is created or
            // truncated even when nothing is written at the end.
            using (FileStream sourceWrite = new FileStream(source, FileMode.Open, FileAccess.Read))
            {
                using (FileStream fileWrite = new FileStream(target, FileMode.Create, FileAccess.Write))
                {
                    bytes = new byte[sourceWrite.Length];
                    sourceWrite.Read(bytes, 0, (int)sourceWrite.Length);
                    int iModifiedLength = bytes.Length;

                    //use label keywords as key phrase ignore everything before this
                    String sKeyword = "LABEL_TITLE";
                    String sKeyword2 = "MULTIPLE_LABELS";
                    int iLoop = 0;
                    int iPattern = 0;
                    int iPattern2 = 0;
                    int iStripStart = 0;

                    // Two counters track the two keywords at once. Each counts consecutive
                    // matching bytes and resets to zero on a mismatch. Whichever keyword completes
                    // first sets iStripStart to its first byte, so everything before it is
                    // dropped.
                    for (iLoop = 0; iLoop < iModifiedLength; iLoop++)
                    {
                        if (bytes[iLoop] == sKeyword[iPattern])
                        {
                            iPattern++;
                            if (iPattern == sKeyword.Length)
                            {
                                // Example: "LABEL_TITLE" is 11 bytes, so a match ending at index
                                // 30 gives iStripStart 20.
                                iStripStart = iLoop - sKeyword.Length + 1;
                                break;
                            }
                        }
                        else
                        {
                            iPattern = 0;
                        }
                        if (bytes[iLoop] == sKeyword2[iPattern2])
                        {
                            iPattern2++;
                            if (iPattern2 == sKeyword2.Length)
                            {
                                iStripStart = iLoop - sKeyword2.Length + 1;
                                break;
                            }
                        }
                        else
                        {
                            iPattern2 = 0;
                        }
                    }
                    // Delete front part of file....
                    if (iStripStart >= 0)
                    {
                        //use ^RLCS as key phrase remove this and next chars
                        sKeyword = "^RLCS";
                        // Scanning starts at the kept part of the file, so only "^RLCS" sequences
                        // after the start keyword are blanked.
                        iLoop = iStripStart;
                        iPattern = 0;

                        for (; iLoop < iModifiedLength; iLoop++)
                        {
                            if (bytes[iLoop] == sKeyword[iPattern])
                            {
                                iPattern++;
                                if (iPattern == sKeyword.Length)
                                {
                                    iPattern2 = 0;
                                    for (; iPattern2 < 12; iPattern2++)
                                    {
                                        // Twelve bytes from the start of "^RLCS" are set to 32,
                                        // which is an ASCII space. For a match at indexes 10–14,
                                        // bytes 10–21 are blanked, and the file length does not
                                        // change.
                                        bytes[iLoop + iPattern2 - sKeyword.Length + 1] = 32;    //remove
                                    }
                                    // The two bytes just before the match (indexes 8 and 9 in the
                                    // example above) are also blanked when they read "&%".
                                    if (bytes[iLoop - sKeyword.Length - 1] == '&'
                                        && bytes[iLoop - sKeyword.Length] == '%')
                                    {
                                        bytes[iLoop - sKeyword.Length - 1] = 32;
                                        bytes[iLoop - sKeyword.Length] = 32;
                                    }
                                    iPattern = 0;
                                }
                            }
                            else
                            {
                                iPattern = 0;
                            }
                        }

                        // Delete back part of file - from end...
                        iLoop = iModifiedLength - 2;
                        // Only the tail is searched, from the second-to-last byte back over 18
                        // positions. For a 100-byte buffer that is indexes 98 down to 81.
                        for (; iLoop > iModifiedLength - 20 && iLoop >= 0; iLoop--)
                        {
                            // A CR LF pair met first ends the search and leaves the length
                            // unchanged.
                            if (bytes[iLoop] == 13 && bytes[iLoop + 1] == 10)
                            {
                                // Crlf crlf work backwards until is find end of last command
                                break;
                            }
                            // An "&%" pair met first cuts the output just before it.
                            if (bytes[iLoop] == '&' && bytes[iLoop + 1] == '%')
                            {
                                iModifiedLength = iLoop;
                                break;
                            }
                        }
                    }

                    // The bytes written are those from iStripStart up to iModifiedLength,
                    // excluding iModifiedLength.
                    if (iModifiedLength > iStripStart)
                    {
                        fileWrite.Write(bytes, iStripStart, iModifiedLength - iStripStart);
                    }
                }
            }

        }

        /// <summary>
        /// Load file contents into byte array
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static byte[] ReadAllBytes(string fileName)
        {
            byte[] bytes = null;

            using (FileStream sourceWrite = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Files over 15,000,000 bytes give null instead of an array, so callers have to
                // check for null.
                if (sourceWrite.Length > 15000000L)
                {
                    return null;
                }
                else
                {
                    bytes = new byte[sourceWrite.Length];
                    sourceWrite.Read(bytes, 0, (int)sourceWrite.Length);
                }
            }

            return bytes;
        }

        /// <summary>
        /// Save contents of byteArray into file fileName
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static bool SaveAllBytes(string fileName, byte[] byteArray)
        {
            try
            {
                using (FileStream fileWrite = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    // FileMode.Create replaces any existing file. A null byteArray throws here and
                    // is turned into false by the catch below.
                    fileWrite.Write(byteArray, 0, byteArray.Length);
                    return true;
                }
            }
            catch (System.Exception excpt)
            {
                // Failures go to the console only; the caller learns about them just from the
                // false result.
                Console.WriteLine("Exception caught in process: {0}", excpt);
                return false;
            }
        }

        /// <summary>
        /// Load text file contents into combo box
        /// </summary>
        public static void LoadFileToCombo(ZenvotiaComboBox theCombo, string filename)
        {
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    while (!sr.EndOfStream)
                    {
                        // Lines are trimmed and blank lines skipped. Items already in the combo
                        // stay, so calling this twice adds the lines twice.
                        string recStr = sr.ReadLine().Trim();
                        if (recStr.Length > 0)
                        {
                            theCombo.Items.Add(recStr);
                        }
                    }
                }
            }
            catch
            {
                // Lines read before the error stay in the combo.
                MessageBox.Show("Error: Combo file :"+filename);
            }
        }

        /// <summary>
        /// Remove last directory from path
        /// </summary>
        /// <param name="theDirectory"></param>
        /// <returns></returns>
        public static string RemoveLastDirectory(string theDirectory)
        {
            try
            {
                // Example: "C:\a\b" has its last backslash at index 4, which gives "C:\a" and then
                // "C:\a\" as the result. A path with no backslash makes Substring throw, and the
                // catch returns the input unchanged.
                string returnDirectory = theDirectory.Substring(0, theDirectory.LastIndexOf('\\'));
                // A trailing backslash leaves just one character removed. For "C:\a\b\" the first
                // cut gives "C:\a\b" (6 of 7 characters), so the cut is repeated at index 4 to
                // give "C:\a\".
                if (returnDirectory.Length + 1 == theDirectory.Length)
                {
                    returnDirectory = theDirectory.Substring(0, returnDirectory.LastIndexOf('\\'));
                }
                return returnDirectory + "\\";
            }
            catch
            {
                return theDirectory;
            }
        }

        /// <summary>
        /// Allow user to select a directory from a Windows dialog
        /// </summary>
        /// <returns>return the selected directory or the current path if cancelled</returns>
        public static string SelectUserFolder(string description, string currentPath)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            
            folderDlg.Description = description;
            folderDlg.ShowNewFolderButton = true;
            folderDlg.SelectedPath = currentPath;

            // Show the FolderBrowserDialog.
            DialogResult result = folderDlg.ShowDialog();
            // Cancel or closing the dialog returns currentPath unchanged.
            if (result == DialogResult.OK)
            {
                return folderDlg.SelectedPath;
            }
            return currentPath;
        }
    }
}
