using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Pictures kept in the database (blobs).
    /// </summary>
    public class ImageBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The picture that the caller's select gives in its first column; empty when there is none.</summary>
        public byte[] ShowImage(string sql)
        {
            DataTable dt = query.GetTable(sql);
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
            {
                return new byte[0];
            }
            return dt.Rows[0][0] as byte[] ?? new byte[0];
        }
    }
}
