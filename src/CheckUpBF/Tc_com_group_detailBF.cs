using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Groups of combos that exclude each other (互斥, tc_com_group and tc_com_group_detail): a
    /// registration takes at most one combo of a group.
    /// </summary>
    public class Tc_com_group_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos (first column COM_ID) that share a group with the combo.</summary>
        public DataTable GetHuChiComList(int comId)
        {
            return query.GetTable("select distinct d.com_id, c.com_name, g.tc_com_group_name from tc_com_group_detail d"
                + " inner join tc_com_group g on g.tc_com_group_id = d.tc_com_group_id and nvl(g.use_state_id, 1) = 1"
                + " left join tc_com c on c.com_id = d.com_id"
                + " where d.com_id <> ? and d.tc_com_group_id in (select tc_com_group_id from tc_com_group_detail where com_id = ?)", comId, comId);
        }
    

        /// <summary>The combos (COM_ID, COM_NAME, COM_TYPE_NAME) of the group.</summary>
        public DataTable GetDataByID_LW(int groupId)
        {
            return query.GetTable("select c.com_id, c.com_name, t.com_type_name from tc_com_group_detail d inner join tc_com c on c.com_id = d.com_id"
                + " left join tc_com_type t on t.com_type_id = c.com_type_id where d.tc_com_group_id = ? order by t.place, c.place, c.com_id", groupId);
        }

        /// <summary>The combos in use to choose from (COM_ID, COM_NAME, COM_TYPE_NAME).</summary>
        public DataTable GetComData()
        {
            return query.GetTable("select c.com_id, c.com_name, t.com_type_name from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id"
                + " where nvl(c.use_state_id, 1) = 1 order by t.place, c.place, c.com_id");
        }

        /// <summary>Makes the group's combos those of detail.Com_id_str ("3,7,"); errorMessage stays "" on success.</summary>
        public void UpDate(CheckUpBE.Tc_com_group_detailBE detail, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tc_com_group_detail where tc_com_group_id = ?", detail.Tc_com_group_id);
            foreach (string comId in detail.Com_id_str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (errorMessage == "")
                {
                    errorMessage = query.Run("insert into tc_com_group_detail (tc_com_group_id, com_id, create_by) values (?, ?, ?)", detail.Tc_com_group_id, Convert.ToInt32(comId), workID);
                }
            }
        }
    }
}
