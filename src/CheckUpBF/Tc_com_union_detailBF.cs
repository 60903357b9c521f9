using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The combos of the add-on packages (tc_com_union_detail).
    /// </summary>
    public class Tc_com_union_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos (COM_ID, COM_NAME, COM_TYPE_NAME) of the package.</summary>
        public DataTable GetDataByID_LW(int unionId)
        {
            return query.GetTable("select c.com_id, c.com_name, t.com_type_name from tc_com_union_detail d inner join tc_com c on c.com_id = d.com_id"
                + " left join tc_com_type t on t.com_type_id = c.com_type_id where d.tc_com_union_id = ? order by t.place, c.place, c.com_id", unionId);
        }

        /// <summary>The combos in use to choose from (COM_ID, COM_NAME, COM_TYPE_NAME).</summary>
        public DataTable GetComData()
        {
            return new Tc_com_group_detailBF().GetComData();
        }

        /// <summary>Makes the package's combos those of detail.Com_id_str ("3,7,"); errorMessage stays "" on success.</summary>
        public void UpDate(Tc_com_union_detailBE detail, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tc_com_union_detail where tc_com_union_id = ?", detail.Tc_com_union_id);
            foreach (string comId in detail.Com_id_str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (errorMessage == "")
                {
                    errorMessage = query.Run("insert into tc_com_union_detail (tc_com_union_id, com_id, create_by) values (?, ?, ?)", detail.Tc_com_union_id, Convert.ToInt32(comId), workID);
                }
            }
        }
    }
}
