using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The categories of the data sheets (bb_datasheet_type_lst), a tree by father.
    /// </summary>
    public class Bb_datasheet_type_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every category in its order.</summary>
        public DataTable GetAllByView()
        {
            return query.GetTable("select * from bb_datasheet_type_lst order by place, datasheet_type_id");
        }

        /// <summary>
        /// The categories as a tree: DATASHEET_TYPE_ID, DATASHEET_TYPE_NAME, FATHER; in a data set,
        /// where the tree's parent-child relation is made.
        /// </summary>
        public DataTable GetFather()
        {
            DataTable dt = query.GetTable("select datasheet_type_id, datasheet_type_name, father from bb_datasheet_type_lst order by place, datasheet_type_id");
            new DataSet().Tables.Add(dt);
            return dt;
        }

        /// <summary>Adds a category; strErr tells why it could not.</summary>
        public void Insert(Bb_datasheet_type_lstBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("insert into bb_datasheet_type_lst (datasheet_type_id, datasheet_type_name, father, pym, \"KEY\", place, use_state_id, memo,"
                + " can_del, is_show, is_defalt_show, create_by, create_time, modify_by, modify_time)"
                + " values (seq_bb_datasheet_type_lst.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                be.Datasheet_type_name, be.Father, be.Pym, be.Key, be.Place, be.Use_state_id, be.Memo,
                be.Can_del, be.Is_show, be.Is_defalt_show, be.Create_by, be.Modify_by);
        }

        /// <summary>Changes a category; strErr tells why it could not.</summary>
        public void UpDate(Bb_datasheet_type_lstBE be, ref string strErr, int workerId)
        {
            strErr = query.Run("update bb_datasheet_type_lst set datasheet_type_name = ?, father = ?, pym = ?, \"KEY\" = ?, place = ?, use_state_id = ?, memo = ?,"
                + " can_del = ?, is_show = ?, is_defalt_show = ?, modify_by = ?, modify_time = sysdate where datasheet_type_id = ?",
                be.Datasheet_type_name, be.Father, be.Pym, be.Key, be.Place, be.Use_state_id, be.Memo,
                be.Can_del, be.Is_show, be.Is_defalt_show, be.Modify_by, be.Datasheet_type_id);
        }

        /// <summary>Deletes a category that has none under it; strErr tells why it could not.</summary>
        public void Delete(Bb_datasheet_type_lstBE be, ref string strErr, int workerId)
        {
            if (query.GetInt("select count(*) from bb_datasheet_type_lst where father = ?", be.Datasheet_type_id) > 0)
            {
                strErr = "请先删除其下的分类！";
                return;
            }
            strErr = query.Run("delete from bb_datasheet_type_lst where datasheet_type_id = ?", be.Datasheet_type_id);
        }
    }
}
