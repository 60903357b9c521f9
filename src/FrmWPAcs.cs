/*
 * Edits one item record in a dialog. Load fills six lookup editors from dictionary tables via
 * Wz_zdbBF; if the static SelectRow is set, it then copies that row's columns into the editors and
 * locks the item number. On OK, btnOK_Click checks the name and per-unit count and copies every
 * editor into g_wpBE. It then either inserts the record, reads its new id back by item number and
 * creates a stock row for it, or updates the record using the row's id and PLACE. Both statics are
 * shared by all instances: set SelectRow before showing the form and read IsRefresh after it
 * closes.
 */
using CheckUpBE;
using CheckUpBF;
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 功能描述：物品对话框
    /// </summary>
    public partial class FrmWPAcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load resets this to false; it becomes true only after a save leaves ret empty and the
        /// form closes, so a cancelled or failed dialog reports false.
        /// </summary>
        public static Boolean IsRefresh = false;

        /// <summary>
        /// Only the second constructor sets this. Both save branches read its Worker_id for the
        /// creator or modifier field and pass it to the save call.
        /// </summary>
        Jb_worker_lstBE jb_worker;
        G_wpBE g_wpBE;
        G_wpBF g_wpBF;
        Wz_zdbBF wz_zdbBF;
        /// <summary>
        /// Chooses the mode. Null means add, non-null means edit that row, which must carry every
        /// column read in Load plus G_WP_ID and PLACE. Because it is static, it keeps its value
        /// across instances until a caller changes it.
        /// </summary>
        public static DataRow SelectRow;


        public FrmWPAcs()
        {
            InitializeComponent();
        }
        public FrmWPAcs(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// 窗体加载函数
        /// 功能描述：窗体加载函数
        /// </summary>
        private void FrmWPAcs_Load(object sender, EventArgs e)
        {
            // Created here rather than in a constructor, so btnOK_Click depends on Load having
            // run; g_wpBE is filled and reused by each save.
            g_wpBE = new G_wpBE();
            g_wpBF = new G_wpBF();
            wz_zdbBF = new Wz_zdbBF();
            // Lookups are filled before SelectRow is copied. That way the row's ids replace the
            // first-row defaults each Init_ method picks, and they resolve to names in sources
            // that are already bound.
            Init_UseType();
            Init_DW();
            Init_SYYQ();
            Init_AcsType();
            Init_SYYT();
            Init_XZZL();

            // Cleared on every load so a value from an earlier instance is not reported for this
            // dialog.
            IsRefresh = false;
            if (SelectRow != null)
            {
                // In edit mode the number cannot be changed, but it is still written to Wpbh on
                // save.
                txtwpbh.Enabled = false;
                txtwpbh.Text = SelectRow["WPBH"].ToString();
                txtwpmc.Text = SelectRow["WPMC"].ToString();
                txttymc.Text = SelectRow["TYMC"].ToString();
                txtsymc.Text = SelectRow["SYMC"].ToString();
                txtEmc.Text = SelectRow["YWMC"].ToString();
                lookUpUseType.EditValue = SelectRow["WPSYLBID"];
                spinJHJ.Text = SelectRow["JHJ"].ToString();
                spinCHJ.Text = SelectRow["CHJ"].ToString();
                spinZDKC.Text = SelectRow["ZDKC"].ToString();
                lookUpDW.EditValue = SelectRow["WPDWID"];
                lookUpXDW.EditValue = SelectRow["WPXDWID"];
                spinIncludeNum.Text = SelectRow["DWSL"].ToString();
                txtColor.Text = SelectRow["YS"].ToString();
                txtGG.Text = SelectRow["GG"].ToString();
                txtCKFW.Text = SelectRow["CKFW"].ToString();
                lookUpSYYQ.EditValue = SelectRow["SYYQID"];
                lookUpCZLX.EditValue = SelectRow["WPCZLXID"];
                lookUpYTFL.EditValue = SelectRow["WPSYYTFLID"];
                lookUpXZZL.EditValue = SelectRow["WPXZZLID"];
                txtPH.Text = SelectRow["WPPH"].ToString();
                txtYXQ.Text = SelectRow["WPYXQ"].ToString();
                txtBZBH.Text = SelectRow["BZBH"].ToString();
                // Dates travel as text both ways; btnOK_Click stores datePZRQ.Text and
                // dateXGRQ.Text unchanged.
                datePZRQ.Text = SelectRow["PZRQ"].ToString();
                dateXGRQ.Text = SelectRow["XGRQ"].ToString();
                txtSCQY.Text = SelectRow["SCQY"].ToString();
                txtXKZBH.Text = SelectRow["SCXKZ"].ToString();
                txtZCZSBH.Text = SelectRow["ZSBH"].ToString();
                memoZYSX.Text = SelectRow["ZYSX"].ToString();
                memoBZ.Text = SelectRow["BZ"].ToString();
                spinZDLYL.Text = SelectRow["ZDLYL"].ToString();
                spinXHGZR.Text = SelectRow["XHGZR"].ToString();
            }
        }
        /// <summary>
        /// 初始化：物品的使用情况
        /// 功能描述：初始化：物品的使用情况
        /// </summary>
        private void Init_UseType()
        {
            // The Init_ methods differ only in the category number passed and the editor bound.
            // Column 0 of the first row becomes the default, so column 0 must hold WZ_ZDB_ID
            // values for that default to select a row.
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(90, 2);
            lookUpUseType.Properties.DataSource = dt;
            lookUpUseType.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpUseType.Properties.DisplayMember = "NAME";
            // With an empty table the editor has no value; on save, Convert.ToInt32 of a null
            // EditValue gives 0.
            if (dt.Rows.Count > 0)
            {
                lookUpUseType.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 初始化：计量单位
        /// 功能描述：初始化：计量单位
        /// </summary>
        private void Init_DW()
        {
            // One table backs both the unit and small-unit editors, so both default to the same
            // first row.
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(93, 2);
            //单位
            lookUpDW.Properties.DataSource = dt;
            lookUpDW.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpDW.Properties.DisplayMember = "NAME";
            //小单位
            lookUpXDW.Properties.DataSource = dt;
            lookUpXDW.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpXDW.Properties.DisplayMember = "NAME";
            if (dt.Rows.Count > 0)
            {
                lookUpDW.EditValue = dt.Rows[0][0];
                lookUpXDW.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 初始化：支持仪器类型
        /// 功能描述：初始化：支持仪器类型
        /// </summary>
        private void Init_SYYQ()
        {
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(91, 2);
            lookUpSYYQ.Properties.DataSource = dt;
            lookUpSYYQ.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpSYYQ.Properties.DisplayMember = "NAME";
            if (dt.Rows.Count > 0)
            {
                lookUpSYYQ.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 初始化：操作类型
        /// 功能描述：初始化：操作类型
        /// </summary>
        private void Init_AcsType()
        {
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(85, 2);
            lookUpCZLX.Properties.DataSource = dt;
            lookUpCZLX.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpCZLX.Properties.DisplayMember = "NAME";
            if (dt.Rows.Count > 0)
            {
                lookUpCZLX.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 初始化：使用用途分类
        /// 功能描述：初始化：使用用途分类
        /// </summary>
        private void Init_SYYT()
        {
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(86, 2);
            lookUpYTFL.Properties.DataSource = dt;
            lookUpYTFL.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpYTFL.Properties.DisplayMember = "NAME";
            if (dt.Rows.Count > 0)
            {
                lookUpYTFL.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 初始化：性质和种类
        /// 功能描述：初始化：性质和种类
        /// </summary>
        private void Init_XZZL()
        {
            DataTable dt = wz_zdbBF.GetDateByWZ_ZDFLB_ID(87, 2);
            lookUpXZZL.Properties.DataSource = dt;
            lookUpXZZL.Properties.ValueMember = "WZ_ZDB_ID";
            lookUpXZZL.Properties.DisplayMember = "NAME";
            if (dt.Rows.Count > 0)
            {
                lookUpXZZL.EditValue = dt.Rows[0][0];
            }
        }
        /// <summary>
        /// 确定按钮点击事件
        /// 功能描述：确定按钮点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run before anything is copied, so a rejected click leaves g_wpBE untouched
            // and the form open.
            if (txtwpmc.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入物品名称后再操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The spin text is converted directly: "12" passes, while "0" or "-3" shows the
            // message and returns.
            if (Convert.ToInt32(spinIncludeNum.Text) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("每个单位的数量必须大于零，请确认", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            g_wpBE.Wpbh = txtwpbh.Text.Trim();
            g_wpBE.Wpmc = txtwpmc.Text.Trim();
            g_wpBE.Tymc = txttymc.Text.Trim();
            g_wpBE.Symc = txtsymc.Text.Trim();
            g_wpBE.Ywmc = txtEmc.Text.Trim();
            // Lookup values go through Convert.ToInt32, so an empty lookup is stored as 0 rather
            // than rejected.
            g_wpBE.Wpsylb = Convert.ToInt32(lookUpUseType.EditValue);
            g_wpBE.Jhj = Convert.ToDecimal(spinJHJ.Text);
            g_wpBE.Chj = Convert.ToDecimal(spinCHJ.Text);
            g_wpBE.Zdkc = Convert.ToInt32(spinZDKC.Text);
            g_wpBE.Wpdw = Convert.ToInt32(lookUpDW.EditValue);
            g_wpBE.Wpxdw = Convert.ToInt32(lookUpXDW.EditValue);
            g_wpBE.Dwsl = Convert.ToInt32(spinIncludeNum.Text);
            g_wpBE.Ys = txtColor.Text.Trim();
            g_wpBE.Gg = txtGG.Text.Trim();
            g_wpBE.Ckfw = txtCKFW.Text.Trim();
            g_wpBE.Syyq = Convert.ToInt32(lookUpSYYQ.EditValue);
            g_wpBE.Wpczlx = Convert.ToInt32(lookUpCZLX.EditValue);
            g_wpBE.Wpsyytfl = Convert.ToInt32(lookUpYTFL.EditValue);
            g_wpBE.Wpxzzl = Convert.ToInt32(lookUpXZZL.EditValue);
            g_wpBE.Wpph = txtPH.Text.Trim();
            g_wpBE.Wpyxq = txtYXQ.Text.Trim();
            g_wpBE.Bzbh = txtBZBH.Text.Trim();
            g_wpBE.Pzrq = datePZRQ.Text;
            g_wpBE.Xgrq = dateXGRQ.Text;
            g_wpBE.Scqy = txtSCQY.Text.Trim();
            g_wpBE.Scxkz = txtXKZBH.Text.Trim();
            g_wpBE.Zsbh = txtZCZSBH.Text.Trim();
            g_wpBE.Zysx = memoZYSX.Text.Trim();
            g_wpBE.Bz = memoBZ.Text.Trim();
            // Unlike the other numbers, these use int.Parse on trimmed text; the hidden spinXHGZR
            // still feeds Xhgzr.
            g_wpBE.Zdlyl= int.Parse(spinZDLYL.Text.Trim());
            g_wpBE.Xhgzr = int.Parse(spinXHGZR.Text.Trim());
            // Every save, new or edited, writes these fixed values.
            g_wpBE.Key = "";
            g_wpBE.Is_default_show = 0;
            g_wpBE.Is_show = 1;

            string ret = "";
            if (SelectRow == null)
            {
                // Creator fields are set only on insert; the update branch sets the modifier
                // fields instead.
                g_wpBE.Create_by = jb_worker.Worker_id;
                g_wpBE.Create_time = System.DateTime.Now;
                // The call reports failure by putting text in ret. Non-empty text is shown, and
                // the method returns with the form open and IsRefresh still false.
                g_wpBF.Insert(g_wpBE, ref ret, jb_worker.Worker_id);
                if (ret != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The new G_WP_ID is read back by item number and taken from the first matching
                // row. The stock row for it is created only after the insert succeeded.
                DataTable dt= new G_wpBF().GetDateByWPBH(g_wpBE.Wpbh);
                g_wpBE.G_wp_id = Convert.ToInt32(dt.Rows[0]["G_WP_ID"]);
                new G_wpKcBF().InsertByG_wp_id(g_wpBE.G_wp_id);
            }
            else
            {
                // Id and PLACE come from the selected row, not the editors, so an edit cannot move
                // the record.
                g_wpBE.G_wp_id = Convert.ToInt32(SelectRow["G_WP_ID"]);
                g_wpBE.Place = Convert.ToInt32(SelectRow["PLACE"]);
                g_wpBE.Modify_by = jb_worker.Worker_id;
                g_wpBE.Modify_time = System.DateTime.Now;

                g_wpBF.UpDate(g_wpBE, ref ret, jb_worker.Worker_id);
                if (ret != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Reached on both branches only when the save call left the result text in ret empty.
            IsRefresh = true;
            this.Close();
        }
    }
}
