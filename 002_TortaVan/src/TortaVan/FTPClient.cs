using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace TortaVan
{
    /// <summary>
    /// FTP access to a printer's file system: list a folder, fetch a file, delete a file. Every
    /// call opens its own request; a failure reaches the caller as an exception.
    /// </summary>
    public class FTPClient
    {
        private string server;
        private NetworkCredential credentials;
        private bool enableSsl;

        /// <summary>
        /// uri is "ftp://host"; enableSsl asks for an encrypted (FTPS) connection.
        /// </summary>
        public FTPClient(string uri, string user, string password, bool enableSsl)
        {
            this.server = uri.TrimEnd('/');
            this.credentials = new NetworkCredential(user, password);
            this.enableSsl = enableSsl;
        }

        private FtpWebResponse Request(string serverPath, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(this.server + "/" + serverPath.TrimStart('/'));
            request.Method = method;
            request.Credentials = this.credentials;
            request.EnableSsl = this.enableSsl;
            request.UseBinary = true;
            request.KeepAlive = false;

            return (FtpWebResponse)request.GetResponse();
        }

        /// <summary>
        /// Returns the names of the entries in the server folder dir.
        /// </summary>
        public List<string> DirectoryListing(string dir)
        {
            List<string> names = new List<string>();

            using (FtpWebResponse response = this.Request(dir, WebRequestMethods.Ftp.ListDirectory))
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim() != string.Empty)
                        names.Add(line.Trim());
                }
            }

            return names;
        }

        /// <summary>
        /// Copies serverFile to localFile, replacing any file of that name.
        /// </summary>
        public void Download(string serverFile, string localFile)
        {
            using (FtpWebResponse response = this.Request(serverFile, WebRequestMethods.Ftp.DownloadFile))
            using (Stream source = response.GetResponseStream())
            using (FileStream target = File.Create(localFile))
            {
                source.CopyTo(target);
            }
        }

        public void DeleteFileFromServer(string serverFile)
        {
            using (FtpWebResponse response = this.Request(serverFile, WebRequestMethods.Ftp.DeleteFile))
            {
            }
        }
    }
}
