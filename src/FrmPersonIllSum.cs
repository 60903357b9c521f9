/*
 * Shows a client's diagnoses, advice and item results across every registration that shares his
 * cid, found from one barcode. The query button turns the barcode into a cid, then fills the upper
 * grid with diagnoses and advice for all those registrations. It fills the lower grid with item
 * results, narrowed by itemStr when that is set. Opened with a number, the form runs that query
 * once it is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 个人疾病情况: a client's diagnoses and advice and his results of all his check-ups, found by
    /// the number of one of them (体检号). itemStr ("and item_id in(...)") limits the results to
    /// the items chosen in FrmSelectItem (选择项目).
    /// </summary>
    public class FrmPersonIllSum : XtraForm
    {
        /// <summary>
        /// Empty means no item limit; otherwise it must begin with "and", because the query drops
        /// its first three characters.
        /// </summary>
        public string itemStr = "";
        private TextEdit txtCheckNo;
        private SimpleButton btnQuery;
        private GridControl grdIll;
        private GridView grvIll;
        private GridControl grdResult;
        private GridView grvResult;

        /// <summary>
        /// The worker is not used, so this opens with an empty number.
        /// </summary>
        public FrmPersonIllSum(Jb_worker_lstBE jb_worker) : this("")
        {
        }

        public FrmPersonIllSum(string checkNo)
        {
            InitializeComponent();
            txtCheckNo.Text = checkNo;
            if (checkNo != "")
            {
                // An empty number leaves both grids blank until the button is pressed.
                Shown += new EventHandler(btnQuery_Click);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            int cid = new QueryBF().GetInt("select cid from tj_regist where barcode = ?", txtCheckNo.Text.Trim());
            // A cid of 0 is taken as no registration with that barcode, and both grids keep their
            // previous data.
            if (cid == 0)
            {
                XtraMessageBox.Show("没有找到该体检号的体检记录！", "提示");
                return;
            }
            Illstat illstat = new Illstat();
            grdIll.DataSource = illstat.GetIllResultAndAdvice(" and v.reg_id in (select reg_id from tj_regist where cid = ?)", cid);
            DataTable results = illstat.getCheckItemByCid(cid);
            // For example, "and item_id in(3,7)" becomes " item_id in(3,7)" before it filters the
            // results table.
            grdResult.DataSource = itemStr.Trim() == "" ? results : new QueryBF().GetCondisonTable(results, itemStr.Trim().Substring(3));
            foreach (string field in new[] { "REG_ID", "PYM", "SEX_ID", "GROUP_ID", "DWID", "REG_DATE", "IDENTITY_CARD", "DIAGNOSE_RESULT" })
            {
                CommonAccess.GridClass.SetCellVisible(grvIll, field, false);
            }
            foreach (string field in new[] { "REG_ID", "CID", "PYM", "SEX_ID", "GROUP_ID", "REG_DATE", "MODIFY_TIME", "ITEM_ID", "CHECK_RUSULT", "科室编号", "项目编号" })
            {
                CommonAccess.GridClass.SetCellVisible(grvResult, field, false);
            }
        }

        private void InitializeComponent()
        {
            PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            SplitContainerControl split = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false };
            this.txtCheckNo = new TextEdit { Name = "txtCheckNo", Location = new System.Drawing.Point(70, 10), Width = 160 };
            this.btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new System.Drawing.Point(240, 8), Width = 75 };
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            panelTop.Controls.Add(new LabelControl { Text = "体检号", Location = new System.Drawing.Point(20, 13) });
            panelTop.Controls.Add(this.txtCheckNo);
            panelTop.Controls.Add(this.btnQuery);
            SimpleButton btnSelectItem = new SimpleButton { Name = "btnSelectItem", Text = "选择项目", Location = new System.Drawing.Point(325, 8), Width = 75 };
            btnSelectItem.Click += (s, e) => new FrmSelectItem(this).ShowDialog();
            panelTop.Controls.Add(btnSelectItem);
            this.grdIll = new GridControl { Name = "grdIll", Dock = DockStyle.Fill };
            this.grvIll = new GridView(this.grdIll) { Name = "grvIll" };
            this.grdIll.MainView = this.grvIll;
            this.grvIll.OptionsBehavior.Editable = false;
            this.grdResult = new GridControl { Name = "grdResult", Dock = DockStyle.Fill };
            this.grvResult = new GridView(this.grdResult) { Name = "grvResult" };
            this.grdResult.MainView = this.grvResult;
            this.grvResult.OptionsBehavior.Editable = false;
            split.Panel1.Controls.Add(this.grdIll);
            split.Panel2.Controls.Add(this.grdResult);
            this.Controls.Add(split);
            this.Controls.Add(panelTop);
            this.AcceptButton = this.btnQuery;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "个人疾病情况";
        }
    }
}
