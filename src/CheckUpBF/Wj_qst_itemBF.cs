using System;
using System.Data;
using System.Collections.Generic;
using CommonAccess;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The questionnaire items (wj_qst_item) with their type and kind of result.
    /// </summary>
    public class Wj_qst_itemBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Wj_qst_itemBF()
            : base("wj_qst_item", "qst_item_id")
        {
        }

        /// <summary>Every item in its order, with its type, result kind and use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select q.*, t.qst_item_type_name, r.result_type_name, u.use_state_name from wj_qst_item q"
                + " left join wj_qst_item_type t on t.qst_item_type_id = q.qst_item_type_id"
                + " left join xm_result_type r on r.result_type_id = q.result_type_id"
                + " left join qt_use_state u on u.use_state_id = q.use_state_id order by q.place, q.qst_item_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Wj_qst_itemBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Qst_item_id);
        }

        /// <summary>Adds the item at the end of the list; strRes tells why it could not.</summary>
        public void Insert(Wj_qst_itemBE be, ref string strRes, int workerId)
        {
            strRes = query.Try(() => InsertRow(ItemValues(be), workerId));
        }

        /// <summary>Changes the item; strRes tells why it could not.</summary>
        public void UpDate(Wj_qst_itemBE be, ref string strRes, int workerId)
        {
            strRes = query.Try(() =>
            {
                UpdateRow(be.Qst_item_id, ItemValues(be), workerId);
                return 0;
            });
        }

        static Dictionary<string, object> ItemValues(Wj_qst_itemBE be)
        {
            return new Dictionary<string, object>
            {
                { "qst_item_name", be.Qst_item_name }, { "pym", GetStringSpell.NPinyin_GetPYM_Frist(be.Qst_item_name) },
                { "qst_item_type_id", be.Qst_item_type_id }, { "result_type_id", be.Result_type_id }, { "show_unit_name", be.Show_unit_name },
                { "is_must_fill", be.Is_must_fill }, { "\"KEY\"", be.Key }, { "use_state_id", be.Use_state_id }, { "memo", be.Memo },
                { "is_show", be.Is_show }, { "is_defalt_show", be.Is_defalt_show }
            };
        }
    }
}
