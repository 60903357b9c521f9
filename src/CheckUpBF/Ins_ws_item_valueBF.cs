using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The results of items sent to outside laboratories, taken into the check-ups (ws_item_value):
    /// each becomes the result of the registration's item, checked by the doctor named, and its
    /// summary a line of the department's summary.
    /// </summary>
    public class Ins_ws_item_valueBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Takes the result of the item (by its name) of the registration with that barcode, with its
        /// state (a result flag's name: 正常, 异常, ...) and the department summary line it brings;
        /// err gets the reason (a line) when it could not.
        /// </summary>
        public void InsertAddStateAndUnit(string barcode, string value, string doctor, DateTime checkDate, string itemName, string state,
            string summary, string auditDoctor, string auditNo, ref string err)
        {
            DataTable item = query.GetTable("select t.check_item_id, t.reg_id, t.item_id, t.com_id, x.father from tj_check_item t join tj_regist r on r.reg_id = t.reg_id"
                + " join xm_item x on x.item_id = t.item_id where r.barcode = ? and x.item_name = ?", barcode, itemName);
            if (item.Rows.Count == 0)
            {
                err += " 体检号" + barcode + "没有“" + itemName + "”项目！\r\n";
                return;
            }
            DataRow row = item.Rows[0];
            int regId = Convert.ToInt32(row["reg_id"]);
            int workerId = query.GetInt("select min(worker_id) from jb_worker_lst where worker_name = ?", doctor);
            string fault = query.Try(() =>
            {
                query.execSql("update tj_check_item set check_rusult = ?, result_state = ?, check_result_flag_id = ?, is_checked = 1, is_giveup = 0,"
                    + " check_time = ?, create_by = nvl(create_by, ?), modify_by = ?, modify_time = sysdate where check_item_id = ?",
                    value, state, new Tj_ks_sumary_detailBF().GetCheck_Result_Flag_IDByName(state), checkDate, workerId, workerId, row["check_item_id"]);
                new Tj_check_itemBF().Upd_Tj_Pesion_meal_state(regId, CommonAccess.StaticTool.ToInt(row["com_id"]));
                if (summary != "")
                {
                    string error = "";
                    int summaryId = new Tj_ks_summaryBF().Insert(new Tj_ks_summaryBE { Reg_id = regId, Item_id = Convert.ToInt32(row["father"]) }, ref error, workerId);
                    new Tj_ks_sumary_detailBF().Insert(new Tj_ks_sumary_detailBE { Ks_summary_id = summaryId, Sum_content = summary }, ref error, workerId);
                }
                return query.execSql("insert into ws_item_value (ws_item_value_id, reg_id, barcode, item_id, item_value, result_state, summary, check_doctor,"
                    + " audit_doctor, audit_no, check_date, create_time) values (seq_ws_item_value.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                    regId, barcode, row["item_id"], value, state, summary, doctor, auditDoctor, auditNo, checkDate);
            });
            if (fault != "")
            {
                err += " 体检号" + barcode + "的“" + itemName + "”导入失败：" + fault + "\r\n";
            }
        }
    }
}
