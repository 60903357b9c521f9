using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The front-desk workstation's questionnaires: the pages (pe_page, by code) filled in for a
    /// registration (pe_main).
    /// </summary>
    public class workStationBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's filled-in pages of the code (ID, PAGEID), the latest first.</summary>
        public DataTable GetQuestionByKey(string code, int regId)
        {
            return query.GetTable("select m.id, m.pageid, m.createtime from pe_main m inner join pe_page p on p.id = m.pageid where p.code = ? and m.regid = ?"
                + " order by m.createtime desc", code, regId);
        }
    }
}
