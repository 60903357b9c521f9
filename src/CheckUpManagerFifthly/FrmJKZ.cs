using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 健康证: a plain window; what the main window's menu item opens it for is not told by its
    /// callers or neighbours. The batch print opens it with the clients whose health-certificate
    /// results are ready, listed with their results.
    /// </summary>
    public partial class FrmJKZ : DevExpress.XtraEditors.XtraForm
    {
        public FrmJKZ()
        {
            InitializeComponent();
        }

        /// <summary>Lists the clients (with their results) for the label printer named.</summary>
        public FrmJKZ(List<ClinetCheckResultBE> clients, Jb_worker_lstBE jb_worker, string printer) : this()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("体检号");
            dt.Columns.Add("姓名");
            dt.Columns.Add("性别");
            dt.Columns.Add("年龄", typeof(int));
            dt.Columns.Add("身份证");
            dt.Columns.Add("单位");
            dt.Columns.Add("结果数", typeof(int));
            foreach (ClinetCheckResultBE c in clients)
            {
                dt.Rows.Add(c.BhkCode, c.EmpNam, c.Sex == 1 ? "男" : "女", c.Age, c.Idc, c.CrptNam, c.SubList == null ? 0 : c.SubList.Count);
            }
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, DataSource = dt };
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            Controls.Add(grid);
            Text = "健康证（" + printer + "）";
        }
    }
}
