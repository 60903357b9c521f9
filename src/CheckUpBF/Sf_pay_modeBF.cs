using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The ways of paying (cash, card, ...): the dictionary sf_pay_mode.
    /// </summary>
    public class Sf_pay_modeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("sf_pay_mode", "pay_mode_id");
        }
    }
}
