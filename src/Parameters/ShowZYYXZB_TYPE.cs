using System.Data;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 重要阳性指标类型的新增、修改 (jb_zyyxzb_type): the kind of that id changed, or a new one for id 0.
    /// </summary>
    public class ShowZYYXZB_TYPE : ShowDictionary<ShowZYYXZB_TYPE>
    {
        public ShowZYYXZB_TYPE(int id, int workerId)
            : base(new Jb_worker_lstBE { Worker_id = workerId }, "重要阳性指标类型", new JB_ZYYXZB_TYPE(), "JB_ZYYXZB_TYPE_ID")
        {
            DataTable dt = new JB_ZYYXZB_TYPE().GetDateByID(id);
            Acs = dt.Rows.Count > 0 ? Access.Modify : Access.Add;
            SelectRow = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            AddName("TYPE_NAME", "名称");
            AddUseState();
        }
    }
}
