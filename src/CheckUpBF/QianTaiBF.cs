using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The front desk: registrations found by their numbers, and what is left to check.
    /// </summary>
    public class QianTaiBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registrations of a client's archive number (ccode), or of the barcode itself, latest first: BARCODE, REG_ID, CID.</summary>
        public DataTable GetBarCodeDataByCcode(string ccode)
        {
            return query.GetTable("select r.barcode, r.reg_id, r.cid from tj_regist r join kh_client c on c.cid = r.cid"
                + " where c.ccode = ? or r.barcode = ? order by r.reg_id desc", ccode, ccode);
        }

        /// <summary>The registration of a barcode: REG_ID (the first column), CID.</summary>
        public DataTable GetRegIdByBarCode(string barcode)
        {
            return query.GetTable("select reg_id, cid from tj_regist where barcode = ?", barcode);
        }

        /// <summary>The items of the registrations that the condition picks (it follows "where 1=1") that are not checked yet.</summary>
        public DataTable GetNotCheckItemByRegID(string where)
        {
            return query.GetTable("select b.barcode 体检号, b.name 姓名, v.ksname 科室, v.item_name 项目名称, v.is_giveup, v.item_id, v.reg_id"
                + " from v_llr_tj_check_items v join v_client_base_info b on b.reg_id = v.reg_id"
                + " where nvl(v.is_checked, 0) = 0 " + where + " order by b.barcode, v.ksname");
        }

        /// <summary>The combinations of the registrations that the condition picks that are not all checked yet.</summary>
        public DataTable GetNotCheckComByRegID(string where)
        {
            return query.GetTable("select b.barcode 体检号, b.name 姓名, m.meal_name 组合名称, m.com_id, m.reg_id"
                + " from tj_person_meal m join v_client_base_info b on b.reg_id = m.reg_id"
                + " where nvl(m.check_state, 0) = 0 " + where + " order by b.barcode, m.com_id");
        }
    }
}
