using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The groups of combos that exclude each other (tc_com_group); their combos are kept by
    /// Tc_com_group_detailBF.
    /// </summary>
    public class Tc_com_groupBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every group with the name of its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select g.*, u.use_state_name from tc_com_group g left join qt_use_state u on u.use_state_id = g.use_state_id order by g.tc_com_group_id");
        }

        /// <summary>Adds the group; its new id as text, "0" when it failed (errorMessage tells why).</summary>
        public string Insert(Tc_com_groupBE group, ref string errorMessage, int workID)
        {
            int id = query.GetInt("select seq_tc_com_group.nextval from dual");
            errorMessage = query.Run("insert into tc_com_group (tc_com_group_id, tc_com_group_name, use_state_id, memo, create_by, create_time) values (?, ?, ?, ?, ?, sysdate)",
                id, group.Tc_com_group_name, group.Use_state_id, group.Memo, workID);
            return errorMessage == "" ? id.ToString() : "0";
        }

        /// <summary>Writes the group's name, use state and memo; its id as text, "0" when it failed (errorMessage tells why).</summary>
        public string Update(Tc_com_groupBE group, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tc_com_group set tc_com_group_name = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where tc_com_group_id = ?",
                group.Tc_com_group_name, group.Use_state_id, group.Memo, workID, group.Tc_com_group_id);
            return errorMessage == "" ? group.Tc_com_group_id.ToString() : "0";
        }

        /// <summary>Deletes the group with its combos; errorMessage stays "" on success.</summary>
        public void Delete(Tc_com_groupBE group, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tc_com_group_detail where tc_com_group_id = ?", group.Tc_com_group_id);
            if (errorMessage == "")
            {
                errorMessage = query.Run("delete from tc_com_group where tc_com_group_id = ?", group.Tc_com_group_id);
            }
        }
    }
}
