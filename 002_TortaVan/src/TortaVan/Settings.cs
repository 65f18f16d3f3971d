/*
 * Holds the application settings and the list of network printers, and reads and writes both as
 * plain key=value text files. LoadSettings first sets defaults and creates the test-label and log
 * folders, then applies the settings file over them; if that file is missing it creates a default
 * folder tree under path instead. LoadNetworkSettings builds RemotePrinters from blocks of lines
 * in which a MAC line closes each printer, and SaveNetworkSettings writes the printers back in
 * that order. SaveSettings uses the same key names LoadSettings reads, so its output is the format
 * LoadSettings expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
    public class Settings
    {
        /// <summary>
        /// One network printer entry built from a block of the network file.
        /// </summary>
        public class RemotePrinter
        {
            public bool ScanAndPrintVisible;
            public bool VisiblePrinter;
            public string IP;
            public string MAC;
            public string Name;
            public bool Response;
            public ZenvotiaButton Button;
            public int Status;
            public bool TCPBusy;

            /// <summary>
            /// Takes only the values stored in the network file; Response, Status, TCPBusy and
            /// Button start cleared and are never written by SaveNetworkSettings.
            /// </summary>
            public RemotePrinter(string newName, string newIP, string newMAC, bool newVisible, bool newScanAndPrint)
            {
                Name = newName;
                IP = newIP;
                MAC = newMAC;
                Response = false;
                TCPBusy = false;
                Status = 0;
                VisiblePrinter = newVisible;
                ScanAndPrintVisible = newScanAndPrint;
                Button = null;
            }
        }

        public string ShortLanguage;
        public string Language;
        public string KeyboardLanguage;
        public string Orientation;
        public bool WarningTimeout;
        public string CentralFont;
        public int CentralFontSize;
        public string TopFont;
        public int TopFontSize;
        public string KeyboardFont;
        public string KeyboardDesignFont;
        public string DefaultFieldFont;
        public string SoftwareType;
        public string MultiLabelsDirectory;
        public string LabelsDirectory;
        public string TestLabelsDirectory;
        public string FontsDirectory;
        public string GraphicsDirectory;
        public string LogDirectory;
        public bool FourHeadInterface;
        public string UserPassword;
        public int LabelDesignSize;
        public bool UseBarcodeScanner;
        public string DropAndPrintSeparator;
        public string DropAndPrint;
        public string DropAndPrintFilter;
        public bool DropAndPrintActive;
        public bool WhitelistActive;
        public bool ScanAndPrintActive;
        public bool ScanAndPrintSendToMultiplePrinters;
        public bool ScanAndPrintUseLocalLabels;
        public string USBDirectory;
        public string RemoteGraphics;
        public string RemoteFonts;
        public string RemoteLabels;
        public string RemoteIP;
        public string RemoteName;
        public string UpgradeDirectory;
        public string TestharnessDirectory;
        public string KCCDirectory;
        public string ReportDirectory;
        public string BackupDirectory;
        public string InterfaceType;
        public int RemoteUDPBroadcast;
        public bool TabletMode;
        public bool ByPassDiagnosticsPassword;
        public bool NiceLabel;
        public bool DeveloperMode;
        public int ButtonSize;
        /// <summary>
        /// Null until the first LoadNetworkSettings call, which replaces it with a new list each
        /// time.
        /// </summary>
        public List<RemotePrinter> RemotePrinters;
        public string SecurityAdministrator;
        /// <summary>
        /// LoadSettings puts LEVEL_01 to LEVEL_06 at indexes 0 to 5; LEVEL_00 goes to
        /// SecurityAdministrator instead.
        /// </summary>
        public string[] SecurityLevels = new string[6];
        public bool AutoStart;

        /// <summary>
        /// Leaves every field at its type default; the working defaults are set only by
        /// LoadSettings.
        /// </summary>
        public Settings()
        {
        }

        /// <summary>
        /// Always replaces RemotePrinters with a new list, so the list is empty when the file is
        /// missing. Lines are key=value pairs with keys matched by prefix. NAME, IP, VISIBLE and
        /// SCANANDPRINT values are collected, and a MAC line creates a printer from them, so lines
        /// after the last MAC line add nothing.
        /// </summary>
        public void LoadNetworkSettings(string path, string fileName)
        {
            RemotePrinter theItem;

            RemotePrinters = new List<RemotePrinter>();
            // path and fileName are joined by plain concatenation, so path must end with a
            // separator.
            string theFilename = path + fileName;
            if (File.Exists(theFilename))
            {
                try
                {
                    using (StreamReader sourceFile = new StreamReader(theFilename))
                    {
                        string workLine, beforeEqual, afterEqual;
                        string theName = string.Empty;
                        string theIP = string.Empty;
                        string theMAC = string.Empty;
                        // Both flags start true, and only the value FALSE, in any letter case,
                        // clears them.
                        bool theVisible = true;
                        bool theScanAndPrint = true;
                        int position = 0;

                        while (sourceFile.Peek() > -1)
                        {
                            workLine = sourceFile.ReadLine();
                            // Blank lines are skipped. A non-empty line with no '=' makes
                            // Substring throw, which stops reading and shows the error box;
                            // printers already added stay in the list.
                            if (!string.IsNullOrEmpty(workLine))
                            {
                                position = workLine.IndexOf("=");
                                beforeEqual = workLine.Substring(0, position);
                                // For the line IP=abc, position is 2, so the key is IP and the
                                // value is the 3 characters after the '='.
                                afterEqual = workLine.Substring(position + 1, workLine.Length - position - 1);

                                // StartsWith makes any key that begins with NAME, such as NAME2,
                                // count as NAME; the prefixes are tried in this order and the
                                // first match wins.
                                if (beforeEqual.StartsWith("NAME"))
                                {
                                    theName = afterEqual;
                                }
                                else
                                {
                                    if (beforeEqual.StartsWith("IP"))
                                    {
                                        theIP = afterEqual;
                                    }
                                    else
                                    {
                                        if( beforeEqual.StartsWith("VISIBLE") )
                                        {
                                            if( afterEqual.ToUpper().ToString() == "FALSE" )
                                            {
                                                theVisible = false;
                                            }
                                        }
                                        else
                                        {
                                            if( beforeEqual.StartsWith("SCANANDPRINT") )
                                            {
                                                if( afterEqual.ToUpper().ToString() == "FALSE" )
                                                {
                                                    theScanAndPrint = false;
                                                }
                                            }
                                            else
                                            {
                                                if (beforeEqual.StartsWith("MAC"))
                                                {
                                                    theMAC = afterEqual;
                                                    // A MAC line completes a record. For example, the
                                                    // lines NAME=P1, VISIBLE=FALSE and MAC=m add printer
                                                    // P1 as not visible but still in scan-and-print.
                                                    theItem = new RemotePrinter(theName, theIP, theMAC, theVisible, theScanAndPrint);
                                                    RemotePrinters.Add(theItem);
                                                    // Only the two flags are reset after each printer.
                                                    // Name and IP carry over, so a block without its own
                                                    // NAME or IP line reuses the previous printer's
                                                    // values.
                                                    theVisible = true;
                                                    theScanAndPrint = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Error: Settings file");
                }
            }
        }

        /// <summary>
        /// Resets settings to defaults, makes sure the test-label and log folders exist under path,
        /// and then applies each key=value line of the settings file over the defaults. When the
        /// file is missing, the label, font, graphics and other working folders are set under path
        /// and created instead. When the file exists, those folder fields are set only by their own
        /// keys in it.
        /// </summary>
        public void LoadSettings(string path, string fileName)
        {
            string theFilename = path + fileName;

            // These defaults are applied on every call. Fields not set here, such as
            // ScanAndPrintUseLocalLabels and the folder paths, keep whatever value they held
            // before.
            Language = "ENGLISH";
            ShortLanguage = "ENGL";
            KeyboardLanguage = "ENGLISH";
            KeyboardFont = "Arial";
            UserPassword = string.Empty;
            Orientation = "90°";
            CentralFont = "Tahoma";
            CentralFontSize = 14;
            TopFont = "Tahoma";
            TopFontSize = 16;
            SoftwareType = "TSC20";
            KeyboardDesignFont = string.Empty;
            DefaultFieldFont = "Tahoma";
            FourHeadInterface = false;
            WarningTimeout = false;
            UseBarcodeScanner = false;
            LabelDesignSize = 0;
            InterfaceType = "Ethernet";
            // Both remote fields are cleared by one chained assignment, and neither is read from
            // or written to the settings file.
            RemoteName = RemoteIP = string.Empty;
            // Defaults to true, but a SERVICE_LEVEL line with any value other than TRUE turns it
            // off.
            ByPassDiagnosticsPassword = true;

            DropAndPrintSeparator = "TAB";
            DropAndPrintFilter = "*.dat";
            DropAndPrintActive = false;
            WhitelistActive = false;
            ScanAndPrintActive = false;
            RemoteUDPBroadcast = 14300;
            // The three remote paths are set only here; neither the settings file nor SaveSettings
            // carries them.
            RemoteGraphics = 
                "\\NANDFlash\\QiCControl\\Graphics\\";
            RemoteFonts = 
                "\\NANDFlash\\QiCControl\\PrintEngine\\Fonts\\";
            RemoteLabels = 
                "\\NANDFlash\\QiCControl\\Labels\\";
            TestharnessDirectory = "";
            TabletMode = false;
            DeveloperMode = false;
            ButtonSize = 64;
            AutoStart = false;

            // Clears levels from an earlier load, so a level missing from the file ends up empty.
            for (int loop = 0; loop < SecurityLevels.Length; loop++)
            {
                SecurityLevels[loop] = string.Empty;
            }
            SecurityAdministrator = string.Empty;

            // These folders are created whether or not the settings file exists, and outside any
            // try block, so a failure here propagates to the caller.
            TestLabelsDirectory = path + "Test Labels\\";
            if (!Directory.Exists(TestLabelsDirectory))
            {
                Directory.CreateDirectory(TestLabelsDirectory);
            }

            // LogDirectory gets this default before the file is read, so LOG_DIRECTORY can replace
            // it; only the default folder is created, never the one the file names.
            LogDirectory = path + "Log\\";
            if (!Directory.Exists(LogDirectory))
            {
                Directory.CreateDirectory(LogDirectory);
            }

            if (File.Exists(theFilename))
            {
                try
                {
                    using (StreamReader sourceFile = new StreamReader(theFilename))
                    {
                        string workLine, beforeEqual, afterEqual;
                        int position = 0;

                        // Peek returns -1 at end of stream, so the loop reads through the last
                        // line.
                        while (sourceFile.Peek() > -1)
                        {
                            workLine = sourceFile.ReadLine();
                            if (!string.IsNullOrEmpty(workLine))
                            {
                                // The line is split at the first '=', so a value may itself
                                // contain '='. A non-empty line with no '=' makes Substring throw,
                                // which ends the load through the catch below and keeps the values
                                // read so far.
                                position = workLine.IndexOf("=");
                                beforeEqual = workLine.Substring(0, position);
                                // For LANGUAGE=ENGLISH, position is 8, so beforeEqual is LANGUAGE
                                // and afterEqual is the 7 characters from index 9.
                                afterEqual = workLine.Substring(position + 1, workLine.Length - position - 1);
                                // Keys match exactly and case-sensitively. Unknown keys are
                                // ignored, and a repeated key keeps its last value. Boolean keys
                                // are true only for the exact text TRUE, so True or true reads as
                                // false.
                                switch (beforeEqual)
                                {
                                    case "LEVEL_00":
                                        // The value passes through
                                        // FormDesign.databaseLink.Decrypt, matching the Encrypt
                                        // call in SaveSettings.
                                        SecurityAdministrator = FormDesign.databaseLink.Decrypt(afterEqual);
                                        // make sure we have some level 5
                                        if( SecurityAdministrator == string.Empty )
                                        {
                                            // This only runs when a LEVEL_00 line is present; with
                                            // no such line the security level is left unchanged.
                                            FormMain.Form.iSecurityLevel = 5;
                                        }
                                        break;

                                    case "LEVEL_01":
                                        SecurityLevels[0] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "LEVEL_02":
                                        SecurityLevels[1] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "LEVEL_03":
                                        SecurityLevels[2] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "LEVEL_04":
                                        SecurityLevels[3] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "LEVEL_05":
                                        SecurityLevels[4] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "LEVEL_06":
                                        SecurityLevels[5] = FormDesign.databaseLink.Decrypt(afterEqual);
                                        break;

                                    case "INTERFACE_TYPE":
                                        InterfaceType = afterEqual;
                                        break;

                                    case "REMOTE_BROADCAST":
                                        // Convert.ToInt16 throws for text that is not a whole
                                        // number or that lies outside -32768 to 32767, so a value
                                        // such as 40000 ends the load through the catch below.
                                        RemoteUDPBroadcast = Convert.ToInt16(afterEqual);
                                        break;

                                    // The key name differs from the field: SERVICE_LEVEL sets
                                    // ByPassDiagnosticsPassword.
                                    case "SERVICE_LEVEL":
                                        if (afterEqual == "TRUE")
                                        {
                                            ByPassDiagnosticsPassword = true;
                                        }
                                        else
                                        {
                                            ByPassDiagnosticsPassword = false;
                                        }
                                        break;

                                    case "DEVELOPER_MODE":
                                        if (afterEqual == "TRUE")
                                        {
                                            DeveloperMode = true;
                                        }
                                        else
                                        {
                                            DeveloperMode = false;
                                        }
                                        break;

                                    case "TABLET_MODE":
                                        if (afterEqual == "TRUE")
                                        {
                                            TabletMode = true;
                                        }
                                        else
                                        {
                                            TabletMode = false;
                                        }
                                        break;

                                    case "NICE_LABEL":
                                        if (afterEqual == "TRUE")
                                        {
                                            NiceLabel = true;
                                        }
                                        else
                                        {
                                            NiceLabel = false;
                                        }
                                        break;

                                    // Folder keys are stored as written and are not checked or
                                    // created here, unlike the defaults made when the file is
                                    // missing.
                                    case "MULTI_LABELS_DIRECTORY":
                                        MultiLabelsDirectory = afterEqual;
                                        break;

                                    case "LABELS_DIRECTORY":
                                        LabelsDirectory = afterEqual;
                                        break;

                                    case "LOG_DIRECTORY":
                                        LogDirectory = afterEqual;
                                        break;

                                    case "DROP_PRINT_SEPARATOR":
                                        DropAndPrintSeparator = afterEqual;
                                        break;

                                    case "DROP_PRINT_ACTIVE":
                                        if (afterEqual == "TRUE")
                                        {
                                            DropAndPrintActive = true;
                                        }
                                        else
                                        {
                                            DropAndPrintActive = false;
                                        }
                                        break;

                                    case "SCANANDPRINT_ACTIVE":
                                        if (afterEqual == "TRUE")
                                        {
                                            ScanAndPrintActive = true;
                                        }
                                        else
                                        {
                                            ScanAndPrintActive = false;
                                        }
                                        break;

                                    case "SCANANDPRINT_MULTIPLE_PRINTERS":
                                        if (afterEqual == "TRUE")
                                        {
                                            ScanAndPrintSendToMultiplePrinters = true;
                                        }
                                        else
                                        {
                                            ScanAndPrintSendToMultiplePrinters = false;
                                        }
                                        break;

                                    case "SCANANDPRINT_USE_LOCAL_LABELS":
                                        if (afterEqual == "TRUE")
                                        {
                                            ScanAndPrintUseLocalLabels = true;
                                        }
                                        else
                                        {
                                            ScanAndPrintUseLocalLabels = false;
                                        }
                                        break;

                                    case "WHITELIST_ACTIVE":
                                        if (afterEqual == "TRUE")
                                        {
                                            WhitelistActive = true;
                                        }
                                        else
                                        {
                                            WhitelistActive = false;
                                        }
                                        break;

                                    case "DROP_PRINT_FILTER":
                                        DropAndPrintFilter = afterEqual;
                                        break;

                                    case "DROP_PRINT_DIRECTORY":
                                        // The key name differs from the field:
                                        // DROP_PRINT_DIRECTORY sets DropAndPrint.
                                        DropAndPrint = afterEqual;
                                        break;

                                    case "USB_DIRECTORY":
                                        USBDirectory = afterEqual;
                                        break;

                                    case "FONTS_DIRECTORY":
                                        FontsDirectory = afterEqual;
                                        break;

                                    case "GRAPHICS_DIRECTORY":
                                        GraphicsDirectory = afterEqual;
                                        break;

                                    case "UPGRADE_DIRECTORY":
                                        UpgradeDirectory = afterEqual;
                                        break;

                                    case "BUTTON_SIZE":
                                        // Parsed through the same 16-bit conversion as the other
                                        // numeric keys, then stored as an int.
                                        ButtonSize = Convert.ToInt16(afterEqual);
                                        break;

                                    case "REPORT_DIRECTORY":
                                        ReportDirectory = afterEqual;
                                        break;

                                    case "BACKUP_DIRECTORY":
                                        BackupDirectory = afterEqual;
                                        break;

                                    case "TESTHARNESS_DIRECTORY":
                                        TestharnessDirectory = afterEqual;
                                        break;

                                    case "ZENVOTIA_CONTROL_CENTRE":
                                        // This key sets KCCDirectory.
                                        KCCDirectory = afterEqual;
                                        break;

                                    case "LANGUAGE":
                                        Language = afterEqual;
                                        // ShortLanguage is the first four characters, so ENGLISH
                                        // gives ENGL; a value shorter than four characters makes
                                        // Substring throw and ends the load.
                                        ShortLanguage = afterEqual.Substring(0, 4);
                                        break;

                                    case "CENTRAL_FONT":
                                        CentralFont = afterEqual;
                                        break;

                                    case "CENTRAL_FONT_SIZE":
                                        CentralFontSize = Convert.ToInt16(afterEqual);
                                        break;

                                    case "TOP_FONT":
                                        TopFont = afterEqual;
                                        break;

                                    case "TOP_FONT_SIZE":
                                        TopFontSize = Convert.ToInt16(afterEqual);
                                        break;

                                    // LABEL_SIZE sets LabelDesignSize.
                                    case "LABEL_SIZE":
                                        LabelDesignSize = Convert.ToInt16(afterEqual);
                                        break;

                                    case "KEYBOARD_LANGUAGE":
                                        KeyboardLanguage = afterEqual;
                                        break;

                                    case "ROTATION":
                                        // A degree sign is added when missing, so ROTATION=90 and
                                        // ROTATION=90° both give 90°.
                                        if (afterEqual.IndexOf('°') == -1)
                                        {
                                            Orientation = afterEqual + "°";
                                        }
                                        else
                                        {
                                            Orientation = afterEqual;
                                        }
                                        break;

                                    case "BARCODE_SCANNER":
                                        if (afterEqual == "TRUE")
                                        {
                                            UseBarcodeScanner = true;
                                        }
                                        else
                                        {
                                            UseBarcodeScanner = false;
                                        }
                                        break;

                                    // Unlike the other keys this one is mixed case, and it must
                                    // match the spelling SaveSettings writes.
                                    case "AutoStart":
                                        if (afterEqual == "TRUE")
                                        {
                                            AutoStart = true;
                                        }
                                        else
                                        {
                                            AutoStart = false;
                                        }
                                        break;

                                    case "WARNING_TIMEOUT":
                                        if (afterEqual == "TRUE")
                                        {
                                            WarningTimeout = true;
                                        }
                                        else
                                        {
                                            WarningTimeout = false;
                                        }
                                        break;

                                    case "SOFTWARE_TYPE":
                                        SoftwareType = afterEqual;
                                        break;

                                    // FIELD_FONT sets DefaultFieldFont.
                                    case "FIELD_FONT":
                                        DefaultFieldFont = afterEqual;
                                        break;

                                    case "KEYBOARD_FONT":
                                        KeyboardFont = afterEqual;
                                        break;

                                    case "USER_PASSWORD":
                                        // Stored exactly as the file gives it, without the Decrypt
                                        // step used for the LEVEL entries.
                                        UserPassword = afterEqual;
                                        break;

                                    case "FOURHEAD_INTERFACE":
                                        if (afterEqual == "TRUE")
                                        {
                                            FourHeadInterface = true;
                                        }
                                        else
                                        {
                                            FourHeadInterface = false;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Reading stops at the first exception, and settings applied before it stay in
                    // effect.
                    MessageBox.Show("Error: Settings file");
                }
            }
            else
            {
                // With no settings file, each working folder is set under path and created. Any
                // failure is swallowed, so fields set before it keep their new folder and later
                // ones stay unchanged.
                try
                {
                    // Each default folder is path plus a fixed name and a trailing backslash; for
                    // example path D:\Tv\ gives D:\Tv\MultiLabels\.
                    MultiLabelsDirectory = path + "MultiLabels\\";
                    if (!Directory.Exists(MultiLabelsDirectory))
                    {
                        Directory.CreateDirectory(MultiLabelsDirectory);
                    }

                    LabelsDirectory = path + "Labels\\";
                    if (!Directory.Exists(LabelsDirectory))
                    {
                        Directory.CreateDirectory(LabelsDirectory);
                    }

                    DropAndPrint = path + "DropAndPrint\\";
                    if (!Directory.Exists(DropAndPrint))
                    {
                        Directory.CreateDirectory(DropAndPrint);
                    }

                    USBDirectory = path + "USB\\";
                    if (!Directory.Exists(USBDirectory))
                    {
                        Directory.CreateDirectory(USBDirectory);
                    }

                    FontsDirectory = path + "Fonts\\";
                    if (!Directory.Exists(FontsDirectory))
                    {
                        Directory.CreateDirectory(FontsDirectory);
                    }

                    GraphicsDirectory = path + "Graphics\\";
                    if (!Directory.Exists(GraphicsDirectory))
                    {
                        Directory.CreateDirectory(GraphicsDirectory);
                    }

                    UpgradeDirectory = path + "Upgrades\\";
                    if (!Directory.Exists(UpgradeDirectory))
                    {
                        Directory.CreateDirectory(UpgradeDirectory);
                    }

                    ReportDirectory = path + "Reports\\";
                    if (!Directory.Exists(ReportDirectory))
                    {
                        Directory.CreateDirectory(ReportDirectory);
                    }

                    BackupDirectory = path + "Backups\\";
                    if (!Directory.Exists(BackupDirectory))
                    {
                        Directory.CreateDirectory(BackupDirectory);
                    }

                    // TestharnessDirectory gets a folder only in this branch; when the file exists
                    // it keeps its empty default unless TESTHARNESS_DIRECTORY is present.
                    TestharnessDirectory = path + "TestHarness\\";
                    if (!Directory.Exists(TestharnessDirectory))
                    {
                        Directory.CreateDirectory(TestharnessDirectory);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes each printer as five lines, NAME, IP, VISIBLE, SCANANDPRINT and then MAC, because
        /// LoadNetworkSettings creates a printer when it reads MAC. RemotePrinters must already be
        /// set, for example by LoadNetworkSettings. The run-time printer fields are not saved, and
        /// exceptions are not caught here.
        /// </summary>
        public void SaveNetworkSettings(string path, string fileName)
        {
            string theFilename = path + fileName;
            MoreFile.Delete(theFilename);

            // A StreamWriter given only a path writes UTF-8 and overwrites any existing file.
            using (StreamWriter writeFile = new StreamWriter(theFilename))
            {
                foreach (RemotePrinter item in RemotePrinters)
                {
                    writeFile.WriteLine("NAME=" + item.Name);
                    writeFile.WriteLine("IP=" + item.IP);
                    // bool.ToString gives True or False, and ToUpper turns these into TRUE and
                    // FALSE, which the loader compares without regard to case.
                    writeFile.WriteLine("VISIBLE=" + item.VisiblePrinter.ToString().ToUpper());
                    writeFile.WriteLine("SCANANDPRINT=" + item.ScanAndPrintVisible.ToString().ToUpper());
                    writeFile.WriteLine("MAC=" + item.MAC);
                }
            }
        }

        /// <summary>
        /// Writes nothing when starting is true. Otherwise it replaces the file with one key=value
        /// line per setting, and the loader does not depend on line order. Unlike LoadSettings,
        /// fileName here is the full path, and exceptions are not caught.
        /// </summary>
        public void SaveSettings(string fileName, bool starting)
        {
            if (!starting)
            {
                // File.Delete does nothing when the file does not exist.
                File.Delete(fileName);
                using (StreamWriter file = new StreamWriter(fileName))
                {
                    // The security entries go through Encrypt so that LoadSettings can Decrypt
                    // them; the remaining values are written as they are.
                    file.WriteLine("LEVEL_00=" + FormDesign.databaseLink.Encrypt(SecurityAdministrator));
                    file.WriteLine("LEVEL_01=" + FormDesign.databaseLink.Encrypt(SecurityLevels[0]));
                    file.WriteLine("LEVEL_02=" + FormDesign.databaseLink.Encrypt(SecurityLevels[1]));
                    file.WriteLine("LEVEL_03=" + FormDesign.databaseLink.Encrypt(SecurityLevels[2]));
                    file.WriteLine("LEVEL_04=" + FormDesign.databaseLink.Encrypt(SecurityLevels[3]));
                    file.WriteLine("LEVEL_05=" + FormDesign.databaseLink.Encrypt(SecurityLevels[4]));
                    file.WriteLine("LEVEL_06=" + FormDesign.databaseLink.Encrypt(SecurityLevels[5]));

                    // Language is saved but ShortLanguage is not; LoadSettings derives it again
                    // from the first four characters.
                    file.WriteLine("LANGUAGE=" + Language);
                    file.WriteLine("BARCODE_SCANNER=" + UseBarcodeScanner.ToString().ToUpper());
                    file.WriteLine("CENTRAL_FONT=" + CentralFont);
                    file.WriteLine("CENTRAL_FONT_SIZE=" + CentralFontSize.ToString());
                    file.WriteLine("TOP_FONT=" + TopFont);
                    file.WriteLine("TOP_FONT_SIZE=" + TopFontSize.ToString());
                    file.WriteLine("KEYBOARD_LANGUAGE=" + KeyboardLanguage);
                    // Orientation already includes the degree sign, which the loader keeps as it
                    // is.
                    file.WriteLine("ROTATION=" + Orientation);
                    file.WriteLine("WARNING_TIMEOUT=" + WarningTimeout.ToString().ToUpper());
                    file.WriteLine("SOFTWARE_TYPE=" + SoftwareType);
                    file.WriteLine("KEYBOARD_FONT=" + KeyboardFont);
                    file.WriteLine("USER_PASSWORD=" + UserPassword);
                    file.WriteLine("FIELD_FONT=" + DefaultFieldFont);
                    file.WriteLine("FOURHEAD_INTERFACE=" + FourHeadInterface.ToString().ToUpper());
                    file.WriteLine("LABEL_SIZE=" + LabelDesignSize.ToString());
                    file.WriteLine("INTERFACE_TYPE=" + InterfaceType);
                    // Written from an int but loaded through Int16, so only values up to 32767
                    // read back.
                    file.WriteLine("REMOTE_BROADCAST=" + RemoteUDPBroadcast.ToString());
                    file.WriteLine("SERVICE_LEVEL=" + ByPassDiagnosticsPassword.ToString().ToUpper());
                    // A null folder field is written as an empty value, such as LABELS_DIRECTORY=,
                    // which reads back as an empty string, not null.
                    file.WriteLine("LABELS_DIRECTORY=" + LabelsDirectory);
                    file.WriteLine("MULTI_LABELS_DIRECTORY=" + MultiLabelsDirectory);
                    file.WriteLine("DROP_PRINT_DIRECTORY=" + DropAndPrint);
                    file.WriteLine("DROP_PRINT_SEPARATOR=" + DropAndPrintSeparator);
                    file.WriteLine("DROP_PRINT_FILTER=" + DropAndPrintFilter);
                    file.WriteLine("DROP_PRINT_ACTIVE=" + DropAndPrintActive.ToString().ToUpper());
                    file.WriteLine("WHITELIST_ACTIVE=" + WhitelistActive.ToString().ToUpper());
                    file.WriteLine("SCANANDPRINT_ACTIVE=" + ScanAndPrintActive.ToString().ToUpper());
                    file.WriteLine("SCANANDPRINT_MULTIPLE_PRINTERS=" + ScanAndPrintSendToMultiplePrinters.ToString().ToUpper());
                    file.WriteLine("SCANANDPRINT_USE_LOCAL_LABELS=" + ScanAndPrintUseLocalLabels.ToString().ToUpper());
                    file.WriteLine("USB_DIRECTORY=" + USBDirectory);
                    file.WriteLine("FONTS_DIRECTORY=" + FontsDirectory);
                    file.WriteLine("GRAPHICS_DIRECTORY=" + GraphicsDirectory);
                    file.WriteLine("UPGRADE_DIRECTORY=" + UpgradeDirectory);
                    file.WriteLine("BUTTON_SIZE=" + ButtonSize.ToString());
                    file.WriteLine("REPORT_DIRECTORY=" + ReportDirectory);
                    file.WriteLine("BACKUP_DIRECTORY=" + BackupDirectory);
                    file.WriteLine("LOG_DIRECTORY=" + LogDirectory);
                    file.WriteLine("TESTHARNESS_DIRECTORY=" + TestharnessDirectory);
                    file.WriteLine("TABLET_MODE=" + TabletMode.ToString().ToUpper());
                    file.WriteLine("DEVELOPER_MODE=" + DeveloperMode.ToString().ToUpper());
                    file.WriteLine("ZENVOTIA_CONTROL_CENTRE=" + KCCDirectory);
                    file.WriteLine("NICE_LABEL=" + NiceLabel.ToString().ToUpper());
                    file.WriteLine("AutoStart=" + AutoStart.ToString().ToUpper());
                }
            }
        }
    }
}
