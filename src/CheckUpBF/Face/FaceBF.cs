using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

namespace CheckUpBF.Face
{
    /// <summary>
    /// Stand-in for the face-recognition engine (a device vendor's SDK, not served): a face is
    /// registered as the print of its photo (the hash of the photo's pixels, kh_face) with the ID
    /// card of whom it shows, and a photo is recognised when its print was registered, as a camera
    /// handing in the same picture again does.
    /// </summary>
    public static class FaceBF
    {
        /// <summary>Registers the face in the photo under the ID card, for check-in.</summary>
        public static void SaveCheckInFace(string photoPath, string identityCard)
        {
            string print = Print(photoPath);
            if (print == "") return;
            QueryBF query = new QueryBF();
            query.execSql("delete from kh_face where face_hash = ?", print);
            query.execSql("insert into kh_face (face_hash, identity_card, photo_path, create_time) values (?, ?, ?, sysdate)", print, identityCard, photoPath);
        }

        /// <summary>The ID card of whom the photo shows; "" when the face is not registered.</summary>
        public static void QueryFace(string photoPath, ref string identityCard)
        {
            string print = Print(photoPath);
            identityCard = print == "" ? "" : new QueryBF().GetScalar("select identity_card from kh_face where face_hash = ?", print);
        }

        /// <summary>The hash of the photo's pixels; "" when there is no photo.</summary>
        static string Print(string photoPath)
        {
            if (string.IsNullOrEmpty(photoPath) || !File.Exists(photoPath)) return "";
            using (Bitmap image = new Bitmap(photoPath))
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Bmp);
                using (SHA1 sha = SHA1.Create())
                {
                    return BitConverter.ToString(sha.ComputeHash(ms.ToArray())).Replace("-", "");
                }
            }
        }
    }
}
