namespace CommonAccess
{
    /// <summary>Sends a file to a folder of the FTP server where the scanned guide sheets are kept.</summary>
    public class FTPHelper
    {
        readonly FluentFtpHelper ftp;
        readonly string remotePath;

        public FTPHelper(string server, string remotePath, string user, string password)
        {
            ftp = new FluentFtpHelper(server, remotePath, user, password);
            this.remotePath = remotePath;
        }

        /// <summary>Sends the local file into the folder under its own name: "" when done, else the reason it failed.</summary>
        public string Upload(string localFile)
        {
            // The local path may be written with backslashes, so the name is taken after either separator.
            string name = localFile.Substring(localFile.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            return ftp.UploadFile(localFile, remotePath.TrimEnd('/') + "/" + name);
        }
    }
}
