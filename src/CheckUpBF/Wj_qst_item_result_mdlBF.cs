using System;
using System.Data;
using System.Collections.Generic;
using CommonAccess;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The answers that each questionnaire item offers (wj_qst_item_result_mdl), each tied to a
    /// check-up item.
    /// </summary>
    public class Wj_qst_item_result_mdlBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Wj_qst_item_result_mdlBF()
            : base("wj_qst_item_result_mdl", "qst_item_result_mdl_id")
        {
        }

        /// <summary>Every answer in its order, with its questionnaire item, check-up item and use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select m.*, q.qst_item_name, x.item_name, u.use_state_name from wj_qst_item_result_mdl m"
                + " left join wj_qst_item q on q.qst_item_id = m.qst_item_id left join xm_item x on x.item_id = m.item_id"
                + " left join qt_use_state u on u.use_state_id = m.use_state_id order by m.place, m.qst_item_result_mdl_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Wj_qst_item_result_mdlBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Qst_item_result_mdl_id);
        }

        /// <summary>The answers of a questionnaire item, as GetAll gives them.</summary>
        public DataTable GetDateByQstItemID(int qstItemId)
        {
            return query.GetCondisonTable(GetAll(), "QST_ITEM_ID = " + qstItemId);
        }

        /// <summary>Adds the answer at the end of the list; strRes tells why it could not.</summary>
        public void Insert(Wj_qst_item_result_mdlBE be, ref string strRes, int workerId)
        {
            strRes = query.Try(() => InsertRow(AnswerValues(be), workerId));
        }

        /// <summary>Changes the answer; strRes tells why it could not.</summary>
        public void UpDate(Wj_qst_item_result_mdlBE be, ref string strRes, int workerId)
        {
            strRes = query.Try(() =>
            {
                UpdateRow(be.Qst_item_result_mdl_id, AnswerValues(be), workerId);
                return 0;
            });
        }

        static Dictionary<string, object> AnswerValues(Wj_qst_item_result_mdlBE be)
        {
            return new Dictionary<string, object>
            {
                { "qst_item_id", be.Qst_item_id }, { "item_id", be.Item_id }, { "result_name", be.Result_name },
                { "pym", GetStringSpell.NPinyin_GetPYM_Frist(be.Result_name) }, { "result_value", be.Result_value },
                { "\"KEY\"", be.Key }, { "use_state_id", be.Use_state_id }, { "memo", be.Memo },
                { "is_show", be.Is_show }, { "is_defalt_show", be.Is_defalt_show }
            };
        }
    }
}
