using System;
using System.Windows.Forms;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmEYKsCheck
    {
        /// <summary>Keeps whether summaries leave out the item's name (Config/Form/tjlrqxmmc), as the other entry forms do.</summary>
        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            new XmlControl().SetNodeValue("Config/Form/tjlrqxmmc", chkDelXmItem.Checked ? "1" : "0");
        }

        /// <summary>A right click on the history list goes back to the first page.</summary>
        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
    }
}
