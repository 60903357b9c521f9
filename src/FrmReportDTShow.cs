/*
 * Shows every table of a DataSet on its own tab page, each in a read-only grid bound straight to
 * the table, so the rows a report is filled from can be looked over. The constructor builds the
 * whole window in code, and nothing is loaded afterwards.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace CheckUpManager5
{
    /// <summary>
    /// 报表数据: the tables a report is filled from, a page each, to check what it will print.
    /// </summary>
    public class FrmReportDTShow : DevExpress.XtraEditors.XtraForm
    {
        public FrmReportDTShow(DataSet data)
        {
            XtraTabControl tabs = new XtraTabControl { Name = "tabTables", Dock = DockStyle.Fill };
            foreach (DataTable table in data.Tables)
            {
                XtraTabPage page = new XtraTabPage { Text = table.TableName };
                GridControl grid = new GridControl { Dock = DockStyle.Fill, DataSource = table };
                GridView view = new GridView(grid);
                grid.MainView = view;
                // Editing is turned off, so the grid never writes back into the report's tables.
                view.OptionsBehavior.Editable = false;
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            Text = "报表数据";
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
