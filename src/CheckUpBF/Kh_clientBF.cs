using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The clients' table (kh_client); the screens create it, and QianTaiBF does the work on it.
    /// </summary>
    public class Kh_clientBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The clients whose name, pinyin, archive number or identity card holds the text (all when
        /// it is ""), at most 500, as the group import takes them: CCODE, NAME, SEX_NAME, AGE,
        /// MARRIAGE_TYPE_NAME, IDENTITY_CARD, PHONENUMBER.
        /// </summary>
        public DataTable GetClientsForImport(string text)
        {
            string like = "%" + text.Trim() + "%";
            return query.GetTable("select * from (select c.ccode, c.name, s.sex_name, timestampdiff(year, c.birthday, sysdate) age, m.marriage_type_name, i.identity_card,"
                + " c.mobile_code phonenumber from kh_client c left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id"
                + " where c.name like ? or upper(c.pym) like upper(?) or c.ccode like ? or i.identity_card like ? order by c.cid desc) v where rownum <= 500", like, like, like, like);
        }
    }
}
