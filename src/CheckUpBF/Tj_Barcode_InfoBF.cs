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

        /// <summary>The labels; barcodeColumn gives each label's barcode, a condition on the combo m follows.</summary>
        DataTable Labels(string barcodeColumn, string condition, string barcode)
        {
            query.execSql("insert into cx_lis_barcode (lis_barcode, reg_id, bar_gr_id, create_time)"
                + " select lpad(seq_cx_lis_barcode.nextval, 9, '0'), t.reg_id, t.bar_gr_id, sysdate from (select distinct r.reg_id, c.bar_gr_id"
                + " from tj_regist r inner join tj_person_meal m on m.reg_id = r.reg_id inner join tc_com c on c.com_id = m.com_id"
                + " where r.barcode = ? and c.bar_gr_id is not null and not exists (select 1 from cx_lis_barcode l where l.reg_id = r.reg_id and l.bar_gr_id = c.bar_gr_id)) t", barcode);
            return query.GetTable("select r.reg_id, g.bar_gr_id reg_bar_gr_id, " + barcodeColumn + " barcode, r.barcode 体检号, r.barcode 预约单号,"
                + " c.name, s.sex_name, r.reg_age, tg.group_name, g.bar_gr_name, t.tube_clour_type_name 管型, '' 空条码,"
                + " group_concat(distinct m.com_name order by m.com_id separator ',') com_names,"
                + " (select group_concat(distinct x.item_name order by x.item_id separator ',') from tj_person_meal pm inner join tc_com pc on pc.com_id = pm.com_id"
                + " inner join tc_com_detail d on d.com_id = pm.com_id inner join xm_item x on x.item_id = d.item_id where pm.reg_id = r.reg_id and pc.bar_gr_id = g.bar_gr_id) com_items"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups tg on tg.group_id = r.reg_group_code inner join tj_person_meal m on m.reg_id = r.reg_id"
                + " inner join tc_com tc on tc.com_id = m.com_id inner join cx_bar_group g on g.bar_gr_id = tc.bar_gr_id"
                + " left join cx_tube_clour_type t on t.tube_clour_type_id = g.tube_clour_type_id"
                + " left join cx_lis_barcode l on l.reg_id = r.reg_id and l.bar_gr_id = g.bar_gr_id"
                + " where r.barcode = ?" + condition
                + " group by r.reg_id, g.bar_gr_id, l.lis_barcode, r.barcode, c.name, s.sex_name, r.reg_age, tg.group_name, g.bar_gr_name, t.tube_clour_type_name order by g.bar_gr_id", barcode);
        }

        const string TubeBarcode = "l.lis_barcode";

        /// <summary>The labels of the combos that came with the meal.</summary>
        public DataTable GetBarcodeInfoByDataTable(string barcode)
        {
            return Labels(TubeBarcode, " and m.meal_id is not null", barcode);
        }

        /// <summary>The labels of every combo of the registration.</summary>
        public DataTable GetBarcodeInfoAllByDataTable(string barcode)
        {
            return Labels(TubeBarcode, "", barcode);
        }

        /// <summary>The labels of the combos added to the meal.</summary>
        public DataTable GetBarcodeInfoAllAddByDataTable(string barcode)
        {
            return Labels(TubeBarcode, " and m.meal_id is null", barcode);
        }

        /// <summary>The labels of every combo, each carrying the registration's barcode.</summary>
        public DataTable GetNOLisBarcodeInfoByDataTable(string barcode)
        {
            return Labels("r.barcode", "", barcode);
        }

        /// <summary>Changes the registration's remark (体检备注).</summary>
        public void UpdateRegMemoByRegID(int regId, string memo)
        {
            query.execSql("update tj_regist set memo = ?, modify_time = sysdate where reg_id = ?", memo, regId);
        }

        /// <summary>The labels of the combos that came with the meal, of the registrations listed (column barcode).</summary>
        public DataTable GetBarcodeInfoByDataTable(DataTable barcodes)
        {
            return Each(barcodes, GetBarcodeInfoByDataTable);
        }

        /// <summary>The labels of every combo of the registrations listed.</summary>
        public DataTable GetBarcodeInfoAllByDataTable(DataTable barcodes)
        {
            return Each(barcodes, GetBarcodeInfoAllByDataTable);
        }

        /// <summary>The labels, each carrying the registration's barcode, of the registrations listed.</summary>
        public DataTable GetNoLisBarcodeInfoByDataTable(DataTable barcodes)
        {
            return Each(barcodes, GetNOLisBarcodeInfoByDataTable);
        }

        /// <summary>The labels, each carrying the registration's barcode, of one registration.</summary>
        public DataTable GetNoLisBarcodeInfoBySingeBarcode(string barcode)
        {
            return GetNOLisBarcodeInfoByDataTable(barcode);
        }

        static DataTable Each(DataTable barcodes, Func<string, DataTable> labels)
        {
            DataTable all = null;
            foreach (DataRow row in barcodes.Rows)
            {
                DataTable one = labels(row["barcode"].ToString());
                if (all == null)
                {
                    all = one;
                }
                else
                {
                    all.Merge(one);
                }
            }
            return all ?? new DataTable();
        }
    }
}
