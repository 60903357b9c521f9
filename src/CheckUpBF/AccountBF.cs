using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Accounts of registrations: who pays for a check-up.
    /// </summary>
    public class AccountBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether the barcode's registration belongs to a group (a company pays).</summary>
        public bool IsGroupReg(string barcode)
        {
            return query.GetInt("select nvl(group_id, 0) from tj_regist where barcode = ?", (barcode ?? "").Trim()) > 0;
        }

        /// <summary>The registration of a barcode; 0 when there is none.</summary>
        public int GetRegIDByBarcode(string barcode)
        {
            return query.GetRegIDByBarcode((barcode ?? "").Trim());
        }
    }
}
