using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Combos that hold other combos (tc_com_union: the holding combo father_com_id;
    /// tc_com_union_detail: the combos it holds).
    /// </summary>
    public class Tc_com_unionBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos (COM_ID, COM_NAME) that hold the combo.</summary>
        public DataTable GetFatherInnerComList(int comId)
        {
            return query.GetTable("select distinct u.father_com_id com_id, c.com_name from tc_com_union u"
                + " inner join tc_com_union_detail d on d.tc_com_union_id = u.tc_com_union_id left join tc_com c on c.com_id = u.father_com_id"
                + " where d.com_id = ? and nvl(u.use_state_id, 1) = 1", comId);
        }

        /// <summary>The combos (COM_ID, COM_NAME) that the combo holds.</summary>
        public DataTable GetSetedComList(int comId)
        {
            return query.GetTable("select distinct d.com_id, c.com_name from tc_com_union u"
                + " inner join tc_com_union_detail d on d.tc_com_union_id = u.tc_com_union_id left join tc_com c on c.com_id = d.com_id"
                + " where u.father_com_id = ? and nvl(u.use_state_id, 1) = 1", comId);
        }
    

        /// <summary>Every add-on package with the name of its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select n.*, u.use_state_name from tc_com_union n left join qt_use_state u on u.use_state_id = n.use_state_id order by n.tc_com_union_id");
        }

        /// <summary>Adds the package; its new id as text, "0" when it failed (errorMessage tells why).</summary>
        public string Insert(CheckUpBE.Tc_com_unionBE union, ref string errorMessage, int workID)
        {
            int id = query.GetInt("select seq_tc_com_union.nextval from dual");
            errorMessage = query.Run("insert into tc_com_union (tc_com_union_id, tc_com_union_name, use_state_id, memo, create_by, create_time) values (?, ?, ?, ?, ?, sysdate)",
                id, union.Tc_com_union_name, union.Use_state_id, union.Memo, workID);
            return errorMessage == "" ? id.ToString() : "0";
        }

        /// <summary>Writes the package's name, use state and memo; its id as text, "0" when it failed (errorMessage tells why).</summary>
        public string Update(CheckUpBE.Tc_com_unionBE union, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("update tc_com_union set tc_com_union_name = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where tc_com_union_id = ?",
                union.Tc_com_union_name, union.Use_state_id, union.Memo, workID, union.Tc_com_union_id);
            return errorMessage == "" ? union.Tc_com_union_id.ToString() : "0";
        }

        /// <summary>Deletes the package with its combos; errorMessage stays "" on success.</summary>
        public void Delete(CheckUpBE.Tc_com_unionBE union, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from tc_com_union_detail where tc_com_union_id = ?", union.Tc_com_union_id);
            if (errorMessage == "")
            {
                errorMessage = query.Run("delete from tc_com_union where tc_com_union_id = ?", union.Tc_com_union_id);
            }
        }
    }
}
