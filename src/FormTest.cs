using System;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// The results of one department of a registration as they are saved, to look them over
    /// beside the entry form.
    /// </summary>
    public class FormTest : XtraForm
    {
        public FormTest(int regID, int ksNameID)
        {
            GridControl grid = new GridControl { Dock = DockStyle.Fill, Name = "grdResult" };
            GridView view = new GridView(grid) { Name = "grvResult" };
            view.OptionsBehavior.Editable = false;
            grid.MainView = view;
            Controls.Add(grid);
            Text = "科室检查结果";
            ClientSize = new System.Drawing.Size(600, 360);
            grid.DataSource = new Tj_ClientCheckBF().GetKHCheckResultByRegid_ksnameid(regID, ksNameID);
            view.BestFitColumns();
        }
    }
}
