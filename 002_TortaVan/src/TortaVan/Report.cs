/*
 * Writes a report file by sending each line of Report.txt in the application folder as a command
 * to the DataLayer and recording the replies. A fixed header with empty Customer, Engineer and
 * Date entries comes first, followed by a [Printer Setup] section. Any exception, such as a
 * missing template or a communication failure, makes Save return false, and output written before
 * the failure stays in the file.
 */
using System.IO;
using System.Text;

namespace TortaVan
{
    class Report
    {
        public static bool Save(string reportName, DataLayer theComms)
        {
            bool retCode = true;
            try
            {
                // Encoding.Unicode writes UTF-16, and false overwrites any existing file.
                using (StreamWriter theFile = new StreamWriter(reportName, false, Encoding.Unicode))
                {
                    string workLine;
                    string theCommand;

                    using(StreamReader readFile = new StreamReader(FormMain.AppPath + "\\Report.txt"))
                    {
                        // insert header
                        theFile.Write("[Visit Details]\r\n");
                        theFile.Write("Customer=\r\nEngineer=\r\nDate=\r\n");
                        theFile.Write("[Printer Setup]\r\n");
                        // build report
                        while (!readFile.EndOfStream)
                        {
                            workLine = string.Empty;
                            theCommand = readFile.ReadLine().Trim();
                            // The CR LF ending is added even to a blank template line, so a blank
                            // line is still sent as a bare line break.
                            workLine = workLine + theCommand + "\r\n";
                            if( workLine.Length > 0 )
                            {
                                theComms.WriteMessage(workLine);
                                // When ReadMessage returns false, nothing is written for that
                                // command.
                                if( theComms.ReadMessage(theComms.CommsTimeout) )
                                {
                                    if( workLine.StartsWith("READ_CUSTOMER_ID") || workLine.StartsWith("READ_MACHINE_ID") || workLine.StartsWith("READ_LINE_ID"))
                                    {
                                        // For the three ID commands the command text becomes a key
                                        // such as READ_CUSTOMER_ID=, followed by the text the
                                        // MiscUtils helper builds from the reply buffer; every
                                        // other reply is written as MessageString.
                                        theFile.Write(workLine.Replace("\r\n", "=") + MiscUtils.ZenvotiaUnicodeMessage('=', theComms.Buffer, 0));
                                    }
                                    else
                                    {
                                        theFile.Write(theComms.MessageString);
                                    }
                                    theFile.Write("\r\n");
                                }
                            }
                        }
                    }                    
                }
            }
            catch
            {
                retCode = false;
            }
            return retCode;
        }
    }
}
