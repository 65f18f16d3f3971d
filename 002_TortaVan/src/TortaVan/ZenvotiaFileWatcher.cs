/*
 * Watches a folder for delimited drop files and passes each one to a printer over TCP. Once
 * SetupFileEvents has set the path and enabled events, each Changed event runs OnChanged.
 * OnChanged waits for the file to be unlocked, reads a header row and a data row, and maps columns
 * by name into a csvRead. It then looks up the printer's IP in the settings, and the file is
 * deleted whatever the result. ProcessRead opens the DataLayer connection, sends head, speed,
 * delay, label file and text fields, and always closes the port. Progress goes to the main form's
 * list box through LogMessage.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace TortaVan
{
    /// <summary>
    /// Class to watch for new files in a particular directory
    /// </summary>
    public class ZenvotiaFileWatcher
    {
        #region Local Variables

        /// <summary>
        /// The DataLayer passed to the constructor carries all printer traffic; ProcessRead opens
        /// and closes its port for each file.
        /// </summary>
        private DataLayer     TCPComms;
        /// <summary>
        /// The watcher is created once; SetupFileEvents changes its path and filter in place.
        /// </summary>
        private FileSystemWatcher watcher = new FileSystemWatcher();
        /// <summary>
        /// Set from theActive in SetupFileEvents. Events are only enabled when this is true and a
        /// path is set.
        /// </summary>
        public  bool           isWatching = true;
        /// <summary>
        /// Milliseconds to sleep between lock checks. With five retries, the wait is at most 5 ×
        /// 250 = 1,250 ms.
        /// </summary>
        public  int            iRetryPeriod = 250;
        #endregion

        /// <summary>
        /// Holds one drop file's settings. Fields left out of the file stay null, except itemData,
        /// which OnChanged always creates.
        /// </summary>
        public struct csvRead
        {
            public string IPAddress;
            public string labelPath;
            public string head;
            public string printer;
            public string speed;
            public string delay;
            public Dictionary<int, string> itemData;
        }

        /// <summary>
        /// The value "TAB" selects a tab delimiter; any other value selects ';'.
        /// </summary>
        string separator;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="theComms"></param>
        public ZenvotiaFileWatcher(DataLayer theComms)
        {
            // Handlers are wired here, but events only arrive after SetupFileEvents turns on
            // EnableRaisingEvents.
            TCPComms   = theComms;

            // Add event handlers.
            watcher.Created += new FileSystemEventHandler(OnCreated);
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            watcher.Deleted += new FileSystemEventHandler(OnDeleted);
        }

        /// <summary>
        /// Setup file system watcher to look for csv files in correct directory
        /// </summary>
        /// <param name="theActive"></param>
        /// <param name="thePath"></param>
        /// <param name="theFilter"></param>
        public void SetupFileEvents(bool theActive, string thePath, string theFilter, string theSeparator)
        {
            ClearLog();
            separator = theSeparator;

            // Events are turned off before the path and filter change, so no event fires for a
            // half-set watcher.
            watcher.EnableRaisingEvents = false;
            try
            {
                // The settings write folders with '\'; the watcher needs the system's separator.
                watcher.Path = thePath.Replace('\\', Path.DirectorySeparatorChar);
            }
            catch(Exception excpt)
            {
                LogMessage("ERROR: Path Exception " + excpt.Message);
            }

            // An empty or null filter falls back to "*.*", so every file in the folder is watched.
            if (!string.IsNullOrEmpty(theFilter))
            {
                watcher.Filter = theFilter;
            }
            else
            {
                watcher.Filter = "*.*";
            }

            isWatching = theActive;
            // LastWrite makes writing a file raise Changed, which is the only event handled.
            watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.CreationTime;

            // A bad path was only logged above. If the watcher has no path, events stay off even
            // when theActive is true.
            if (isWatching && !string.IsNullOrEmpty(watcher.Path))
            {
                watcher.EnableRaisingEvents = true;
            }

            LogMessage(">> Setting up drop and print details");
            LogMessage("Path      : " + watcher.Path);
            LogMessage("Filter    : " + watcher.Filter);
            LogMessage("Separator : " + separator);
            LogMessage("Enabled   : " + watcher.EnableRaisingEvents.ToString());
        }

        public void OnCreated(object source, FileSystemEventArgs e)
        {
        }

        public void OnDeleted(object source, FileSystemEventArgs e)
        {
        }

        public void OnChanged(object source, FileSystemEventArgs e)
        {
            // FileSystemWatcher raises this on a thread-pool thread, because no
            // SynchronizingObject is set. That is why LogMessage marshals to the form, and why the
            // Thread.Sleep calls here do not block the UI.
            if( e.ChangeType == WatcherChangeTypes.Changed)
            {
                csvRead readCSV = new csvRead();
                if (e.ChangeType.ToString() == "Changed")
                {
                    try
                    {
                        readCSV.itemData = new Dictionary<int, string>();

                        // One write can raise several Changed events. Later events find the file
                        // already deleted and return here.
                        if (File.Exists(e.FullPath))
                        {
                            int retryCounter = 0;
                            int maxRetry = 5;
                            retryCounter = 0;
                            // IsFileLocked also reports true for a missing file, so a file removed
                            // during the wait uses up all the retries.
                            while(IsFileLocked(e.FullPath) && retryCounter < maxRetry)
                            {
                                Thread.Sleep(iRetryPeriod);
                                retryCounter++;
                            }
                            // After the retries the lock is only logged; reading goes on and may
                            // throw, which the catch below logs.
                            if (retryCounter == maxRetry)
                            {
                                LogMessage("Error: File locked for retry period");
                            }

                            // The default is ';'. Any separator setting other than "TAB",
                            // including ",", keeps it.
                            char split = ';';
                            if (separator == "TAB")
                            {
                                split = '\t';
                            }

                            // Row 0 is the header and row 1 the data. A file with fewer than two
                            // lines, or a data row shorter than the header, throws
                            // IndexOutOfRangeException, which is logged.
                            string[] allRows = File.ReadAllLines(e.FullPath);
                            string[] allFields = allRows[0].Split(split);
                            string[] allData   = allRows[1].Split(split);
                            for (int fieldLoop = 0; fieldLoop < allFields.Length; fieldLoop++)
                            {
                                // Headers are tested as upper-case substrings in a fixed order,
                                // and the first match wins. For example, "LABELFIELD" is treated
                                // as the label, not as a field.
                                if (allFields[fieldLoop].ToUpper().Contains("LABEL"))
                                {
                                    readCSV.labelPath = ResolveLabelPath(FormMain.Form.TheSettings.LabelsDirectory, allData[fieldLoop]);
                                    if (readCSV.labelPath == null)
                                    {
                                        LogMessage("ERROR: Label outside labels directory : " + allData[fieldLoop]);
                                        // Returning inside the try still runs the finally, so a
                                        // rejected file is deleted.
                                        return;
                                    }
                                }
                                else if (allFields[fieldLoop].ToUpper().Contains("HEAD"))
                                {
                                    readCSV.head = allData[fieldLoop].ToUpper();
                                }
                                else if (allFields[fieldLoop].ToUpper().Contains("PRINTER"))
                                {
                                    readCSV.printer = allData[fieldLoop].ToUpper();
                                }
                                else if (allFields[fieldLoop].ToUpper().Contains("SPEED"))
                                {
                                    readCSV.speed = allData[fieldLoop];
                                }
                                else if (allFields[fieldLoop].ToUpper().Contains("DELAY"))
                                {
                                    readCSV.delay = allData[fieldLoop];
                                }
                                else if (allFields[fieldLoop].ToUpper().Contains("FIELD"))
                                {
                                    // "FIELD" is removed from the header and the rest is parsed as
                                    // the key: "Field3" gives key 3. A non-numeric rest, or a
                                    // repeated number, throws and is logged.
                                    readCSV.itemData.Add(int.Parse(allFields[fieldLoop].ToUpper().Replace("FIELD", "")), allData[fieldLoop]);
                                }
                            }
                        }
                        else
                        {
                            // The finally still runs here, but it finds no file to delete.
                            return;
                        }

                        bool printerFound = false;

                        // Both sides are upper-cased, so names match regardless of case. A file
                        // without a printer column leaves printer null, and then no entry matches.
                        foreach (Settings.RemotePrinter rp in FormMain.Form.TheSettings.RemotePrinters)
                        {
                            if (readCSV.printer == rp.Name.ToUpper())
                            {
                                printerFound = true;
                                readCSV.IPAddress = rp.IP;
                                break;
                            }
                        }

                        // ClearLog only writes a divider line; earlier entries stay in the list
                        // box.
                        ClearLog();
                        LogMessage("Time : " + DateTime.Now.ToString());
                        LogMessage(">> Details read from file");
                        LogMessage("File read : " + e.FullPath);
                        LogMessage("Printer : " + readCSV.printer);
                        LogMessage("Head : " + readCSV.head);
                        LogMessage("IP Address : " + readCSV.IPAddress);
                        LogMessage("Label path : " + readCSV.labelPath);
                        LogMessage("Speed : " + readCSV.speed);
                        LogMessage("Delay : " + readCSV.delay);
                        if (readCSV.itemData != null)
                        {
                            foreach (var kvp in readCSV.itemData)
                            {
                                LogMessage("Item data : " + kvp.Key.ToString() + " " + kvp.Value);
                            }
                        }

                        // The file's values are logged before this check, so the log shows them
                        // even when the printer is unknown.
                        if (printerFound)
                        {
                            ProcessRead(readCSV);
                        }
                        else
                        {
                            LogMessage("ERROR: Printer not found : " + readCSV.printer);
                        }
                    }
                    catch(Exception excpt)
                    {
                        LogMessage("ERROR: Exception " + excpt.Message);
                    }
                    finally
                    {
                        // Every file handled here is removed at the end, whether it succeeded,
                        // failed or was rejected, so a file is not picked up again.
                        if (File.Exists(e.FullPath))
                        {
                            try
                            {
                                File.Delete(e.FullPath);
                                LogMessage("File deleted " + e.FullPath);
                            }
                            catch(IOException excpt)
                            { 
                                LogMessage("ERROR: Deleting file " + e.FullPath + " : " + excpt.Message);
                            }
                            catch(UnauthorizedAccessException excpt)
                            {
                                LogMessage("ERROR: Deleting file " + e.FullPath + " : " + excpt.Message);
                            }
                        }
                    }
                }
            }
        }


        private static string ResolveLabelPath(string labelsDirectory, string labelName)
        {
            // The label name is joined to the labels folder. Both paths are then resolved with
            // GetFullPath, so ".." parts are compared after being applied.
            string labelPath = labelsDirectory + "\\" + labelName;
            string basePath = Path.GetFullPath(labelsDirectory + "\\");
            string fullPath = Path.GetFullPath(labelPath);
            // Example: with "C:\Labels" as the folder, "sub\a.lbl" resolves under "C:\Labels\" and
            // is accepted, while "..\a.lbl" resolves to "C:\a.lbl" and gives null. The test
            // ignores case, and an accepted label returns the joined path, not the resolved one.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return labelPath;
        }

        public void ProcessRead(csvRead readCSV)
        {
            try
            {
                // Any port left open earlier is closed first, so each file starts with a fresh
                // connection.
                TCPComms.CloseTCPPort();
                ClearLog();
                LogMessage(">> Printer found in list : " + readCSV.printer + " : " + readCSV.IPAddress);
                Thread.Sleep(50);

                if (TCPComms.OpenTCPPort(readCSV.IPAddress, "14322"))
                {
                    Thread.Sleep(50);
                    LogMessage("Connection made to : " + readCSV.printer + " : " + readCSV.IPAddress + " : 14323");

                    // With no head given, iHeadLoop stays 1 and the body runs once. A head of "AB"
                    // runs it twice, and each pass resends speed, delay, label and fields.
                    int iHeadLoop = 1;
                    int iLoop = 0;
                    do
                    {
                        if (!string.IsNullOrEmpty(readCSV.head))
                        {
                            iHeadLoop = readCSV.head.Length;
                            // 'A' maps to printhead 0; any other character maps to 1.
                            TCPComms.WriteMessage("SET_ACTIVE_PRINTHEAD " +  (readCSV.head[iLoop] == 'A' ? "0" : "1"));
                            if (TCPComms.ReadMessage(TCPComms.CommsTimeout))
                            {
                                LogMessage("Head set : " + readCSV.head[iLoop]);
                            }
                            else
                            {
                                LogMessage("ERROR: Head not set : " + readCSV.head);
                            }
                        }

                        if (!string.IsNullOrEmpty(readCSV.speed))
                        {
                            TCPComms.WriteMessage("SET_SPEED " + readCSV.speed);
                            if (TCPComms.ReadMessage(TCPComms.CommsTimeout))
                            {
                                LogMessage("Speed set : " + readCSV.speed);
                            }
                            else
                            {
                                LogMessage("ERROR: Speed not set : " + readCSV.speed);
                            }
                        }

                        if (!string.IsNullOrEmpty(readCSV.delay))
                        {
                            TCPComms.WriteMessage("SET_PRINT_DELAY " + readCSV.delay);
                            if (TCPComms.ReadMessage(TCPComms.CommsTimeout))
                            {
                                LogMessage("Delay set : " + readCSV.delay);
                            }
                            else
                            {
                                LogMessage("ERROR: Delay not set : " + readCSV.delay);
                            }
                        }

                        if (readCSV.labelPath != null && readCSV.labelPath.Length > 0)
                        {
                            TCPComms.SendFile(readCSV.labelPath, 'L');
                            // The result of this read is not checked; success is judged from
                            // MessageString starting with "OK".
                            TCPComms.ReadMessage(TCPComms.CommsTimeout);
                            if (TCPComms.MessageString != null)
                            {
                                if (TCPComms.MessageString.StartsWith("OK"))
                                {
                                    LogMessage("File download : " + readCSV.labelPath);
                                }
                                else
                                {
                                    LogMessage("ERROR: Label issue : " + readCSV.labelPath);
                                }
                            }
                            else
                            {
                                LogMessage("ERROR: File download : " + readCSV.labelPath);
                            }
                        }

                        Thread.Sleep(50);

                        // OnChanged always creates itemData, so Count is safe here. A csvRead
                        // built elsewhere must set it too.
                        if (readCSV.itemData.Count > 0)
                        {
                            foreach (var kvp in readCSV.itemData)
                            {
                                TCPComms.WriteUnicodeMessage("UPDATE_TEXT_FIELD " + kvp.Key.ToString() + "\r\nUNICODE_TEXT=", kvp.Value.ToString());
                                if (TCPComms.ReadMessage(TCPComms.CommsTimeout))
                                {
                                    LogMessage("Text field set : " + kvp.Key.ToString() + " " + kvp.Value.ToString());
                                }
                                else
                                {
                                    LogMessage("ERROR: Item data not sent : " + kvp.Key.ToString() + " " + kvp.Value.ToString());
                                }
                            }
                        }

                        iLoop++;
                    } while (iLoop < iHeadLoop);
                }
                else
                {
                    LogMessage("ERROR: Connection count no be made to : " + readCSV.printer + " : " + readCSV.IPAddress);
                }
            }
            finally
            {
                // The port is closed even when a send throws. The exception itself goes on to
                // OnChanged's catch, which logs it.
                TCPComms.CloseTCPPort();
            }
        }

        public void ClearLog()
        {
            try
            {
                LogMessage("-----------------------");
            }
            catch
            {
            }
        }

        public void LogMessage(string LogAMessage)
        {
            try
            {
                if (!FormMain.Form.starting)
                {
                    // Invoke runs the add on the UI thread and waits for it. Nothing is logged
                    // while the form is starting, and errors, such as a disposed form, are
                    // ignored.
                    FormMain.Form.Invoke
                        (new MethodInvoker
                        (() => {
                            FormMain.Form.listBoxDropPrintLog.Items.Add(LogAMessage);
                        }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A file counts as locked when it cannot be opened for exclusive read and write. A missing
        /// file throws FileNotFoundException, which is an IOException, so it also counts as locked.
        /// </summary>
        protected virtual bool IsFileLocked(string file)
        {
            FileStream stream = null;

            try
            {
                stream = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                // Only IOException means locked; other exceptions, such as
                // UnauthorizedAccessException, go to the caller.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return false;
        }
    }
}
