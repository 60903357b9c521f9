/*
 * A grid column whose cell template is a tree cell, so every new row gets one.
 */
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 下拉树列：单元格显示所选节点的文字，编辑时从下拉的树中选一个节点。
    /// </summary>
    public class DataGridViewTreeViewColumn : DataGridViewColumn
    {
        public DataGridViewTreeViewColumn()
            : base(new DataGridViewTreeViewCell())
        {
        }
    }
}
