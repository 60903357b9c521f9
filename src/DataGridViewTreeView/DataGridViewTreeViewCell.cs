using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>下拉树列的单元格：以 DataGridViewTreeViewEditingControl 编辑，值为所选节点的文字。</summary>
    public class DataGridViewTreeViewCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewTreeViewEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewTreeViewEditingControl control = (DataGridViewTreeViewEditingControl)DataGridView.EditingControl;
            control.Text = Convert.ToString(Value);
        }
    }
}
