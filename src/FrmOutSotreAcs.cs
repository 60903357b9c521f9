/*
 * Creates or edits one stock-out detail line. Picking an item through the shared lookup control
 * fills in its spec, unit, unit count and batch, selects the first store linked to that item, and
 * shows the current stock for that item and store. A store can be picked only after an item. The
 * static SelectRow sets the mode: if it is set before Load, the fields are filled from it, item,
 * store and quantity are locked, and OK updates the record; if it is null, OK checks the quantity
 * against stock and inserts. On success the static IsRefresh becomes true and the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmOutSotreAcs : DevExpress.XtraEditors.XtraForm
    {
        private CheckUpBE.G_ckmxBE g_ckmxBE;
        private CheckUpBF.G_ckmxBF g_ckmxBF;

        /// <summary>
        /// Set only by the two-argument constructor. After an insert it is compared, as text, with
        /// the Config/WPType value, and a match triggers the extra consumption update.
        /// </summary>
        private int Type = 0;

        public FrmOutSotreAcs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so it is shared by every instance of this form. Load resets it, and btnOK_Click
        /// sets it only when the save succeeds, so callers can read it after the dialog closes.
        /// </summary>
        public static bool IsRefresh = false;
        /// <summary>
        /// Load never clears this static row, so a row left over from an earlier use puts the next
        /// form into edit mode.
        /// </summary>
        public static System.Data.DataRow SelectRow = null;
        private int OutStoreId = 0;
        /// <summary>
        /// Used as the operator id: it is stored in Create_id or Modify_id and passed to Insert and
        /// UpDate.
        /// </summary>
        private int Worker_Id = 6;//操作人

        public FrmOutSotreAcs(int outSotreId)
        {
            InitializeComponent();
            OutStoreId = outSotreId;
        }
        public FrmOutSotreAcs(int outSotreId, int type)
        {
            InitializeComponent();
            OutStoreId = outSotreId;
            this.Type = type;

        }
       
        private void FrmOutSotreAcs_Load(object sender, EventArgs e)
        {
            g_ckmxBE=new CheckUpBE.G_ckmxBE();
            g_ckmxBF = new CheckUpBF.G_ckmxBF();
            // Reset on every open so a success flag from an earlier form does not carry over.
            IsRefresh = false;
            if (SelectRow != null)
            {
                // SelectRow must contain the columns CKID, CKMC, WPBH, WPMC, GG, DWID, DW, DWSL,
                // CKSL, SCPH and BZ; later PLACE and G_CKMX_ID are also read from it.
                btnEditStoreMC.Tag = SelectRow["CKID"];
                btnEditStoreMC.Text = SelectRow["CKMC"].ToString();
                btnEditWPMC.Tag = SelectRow["WPBH"];
                btnEditWPMC.Text = SelectRow["WPMC"].ToString();
                txtGG.Text = SelectRow["GG"].ToString();
                txtDW.Tag = SelectRow["DWID"];
                txtDW.Text = SelectRow["DW"].ToString();
                txtDwNum.Text = SelectRow["DWSL"].ToString();
                txtInNum.Text = SelectRow["CKSL"].ToString();
                txtPH.Text = SelectRow["SCPH"].ToString();
                memoEdit1.Text = SelectRow["BZ"].ToString();

                //选择物品以后表示已经选择了物品仓库，所以就不再允许修改了
                txtInNum.Enabled = false;
                btnEditStoreMC.Enabled = false;
                btnEditWPMC.Enabled = false;
            }
        }

        /// <summary>
        /// With no item chosen, loads every store; otherwise only the stores linked to that item.
        /// As a side effect it replaces the current store selection with the first row, or clears
        /// it when there are no rows. It returns the table for the lookup grid.
        /// </summary>
        private System.Data.DataTable GetStore()
        {
            System.Data.DataTable dtGStore;
            if (btnEditWPMC.Tag == null || btnEditWPMC.Tag.ToString() == "") //出库物品为空的时候查询出库的所有仓库
            {
               
                dtGStore=new CheckUpBF.G_storeBF().GetAllForCommon();
                
            }
            else
            {
                //先关联查出出库物品的入库仓库
                dtGStore = new CheckUpBF.G_storeBF().GetStoreByWPBH(btnEditWPMC.Tag.ToString());
            }
            if (dtGStore.Rows.Count > 0)
            {
                // 如果有仓库则默认选择第一个
                btnEditStoreMC.Tag = dtGStore.Rows[0]["仓库编码"].ToString();
                btnEditStoreMC.Text = dtGStore.Rows[0]["仓库名称"].ToString();
            }
            else
            {
                // An empty Tag is how btnEditWPMC_ButtonClick detects an item with no linked
                // store.
                btnEditStoreMC.Tag = "";
                btnEditStoreMC.Text = "";
            }
            return dtGStore;
        }

        private void btnEditStoreMC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (btnEditWPMC.Tag == null || btnEditWPMC.Tag.ToString() == "")
            {
                MessageBox.Show("请先选择物品");
                return;
            }

            // GetStore overwrites the store selection, so the previous values are kept here to
            // restore if the lookup is cancelled.
            object oldStoreTag = btnEditStoreMC.Tag;
            string oldStoreText = btnEditStoreMC.Text;
            System.Data.DataTable dtGStore = GetStore();

            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "仓库编码";
            lW_ConSulutControl1.GridKeyFiledName = "仓库名称";
            lW_ConSulutControl1.GridViewDataSource = dtGStore;
            lW_ConSulutControl1.ITitle = "选择仓库";

            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            // A null result means the lookup closed without a row being chosen.
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                btnEditStoreMC.Tag = oldStoreTag;
                btnEditStoreMC.Text = oldStoreText;
                return;
            }
            btnEditStoreMC.Tag = lW_ConSulutControl1.GetRowValues()["仓库编码"];
            btnEditStoreMC.Text = lW_ConSulutControl1.GetRowValues()["仓库名称"].ToString();
            // Stock is reloaded only after a confirmed pick. On cancel, txtDqkc keeps the figure
            // that belongs to the restored store.
            txtDqkc.Text = new CheckUpBF.G_wpBF().GetKCLByWPBHAndStoreID(btnEditWPMC.Tag.ToString(), btnEditStoreMC.Tag.ToString()).ToString();//得到当前库存数量
        }

        private void btnEditWPMC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each lookup row must contain 耗材编号, 耗材名称, 单位编码, 单位名称, 规格, 单位数量 and 生产批号, because all
            // of them are read below.
            System.Data.DataTable dtGoods = new CheckUpBF.G_wpBF().GetAllForCommonBigDW();
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "耗材编号";
            lW_ConSulutControl1.GridKeyFiledName = "耗材名称";
            lW_ConSulutControl1.GridViewDataSource = dtGoods;
            lW_ConSulutControl1.ITitle = "选择耗材";

            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            btnEditWPMC.Tag = lW_ConSulutControl1.GetRowValues()["耗材编号"];
            btnEditWPMC.Text = lW_ConSulutControl1.GetRowValues()["耗材名称"].ToString();
            //选择出库物品以后默认显示第一个出库仓库，并显示该物品在该仓库中的库存量
            GetStore();
            // GetStore has already chosen the first linked store. An empty Tag means there is
            // none, so the item selection is undone.
            if (btnEditStoreMC.Tag == null || btnEditStoreMC.Tag.ToString() == "")
            {
                MessageBox.Show("选择的物品暂无入库信息，请入库后再出库");
                btnEditWPMC.Tag = "";
                btnEditWPMC.Text = "";
                return;
            }
            txtDW.Tag = lW_ConSulutControl1.GetRowValues()["单位编码"];
            txtDW.Text = lW_ConSulutControl1.GetRowValues()["单位名称"].ToString();
            txtGG.Text = lW_ConSulutControl1.GetRowValues()["规格"].ToString();
            txtDwNum.Text = lW_ConSulutControl1.GetRowValues()["单位数量"].ToString();
            txtPH.Text = lW_ConSulutControl1.GetRowValues()["生产批号"].ToString();
            txtDqkc.Text = new CheckUpBF.G_wpBF().GetKCLByWPBHAndStoreID(btnEditWPMC.Tag.ToString(), btnEditStoreMC.Tag.ToString()).ToString();//得到当前库存数量
        }
      
        private void txtInNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonAccess.StringTool.IsNumber(e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnEditWPMC.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先选择物品后再操作！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                g_ckmxBE.G_ck_id = OutStoreId;
                g_ckmxBE.Wpbh = btnEditWPMC.Tag.ToString();
                g_ckmxBE.Ckid = Int32.Parse(btnEditStoreMC.Tag.ToString());
                g_ckmxBE.Gg = txtGG.Text.Trim();
                if (txtDW.Tag != null)
                {
                    g_ckmxBE.Dw = Convert.ToInt32(txtDW.Tag);
                }
                // A blank unit count or quantity is written back into the textbox as "0" so that
                // Convert.ToInt32 gets a number. For example, a blank txtInNum saves Cksl = 0.
                if (txtDwNum.Text.Trim() == "")
                {
                    txtDwNum.Text = "0";
                }
                g_ckmxBE.Dwsl = Convert.ToInt32(txtDwNum.Text);
                if (txtInNum.Text.Trim() == "")
                {
                    txtInNum.Text = "0";
                }
                g_ckmxBE.Cksl = Convert.ToInt32(txtInNum.Text);
                g_ckmxBE.Bz = memoEdit1.Text.Trim();
                g_ckmxBE.SCPH = txtPH.Text.Trim();
                g_ckmxBE.Key = "";
                g_ckmxBE.Is_show = 1;
                g_ckmxBE.Is_default_show = 0;
              
                string Result = "";

                if (SelectRow == null)//新建
                {
                    // This stock check runs only for new lines, since edit mode locks the
                    // quantity. For example, quantity 12 with stock 10 shows the warning and
                    // nothing is saved.
                    if (Convert.ToInt32(txtInNum.Text.Trim()) > Convert.ToInt32(txtDqkc.Text.Trim()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("出库数量大于当前的库存量，不能出库！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    g_ckmxBE.Create_id = Worker_Id;
                    g_ckmxBE.Create_time = DateTime.Now;
                    // Insert reports a failure by writing a non-empty Result; an empty string is
                    // treated as success, both here and below.
                    g_ckmxBF.Insert(g_ckmxBE, ref Result,Worker_Id);
                    var dtWP = new CheckUpBF.G_wpBF().GetDateByWPBH(g_ckmxBE.Wpbh);
                    var xmlCtrl = new XmlControl();
                    string configType = xmlCtrl.GetNodeValue("Config/WPType");
                    // The extra update runs only when the insert succeeded and Type matches the
                    // configured value. It uses G_WP_ID from the first row returned for the item
                    // number.
                    if (Result == "" && Type.ToString() == configType)//对试剂表进行统计和操作
                    {
                        new CheckUpBF.G_wpxhqkmxbBF().Upd_Wpxhqkb_WPSYCQL_ChuKu
                            (
                            Int32.Parse(dtWP.Rows[0]["G_WP_ID"].ToString()),
                            Decimal.Parse(g_ckmxBE.Cksl.ToString()),
                            g_ckmxBE.SCPH,
                            "");
                    }
                }
                else//修改
                {
                    g_ckmxBE.Modify_id = Worker_Id;
                    g_ckmxBE.Modify_time = DateTime.Now;
                    // PLACE and G_CKMX_ID, taken from the row being edited, identify the existing
                    // record for UpDate.
                    g_ckmxBE.Place = Convert.ToInt32(SelectRow["PLACE"]);
                    g_ckmxBE.G_ckmx_id = Convert.ToInt32(SelectRow["G_CKMX_ID"]);
                    g_ckmxBF.UpDate(g_ckmxBE,ref Result,Worker_Id);
                }

                // If Result is not empty, the form stays open with the entries intact, and no
                // message is shown here.
                if (Result == "")
                {
                    IsRefresh = true;
                    this.Close();
                }
            }
        }

        private void btnEditWPMC_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the lookup handler. The null event arguments are safe because
            // that handler never reads them.
            btnEditWPMC_ButtonClick(this, null);
        }
    }
}
