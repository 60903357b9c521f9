using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Pictures kept in the database.
    /// </summary>
    public class ImageBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The picture the query selects (its first column of its first row); empty when there is none.</summary>
        public byte[] ShowImage(string sql)
        {
            DataTable dt = query.GetTable(sql);
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
            {
                return new byte[0];
            }
            return (byte[])dt.Rows[0][0];
        }
    }
}
