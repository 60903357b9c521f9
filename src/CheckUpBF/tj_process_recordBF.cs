using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The steps a registration went through (tj_process_record).
    /// </summary>
    public class tj_process_recordBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records that the registration reached a department (Curr_KsId) and where it goes next; error holds the new record's id.</summary>
        public void InsertKs(tj_process_recordBE be, ref string error, int workID)
        {
            int id = query.GetInt("select seq_tj_process_record.nextval from dual");
            query.execSql("insert into tj_process_record (process_record_id, reg_id, node_name, curr_ksid, realnext_node_id, realnext_node_name,"
                + " next_node_tip, create_by, create_time, modify_by, modify_time) values (?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                id, be.Reg_Id, be.Node_Name, be.Curr_KsId, be.RealNext_Node_Id, be.RealNext_Node_Name, be.Next_Node_Tip, be.Create_By, be.Modify_By);
            error = id.ToString();
        }

        /// <summary>Records that the registration passed a step (Node_Name) of the desk; error stays "" on success.</summary>
        public void Insert(tj_process_recordBE be, ref string error, int workID)
        {
            error = query.Run("insert into tj_process_record (process_record_id, reg_id, node_name, next_node_tip, create_by, create_time, modify_by, modify_time)"
                + " values (seq_tj_process_record.nextval, ?, ?, ?, ?, sysdate, ?, sysdate)", be.Reg_Id, be.Node_Name, be.Next_Node_Tip,
                be.Create_By == 0 ? workID : be.Create_By, be.Modify_By == 0 ? workID : be.Modify_By);
        }

        /// <summary>Notes on the registration's latest record of the department where it was sent next.</summary>
        public void UpdateKs(tj_process_recordBE be, ref string error, int workID)
        {
            query.execSql("update tj_process_record set next_node_tip = ?, modify_by = ?, modify_time = sysdate where process_record_id ="
                + " (select max(process_record_id) from tj_process_record where reg_id = ? and curr_ksid = ?)",
                be.Next_Node_Tip, be.Modify_By, be.Reg_Id, be.Curr_KsId);
            error = "";
        }
    

        /// <summary>The steps of the registration with that barcode, in order: 节点, 科室, 下一节点, 提示, 操作人, 时间.</summary>
        public DataTable GetByBarcode(string barcode)
        {
            return query.GetTable("select p.process_record_id, p.node_name 节点, k.item_name 科室, p.realnext_node_name 下一节点, p.next_node_tip 提示,"
                + " w.real_name 操作人, p.create_time 时间 from tj_process_record p inner join tj_regist r on r.reg_id = p.reg_id"
                + " left join xm_item k on k.item_id = p.curr_ksid left join jb_worker_lst w on w.worker_id = p.create_by where r.barcode = ? order by p.process_record_id", barcode);
        }
    }
}
