/*
 * Lets the user browse a remote printer's log files over FTP, download one, list its lines and
 * read a plain-language explanation of a chosen line. On load, Start takes the printer from the
 * main form's selected favourite, builds lookup tables that turn numbers in log commands into
 * names, creates an FTPClient and fills the file list through GetLogFiles. Opening a file, by
 * double-click or button, runs OpenLogFile, which downloads it through DownLoadLogFile into the
 * settings' log folder and binds its non-blank lines to the content list. Selecting a line runs
 * GetDetails, which parses it and writes the explanation into the details box. The helpers rethrow
 * their errors, and the event handlers show them in popups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static TortaVan.Settings;
using System.IO;


namespace TortaVan
{
    public partial class FormLog : Form
    {
        /// <summary>
        /// Main form that opened this dialog. It supplies the selected printer, the settings with
        /// the local log folder, the popup helper and the localized strings.
        /// </summary>
        private FormMain formMain;
        /// <summary>
        /// Printer whose log files are shown. It is taken from the Tag of the main form's selected
        /// favourite, and its IP address is used to build the FTP address.
        /// </summary>
        private RemotePrinter remotePrinter;
        /// <summary>
        /// Maps the number in a SET_DATE_LANGUAGE command to a language name. The keys run from 0
        /// to 20 with no gaps.
        /// </summary>
        private List<KeyValuePair<int, string>> DateLanguages;

        /// <summary>
        /// Maps an output number, as written in SET_OUTPUTn and TEST_OUTPUTn commands, to a
        /// connector name. Start fills it differently for thermal and inkjet heads.
        /// </summary>
        private List<KeyValuePair<int, string>> Outputs;
        /// <summary>
        /// Maps the mode number logged for an output to the function name shown in the details.
        /// </summary>
        private List<KeyValuePair<int, string>> OutputsMode;
        /// <summary>
        /// Maps an input number from SET_INPUTn commands to a connector name. The numbers are not
        /// contiguous, and the inkjet table has no key 1.
        /// </summary>
        private List<KeyValuePair<int, string>> Inputs;
        /// <summary>
        /// Maps the mode number logged for an input to the function name shown in the details.
        /// </summary>
        private List<KeyValuePair<int, string>> InputsMode;

        /// <summary>
        /// Created in Start and used for every listing, download and delete.
        /// </summary>
        private FTPClient ftpClient;
        /// <summary>
        /// Credentials passed to the FTPClient, and the remote folder that is listed, downloaded
        /// from and deleted from.
        /// </summary>
        private string User = "por", PWD = "<ftp-password>", Directory = "/SDMemory/LOG";

        /// <summary>
        /// Local copy of the most recently downloaded log. DownLoadLogFile sets it and OpenLogFile
        /// reads it back, so a download must always come before the read.
        /// </summary>
        private string LocalFilePath = string.Empty;

        /// <summary>
        /// Keeps the main form for later use. Nothing is loaded here; loading waits for the form's
        /// Load event.
        /// </summary>
        public FormLog(FormMain _formMain)
        {
            this.InitializeComponent();

            this.formMain = _formMain;
        }

        /// <summary>
        /// Runs the setup after the controls exist, so Start can write to the labels and list
        /// boxes.
        /// </summary>
        private void FormLog_Load(object sender, EventArgs e)
        {
            this.Start();
        }

        /// <summary>
        /// Prepares all per-printer state and fills the file list. Any exception is shown as an
        /// error popup and the dialog closes, so it never stays open without an FTP connection.
        /// </summary>
        private void Start()
        {
            try
            {
                // With no favourite selected, the header shows only the prefix and no printer
                // name.
                if (this.formMain.selectedFavouritePrinter != null)
                {
                    this.remotePrinter = (RemotePrinter)this.formMain.selectedFavouritePrinter.Tag;

                    this.lblLogFiles.Text = "Log files from : " + this.remotePrinter.Name;
                }
                else
                    this.lblLogFiles.Text = "Log files from : ";


                // Built on every load. GetDetails reads it when it explains SET_DATE_LANGUAGE
                // lines.
                this.DateLanguages = new List<KeyValuePair<int, string>>()
                {
                    new KeyValuePair<int,string>(0,"English"),
                    new KeyValuePair<int,string>(1,"Français"),
                    new KeyValuePair<int,string>(2,"Deutsch"),
                    new KeyValuePair<int,string>(3,"Español"),
                    new KeyValuePair<int,string>(4,"Italiano"),
                    new KeyValuePair<int,string>(5,"Nederlands"),
                    new KeyValuePair<int,string>(6,"Русский"),
                    new KeyValuePair<int,string>(7,"Svenska"),
                    new KeyValuePair<int, string>(8,"Hrvatska"),
                    new KeyValuePair<int,string>(9,"Magyar"),
                    new KeyValuePair<int,string>(10,"Polski"),
                    new KeyValuePair<int,string>(11,"Norsk"),
                    new KeyValuePair<int,string>(12,"Čeština"),
                    new KeyValuePair<int,string>(13,"Português"),
                    new KeyValuePair<int,string>(14,"عربي"),
                    new KeyValuePair<int,string>(15,"Dansk"),
                    new KeyValuePair<int,string>(16,"Suomi"),
                    new KeyValuePair<int,string>(17,"ภาษาไทย"),
                    new KeyValuePair<int,string>(18,"한국어"),
                    new KeyValuePair<int,string>(19,"Türkçe"),
                    new KeyValuePair<int,string>(20,"Lietuviškai")
                };

                // The connector names and mode names depend on the head type. A thermal head has
                // four outputs and two inputs, and an inkjet head has six outputs and three
                // inputs.
                if (FormMain.HeadType == Defs.Thermal)
                {
                    this.Outputs = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1,"X04-9A-2B"),
                        new KeyValuePair<int, string>(2,"X04-7A-10B"),
                        new KeyValuePair<int, string>(4,"X04-13A-14B"),
                        new KeyValuePair<int, string>(5,"X04-11A-12B")
                    };

                    this.Inputs = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1,"X04-5A-8B"),
                        new KeyValuePair<int, string>(2,"X04-4A-6B")
                    };

                    this.OutputsMode = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(0,"Unused"),
                        new KeyValuePair<int, string>(1,"Busy"),
                        new KeyValuePair<int, string>(2,"Ribbon Break"),
                        new KeyValuePair<int, string>(3,"Ribbon Low"),
                        new KeyValuePair<int, string>(4,"General Error"),
                        new KeyValuePair<int, string>(5,"Ready")
                    };

                    this.InputsMode = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int,string>(0,"Unused"),
                        new KeyValuePair<int, string>(1,"Inhibit"),
                        new KeyValuePair<int,string>(2,"Trigger")
                    };
                }
                else if (FormMain.HeadType == Defs.Inkjet)
                {
                    this.Outputs = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(1,"X03-16A-7B"),
                        new KeyValuePair<int, string>(2,"X03_14A-5B"),
                        new KeyValuePair<int, string>(3,"X03-15A-6B"),
                        new KeyValuePair<int, string>(4,"X03-18A-9B"),
                        new KeyValuePair<int, string>(5,"X03-17A-8B"),
                        new KeyValuePair<int, string>(6,"X03-21A-22B")
                    };

                    this.Inputs = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(2,"X03-19A-20B"),
                        new KeyValuePair<int, string>(3,"X03-11A-2B"),
                        new KeyValuePair<int, string>(4,"X03-10A-1B")
                    };

                    this.OutputsMode = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int, string>(0,"Unused"),
                        new KeyValuePair<int, string>(1,"Busy"),
                        new KeyValuePair<int, string>(2,"Ink Out"),
                        new KeyValuePair<int, string>(3,"Ink Low"),
                        new KeyValuePair<int, string>(4,"General Error"),
                        new KeyValuePair<int, string>(5,"Ready"),
                        new KeyValuePair<int, string>(6,"Spare 1")
                    };

                    this.InputsMode = new List<KeyValuePair<int, string>>()
                    {
                        new KeyValuePair<int,string>(0,"Unused"),
                        new KeyValuePair<int, string>(1,"Inhibit"),
                        new KeyValuePair<int,string>(2,"Trigger"),
                        new KeyValuePair<int,string>(3,"Spare 0"),
                        new KeyValuePair<int,string>(4,"Spare 1")
                    };
                }

                // The FTP address is built from the printer's IP address. It must be created
                // before GetLogFiles, which uses this client at once.
                this.ftpClient = new FTPClient("ftp://" + this.remotePrinter.IP, this.User, this.PWD, false);
                this.GetLogFiles();

            }
            catch (Exception ex)
            {
                this.formMain.ShowPopupMessage(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();
            }
        }

        /// <summary>
        /// Replaces the file list with the current remote listing and unbinds the content list.
        /// Both Start and the delete handler call it, so after a delete the content of the deleted
        /// file no longer stays on screen.
        /// </summary>
        private void GetLogFiles()
        {
            try
            {
                // The listing is fetched before anything is cleared. If the FTP call throws, the
                // lists shown on screen stay as they were.
                var items = this.ftpClient.DirectoryListing(this.Directory);

                if (this.lbLogFiles.Items.Count > 0)
                    this.lbLogFiles.Items.Clear();

                // Setting DataSource to null unbinds the lines of the file that was open before,
                // so no stale content stays visible.
                if (this.lbFileContent.DataSource != null)
                    this.lbFileContent.DataSource = null;

                if (items.Count > 0)
                {
                    foreach (var item in items)
                    {
                        // Only names containing "Zenvotia" are shown. The list box is sorted, so
                        // they appear in alphabetical order.
                        if (item.Contains("Zenvotia"))
                            this.lbLogFiles.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack. The caller chooses whether to close the form
                // (Start) or only show a popup (delete).
                throw;
            }
        }

        /// <summary>
        /// Copies one log file from the remote folder into the local log folder taken from the
        /// settings, and records the local path in LocalFilePath for OpenLogFile.
        /// </summary>
        private void DownLoadLogFile(string FileName)
        {
            // Example: for the file name "X.log" the server path is "/SDMemory/LOG/X.log".
            string ServerFile = this.Directory + "/" + FileName;

            try
            {
                this.LocalFilePath = this.formMain.TheSettings.LogDirectory + "\\" + FileName;

                this.ftpClient.Download(ServerFile, this.LocalFilePath);
            }
            catch (Exception ex)
            {
                // The new message names the server path, so the popup shows which file failed. The
                // inner FTP message is kept as text.
                throw new Exception("Download " + ServerFile + " failed : " + ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking opens the selected file in the same way as the Open button. Nothing
        /// happens when no file is selected.
        /// </summary>
        private void lbLogFiles_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.lbLogFiles.SelectedIndex > -1)
                    this.OpenLogFile(this.lbLogFiles.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                this.formMain.ShowPopupMessage(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the named file again each time, then shows its lines. The download runs first,
        /// so a failed download leaves the list shown before in place.
        /// </summary>
        private void OpenLogFile(string FileName)
        {
            try
            {
                // The wait cursor is reset in finally, so it also clears when the download or the
                // read throws.
                this.UseWaitCursor = true;

                this.DownLoadLogFile(FileName);

                if (this.lbFileContent.DataSource != null)
                    this.lbFileContent.DataSource = null;

                // Clears the explanation of a line from the file opened before.
                if (!string.IsNullOrEmpty(this.txtDetails.Text))
                    this.txtDetails.Text = string.Empty;

                // Lines that are empty or contain only whitespace are dropped, so every entry is a
                // log line GetDetails can try to parse. The array is bound as a data source, not
                // added item by item.
                this.lbFileContent.DataSource = File.ReadAllLines(this.LocalFilePath).Where(s => s.Trim() != string.Empty).ToArray();


                // Shows only the file name, not the full local path.
                this.lblFile.Text = "File : " + Path.GetFileName(this.LocalFilePath);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Opens the selected file and shows any failure as an error popup. Nothing happens when no
        /// file is selected.
        /// </summary>
        private void zenvotiaButtonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lbLogFiles.SelectedIndex > -1)
                    this.OpenLogFile(this.lbLogFiles.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                this.formMain.ShowPopupMessage(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected remote file after a Yes/No confirmation whose text comes from the
        /// main form's localized strings.
        /// </summary>
        private void zenvotiaButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lbLogFiles.SelectedIndex < 0)
                    return;

                if (this.formMain.ShowPopupMessage(this.formMain.LanguageString[3], string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The remote path is made of the log folder and the selected name, joined by
                    // "/".
                    this.ftpClient.DeleteFileFromServer(string.Format("{0}/{1}", this.Directory, this.lbLogFiles.SelectedItem));

                    // Refreshes the list from the server, so it shows what is left after the
                    // delete.
                    this.GetLogFiles();
                }
            }
            catch (Exception ex)
            {
                this.formMain.ShowPopupMessage(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Explains each newly selected line. Errors are shown with a plain MessageBox, not with
        /// the main form's popup.
        /// </summary>
        private void lbFileContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.lbFileContent.SelectedIndex > -1)
                    this.GetDetails();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Parses the selected line as "&lt;timestamp&gt; - COMMAND args" and builds the
        /// explanation. The header holds the first token and the timestamp, and the branch that
        /// matches the command adds the detail text. The branches are tried in a fixed order on
        /// substrings of the whole line, so the first match wins. Lines whose first 10 characters
        /// do not parse as a date are left unexplained, with the details box cleared.
        /// </summary>
        private void GetDetails()
        {
            try
            {
                // Cleared first, so an unparsable line leaves the box empty and not showing the
                // previous explanation.
                this.txtDetails.Text = "";

                string item = this.lbFileContent.SelectedItem.ToString();

                DateTime Temp;

                if (!DateTime.TryParse(item.Substring(0, 10), out Temp))
                    return;

                // The timestamp is everything before the first " -". The rest of the line, with
                // "timestamp - " removed, is the command text.
                string TimeStamp = item.Substring(0, item.IndexOf(" -")).Trim();
                string line = item.Replace(TimeStamp + " - ", "").Trim();

                string[] LineParts = null;

                // "Label Loaded" lines use a colon between the text and the label name, so they
                // are split on ':' and the name lands in LineParts[1]. All other commands are
                // split on spaces into the command and its arguments.
                if (line.ToUpper().Contains("LABEL LOADED"))
                    LineParts = line.Split(':');
                else
                    LineParts = line.Split(' ');


                StringBuilder details = new StringBuilder();
                // The header always starts with the command token. The error branch replaces the
                // whole header later.
                details.AppendLine(LineParts[0] + " at : " + TimeStamp);
                details.AppendLine("");
                details.AppendLine("Details:");

                #region COMMANDS
                // The branch order matters. For example, "RESET_COUNTERS" contains "SET_", so the
                // RESET test must stay above the SET_ tests, and SET_INPUT/SET_OUTPUT must stay
                // above the general SET_ branch.
                if (item.Contains("CHECK_PRINTHEAD_SOFTWARE"))
                    details.Append("Software versions checked");
                else if (item.Contains("CLEAR"))
                {
                    // Only the exact command names listed get a text. Any other command containing
                    // "CLEAR" keeps just the header.
                    switch (LineParts[0])
                    {
                        case "CLEAR_ERROR_LIST":
                            details.Append("All errors/warnings removed from error list");
                            break;
                        case "CLEAR_ON_TIME":
                            details.Append("Total on time set to 0");
                            break;
                        case "CLEAR_PRINTHEAD_MILEAGE":
                            details.Append("Total printhead mileage set to 0");
                            break;
                        case "CLEAR_TOTAL_PRINTS":
                            details.Append("Total number of prints made set to 0");
                            break;
                    }
                }
                else if (item.Contains("DELETE"))
                {
                    string Part = string.Empty;
                    // An unknown DELETE command leaves Part empty, so the text starts with "
                    // deleted".
                    switch (LineParts[0])
                    {
                        case "DELETE_DIRECTORY":
                            Part = "Directory";
                            break;

                        case "DELETE_FILE":
                            Part = "File";
                            break;

                        case "DELETE_LABEL":
                            Part = "Label";
                            break;

                        case "FONT_DELETE":
                            Part = "Font";
                            break;

                    }

                    // The arguments are joined back with spaces, so a path or name that contained
                    // spaces is shown whole. Example: "DELETE_FILE a b" gives "File deleted : a
                    // b".
                    details.Append(Part + " deleted : " + string.Join(" ", LineParts.Skip(1)));

                }
                else if (item.Contains("DISCONNECT_TCP"))
                    details.Append("The system has been remotely forced to close the TCP connection.");
                else if (item.Contains("MOVE"))
                {
                    string Part = string.Empty;
                    switch (LineParts[0])
                    {
                        case "MOVE_DIRECTORY":
                            Part = "Directory";
                            break;
                        case "MOVE_FILE":
                            Part = "File";
                            break;
                    }


                    // The log writes the destination on the next line of the file, so it is read
                    // from the next entry in the content list, not from this line.
                    details.Append(string.Format("{0} moved from : {1} - to : {2}", Part, string.Join(" ", LineParts.Skip(1)), this.lbFileContent.Items[this.lbFileContent.SelectedIndex + 1]));
                }
                else if (item.Contains("RESET"))
                {
                    string Part = string.Empty;

                    switch (LineParts[0])
                    {
                        case "RESET_COUNTERS":
                            Part = "Counters";
                            break;
                        case "RESET_FOIL":
                            Part = "Foil";
                            break;
                        case "RESET_GENERAL_ERROR":
                            Part = "General Error";
                            break;
                        case "RESET_PRINTHEAD":
                            Part = "Printhead";
                            break;
                        case "RESET_SERVICE":
                            Part = "Service";
                            break;
                    }


                    // Example: "RESET_FOIL" gives "Foil has been reset".
                    details.Append(Part + " has been reset");
                }
                else if (item.Contains("SEND"))
                {
                    string Part = string.Empty;

                    switch (LineParts[0])
                    {

                        case "SEND_INK_PROFILE":
                            Part = "Ink profile";
                            break;
                        case "SEND_FOIL_SENSOR_REF_DATA":
                            Part = "Foil sensor reference data";
                            break;
                        case "SEND_FONT":
                            Part = "Font";
                            break;
                        case "SEND_GRAPHIC":
                            Part = "Graphic";
                            break;
                        case "SEND_LABEL":
                            Part = "Label";
                            break;
                        case "SEND_PIC_TABLE":
                            Part = "CONT table";
                            break;
                        case "SEND_TEMP_TABLE":
                            Part = "Temperature correction table";
                            break;


                    }
                    // An unknown SEND command leaves Part empty, and the text reads "A new  has
                    // been sent".
                    details.Append("A new " + Part + " has been sent");
                }
                else if (item.Contains("Label Loaded"))
                    details.Append("Label name : " + LineParts[1]);
                else if (item.Contains("SET_INPUT") || item.Contains("SET_OUTPUT"))
                {
                    // Example: "SET_INPUT2_MODE 2" splits into "SET", "INPUT2" and "MODE". The
                    // last character of "INPUT2" is taken off to give "INPUT", and removing that
                    // from "INPUT2" leaves "2". The name is then the Inputs entry with key 2, and
                    // the mode is InputsMode[2], "Trigger". The number part can only be one digit.
                    var p = LineParts[0].Split('_');

                    string p2 = p[1].Substring(0, p[1].Length - 1);

                    string IONumber = p[1].Replace(p2, "");

                    // Lines other than INPUT lines are looked up in Outputs. A number not in the
                    // table gives a default pair whose Value is null, and it shows as empty text.
                    string IOName = p2 == "INPUT" ? this.Inputs.FirstOrDefault(x => x.Key == int.Parse(IONumber)).Value : this.Outputs.FirstOrDefault(x => x.Key == int.Parse(IONumber)).Value;

                    string mode = string.Empty;
                    string level = string.Empty;

                    if (p[2] == "MODE")
                    {
                        if (p2 == "INPUT")
                            mode = this.InputsMode.FirstOrDefault(x => x.Key == int.Parse(LineParts[1])).Value;
                        else if (p2 == "OUTPUT")
                            mode = this.OutputsMode.FirstOrDefault(x => x.Key == int.Parse(LineParts[1])).Value;

                        details.Append(p[1] + " (" + IOName + ") function set to " + mode);
                    }
                    else if (p[2] == "LEVEL")
                    {
                        // The level number is cast to IOLevel and shown by its enum name. A number
                        // with no name in the enum shows as the number itself.
                        level = ((IOLevel)int.Parse(LineParts[1])).ToString();

                        details.Append(p[1] + " (" + IOName + ") level set to " + level);
                    }
                }
                else if (item.Contains("SET_"))
                {
                    // Every SET_ line first gets "NAME set". With exactly one argument, " - new
                    // value = v" is added on its own line, so the specific text from the switch
                    // below follows on the next line. Example: "SET_RUNNING 1" gives "RUNNING set
                    // - new value = 1" followed by "Printer started".
                    string Setting = LineParts[0].Replace("SET_", "");

                    details.Append(Setting + " set");

                    if (LineParts.Length == 2) details.AppendLine(" - new value = " + LineParts[1]);

                    string part = string.Empty, part1 = string.Empty, part2 = string.Empty;

                    switch (LineParts[0])
                    {
                        case "SET_ACTIVE_PRINTHEAD":
                            // "0" means head A. Any other value is shown as B.
                            part1 = LineParts[1] == "0" ? "A" : "B";
                            details.Append("Printhead " + part1 + " selected");
                            break;

                        case "SET_ENABLE_HEAD_MOTOR":
                            part = LineParts[1] == "0" ? "disabled" : "enabled";
                            details.Append("Headmotor " + part);
                            break;

                        case "SET_DATE_LANGUAGE":
                            // Looked up in DateLanguages. Example: 3 gives "Español".
                            int LanguageNumber = int.Parse(LineParts[1]);

                            string lang = this.DateLanguages.FirstOrDefault(x => x.Key == LanguageNumber).Value;

                            details.Append("Language for the dat set to " + lang);

                            break;

                        case "SET_ENABLE_PRINTHEAD_0":
                        case "SET_ENABLE_PRINTHEAD_1":
                        case "SET_ENABLE_PRINTHEAD_2":
                        case "SET_ENABLE_PRINTHEAD_3":

                            // The last character of the command picks the head letter: 0 to 3 map
                            // to A to D.
                            part2 = LineParts[0].Substring(LineParts[0].Length - 1);

                            switch (part2)
                            {
                                case "0":
                                    part1 = "A";
                                    break;
                                case "1":
                                    part1 = "B";
                                    break;
                                case "2":
                                    part1 = "C";
                                    break;
                                case "3":
                                    part1 = "D";
                                    break;

                                default:
                                    part1 = "A";
                                    break;
                            }

                            part = LineParts[1] == "0" ? "disabled" : "enabled";
                            details.Append("Printhead " + part1 + " " + part);
                            break;

                        case "SET_ENCODER_ERROR":
                        case "SET_MISSED_ERROR":
                        case "SET_OVER_ERROR":
                        case "SET_BCD_EMPTY_ERROR":
                        case "SET_UNDER_ERROR":
                            // The number is cast to the Actions enum and shown by its name.
                            // Example: "SET_OVER_ERROR n" gives "OVER_ERROR action set to <name of
                            // n>".
                            part = ((Actions)int.Parse(LineParts[1])).ToString();
                            details.Append(LineParts[0].Replace("SET_", "") + " action set to " + part);
                            break;

                        case "SET_FIRST_DAY":
                            part = LineParts[1] == "0" ? "Sunday" : "Monday";
                            details.Append("First day of the week set to : " + part);
                            break;

                        case "SET_FOIL_LENGTH":
                        case "SET_FOIL_LEFT":
                            // Drops a trailing '\n' left by the "new value" AppendLine before the
                            // unit is added, so the unit is written after the value and not on a
                            // new line.
                            if (details[details.Length - 1] == '\n') details.Remove(details.Length - 1, 1);
                            details.Append(" meters");
                            break;

                        case "SET_FOIL_THICKNESS2":
                        case "SET_FOIL_THICKNESS":
                            // The command name ending in "2" is labelled Feed, and the one without
                            // a 2 is labelled TakeUp.
                            part = LineParts[0].Contains("2") ? "Feed" : "TakeUp";
                            if (details[details.Length - 1] == '\n') details.Remove(details.Length - 1, 1);
                            details.Append(" micrometer (" + part + ")");
                            break;

                        case "SET_UNDERSPEED_CHECK":
                        case "SET_TRAVERSE_FOIL":
                        case "SET_CONTINUOUSLY_PRINT":
                        case "SET_SERIAL_AFTER_PRINT":
                        case "SET_USE_LOW_FOIL":
                        case "SET_AUTOMATION":
                        case "SET_BCD_BUFFER":
                        case "SET_SKIP_LINES":
                        case "SET_SUMMERTIME":
                        case "SET_SPIT_ENABLE":
                        case "SET_STORE_LABEL":
                        case "SET_AUTOPRINT":
                        case "SET_PREHEATER":
                        case "SET_LOGGING":
                        case "SET_USE_BCD":
                        case "SET_PRODUCTDETECT_ENABLE":
                        case "SET_REWIND":
                        case "SET_USE_DHCP":
                            // These commands are all on/off flags: "0" means OFF and any other
                            // value means ON. The name shown is the command without "SET_".
                            part = LineParts[1] == "0" ? "OFF" : "ON";
                            details.Append(LineParts[0].Replace("SET_", "") + " switched " + part);
                            break;

                        case "SET_HANDED":
                            part = LineParts[1] == "0" ? "left to right" : "right to left";
                            details.Append("Transport direction set to : " + part);
                            break;

                        case "SET_JULIAN_OFFSET":
                            // The singular "day" is used only for an offset of exactly "1".
                            part1 = LineParts[1] == "1" ? "day" : "days";
                            details.Append("Offset Julian day set to : " + LineParts[1] + " " + part1);
                            break;

                        case "SET_LABEL_MULTIPLE_HEADS":
                            part = LineParts[1] == "0" ? "no" : "yes";
                            details.Append("Send label to all heads set to : " + part);
                            break;

                        case "SET_LABEL_ORIENTATION":
                            // Values 0 to 3 pick the orientation text. Any other value is shown as
                            // normal.
                            switch (LineParts[1])
                            {
                                case "0":
                                    part = "normal";
                                    break;
                                case "1":
                                    part = "mirrored";
                                    break;
                                case "2":
                                    part = "rotated 180°";
                                    break;
                                case "3":
                                    part = "mirrored + rotated 180°";
                                    break;
                                default:
                                    part = "normal";
                                    break;
                            }

                            details.Append("Label orientation set to : " + part);
                            break;

                        case "SET_LCD_WARNING":
                            part = LineParts[1] == "0" ? "will not be" : "will be";

                            details.Append("Warnings " + part + " removed from the display.");
                            break;

                        case "SET_LCD_ORIENTATION":
                            // Values 0 to 3 map to 0°, 90°, 180° and 270°. Any other value leaves
                            // part empty.
                            switch (LineParts[1])
                            {
                                case "0":
                                    part = "0°";
                                    break;
                                case "1":
                                    part = "90°";
                                    break;
                                case "2":
                                    part = "180°";
                                    break;
                                case "3":
                                    part = "270°";
                                    break;
                            }

                            details.Append("Display orientation set to : " + part);

                            break;

                        case "SET_MOTION":
                            part = LineParts[1] == "0" ? "intermittend" : "continuous";
                            details.Append("Printer type set to : " + part);
                            break;

                        case "SET_SUB_ENC_REVERSE":
                            part = LineParts[1] == "0" ? "anti-clockwise" : "clockwise";
                            details.Append("Substrate encoder direction set to : " + part);
                            break;

                        case "SET_ROLLOVER_HOUR":

                            // 0 means the rollover is off. Any other value is the number of hours
                            // after midnight at which the date changes.
                            int hour = int.Parse(LineParts[1]);

                            if (hour == 0)
                            {
                                details.Append("Rollover hour is switched off. Date will change at midnight");
                            }
                            else
                            {
                                string h = hour < 10 ? "hour" : "hours";
                                details.Append(string.Format("Rollover hour is switched on. Date will change {0} {1} after midnight", hour, h));
                            }

                            break;

                        case "SET_START_PAUSED":
                            part = LineParts[1] == "0" ? "running" : "pause";
                            details.Append("Printer is in " + part + " mode after startup");
                            break;

                        case "SET_RUNNING":
                            part = LineParts[1] == "0" ? "stopped" : "started";
                            details.Append("Printer " + part);
                            break;

                    }
                }
                else if (item.Contains("TEST"))
                {
                    // Example: "TEST_OUTPUT3" gives Part "OUTPUT3", and the connector name comes
                    // from the Outputs entry with key 3.
                    string Part = LineParts[0].Replace("TEST_", "");

                    if (Part.Contains("OUTPUT"))
                    {
                        string IONumber = Part.Replace("OUTPUT", "");

                        string OutputName = this.Outputs.FirstOrDefault(x => x.Key == int.Parse(IONumber)).Value;

                        details.Append(Part + " (" + OutputName + ") has been tested");
                    }
                    else
                        details.AppendLine(Part + " has been tested");

                    // "TEST_PARAM_1" gets an extra line about the LED strips after the "has been
                    // tested" line.
                    if (Part.Contains("PARAM"))
                    {
                        Part = Part.Replace("PARAM_", "");

                        if (Part == "1")
                            details.Append("LED strips have showed different colors");
                    }
                }
                else if (item.Contains("UPDATE_PRINTHEADS"))
                    details.Append("New firmware loaded");
                else if (item.Contains("UPDATE_TEXT_FIELD") || item.Contains("<ESC> update"))
                {
                    // Everything after the first word is the new text, joined back with spaces.
                    details.Append("Text field updated - new value = " + string.Join(" ", LineParts.Skip(1)));
                }
                else if (item.Contains("ERROR:(") || item.Contains("WARNING:("))
                {
                    // Example: "ERROR:(35) {text} <x>". The code between the brackets is "35", and
                    // the description is what lies between ')' and '<', minus the character just
                    // before '<', with braces removed and the ends trimmed.
                    int p1 = item.IndexOf('(');
                    int p2 = item.IndexOf(')');

                    string ErrorCode = item.Substring(p1 + 1, p2 - p1 - 1).Trim();

                    p1 = p2 + 1;
                    p2 = item.IndexOf('<');

                    // With no '<', p2 becomes Length + 1, so the Substring length p2 - p1 - 1
                    // equals Length - p1 and takes the rest of the line. Example: for a line of
                    // length 40 with ')' at 20, p1 is 21 and the length is 41 - 21 - 1 = 19.
                    if (p2 == -1)
                        p2 = item.Length + 1;

                    string People = item.Substring(p1, p2 - p1 - 1).Replace("{", "").Replace("}", "").Trim();

                    // A line that contains "ERROR" anywhere is labelled ERROR, even if it matched
                    // through "WARNING:(".
                    string ErrorType = item.Contains("ERROR") ? "ERROR" : "WARNING";

                    // The header built from the first token is dropped and rebuilt with the error
                    // type and the code.
                    details.Length = 0;

                    details.AppendLine(ErrorType + "(" + ErrorCode + ") at : " + TimeStamp);
                    details.AppendLine("");
                    details.AppendLine("Details:");
                    details.AppendLine(People);

                    // Only codes 35, 66 and 65 get an extra explanation. Other codes show only the
                    // description text.
                    switch (ErrorCode)
                    {
                        case "35":
                        case "66":
                            details.Append("Substrate speed too low or encoderwheel not turning while the printer should print");
                            break;

                        case "65":
                            details.Append("A print request was received while the current print was not finished.");
                            break;

                    }

                }
                #endregion

                // Only a non-empty result is written. The box was already cleared at the top of
                // the method.
                if (details.Length > 0)
                    this.txtDetails.Text = details.ToString();


            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
