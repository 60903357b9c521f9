using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The coding rules of tube labels: the dictionary cx_bar_rule_type.
    /// </summary>
    public class Cx_bar_rule_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Cx_bar_rule_typeBF()
            : base("cx_bar_rule_type", "bar_rule_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("cx_bar_rule_type", "bar_rule_type_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Cx_bar_rule_typeBE be, out string errString, int workerId)
        {
            errString = DeleteRow(be.Bar_rule_type_id);
        }
    }
}
