/*
 * Draws and edits a grid cell whose value is a string picked from a drop-down tree. The grid
 * creates the editing control named by EditType, and this cell fills that control's text from
 * Value. The control hands the chosen node's text back as the formatted value, and Paint draws
 * that text itself instead of leaving it to the base cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 下拉树列的单元格：以 DataGridViewTreeViewEditingControl 编辑，值为所选节点的文字。
    /// 直接继承 DataGridViewCell（文本单元格总以文本框编辑），自己画出文字。
    /// </summary>
    public class DataGridViewTreeViewCell : DataGridViewCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewTreeViewEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(string); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The base call has to come first, because only then does the grid's EditingControl
            // hold the reused tree control, so the cast works. Convert.ToString turns a null Value
            // into an empty box.
            DataGridViewTreeViewEditingControl control = (DataGridViewTreeViewEditingControl)DataGridView.EditingControl;
            control.Text = Convert.ToString(Value);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base painting leaves out ContentForeground, so its own text is not drawn under
            // the text drawn below. Borders and the error icon still come from the base.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
            {
                // Taking one pixel off the width and the height keeps the right and bottom grid
                // lines, which the base painted, visible.
                graphics.FillRectangle(back, cellBounds.X, cellBounds.Y, cellBounds.Width - 1, cellBounds.Height - 1);
            }
            TextRenderer.DrawText(graphics, Convert.ToString(formattedValue), cellStyle.Font, cellBounds,
                selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
