using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational hazards a registration is checked for (tj_zyb_wxys_result).
    /// </summary>
    public class Tj_zyb_wxys_resultBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's hazards: 因素类型, 因素名称, 因素ID, CREAT_BY, GROUP_ID, REG_ID.</summary>
        public DataTable GetWhysByRegid(int regID)
        {
            return query.GetTable("select whystype_name 因素类型, whys_name 因素名称, whys_id 因素ID, creat_by, group_id, reg_id"
                + " from tj_zyb_wxys_result where reg_id = ? order by wxys_result_id", regID);
        }

        /// <summary>Adds a hazard to the registration; one already there is kept as it is.</summary>
        public void Insert(Tj_zyb_wxys_resultBE be, ref string error, int workID)
        {
            try
            {
                if (query.GetInt("select count(*) from tj_zyb_wxys_result where reg_id = ? and whys_id = ?", be.Reg_id, be.Whys_id) == 0)
                {
                    query.execSql("insert into tj_zyb_wxys_result (wxys_result_id, reg_id, group_id, whys_id, whys_name, whystype_name, creat_by, create_time)"
                        + " values (seq_tj_zyb_wxys_result.nextval, ?, ?, ?, ?, ?, ?, sysdate)",
                        be.Reg_id, be.Group_id, be.Whys_id, be.Whys_name, be.Whystype_name, be.Creat_by);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>Takes a hazard off the registration.</summary>
        public void Delete(Tj_zyb_wxys_resultBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("delete from tj_zyb_wxys_result where reg_id = ? and whys_id = ?", be.Reg_id, be.Whys_id);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }
    }
}
