/*
 * Shows one department's queue in a read-only grid with a large row font, placed on the second
 * monitor when one exists. The constructor builds the grid in code, keeps the worker name for the
 * title and fills the grid once. Calling UpdateGirdViewDate again resets the title and rebinds the
 * data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 第二排队屏: a room's queue in large print on the second screen (the one beside the
    /// doctor's), for the waiting clients to read.
    /// </summary>
    public class FrmSecondQueueScreen : XtraForm
    {
        private GridControl grdQueue;
        private GridView grvQueue;
        private readonly string wkName;

        public FrmSecondQueueScreen(int depaID, int workID, string workerName, string depaName)
        {
            wkName = workerName;
            grdQueue = new GridControl { Dock = DockStyle.Fill, Name = "grdQueue" };
            grvQueue = new GridView(grdQueue) { Name = "grvQueue" };
            grvQueue.OptionsBehavior.Editable = false;
            grvQueue.Appearance.Row.Font = new Font("Tahoma", 20F);
            grdQueue.MainView = grvQueue;
            Controls.Add(grdQueue);
            ClientSize = new Size(800, 600);
            // Manual placement is needed, or the Location set below is ignored when the form is
            // shown.
            StartPosition = FormStartPosition.Manual;
            // With a single monitor, the window falls back to the primary screen.
            Screen screen = Screen.AllScreens.Length > 1 ? Screen.AllScreens[1] : Screen.PrimaryScreen;
            Location = screen.WorkingArea.Location;
            UpdateGirdViewDate(depaID, depaName);
        }

        /// <summary>Shows the queue of that room.</summary>
        public void UpdateGirdViewDate(int depaID, string depaName)
        {
            Text = depaName + "排队情况（" + wkName + "）";
            PaiDuiBF pd = new PaiDuiBF();
            // Departments that IsSpecialDep reports as special get their queue from a separate
            // query. Either result becomes the grid's data source.
            grdQueue.DataSource = pd.IsSpecialDep(depaID) ? pd.GetPaiduiStateNameByDepaID_Specail(depaID) : pd.GetPaiduiStateNameByDepaID(depaID);
            // Column widths are refitted after each rebind, because the columns come from the
            // returned data.
            grvQueue.BestFitColumns();
        }
    }
}
