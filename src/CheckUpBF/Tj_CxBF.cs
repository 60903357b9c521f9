using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Look-ups of registrations by barcode.
    /// </summary>
    public class Tj_CxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether a registration (or booking) has that barcode.</summary>
        public bool IsHaveRegRecord(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ?", barcode) > 0;
        }
    }
}
