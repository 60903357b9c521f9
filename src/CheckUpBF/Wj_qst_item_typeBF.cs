using System;
using System.Data;
using System.Collections.Generic;
using CommonAccess;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The types of questionnaire items (wj_qst_item_type), a tree by father.
    /// </summary>
    public class Wj_qst_item_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Wj_qst_item_typeBF()
            : base("wj_qst_item_type", "qst_item_type_id")
        {
        }

        /// <summary>Every type in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("wj_qst_item_type", "qst_item_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Wj_qst_item_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Qst_item_type_id);
        }

        /// <summary>Adds the type under its Father; message tells why it could not.</summary>
        public void Insert(Wj_qst_item_typeBE be, out string message, int workerId)
        {
            message = query.Try(() => InsertRow(TypeValues(be), workerId));
        }

        /// <summary>Changes the type; message tells why it could not.</summary>
        public void UpDate(Wj_qst_item_typeBE be, out string message, int workerId)
        {
            message = query.Try(() =>
            {
                UpdateRow(be.Qst_item_type_id, TypeValues(be), workerId);
                return 0;
            });
        }

        static Dictionary<string, object> TypeValues(Wj_qst_item_typeBE be)
        {
            return new Dictionary<string, object>
            {
                { "qst_item_type_name", be.Qst_item_type_name }, { "pym", GetStringSpell.NPinyin_GetPYM_Frist(be.Qst_item_type_name) },
                { "father", be.Father }, { "\"KEY\"", be.Key }, { "use_state_id", be.Use_state_id }, { "memo", be.Memo },
                { "is_show", be.Is_show }, { "is_defalt_show", be.Is_defalt_show }
            };
        }

        /// <summary>Moves the type under another parent (0: the root).</summary>
        public void UpdateParentId(int id, int fatherId, int workerId)
        {
            query.execSql("update wj_qst_item_type set father = ?, modify_by = ?, modify_time = sysdate where qst_item_type_id = ?", fatherId, workerId, id);
        }
    }
}
