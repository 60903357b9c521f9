using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What a node of the item tree can mean (xm_note_meaning_type).
    /// </summary>
    public class Xm_note_meaning_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The meanings in use for a pick list: NOTE_MEANING_TYPE_ID, NOTE_MEANING_TYPE_NAME.</summary>
        public DataTable getAllForCmb()
        {
            return query.GetTable("select note_meaning_type_id, note_meaning_type_name from xm_note_meaning_type where nvl(use_state_id, 1) = 1 order by place, note_meaning_type_id");
        }
    }
}
