/*
 * Edits one tube colour type through the shared dictionary form; these rows fill the tube colour
 * lookup of ShowBarGroupName.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 管型颜色类型的新增、修改 (cx_tube_clour_type).
    /// </summary>
    public class ShowPipeColorType : ShowDictionary<ShowPipeColorType>
    {
        public ShowPipeColorType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "管型颜色类型", new Cx_tube_clour_typeBF(), "TUBE_CLOUR_TYPE_ID")
        {
            AddCommon("TUBE_CLOUR_TYPE_NAME", "管型颜色类型名称");
        }
    }
}
