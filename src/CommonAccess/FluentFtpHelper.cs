using System;
using System.IO;
using System.Net;

namespace CommonAccess
{
    /// <summary>
    /// The FTP server where the scanned guide sheets are kept. Each call returns "" when it is done,
    /// else the reason it failed.
    /// </summary>
    public class FluentFtpHelper
    {
        readonly string server;
        readonly NetworkCredential credential;

        /// <summary>The server (host, host:port or ftp://host), its folder for the images, and the login.</summary>
        public FluentFtpHelper(string server, string remotePath, string user, string password)
        {
            this.server = server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? server.TrimEnd('/') : "ftp://" + server.TrimEnd('/');
            credential = new NetworkCredential(user, password);
        }

        /// <summary>Logs in and lists the top folder.</summary>
        public string Connection()
        {
            return Run("", WebRequestMethods.Ftp.ListDirectory, null);
        }

        /// <summary>Makes the folder and the folders above it that are missing.</summary>
        public string CreateDirPath(string path)
        {
            string current = "";
            foreach (string part in path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                current += "/" + part;
                // A folder that is already there answers with an error; the next level shows whether it is.
                Run(current, WebRequestMethods.Ftp.MakeDirectory, null);
            }
            return Run(current + "/", WebRequestMethods.Ftp.ListDirectory, null);
        }

        /// <summary>Sends the local file to the server as the remote file (a path under the top folder).</summary>
        public string UploadFile(string localFile, string remoteFile)
        {
            return Run(remoteFile, WebRequestMethods.Ftp.UploadFile, request =>
            {
                byte[] bytes = File.ReadAllBytes(localFile);
                using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
            });
        }

        /// <summary>Fetches the file of the remote folder into the local folder, under the same name.</summary>
        public string DownloadFile(string localDirectory, string remoteDirectory, string fileName)
        {
            Directory.CreateDirectory(localDirectory);
            string remote = remoteDirectory.TrimEnd('/') + "/" + fileName;
            try
            {
                FtpWebRequest request = Request(remote, WebRequestMethods.Ftp.DownloadFile);
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(Path.Combine(localDirectory, fileName)))
                {
                    input.CopyTo(output);
                }
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        FtpWebRequest Request(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server + "/" + path.TrimStart('/'));
            request.Method = method;
            request.Credentials = credential;
            request.UseBinary = true;
            return request;
        }

        string Run(string path, string method, Action<FtpWebRequest> send)
        {
            try
            {
                FtpWebRequest request = Request(path, method);
                if (send != null) send(request);
                using (request.GetResponse()) { }
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
