/*
 * Shows one dashboard module's DataTable in a read-only grid, with the form title and column
 * headers set by a module key. After construction, the caller passes a key and a table to
 * FillGridByModule. Only the "workdata_today" key shows the top panel, whose button opens the
 * workload window. Any other key leaves the panel hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class MainDashNext : DevExpress.XtraEditors.XtraForm
    {
        public MainDashNext()
        {
            InitializeComponent();
        }

        private void MainDashNext_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 根据模块名称和相应的数据源来设置主表格中的内容
        /// </summary>
        public void FillGridByModule(string moduleName,DataTable moduleDT)
        {
            // An unknown key leaves the title, the data source and the panel as they were, but the
            // header centering below still runs.
            switch(moduleName)
            {
                case "workdata_today":
                    this.Text = "今日科室工作量";
                    this.panel_top.Visible = true;
                    this.grdCommon.DataSource = moduleDT;
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "KSNAME", "科室");
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "PERSONCOUNT", "检查人次");
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "MONEY", "营收");
                    // The ID column stays in the bound table but is hidden from view.
                    CommonAccess.GridClass.SetCellVisible(grvCommon, "KSNAMEID",false);
                    break;
                case "groupdata_today":
                    this.Text = "今日团检数据";   
                    this.grdCommon.DataSource = moduleDT;
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "GROUP_NAME", "团体名称");
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "ALLCOUNT", "应到人数");
                    CommonAccess.GridClass.DeSetHeaderCaption(grvCommon, "YESCOUNT", "实到人数");
                    CommonAccess.GridClass.SetCellVisible(grvCommon, "GROUP_ID", false);
                    CommonAccess.GridClass.SetCellVisible(grvCommon, "NOCOUNT", false);
                    break;
                case "reportGroups":
                    this.Text = "今日团体领取报告数";    
                    this.grdCommon.DataSource = moduleDT;
                    break;
            }
            // Centers the header of every column present after binding, whichever case ran.
            for (int i = 0; i < grvCommon.Columns.Count; i++)
            {
                CommonAccess.GridClass.SetHeaderHAlignment(grvCommon, i, CommonAccess.GridClass.HAlignment.Center);
            }
        }

        /// <summary>
        /// Each click opens a new non-modal window.
        /// </summary>
        private void btnHistroyWork_Click(object sender, EventArgs e)
        {
            FrmKsWorkLoad frm = new FrmKsWorkLoad();
            frm.Show();
        }


    }
}
