using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The ways of paying (cash, card, ...): the dictionary sf_pay_mode.
    /// </summary>
    public class Sf_pay_modeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Sf_pay_modeBF()
            : base("sf_pay_mode", "pay_mode_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("sf_pay_mode", "pay_mode_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Sf_pay_modeBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Pay_mode_id);
        }
    }
}
