/*
 * Configures the shared ShowDictionary editor for window types: the base gets the title, an
 * Xm_window_typeBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室体检项目界面类型的新增、修改 (xm_window_type).
    /// </summary>
    public class ShowTjItemUIType : ShowDictionary<ShowTjItemUIType>
    {
        public ShowTjItemUIType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "科室体检项目界面类型", new Xm_window_typeBF(), "WINDOW_TYPE_ID")
        {
            AddCommon("WINDOW_TYPE_NAME", "科室体检项目界面类型名称");
        }
    }
}
