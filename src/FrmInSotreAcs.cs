/*
 * Edits one detail line of a goods receipt, either creating a new detail or updating an existing
 * one, depending on whether the static SelectRow is set. SelectRow and IsRefresh are static, so
 * every instance shares them and they remain readable after the form closes. Load resets IsRefresh
 * and, when editing, fills the fields from SelectRow and locks the store, item and quantity
 * editors. The store and item editors resolve a choice through the lookup dialog or an exact-name
 * query, and keep the resulting key in their Tag. OK validates the entries, copies them into a
 * G_rkmxBE and passes it to G_rkmxBF.Insert or UpDate; a new detail also raises the item's stock
 * level.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraEditors.Controls;
using SurePostion;

namespace CheckUpManager5
{
    public partial class FrmInSotreAcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row of the detail being edited; null selects the insert path in btnOK_Click. Besides the
        /// columns read in Load, the update path reads PLACE and G_RKMX_ID from it. Nothing in this
        /// form clears it.
        /// </summary>
        public static System.Data.DataRow SelectRow;
        /// <summary>
        /// Set to true only when a save returned an empty message and the form is closing, so it
        /// stays false if the user cancels or the save fails.
        /// </summary>
        public static bool IsRefresh = false;
        /// <summary>
        /// Both are created in Load, so btnOK_Click depends on Load having run first.
        /// </summary>
        private G_rkmxBE g_rkmxBE;
        private G_rkmxBF g_rkmxBF;

        /// <summary>
        /// Written to G_rk_id on every save; it stays 0 when the parameterless constructor is used.
        /// </summary>
        private int InStoreId = 0;
        /// <summary>
        /// Used as the creator or modifier id and passed to Insert and UpDate; it is 6 for every
        /// instance.
        /// </summary>
        private int Worker_Id = 6;

        public FrmInSotreAcs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the detail to the given receipt; the value is only read when OK saves.
        /// </summary>
        public FrmInSotreAcs(int inSotreId)
        {
            InitializeComponent();
            this.InStoreId = inSotreId;
        }

        private void FrmInSotreAcs_Load(object sender, EventArgs e)
        {
            g_rkmxBE = new G_rkmxBE();
            g_rkmxBF = new G_rkmxBF();

            IsRefresh = false;//默认未刷新
            //如果是修改
            if (SelectRow != null)
            {
                txtInNum.Enabled = false;//修改不能再修改原来的数量，可通过退库对原来数量的修改
                btnEditStoreMC.Enabled = false;
                btnEditWPMC.Enabled = false;

                // Tags hold the keys that btnOK_Click converts (store id, item number, unit id),
                // while Text holds the names shown to the user.
                btnEditStoreMC.Tag = SelectRow["CKID"];
                btnEditStoreMC.Text = SelectRow["CKMC"].ToString();
                btnEditWPMC.Tag = SelectRow["WPBH"];
                btnEditWPMC.Text = SelectRow["WPMC"].ToString();
                txtPrice.Text = SelectRow["DJ"].ToString();
                txtGG.Text = SelectRow["GG"].ToString();
                txtDW.Tag = SelectRow["DWID"];
                txtDW.Text = SelectRow["DW"].ToString();
                txtDwNum.Text = SelectRow["DWSL"].ToString();
                txtInNum.Text = SelectRow["RKSL"].ToString();
                txtRkr.Text = SelectRow["RKR"].ToString();
                txtYhr.Text = SelectRow["YHR"].ToString();
                txtCgr.Text = SelectRow["CGR"].ToString();
                txtGhdw.Text = SelectRow["GHDW"].ToString(); ;
                memoEdit1.Text = SelectRow["BZ"].ToString();

                txtXSJ.Text = SelectRow["CHJ"].ToString();
                txtPH.Text = SelectRow["WPPH"].ToString();
                txtYXQ.Text = SelectRow["WPYXQ"].ToString();
            }
        }

        /// <summary>
        /// Quantity text is still converted with Convert.ToInt32 on save, which throws if it is not
        /// a whole number.
        /// </summary>
        private void txtInNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringTool.IsNumber(e);//调用公共只允许输入数字的方法
        }

        /// <summary>
        /// Rules are checked in order and only the first failing one shows a message, with nothing
        /// saved. For example, with no item chosen and a quantity of 0, only the item prompt
        /// appears.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnEditWPMC.Text.Trim() == "" || btnEditWPMC.Tag == null)
            {
                XtraMessageBox.Show("请先选择物品后再操作！", "提示", MessageBoxButtons.OK);
            }
            else if (btnEditStoreMC.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先选择仓库后再操作！", "提示", MessageBoxButtons.OK);
            }
            else if (txtInNum.Text == "0" || txtInNum.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先输入入库数量后再操作！", "提示", MessageBoxButtons.OK);
            }
            else if (txtPrice.Text.Trim() == "" || txtPrice.Text.Trim() == "0.00")
            {
                XtraMessageBox.Show("请先输入进货价后再操作！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                g_rkmxBE.G_rk_id = this.InStoreId;
                // Tag is set by the picker or by an Enter or Leave lookup; a name that was never
                // found leaves it null, which the check above refuses.
                g_rkmxBE.Wpbh = btnEditWPMC.Tag.ToString();
                g_rkmxBE.Gg = txtGG.Text.Trim();
                if (txtDW.Tag != null)
                {
                    g_rkmxBE.Dw = Convert.ToInt32(txtDW.Tag);
                }
                // Blank unit count and quantity are written back as "0" into the text boxes, so
                // the form shows the value that was saved.
                if (txtDwNum.Text.Trim() == "")
                {
                    txtDwNum.Text = "0";
                }
                g_rkmxBE.Dwsl = Convert.ToInt32(txtDwNum.Text);
                if (txtInNum.Text.Trim() == "")
                {
                    txtInNum.Text = "0";
                }
                g_rkmxBE.Rksl = Convert.ToInt32(txtInNum.Text);
                if (txtPrice.Text.Trim() == "")
                {
                    txtPrice.Text = "0.00";
                }
                g_rkmxBE.Dj = Convert.ToDecimal(txtPrice.Text.Trim());
                g_rkmxBE.Ghdw = txtGhdw.Text.Trim();
                g_rkmxBE.Yhr = txtYhr.Text.Trim();
                g_rkmxBE.Cgr = txtCgr.Text.Trim();
                g_rkmxBE.Rkr = txtRkr.Text.Trim();
                // Tag is the picker's cell value or, after an Enter or Leave lookup, a string;
                // Convert.ToInt32 accepts either as long as it holds digits.
                g_rkmxBE.Ckid = Convert.ToInt32(btnEditStoreMC.Tag);
                g_rkmxBE.Bz = memoEdit1.Text.Trim();

                g_rkmxBE.YXQ = txtYXQ.Text.Trim();
                g_rkmxBE.SCPH = txtPH.Text.Trim();
                if (txtXSJ.Text.Trim() == "")
                {
                    txtXSJ.Text = "0.00";
                }
                // decimal.Parse throws on text such as "abc", so a non-numeric selling price ends
                // the click with an exception.
                g_rkmxBE.XSJ = decimal.Parse(txtXSJ.Text.Trim());
                // These three fields are set to the same fixed values for every detail saved here.
                g_rkmxBE.Key = "";
                g_rkmxBE.Is_show = 1;
                g_rkmxBE.Is_default_show = 0;

                // Insert and UpDate report through this ref string; empty afterwards means
                // success, and any text keeps the form open.
                string msg = "";
                //新增
                if (SelectRow == null)
                {
                    // Creation stamps are set only on insert; the update path sets the modify
                    // stamps instead.
                    g_rkmxBE.Create_id = Worker_Id;
                    g_rkmxBE.Create_time = DateTime.Now;
                    g_rkmxBF.Insert(g_rkmxBE, ref msg, Worker_Id);


                    // Stock level is raised only for new entries, by the entered quantity, keyed
                    // by the item's G_WP_ID. It runs only when Insert returns no message, and
                    // Rows[0] throws if the item number is not found.
                    if (msg == "")
                    {
                        DataTable dt_wp = new G_wpBF().GetDateByWPBH(g_rkmxBE.Wpbh);
                        // Rksl is an int turned into a decimal through its text, e.g. 12 becomes
                        // 12m. The batch number and expiry date entered on the form are passed
                        // along with it.
                        var num = new G_wpxhqkmxbBF().Upd_Wpxhqkb_WPSYCQL_KuChunliang(int.Parse(dt_wp.Rows[0]["G_WP_ID"].ToString()), decimal.Parse(g_rkmxBE.Rksl.ToString()), g_rkmxBE.SCPH, g_rkmxBE.YXQ);
                    }

                }
                else
                {
                    // The update path does not adjust stock. Load disables the quantity editor, so
                    // Rksl still holds the original quantity. PLACE and G_RKMX_ID from SelectRow
                    // identify the record being changed.
                    g_rkmxBE.Modify_id = Worker_Id;
                    g_rkmxBE.Modify_time = DateTime.Now;
                    g_rkmxBE.Place = Convert.ToInt32(SelectRow["PLACE"]);

                    g_rkmxBE.G_rkmx_id = Convert.ToInt32(SelectRow["G_RKMX_ID"]);//入库物品明细ID

                    g_rkmxBF.UpDate(g_rkmxBE, ref msg, Worker_Id);
                }

                if (msg == "")
                {
                    IsRefresh = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Loads all stores into the lookup control shared with the item picker, so each picker
        /// sets the tree flag, key columns, data source and title again before showing it. A null
        /// row means nothing was chosen, and the editor keeps its earlier text and Tag.
        /// </summary>
        private void btnEditStoreMC_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable dt = new G_storeBF().GetAllForCommon();

            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "仓库编码";
            lW_ConSulutControl1.GridKeyFiledName = "仓库名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择仓库";

            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            else
            {
                btnEditStoreMC.Tag = (object)lW_ConSulutControl1.GetRowValues()["仓库编码"];
                btnEditStoreMC.Text = lW_ConSulutControl1.GetRowValues()["仓库名称"].ToString();
            }
        }

        /// <summary>
        /// Besides the item number and name, the chosen row overwrites the unit, price, spec, unit
        /// count, batch, expiry date and selling price, replacing anything typed into those fields.
        /// </summary>
        private void btnEditWPMC_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable dt = new G_wpBF().GetAllForCommonBigDW();

            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "耗材编号";
            lW_ConSulutControl1.GridKeyFiledName = "耗材名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择耗材";

            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            else
            {
                btnEditWPMC.Tag = lW_ConSulutControl1.GetRowValues()["耗材编号"];
                btnEditWPMC.Text = lW_ConSulutControl1.GetRowValues()["耗材名称"].ToString();

                txtDW.Tag = lW_ConSulutControl1.GetRowValues()["单位编码"];
                txtDW.Text = lW_ConSulutControl1.GetRowValues()["单位名称"].ToString();
                txtPrice.Text = lW_ConSulutControl1.GetRowValues()["单价"].ToString();
                txtGG.Text = lW_ConSulutControl1.GetRowValues()["规格"].ToString();
                txtDwNum.Text = lW_ConSulutControl1.GetRowValues()["单位数量"].ToString();

                txtPH.Text = lW_ConSulutControl1.GetRowValues()["生产批号"].ToString();
                txtYXQ.Text = lW_ConSulutControl1.GetRowValues()["有效期"].ToString();
                txtXSJ.Text = lW_ConSulutControl1.GetRowValues()["出货价"].ToString();
            }
        }

        /// <summary>
        /// Passes null event args; the button handler never reads them.
        /// </summary>
        private void btnEditStoreMC_DoubleClick(object sender, EventArgs e)
        {
            btnEditStoreMC_ButtonClick(this, null);
        }

        private void btnEditWPMC_DoubleClick(object sender, EventArgs e)
        {
            btnEditWPMC_ButtonClick(this, null);
        }

        /// <summary>
        /// Subscribed to the item editor's EditValueChanged event in InitializeComponent, but has
        /// no body.
        /// </summary>
        private void btnEditWPMC_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, finds a store whose name matches exactly. Single quotes are doubled so the
        /// name stays inside the SQL literal; for example, A'B is sent as 'A''B'. If several stores
        /// share the name, the first row is used. If none match, the earlier Tag is kept while Text
        /// shows the typed name.
        /// </summary>
        private void btnEditStoreMC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string storeName = btnEditStoreMC.Text;
                if (!(storeName.Length > 0))
                {
                    MessageBox.Show("请输入仓库名称或选择仓库！");
                    return;
                }
                else
                {
                    DataTable dt = new QueryBF().GetTable("select * from G_STORE where ckmc='" + storeName.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        btnEditStoreMC.Tag = dt.Rows[0]["G_STORE_ID"].ToString();
                        btnEditStoreMC.Text = dt.Rows[0]["ckmc"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("输入的仓库名称不存在，请重新输入！");
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same query whenever focus leaves the editor, including right after an Enter
        /// lookup or a picker choice. An empty editor shows the prompt each time focus moves away.
        /// </summary>
        private void btnEditStoreMC_Leave(object sender, EventArgs e)
        {
            string storeName = btnEditStoreMC.Text;
            if (!(storeName.Length > 0))
            {
                MessageBox.Show("请输入仓库名称或选择仓库！");
                return;
            }
            else
            {
                DataTable dt = new QueryBF().GetTable("select * from G_STORE where ckmc='" + storeName.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    btnEditStoreMC.Tag = dt.Rows[0]["G_STORE_ID"].ToString();
                    btnEditStoreMC.Text = dt.Rows[0]["ckmc"].ToString();
                }
                else
                {
                    MessageBox.Show("输入的仓库名称不存在，请重新输入！");
                }
            }
        }

        /// <summary>
        /// Enter lookup against the v_g_wp view by exact item name, with quotes escaped the same
        /// way. It fills the same fields as the picker, but from the view's own column names. If no
        /// row matches, the earlier Tag and field values stay.
        /// </summary>
        private void btnEditWPMC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string WPName = btnEditWPMC.Text;
                if (!(WPName.Length > 0))
                {
                    MessageBox.Show("请输入物品名称或选择物品！");
                    return;
                }
                else
                {
                    DataTable dt = new QueryBF().GetTable("select * from v_g_wp where wpmc='" + WPName.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        btnEditWPMC.Tag = dt.Rows[0]["WPBH"].ToString();
                        btnEditWPMC.Text = dt.Rows[0]["wpmc"].ToString();
                        txtDW.Tag = dt.Rows[0]["wpdwid"].ToString();
                        txtDW.Text = dt.Rows[0]["wpdw"].ToString();
                        txtPrice.Text = dt.Rows[0]["jhj"].ToString();
                        txtGG.Text = dt.Rows[0]["gg"].ToString();
                        txtDwNum.Text = dt.Rows[0]["dwsl"].ToString();

                        txtPH.Text = dt.Rows[0]["wpph"].ToString();
                        txtYXQ.Text = dt.Rows[0]["wpyxq"].ToString();
                        txtXSJ.Text = dt.Rows[0]["chj"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("输入的物品名称不存在，请重新输入！");
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as the Enter handler, repeated each time focus leaves the item editor; it
        /// also refreshes the price and other fields from the view, overwriting any edits made to
        /// them.
        /// </summary>
        private void btnEditWPMC_Leave(object sender, EventArgs e)
        {
            string WPName = btnEditWPMC.Text;
            if (!(WPName.Length > 0))
            {
                MessageBox.Show("请输入物品名称或选择物品！");
                return;
            }
            else
            {
                DataTable dt = new QueryBF().GetTable("select * from v_g_wp where wpmc='" + WPName.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    btnEditWPMC.Tag = dt.Rows[0]["WPBH"].ToString();
                    btnEditWPMC.Text = dt.Rows[0]["wpmc"].ToString();
                    txtDW.Tag = dt.Rows[0]["wpdwid"].ToString();
                    txtDW.Text = dt.Rows[0]["wpdw"].ToString();
                    txtPrice.Text = dt.Rows[0]["jhj"].ToString();
                    txtGG.Text = dt.Rows[0]["gg"].ToString();
                    txtDwNum.Text = dt.Rows[0]["dwsl"].ToString();

                    txtPH.Text = dt.Rows[0]["wpph"].ToString();
                    txtYXQ.Text = dt.Rows[0]["wpyxq"].ToString();
                    txtXSJ.Text = dt.Rows[0]["chj"].ToString();
                }
                else
                {
                    MessageBox.Show("输入的物品名称不存在，请重新输入！");
                }
            }
        }
    }
}
