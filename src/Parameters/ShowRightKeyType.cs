/*
 * Edits one right key type through the shared dictionary form, keyed by RIGHT_KEY_TYPE_ID;
 * AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 右键类型的新增、修改 (xm_right_key_type).
    /// </summary>
    public class ShowRightKeyType : ShowDictionary<ShowRightKeyType>
    {
        public ShowRightKeyType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "右键类型", new Xm_right_key_typeBF(), "RIGHT_KEY_TYPE_ID")
        {
            AddCommon("RIGHT_KEY_TYPE_NAME", "右键类型名称");
        }
    }
}
