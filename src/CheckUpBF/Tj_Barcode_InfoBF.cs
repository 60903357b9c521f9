using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What the barcode labels print.
    /// </summary>
    public class Tj_Barcode_InfoBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The tube labels of the registration of a barcode that the condition (on bar_gr_type_id,
        /// is_after_eat, ...) keeps: the laboratory barcode, the client, the group and its items.
        /// </summary>
        public DataTable GetLisBarcodeInfoByDataTable(string barcode, string where)
        {
            return query.GetTable("select lpad(reg_bar_gr_id, 9, '0') lisbarcode, barcode, name, sex_name, bar_gr_name, tube_clour_type_name, content"
                + " from v_cx_reg_bar_gr where barcode = ? " + where + " order by bar_gr_id", barcode);
        }
    }
}
