using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Drawing blood: the registrations' barcode groups (tubes, cx_reg_bar_gr) and the draws
    /// recorded on them (cx_blood_record).
    /// </summary>
    public class Tj_CxBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether the barcode has a registration.</summary>
        public bool IsHaveRegRecord(string barcode)
        {
            return query.GetRegIDByBarcode((barcode ?? "").Trim()) > 0;
        }
    }
}
