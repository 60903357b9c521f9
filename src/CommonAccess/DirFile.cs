using System;
using System.IO;

namespace CommonAccess
{
    /// <summary>The folders where the scanned guide sheets are kept.</summary>
    public static class DirFile
    {
        /// <summary>The files of the folder that match the pattern, with those of its sub-folders when asked.</summary>
        public static string[] GetFileNames(string directory, string pattern, bool searchChild)
        {
            if (!Directory.Exists(directory)) return new string[0];
            return Directory.GetFiles(directory, pattern, searchChild ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        /// <summary>
        /// Reaches the shared folder where the images are saved: "" when it can be written to (it is
        /// made when missing), else the reason it cannot. The share is reached as a mounted folder,
        /// so the user and password are those of the mount.
        /// </summary>
        public static string connectState(string path, string userName, string password)
        {
            try
            {
                Directory.CreateDirectory(path);
                return "";
            }
            catch (Exception e)
            {
                return "无法连接到" + path + "：" + e.Message;
            }
        }
    }
}
