using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The grades of clients (ka_client_class) with their types (ka_client_class_type).
    /// </summary>
    public class Ka_client_classBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Ka_client_classBF()
            : base("ka_client_class", "client_class_id")
        {
        }

        /// <summary>Every grade in its order, with the name of its type and of its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select k.*, t.client_class_type_name, u.use_state_name from ka_client_class k"
                + " left join ka_client_class_type t on t.client_class_type_id = k.client_class_type_id"
                + " left join qt_use_state u on u.use_state_id = k.use_state_id order by k.place, k.client_class_id");
        }

        /// <summary>Every grade in its order as the back office lists them, its columns named in Chinese (编号 its id, 排序位置 its place).</summary>
        public DataTable GetAll1()
        {
            return query.GetTable("select k.client_class_id 编号, k.class_name 客户级别, t.client_class_type_name 等级类型, k.client_class_type_id 等级类型编号,"
                + " k.discount 折扣, k.pym 拼音码, k.\"KEY\" 快捷键, k.place 排序位置, k.memo 备注, u.use_state_name 使用状态, k.use_state_id 使用状态ID,"
                + " c.real_name 创建人, k.create_by 创建人ID, k.create_time 创建时间, m.real_name 修改人, k.modify_by 修改人ID, k.modify_time 修改时间,"
                + " k.can_del 是否可以删除 from ka_client_class k left join ka_client_class_type t on t.client_class_type_id = k.client_class_type_id"
                + query.Authors("k") + " order by k.place, k.client_class_id");
        }

        /// <summary>Deletes the grade; errString tells why it could not.</summary>
        public void Delete(Ka_client_classBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Client_class_id);
        }
    }
}
