/*
 * Exercises FormMain's menu, its file browsers and its copy, move and delete jobs by clicking the
 * real controls, reaching private fields and handlers through reflection. The constructor points
 * every browser at folders under a fresh temporary PC tree. It also starts a PrinterStandIn on a
 * free port and leaves the link down, and Connect brings the link up only for tests that talk to
 * the printer. Click is the core helper: it raises a control's click and answers each popup from a
 * queue, so a test states in order the keyboard texts and message-box buttons it expects. Names,
 * Listed and PrinterDir let the tests compare what the disk holds with what the browsers show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TortaVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The menu, the Explorer and the file jobs of FormMain, driven through its buttons, with the
    /// PC folders in a temporary directory and a printer stand-in of its own per test.
    /// </summary>
    [Collection("FormMain")]
    public class FormMainExplorerTests : IDisposable
    {
        /// <summary>
        /// Public is included too, so Get reaches any instance field of FormMain whatever its
        /// access.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly FormMainFixture fixture = new FormMainFixture();
        private readonly FormMain main;
        private readonly string pc;
        private readonly Stubs.PrinterStandIn printer;

        public FormMainExplorerTests()
        {
            main = fixture.Main;
            // Paths here are joined with backslashes, the separator the browsers use in their tree
            // paths.
            pc = fixture.SettingDir + "Explorer" + Guid.NewGuid().ToString("N") + "\\";
            // Binding to port 0 makes the system pick a free port. The port is read and released,
            // then handed to the printer and to FormMain's port box.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            printer = new Stubs.PrinterStandIn(pc + "Printer", port).Start();
            foreach (string name in new[] { "localLabel", "USBFiles", "localFont", "USBFont", "localGraphic", "USBGraphic" })
            {
                // USBFiles and USBFont share a single USB folder. The other names lose their first
                // five letters and gain an s, so localLabel becomes Labels, localFont Fonts and
                // localGraphic Graphics.
                string folder = pc + (name.StartsWith("USB") ? "USB" : name.Substring(5) + "s") + "\\";
                Directory.CreateDirectory(folder);
                Get<ZenvotiaFile>(name).Root = folder;
                Get<ZenvotiaFile>(name).TheDir = string.Empty;
            }
            // Closes any link left by the fixture and sets the address and port, so every later
            // connection goes to this test's printer. PCEnabled false keeps the printer untouched
            // until Connect.
            main.Comms.CloseTCPPort();
            main.textBoxCurrentIP.Text = "127.0.0.1";
            main.textBoxPort.Text = port.ToString();
            main.PCEnabled = false;
        }

        /// <summary>
        /// DisablePCInterface drops the link before the printer stops, so FormMain is not left
        /// holding a socket to a stopped listener.
        /// </summary>
        public void Dispose()
        {
            main.DisablePCInterface();
            printer.Stop();
            fixture.Dispose();
        }

        /// <summary>
        /// As tapping the printer's button does: the link opens with the head reads.
        /// </summary>
        private void Connect()
        {
            // Both head reads go out in one message. The replies are taken from the message string
            // by their keys and stored in FormMain's static head fields, which the file jobs read
            // later.
            main.PCEnabled = true;
            main.Comms.WriteMessage("READ_HEAD_MODEL\r\nREAD_HEAD_TYPE");
            FormMain.HeadModel = MiscUtils.ZenvotiaMessage(main.Comms.MessageString, "READ_HEAD_MODEL=");
            FormMain.HeadType = MiscUtils.ZenvotiaMessage(main.Comms.MessageString, "READ_HEAD_TYPE=");
        }

        private T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a mistyped field name fails here with
            // a NullReferenceException.
            return (T)typeof(FormMain).GetField(field, Private).GetValue(main);
        }

        private string PrinterDir(string kind)
        {
            return Path.Combine(printer.Folder, "NANDFlash", "QiCControl", kind);
        }

        private static string[] Names(string folder)
        {
            // Sorted with the default string order, so the result does not depend on the order the
            // file system lists entries in.
            return Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static void Files(string folder, params string[] names)
        {
            Directory.CreateDirectory(folder);
            foreach (string name in names)
            {
                // Each file is a small label whose title is its own name, so a copy can be checked
                // for coming from the right source.
                File.WriteAllText(Path.Combine(folder, name), "LABEL_WIDTH 3000\r\nLABEL_HEIGHT 2500\r\nLABEL_TITLE " + name + "\r\n");
            }
        }

        private string[] Listed(string browser)
        {
            // Item texts in display order, so the assertions also check that folders come before
            // files.
            return Get<ZenvotiaFile>(browser).FileList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private void Tick(string browser, params string[] names)
        {
            foreach (ListViewItem item in Get<ZenvotiaFile>(browser).FileList.Items)
            {
                // Sets every item, so any name not given ends up unticked.
                item.Checked = names.Contains(item.Text);
            }
        }

        /// <summary>
        /// Opens a folder of the browser's tree as tapping it does.
        /// </summary>
        private void Open(string browser, string folder)
        {
            ZenvotiaFile theBrowser = Get<ZenvotiaFile>(browser);
            // The path is the root node's text, a backslash and the folder, so an empty folder
            // selects the root itself.
            TreeNode node = theBrowser.GetNodeFromPath(theBrowser.DirTree.Nodes[0], theBrowser.DirTree.Nodes[0].Text + "\\" + folder);
            // Calls the tree's select handler directly, with a mouse action, just as a user tap
            // would trigger it.
            theBrowser.tree_AfterSelect(theBrowser.DirTree, new TreeViewEventArgs(node, TreeViewAction.ByMouse));
        }

        /// <summary>
        /// Clicks the control and answers each popup it shows in turn: a string is typed on the
        /// keyboard and OK pressed, a DialogResult closes a message box. Returns the texts the
        /// popups showed.
        /// </summary>
        private List<string> Click(string control, params object[] answers)
        {
            // Works for any control, picture boxes included, because the click is raised through
            // Control.OnClick rather than Button.PerformClick.
            Control theControl = Get<Control>(control);
            List<string> shown = new List<string>();
            Queue<object> left = new Queue<object>(answers);
            // A popup that is closing can still be open on the next tick, so each popup is
            // answered once only.
            HashSet<Form> answered = new HashSet<Form>();
            // Set when a popup appears after the answers run out. The popup is cancelled so the
            // test goes on, and the assertion below then fails, so a call with no answers also
            // proves that no popup opened.
            bool leftOpen = false;
            using (System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The popups run their modal loops on this thread, which runs this timer.
                answering.Tick += (s, e) =>
                {
                    // One popup per tick. A keyboard that opens a message box is answered in turn
                    // as each comes to the front.
                    Form popup = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Modal && f.Visible && !answered.Contains(f));
                    if (popup == null)
                    {
                        return;
                    }
                    answered.Add(popup);
                    if (left.Count == 0)
                    {
                        leftOpen = true;
                        popup.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    object answer = left.Dequeue();
                    FormKeyboard keyboard = popup as FormKeyboard;
                    // Message boxes keep their text in msgbox_text; any other popup is recorded as
                    // its child controls' texts joined by |, which is how the software-information
                    // popup is read.
                    FieldInfo text = popup.GetType().GetField("msgbox_text", Private);
                    shown.Add(keyboard != null ? "keyboard" : text != null ? (string)text.GetValue(popup)
                        : string.Join("|", popup.Controls.Cast<Control>().Select(c => c.Text)));
                    if (keyboard != null && answer is string)
                    {
                        keyboard.textBoxUserEntry.Text = (string)answer;
                    }
                    popup.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.OK;
                };
                answering.Start();
                // Raised through reflection because OnClick is protected.
                typeof(Control).GetMethod("OnClick", Private).Invoke(theControl, new object[] { EventArgs.Empty });
                // A popup may also come after the click returns, from a message it posted.
                for (DateTime end = DateTime.Now.AddSeconds(15); left.Count > 0 && DateTime.Now < end;)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            // Both checks come after the timer is disposed: every queued answer was used and no
            // popup needed an unplanned answer.
            Assert.False(leftOpen, "a popup is left open");
            Assert.Empty(left);
            return shown;
        }

        [Fact]
        public void MenuShowsPanelsPagesSetUpAndServiceInformation()
        {
            Control toolbar = Get<Control>("toolbarMain");
            Func<string, bool> visible = name => Get<Control>(name).Visible;
            Func<string> page = () => main.tabControlCentrePages.SelectedTab.Name;

            // A left release 60 pixels in, at three eighths of the toolbar's height, must bring up
            // the settings panel and hide the file panel.
            typeof(Control).GetMethod("OnMouseUp", Private).Invoke(toolbar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, toolbar.Height * 3 / 8, 0) });
            Assert.True(visible("touchPanelSettings"));
            Assert.False(visible("touchPanelFile"));
            Click("buttonPrinter");
            Assert.Equal("tabPagePrinter", page());

            // A release at five eighths of the height; after it, buttonPrinterDiag leads to the
            // service panel and the small status page.
            typeof(Control).GetMethod("OnMouseUp", Private).Invoke(toolbar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, toolbar.Height * 5 / 8, 0) });
            Click("buttonPrinterDiag");
            Assert.True(visible("touchPanelService2"));
            Assert.Equal("tabPageSmallStatus", page());
            Click("buttonCancel2");
            Assert.True(visible("touchPanelService"));

            // A Tag an XML EXIST entry has replaced keeps its number in Max.
            Get<Control>("buttonFileManagement").Tag = new TagClass(string.Empty, "#X#", 0) { Max = 7 };
            Click("buttonFileManagement");
            Assert.True(visible("touchPanelFileManagement"));
            Click("buttonCancelFiles");
            Assert.True(visible("touchPanelFile"));

            // The button toggles between the first two tabs of the full interface.
            Click("buttonShowSettings");
            Assert.Equal(1, main.tabControlFullInterface.SelectedIndex);
            Click("buttonShowSettings");
            Assert.Equal(0, main.tabControlFullInterface.SelectedIndex);

            Connect();
            // The only popup answered OK; its control texts hold the printer's software version,
            // read over the link, and the PC program's version.
            string software = Click("buttonSoftware", DialogResult.OK).Single();
            Assert.Contains("Printer software|1.0.0", software);
            Assert.Contains("PC program|v2.0", software);
        }

        [Fact]
        public void SelectedLabelGoesToThePrinterAndPreviewShowsItsPostview()
        {
            // Notes.txt is not a label, so the browser below lists only the folder and First.QDL,
            // with the folder first.
            Files(pc + "Labels", "First.QDL", "Notes.txt");
            Files(pc + "Labels/Line 2", "Second.QDL", "Third.QDL");
            Connect();

            Click("buttonCancelFiles");
            Click("buttonSelectLabel");
            Assert.Equal("tabPageLocal", main.tabControlCentrePages.SelectedTab.Name);
            Assert.True(Get<Control>("buttonSelect").Visible && Get<Control>("buttonCancel").Visible);
            Assert.Equal(new[] { "Line 2", "First.QDL" }, Listed("localLabel"));

            // A double-clicked folder opens; Select on a folder sends nothing.
            Get<ZenvotiaFile>("localLabel").FileList.Items[0].Selected = true;
            Click("buttonSelect");
            // Nothing was sent, since the selection was a folder.
            Assert.Null(printer.LastLabel);
            typeof(Control).GetMethod("OnDoubleClick", Private).Invoke(Get<ZenvotiaFile>("localLabel").FileList, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "Second.QDL", "Third.QDL" }, Listed("localLabel"));

            // In the opened folder, index 1 is Third.QDL, whose bytes the printer must receive
            // unchanged.
            Get<ZenvotiaFile>("localLabel").FileList.Items[1].Selected = true;
            Click("buttonSelect");
            Assert.Equal(File.ReadAllBytes(pc + "Labels/Line 2/Third.QDL"), printer.LastLabel);
            Assert.False(Get<Control>("buttonSelect").Visible);
            Assert.Equal("tabPageSmallStatus", main.tabControlCentrePages.SelectedTab.Name);

            // The postview of a 300 x 250 mm label at 12 dots/mm, 4 to 1, with its 5-dot margin.
            Click("buttonPreview");
            PictureBox postview = Get<PictureBox>("pictureBoxPostview");
            // Worked through: 300 mm at 12 dots/mm is 3600 dots, 3600 / 4 = 900; 250 mm is 3000
            // dots, 3000 / 4 = 750, plus the 5-dot margin makes 755.
            Assert.Equal(new System.Drawing.Size(900, 755), postview.Image.Size);
            Panel panel = Get<Panel>("panelPostview");
            // Dragging from (300, 200) to (240, 160) moves the panel by 60 and 40;
            // AutoScrollPosition reports that offset negated.
            typeof(Control).GetMethod("OnMouseDown", Private).Invoke(postview, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0) });
            typeof(Control).GetMethod("OnMouseMove", Private).Invoke(postview, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 240, 160, 0) });
            Assert.Equal(new System.Drawing.Point(-60, -40), panel.AutoScrollPosition);
            // Mono's X11 clipboard does not give images back, so only their presence is checked.
            Clipboard.SetText("nothing");
            // Text was just placed on the clipboard, so an image left over from an earlier run
            // cannot pass the later check.
            Assert.False(Clipboard.ContainsImage());
            Click("pictureBoxPostview");
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void LabelsOnThePcCreateFolderMoveAndDelete()
        {
            Files(pc + "Labels", "A.QDL", "B.QDL", "C.QDL");
            Click("buttonFileManagement");
            Click("buttonLabels");
            // Folder creation needs this mode first; only then does buttonCreateFolder show, and
            // clicking it opens a keyboard for the name.
            Click("buttonCreateDirectories");
            Assert.True(Get<Control>("buttonCreateFolder").Visible);
            Click("buttonCreateFolder", "Line 1");
            Assert.Equal(new[] { "Line 1", "A.QDL", "B.QDL", "C.QDL" }, Listed("localLabel"));
            // The first popup is the keyboard, the second the message refusing the duplicate name.
            Assert.StartsWith("This name is already in use.", Click("buttonCreateFolder", "Line 1", DialogResult.OK)[1]);

            Click("buttonMoveLabels");
            // With nothing ticked, Move holds no files, so Paste stays hidden.
            Click("buttonMove");
            Assert.False(Get<Control>("buttonPaste").Visible);
            Tick("localLabel", "A.QDL", "B.QDL");
            Click("buttonMove");
            Open("localLabel", "Line 1");
            Click("buttonPaste");
            Assert.Equal(new[] { "A.QDL", "B.QDL" }, Names(pc + "Labels/Line 1"));
            Assert.Equal(new[] { "A.QDL", "B.QDL" }, Listed("localLabel"));
            Assert.True(Get<Control>("buttonMove").Visible);

            // Pasting where the file is already: it stays, and the operator is told.
            Tick("localLabel", "A.QDL");
            Click("buttonMove");
            Assert.StartsWith("This name is already in use.\r\n\r\nA.QDL", Click("buttonPaste", DialogResult.OK).Single());
            Assert.Equal(new[] { "A.QDL", "B.QDL" }, Names(pc + "Labels/Line 1"));

            Click("buttonDeleteLabels");
            Open("localLabel", string.Empty);
            // Nothing is ticked yet, and Click with no answers proves that no confirmation is
            // shown.
            Click("buttonDeleteLabel");
            Tick("localLabel", "C.QDL", "Line 1");
            // The confirmation lists the folder before the file. No keeps both.
            Assert.Equal("Delete the ticked files?\r\n\r\nLine 1\r\nC.QDL", Click("buttonDeleteLabel", DialogResult.No).Single());
            Assert.Equal(new[] { "C.QDL", "Line 1" }, Names(pc + "Labels"));
            Tick("localLabel", "C.QDL", "Line 1");
            // Yes removes the folder together with its contents.
            Click("buttonDeleteLabel", DialogResult.Yes);
            Assert.Empty(Names(pc + "Labels"));
        }

        [Fact]
        public void UsbLabelsFontsAndGraphicsCopyToThePcThenFontsAndGraphicsDelete()
        {
            // One USB folder feeds all three USB browsers, each of which shows only its own file
            // types plus folders.
            Files(pc + "USB", "A.QDL", "B.PRN", "a.ttf", "b.TTF", "p.png", "q.jpg", "r.bmp");
            Files(pc + "USB/Set", "S.QDL");
            Files(pc + "Labels", "A.QDL");

            Click("buttonAddLabels");
            Assert.Equal("tabPageUSB", main.tabControlCentrePages.SelectedTab.Name);
            // Only the label types and the folder are listed; fonts and pictures stay out.
            Assert.Equal(new[] { "Set", "A.QDL", "B.PRN" }, Listed("USBFiles"));
            Tick("USBFiles", "Set", "A.QDL", "B.PRN");
            // The one conflict, A.QDL, is reported, and the copy of the other ticked items still
            // goes ahead; Set is copied with its contents.
            Assert.StartsWith("This name is already in use.\r\n\r\nA.QDL", Click("buttonCopyLabel", DialogResult.OK).Single());
            Assert.Equal(new[] { "A.QDL", "B.PRN", "Set" }, Names(pc + "Labels"));
            Assert.Equal(new[] { "S.QDL" }, Names(pc + "Labels/Set"));
            // The copy holds the USB file's own title, so the PC file came from the USB folder.
            Assert.StartsWith("LABEL_TITLE B.PRN", File.ReadAllText(pc + "Labels/B.PRN"));

            Click("buttonAddFonts");
            // b.TTF is listed, so font extensions are matched regardless of case.
            Assert.Equal(new[] { "Set", "a.ttf", "b.TTF" }, Listed("USBFont"));
            Tick("USBFont", "a.ttf", "b.TTF");
            Click("buttonCopyFont");
            Click("buttonListFonts");
            Assert.Equal(new[] { "a.ttf", "b.TTF" }, Listed("localFont"));
            Click("buttonDeleteFonts");
            Click("buttonDeleteFont");
            Tick("localFont", "a.ttf", "b.TTF");
            Click("buttonDeleteFont", DialogResult.Yes);
            Assert.Empty(Names(pc + "Fonts"));

            Click("buttonAddGraphics");
            Tick("USBGraphic", "p.png", "q.jpg", "r.bmp");
            Click("buttonCopyGraphic");
            Click("buttonListGraphics");
            Assert.Equal(new[] { "p.png", "q.jpg", "r.bmp" }, Listed("localGraphic"));
            // Reads the browser's private preview box, which is shown when graphics are listed.
            Assert.True(((PictureBox)typeof(ZenvotiaFile).GetField("imageBoxPreview", Private).GetValue(Get<ZenvotiaFile>("localGraphic"))).Visible);
            Click("buttonDeleteGraphics");
            Tick("localGraphic", "p.png", "r.bmp");
            Click("buttonDeleteGraphic", DialogResult.Yes);
            Assert.Equal(new[] { "q.jpg" }, Names(pc + "Graphics"));
        }

        [Fact]
        public void LabelsOnThePrinterAddCreateFolderMoveAndDelete()
        {
            Files(pc + "Labels", "A.QDL", "B.QDL");
            Files(pc + "Labels/Set", "S.QDL");
            Connect();

            Click("buttonRemoteAddLabels");
            Assert.Equal("tabPageLocal", main.tabControlCentrePages.SelectedTab.Name);
            // The ticked folder is copied recursively to the printer, which the byte comparison of
            // S.QDL checks.
            Tick("localLabel", "A.QDL", "B.QDL", "Set");
            Click("buttonRemoteLabelsCopy");
            Assert.Equal(new[] { "A.QDL", "B.QDL", "Set" }, Names(PrinterDir("Labels")));
            Assert.Equal(File.ReadAllBytes(pc + "Labels/Set/S.QDL"), File.ReadAllBytes(PrinterDir("Labels") + "/Set/S.QDL"));
            Tick("localLabel", "A.QDL");
            // A.QDL is already on the printer, so the second copy is refused with a message.
            Assert.StartsWith("This name is already in use.", Click("buttonRemoteLabelsCopy", DialogResult.OK).Single());

            Click("buttonRemoteListLabels");
            Assert.Equal(new[] { "Set", "A.QDL", "B.QDL" }, Listed("remoteLabel"));
            Click("buttonRemoteCreateDirectories");
            Click("buttonRemoteCreateFolder", "Line 1");
            Assert.True(Directory.Exists(PrinterDir("Labels") + "/Line 1"));
            // Set already exists on the printer; the keyboard comes first, the refusal second.
            Assert.StartsWith("This name is already in use.", Click("buttonRemoteCreateFolder", "Set", DialogResult.OK)[1]);

            Click("buttonRemoteMoveLabels");
            Tick("remoteLabel", "A.QDL", "Set");
            Click("buttonRemoteLabelsMove");
            Open("remoteLabel", "Line 1");
            Click("buttonRemoteLabelsPaste");
            Assert.Equal(new[] { "A.QDL", "Set" }, Names(PrinterDir("Labels") + "/Line 1"));
            Assert.Equal(new[] { "Set", "A.QDL" }, Listed("remoteLabel"));

            Click("buttonRemoteDeleteLabels");
            Tick("remoteLabel", "A.QDL", "Set");
            Click("buttonRemoteLabelsDelete", DialogResult.No);
            Assert.Equal(new[] { "A.QDL", "Set" }, Names(PrinterDir("Labels") + "/Line 1"));
            Tick("remoteLabel", "A.QDL", "Set");
            Click("buttonRemoteLabelsDelete", DialogResult.Yes);
            Assert.Empty(Names(PrinterDir("Labels") + "/Line 1"));
            // The delete command names the file by the printer's own root and backslash path, not
            // by the local test folder.
            Assert.Contains("DELETE_LABEL=" + Stubs.PrinterStandIn.PrinterRoot + "Labels\\Line 1\\A.QDL", printer.Received);
        }

        [Fact]
        public void FontsAndGraphicsOnThePrinterAddAndDelete()
        {
            Files(pc + "Fonts", "a.ttf", "b.ttf");
            Files(pc + "Graphics", "p.png", "q.bmp");
            Connect();

            Click("buttonRemoteAddFonts");
            Assert.Equal("tabPageLocalFont", main.tabControlCentrePages.SelectedTab.Name);
            // With nothing ticked the copy sends no font.
            Click("buttonRemoteCopyFonts");
            // Fonts go under PrintEngine/Fonts, graphics straight under Graphics.
            Assert.Empty(Names(PrinterDir("PrintEngine/Fonts")));
            Tick("localFont", "a.ttf", "b.ttf");
            Click("buttonRemoteCopyFonts");
            Click("buttonRemoteListFonts");
            Assert.Equal(new[] { "a.ttf", "b.ttf" }, Listed("remoteFont"));
            Click("buttonRemoteDeleteFonts");
            Tick("remoteFont", "a.ttf", "b.ttf");
            Click("buttonRemoteFontsDelete", DialogResult.Yes);
            Assert.Empty(Names(PrinterDir("PrintEngine/Fonts")));

            Click("buttonRemoteAddGraphics");
            Tick("localGraphic", "p.png", "q.bmp");
            Click("buttonRemoteCopyGraphics");
            Click("buttonRemoteListGraphics");
            Assert.Equal(new[] { "p.png", "q.bmp" }, Listed("remoteGraphic"));
            Click("buttonRemoteDeleteGraphics");
            Tick("remoteGraphic", "q.bmp");
            Click("buttonRemoteGraphicsDelete", DialogResult.Yes);
            Assert.Equal(new[] { "p.png" }, Names(PrinterDir("Graphics")));
        }
    }
}
