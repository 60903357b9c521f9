using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The natures of items: the dictionary xm_item_kind.
    /// </summary>
    public class Xm_item_kindBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_item_kindBF()
            : base("xm_item_kind", "item_kind_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_item_kind", "item_kind_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Xm_item_kindBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Item_kind_id);
        }
    }
}
