/*
 * Edits one group type of chief check combination advice through the shared dictionary form, keyed
 * by MC_GROUP_TYPE_ID, with AddCommon's name field.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检组合建议分组类型的新增、修改 (zj_mc_group_type).
    /// </summary>
    public class ShowMainCheck_GroupType : ShowDictionary<ShowMainCheck_GroupType>
    {
        public ShowMainCheck_GroupType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "主检组合建议分组类型", new Zj_mc_group_typeBF(), "MC_GROUP_TYPE_ID")
        {
            AddCommon("MC_GROUP_TYPE_NAME", "主检组合建议分组类型名称");
        }
    }
}
