/*
 * Pairs a DataRow with the text shown for it, because list boxes display an item's ToString while
 * the code needs the underlying row.
 */
using System.Data;

namespace MyControl
{
    /// <summary>
    /// 下拉列表中的一行：列表显示 text，选定后取 Row。
    /// </summary>
    internal class RowItem
    {
        public readonly DataRow Row;
        private readonly string text;

        public RowItem(DataRow row, string text)
        {
            Row = row;
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
