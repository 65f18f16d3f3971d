using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace TortaVan
{
    /// <summary>
    /// Error categories, message types and an appending error log writer.
    /// </summary>
    public class Errors
    {
        /// <summary>
        /// Names of the error message categories 
        /// </summary>
        public enum Category
        {
            TCP,

            IPC,

            TREE,

            REGISTRY,

            UNDO
        }

        /// <summary>
        /// Names of the message types
        /// </summary>
        public enum Message
        {
            /// <summary>
            /// Sent out via IPC or TCP
            /// </summary>
            OUT, 

            /// <summary>
            /// Temporary received status message
            /// </summary>
            IN, 


            /// <summary>
            /// program error
            /// </summary>
            ERROR, 

            /// <summary>
            /// error caused by file i/o
            /// </summary>
            FILE, 

            CATCH,

            /// <summary>
            /// general debugging information
            /// </summary>
            INFO 
        }

        /// <summary>
        /// Calls to Output, argument evaluation included, are removed by the compiler from any
        /// build without DEBUG defined.
        /// </summary>
        [Conditional("DEBUG")]
         public static void Output(Category theCat, Message messageType, int messageID, string theMessage)
        {
        }


         /// <summary>
         /// Writes Errors to the specified file.
         /// </summary>
         /// <param name="ex">Exception type</param>
         /// <param name="titleOfError">Title of the error.</param>
         /// <param name="additionalInformation">The additional information.</param>
         /// <param name="fileName">The filename.</param>
         public static void WriteDisk(Exception ex, String titleOfError, String additionalInformation, String fileName)
            {
                if (!File.Exists(fileName))
                {
                    // The stream from File.Create is disposed at once so its handle is closed
                    // before AppendText opens the same file.
                    File.Create(fileName).Dispose();
                }
                // ex must not be null, since its Message and StackTrace are read. Each call
                // appends one block framed by Start and End lines stamped with local time.
                using (StreamWriter file = File.AppendText(fileName))
                {
                        file.WriteLine("=============Error Logging ===========");
                        file.WriteLine("===========Start============= " + DateTime.Now);
                        file.WriteLine("Area where error occurred: " + titleOfError);
                        file.WriteLine("Error Message: " + ex.Message);
                        file.WriteLine("Stack Trace: " + ex.StackTrace);
                        file.WriteLine("Additional Info: " + additionalInformation);
                        file.WriteLine("===========End============= " + DateTime.Now);
                }
            }


    }
}
