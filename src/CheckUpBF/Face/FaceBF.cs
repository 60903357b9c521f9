using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;

namespace CheckUpBF.Face
{
    /// <summary>
    /// Stand-in for the face-recognition engine: the faces kept for clients (kh_face) are found
    /// again by their picture's content; a picture that was never kept finds no one.
    /// </summary>
    public static class FaceBF
    {
        /// <summary>Finds the client whose kept face is the picture in that file: identityCard is set to his identity card; false when none is found.</summary>
        public static bool QueryFace(string photoPath, ref string identityCard)
        {
            if (!File.Exists(photoPath))
            {
                return false;
            }
            string found = new QueryBF().GetScalar("select max(identity_card) from kh_face where face_hash = ?", Hash(File.ReadAllBytes(photoPath)));
            if (found == "")
            {
                return false;
            }
            identityCard = found;
            return true;
        }

        /// <summary>The picture's fingerprint (SHA-1, hexadecimal).</summary>
        internal static string Hash(byte[] picture)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(picture)).Replace("-", "");
            }
        }
        /// <summary>Registers the face in the photo under the ID card, for check-in.</summary>
        public static void SaveCheckInFace(string photoPath, string identityCard)
        {
            string print = Print(photoPath);
            if (print == "") return;
            QueryBF query = new QueryBF();
            query.execSql("delete from kh_face where face_hash = ?", print);
            query.execSql("insert into kh_face (face_hash, identity_card, photo_path, create_time) values (?, ?, ?, sysdate)", print, identityCard, photoPath);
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
