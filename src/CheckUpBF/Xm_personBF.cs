using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of people that reference ranges are given for (xm_person): by sex and age.
    /// </summary>
    public class Xm_personBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_personBF()
            : base("xm_person", "person_id")
        {
        }

        /// <summary>Every kind in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_person", "person_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Xm_personBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Person_id);
        }

        /// <summary>The kinds in use as the reference windows show them: 人群编码, 人群名称, 性别, 年龄下限, 年龄上限.</summary>
        public DataTable GetAllByUnion()
        {
            return query.GetTable("select p.person_code 人群编码, p.person_name 人群名称, s.sex_name 性别, p.age_down 年龄下限, p.age_up 年龄上限 from xm_person p"
                + " left join jb_sex_lst s on s.sex_id = p.sex_id where nvl(p.use_state_id, 1) = 1 order by p.place, p.person_id");
        }
    }
}
