using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;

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
        /// <summary>Keeps the face in the photo under the ID card, for check-in.</summary>
        public static void SaveCheckInFace(string photoPath, string identityCard)
        {
            SaveFace(photoPath, identityCard, "checkin");
        }

        /// <summary>Keeps the face in the photo under the ID card, for finding the client again (the registration's photo).</summary>
        public static void SaveAllFace(string photoPath, string identityCard)
        {
            SaveFace(photoPath, identityCard, "all");
        }

        /// <summary>Keeps the face of that kind, in place of the same picture kept before.</summary>
        static void SaveFace(string photoPath, string identityCard, string kind)
        {
            if (string.IsNullOrEmpty(photoPath) || !File.Exists(photoPath)) return;
            string hash = Hash(File.ReadAllBytes(photoPath));
            QueryBF query = new QueryBF();
            query.execSql("delete from kh_face where face_hash = ? and kind = ?", hash, kind);
            query.execSql("insert into kh_face (face_id, identity_card, face_hash, photo_path, kind, create_time) values (seq_kh_face.nextval, ?, ?, ?, ?, sysdate)",
                identityCard, hash, photoPath, kind);
        }
    }
}
