using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Reading pictures kept in the database, in files or on FTP.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>The picture as PNG bytes; null for no picture.</summary>
        public static byte[] GetByteFromImage(Image image)
        {
            if (image == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>The picture in a file, read without keeping the file open; null when it is missing.</summary>
        public static Image GetImageFromImgPath(string path)
        {
            if (!File.Exists(path)) return null;
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }
            /// <summary>
        /// The bytes of a check's picture as tj_check_image keeps it: imageSaveType 0 in the
        /// database (photo), 1 in a file (fileName), 2 on FTP (fileName the ftp:// address, with
        /// the user and password given). imageType (the picture's format) is not needed to read it.
        /// errorMessage is set and null returned when it can't be read.
        /// </summary>
        public static byte[] GetImageByType(string imageSaveType, string fileName, string imageType, string ftpUser, string ftpPassword, byte[] photo, ref string errorMessage)
        {
            try
            {
                switch ((imageSaveType ?? "").Trim())
                {
                    case "1":
                        return File.ReadAllBytes(fileName);
                    case "2":
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fileName);
                        request.Method = WebRequestMethods.Ftp.DownloadFile;
                        request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                        using (WebResponse response = request.GetResponse())
                        using (Stream stream = response.GetResponseStream())
                        using (MemoryStream ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            return ms.ToArray();
                        }
                    default:
                        return photo;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>The bytes of a picture file.</summary>
        public static byte[] GetByteFromImgPath(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// A picture file as JPEG bytes made smaller by the level (each level takes ten off the
        /// quality, from 100); the copy is written in the folder given and removed again.
        /// </summary>
        public static byte[] GetByteWithAutoZip(string path, string folder, int level)
        {
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(10, 100 - 10 * level));
            string copy = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".jpg");
            try
            {
                using (Image image = GetImageFromImgPath(path))
                {
                    image.Save(copy, jpeg, quality);
                }
                return File.ReadAllBytes(copy);
            }
            finally
            {
                File.Delete(copy);
            }
        }

        /// <summary>Sends the file's bytes to the photo service (POST url); RetMessage holds the id it keeps them under.</summary>
        public static Opt_resultP SavePhotoByApi(FileServiceBE file, string url, string user, string password)
        {
            try
            {
                using (WebClient web = PhotoService(user, password))
                {
                    string id = Encoding.UTF8.GetString(web.UploadData(url, file.FileBytes));
                    return new Opt_resultP { IsSucess = true, RetCode = "0", RetMessage = id.Trim() };
                }
            }
            catch (Exception ex)
            {
                return new Opt_resultP { IsSucess = false, RetCode = "-1", RetMessage = ex.Message };
            }
        }

        /// <summary>The bytes the photo service keeps under the id (GET url/id).</summary>
        public static PhotoResult GetPhotoApi(string id, string url, string user, string password)
        {
            try
            {
                using (WebClient web = PhotoService(user, password))
                {
                    byte[] bytes = web.DownloadData(url.TrimEnd('/') + "/" + Uri.EscapeDataString(id));
                    return new PhotoResult { opt_resultP = new Opt_resultP { IsSucess = true, RetCode = "0", RetMessage = "" }, fileServiceBE = new FileServiceBE { FileBytes = bytes } };
                }
            }
            catch (Exception ex)
            {
                return new PhotoResult { opt_resultP = new Opt_resultP { IsSucess = false, RetCode = "-1", RetMessage = ex.Message }, fileServiceBE = new FileServiceBE() };
            }
        }

        static WebClient PhotoService(string user, string password)
        {
            WebClient web = new WebClient();
            web.Credentials = new NetworkCredential(user, password);
            return web;
        }
            /// <summary>
        /// The pictures of one kept record of a department's check (hit names the department): as
        /// GetImageByType, for each of the files fileName lists (separated by ';'); a picture kept
        /// in the database is the one picture. errorMessage is set on the first that can't be read.
        /// </summary>
        public static System.Collections.Generic.List<byte[]> GetImageByTypeMulitWithHit(string hit, string imageSaveType, string fileName, string imageType, string ftpUser, string ftpPassword, byte[] photo, ref string errorMessage)
        {
            System.Collections.Generic.List<byte[]> pictures = new System.Collections.Generic.List<byte[]>();
            string[] files = (imageSaveType ?? "").Trim() == "0" || (imageSaveType ?? "").Trim() == "" ? new[] { fileName } : (fileName ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string file in files)
            {
                byte[] picture = GetImageByType(imageSaveType, file.Trim(), imageType, ftpUser, ftpPassword, photo, ref errorMessage);
                if (errorMessage != "" && errorMessage != null) return pictures;
                if (picture != null && picture.Length > 0) pictures.Add(picture);
            }
            return pictures;
        }
    }
}
