/*
 * Edits one sex entry through the shared dictionary form, keyed by SEX_ID, with AddCommon given
 * the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 性别的新增、修改 (jb_sex_lst).
    /// </summary>
    public class ShowSex : ShowDictionary<ShowSex>
    {
        public ShowSex(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "性别", new Jb_sex_lstBF(), "SEX_ID")
        {
            AddCommon("SEX_NAME", "性别名称");
        }
    }
}
