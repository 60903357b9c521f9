using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The item names that tube labels show: the dictionary cx_bar_gr_show_item.
    /// </summary>
    public class Cx_bar_gr_show_itemBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Cx_bar_gr_show_itemBF()
            : base("cx_bar_gr_show_item", "bar_gr_show_item_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("cx_bar_gr_show_item", "bar_gr_show_item_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Cx_bar_gr_show_itemBE be, out string errString, int workerId)
        {
            errString = DeleteRow(be.Bar_gr_show_item_id);
        }
    }
}
