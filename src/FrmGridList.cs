using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// A window that only lists a table in a read-only grid: the ground of the list dialogs that
    /// src/ opens without holding them (FrmTjList, FrmYesNoItem, FrmMainDashBoard_Group_Details).
    /// </summary>
    public class FrmGridList : DevExpress.XtraEditors.XtraForm
    {
        protected GridControl grdList;
        protected GridView grvList;

        public FrmGridList(string title, int width, int height)
        {
            grdList = new GridControl { Name = "grdList", Dock = DockStyle.Fill };
            grvList = new GridView(grdList) { Name = "grvList" };
            grdList.MainView = grvList;
            grvList.OptionsBehavior.Editable = false;
            Controls.Add(grdList);
            Text = title;
            ClientSize = new System.Drawing.Size(width, height);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Lists the table with those columns hidden, grouped by the columns named last.</summary>
        protected void Fill(DataTable table, string[] hidden, params string[] groups)
        {
            grdList.DataSource = table;
            foreach (string field in hidden)
            {
                CommonAccess.GridClass.SetCellVisible(grvList, field, false);
            }
            foreach (string field in groups)
            {
                grvList.Columns[field].Group();
            }
            grvList.ExpandAllGroups();
            grvList.BestFitColumns();
        }
    }
}
