using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The node types of the item tree (科室类型, 科室, 科室项目, ...): the dictionary xm_note_type.
    /// </summary>
    public class Xm_note_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_note_typeBF()
            : base("xm_note_type", "note_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_note_type", "note_type_id");
        }
    }
}
