using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The colours of blood tubes: the dictionary cx_tube_clour_type.
    /// </summary>
    public class Cx_tube_clour_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Cx_tube_clour_typeBF()
            : base("cx_tube_clour_type", "tube_clour_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("cx_tube_clour_type", "tube_clour_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Cx_tube_clour_typeBE be, out string strErr, int workerId)
        {
            strErr = DeleteRow(be.Tube_clour_type_id);
        }
    }
}
