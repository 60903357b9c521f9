/*
 * A dialog that links a consumable, and a second consumable for the abnormal case, to the exam
 * item held in xmbh, together with dose, unit, usage rule, test count, per-person count and a
 * note. Load runs first: it creates the entity and business objects, and if the static SelectRow
 * is set it fills every editor from that row. The three button editors open the shared lookup
 * control and store each pick's code in Tag and its name in Text. OK reads those Tags and spin
 * texts into G_xmdyhcBE, inserts or updates it, and on an empty Msg sets the static IsRefresh and
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using SurePostion;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using System.Collections.Generic;
using Websharp.Data;
using FastReport;
using Common;
using SignHelper;

namespace CheckUpManager5
{
    /// <summary>
    /// Tag values on the button editors and unit boxes carry codes, while Text carries display
    /// names; btnOK reads only the Tags for codes.
    /// </summary>
    public class FrmXMtoHCAcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled from CommonVar when the instance is created; only the two-argument constructor
        /// replaces it.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_worker = CommonVar.GetWorkerBE;
        private G_xmdyhcBE g_xmdyhcBE;
        private G_xmdyhcBF g_xmdyhcBF;
        /// <summary>
        /// Backing field for Init_FrmXMtoHCAcs, shared across the process.
        /// </summary>
        private static FrmXMtoHCAcs frmXMtoHCAcs;
        /// <summary>
        /// Load resets this to false and btnOK sets it true only after a save with an empty Msg, so
        /// a caller can check it after the dialog closes.
        /// </summary>
        public static bool IsRefresh = false;
        /// <summary>
        /// Static and never cleared in this class, so a row set for one edit is still there on the
        /// next open, and that open will also update unless the caller sets it back to null.
        /// </summary>
        public static DataRow SelectRow;
        /// <summary>
        /// Written to Xmbh on every save; it stays 0 when the parameterless constructor is used.
        /// </summary>
        private int xmbh = 0;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnEdtHCMC1;
        private DevExpress.XtraEditors.ButtonEdit btnEdtHCMC2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinUseNum1;
        private DevExpress.XtraEditors.SpinEdit spinUseNum2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDw1;
        private DevExpress.XtraEditors.TextEdit txtDw2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit btnUseRule;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spinTestNum;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPlace;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SpinEdit spinARC;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.ComponentModel.IContainer components = null;

        public FrmXMtoHCAcs()
        {
            InitializeComponent();
        }

        public FrmXMtoHCAcs(int item_id)
        {
            InitializeComponent();
            this.xmbh = item_id;
        }

        public FrmXMtoHCAcs(CheckUpBE.Jb_worker_lstBE jb_worker, int item_id)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
            this.xmbh = item_id;
        }

        /// <summary>
        /// Returns the one live instance per process and only creates a new one when none exists or
        /// the last was disposed. An existing instance keeps its earlier item_id, and this path
        /// takes the logged-in worker as jb_worker.
        /// </summary>
        public static FrmXMtoHCAcs Init_FrmXMtoHCAcs(int item_id)
        {
            if (frmXMtoHCAcs == null || frmXMtoHCAcs.IsDisposed)
            {
                frmXMtoHCAcs = new FrmXMtoHCAcs(item_id);
            }
            return frmXMtoHCAcs;
        }


        /// <summary>
        /// The entity and business objects are created here, not in a constructor, so btnOK depends
        /// on Load having run. In edit mode the sort-order box is shown, and only edit mode saves
        /// Place.
        /// </summary>
        private void FrmXMtoHCAcs_Load(object sender, EventArgs e)
        {
            g_xmdyhcBE = new G_xmdyhcBE();
            g_xmdyhcBF = new G_xmdyhcBF();
            IsRefresh = false;
            if (SelectRow != null)
            {
                this.btnEdtHCMC1.Tag = SelectRow["WPBH1"];
                this.btnEdtHCMC1.Text = SelectRow["WPMC1"].ToString();
                this.txtDw1.Tag = SelectRow["JLDW"];
                this.txtDw1.Text = SelectRow["DW1"].ToString();
                this.spinUseNum1.Text = SelectRow["SYJL"].ToString();
                this.spinTestNum.Text = SelectRow["KSL"].ToString();
                this.btnEdtHCMC2.Tag = SelectRow["WPBH2"];
                this.btnEdtHCMC2.Text = SelectRow["WPMC2"].ToString();
                this.txtDw2.Tag = SelectRow["YCJLDW"];
                this.txtDw2.Text = SelectRow["DW2"].ToString();
                this.spinUseNum2.Text = SelectRow["YCSYJL"].ToString();
                this.btnUseRule.Tag = SelectRow["SYGZLX"];
                this.btnUseRule.Text = SelectRow["NAME"].ToString();
                this.labelControl9.Visible = true;
                this.txtPlace.Visible = true;
                this.txtPlace.Text = SelectRow["PLACE"].ToString();
                this.spinARC.Text = SelectRow["RC"].ToString();
            }
        }

        /// <summary>
        /// Passes each key event to StringTool.IsNumber before it reaches the text; btnOK later
        /// runs Convert.ToInt32 on this text in edit mode.
        /// </summary>
        private void txtPlace_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringTool.IsNumber(e);
        }

        /// <summary>
        /// 选择耗材1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdtHCMC1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reloads the full consumable list on every click and reuses the single lookup
            // control. A null GetRowValues leaves the earlier choice and unit untouched.
            G_wpBF wpBLL = new G_wpBF();
            DataTable dt = wpBLL.GetAllForCommon();
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "耗材编号";
            lW_ConSulutControl1.GridKeyFiledName = "耗材名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择耗材";
            lW_ConSulutControl1.ShowConSultForm(this.lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            else
            {
                this.btnEdtHCMC1.Tag = lW_ConSulutControl1.GetRowValues()["耗材编号"];
                this.btnEdtHCMC1.Text = lW_ConSulutControl1.GetRowValues()["耗材名称"].ToString();
                // The unit code goes into txtDw1.Tag and becomes Jldw on save; the box itself is
                // disabled, so only a pick can change it.
                this.txtDw1.Tag = lW_ConSulutControl1.GetRowValues()["单位编码"];
                this.txtDw1.Text = lW_ConSulutControl1.GetRowValues()["单位名称"].ToString();
            }
        }

        /// <summary>
        /// Same lookup as the first consumable, but the result fills the abnormal-case fields that
        /// become Ycwpbh and Ycjldw.
        /// </summary>
        private void btnEdtHCMC2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            G_wpBF wpBLL = new G_wpBF();
            DataTable dt = wpBLL.GetAllForCommon();
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "耗材编号";
            lW_ConSulutControl1.GridKeyFiledName = "耗材名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择耗材";
            lW_ConSulutControl1.ShowConSultForm(this.lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            else
            {
                this.btnEdtHCMC2.Tag = lW_ConSulutControl1.GetRowValues()["耗材编号"];
                this.btnEdtHCMC2.Text = lW_ConSulutControl1.GetRowValues()["耗材名称"].ToString();
                this.txtDw2.Tag = lW_ConSulutControl1.GetRowValues()["单位编码"];
                this.txtDw2.Text = lW_ConSulutControl1.GetRowValues()["单位名称"].ToString();
            }
        }

        /// <summary>
        /// Only the first consumable and the usage rule, the two red labels, are checked; the other
        /// inputs come from spin editors that default to 0.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.btnEdtHCMC1.Text.Trim() == "")
            {
                XtraMessageBox.Show("红色部分必须输入，请确认！", "提示");
            }
            else if (this.btnUseRule.Text.Trim() == "")
            {
                XtraMessageBox.Show("红色部分必须输入，请确认！", "提示");
            }
            else
            {
                // The entity lives for the whole form, so when a Tag is null the field keeps
                // whatever an earlier save attempt put there.
                if (this.btnEdtHCMC1.Tag != null)
                {
                    g_xmdyhcBE.Wpbh = this.btnEdtHCMC1.Tag.ToString();
                }
                if (this.btnUseRule.Tag != null)
                {
                    g_xmdyhcBE.Sygzlx = Convert.ToInt32(this.btnUseRule.Tag);
                }
                g_xmdyhcBE.Xmbh = xmbh;
                // The spin editor steps by 0.01 (decimal 1 with scale 2, from the 131072 flag) up
                // to 1000, so a text such as "0.25" converts to 0.25.
                g_xmdyhcBE.Syjl = Convert.ToDouble(this.spinUseNum1.Text);
                if (this.txtDw1.Tag != null)
                {
                    g_xmdyhcBE.Jldw = Convert.ToInt32(this.txtDw1.Tag);
                }
                g_xmdyhcBE.Ksl = Convert.ToInt32(this.spinTestNum.Text);
                g_xmdyhcBE.Bz = this.memoEdit1.Text;
                if (this.btnEdtHCMC2.Tag != null)
                {
                    g_xmdyhcBE.Ycwpbh = this.btnEdtHCMC2.Tag.ToString();
                }
                g_xmdyhcBE.Ycsyjl = Convert.ToDouble(this.spinUseNum2.Text);
                // A row loaded from SelectRow can hold DBNull in YCJLDW when no abnormal unit
                // exists, and Convert.ToInt32 throws on DBNull, so that case is skipped.
                if (this.txtDw2.Tag != null && !(this.txtDw2.Tag is DBNull))
                {
                    g_xmdyhcBE.Ycjldw = Convert.ToInt32(this.txtDw2.Tag);
                }

                // spinARC has no fractional increment, so its text is expected to be a whole
                // number such as "3".
                g_xmdyhcBE.RC = int.Parse(this.spinARC.Text.Trim());

                // These three values are fixed on every insert and update, whatever the row held
                // before.
                g_xmdyhcBE.Key = "";
                g_xmdyhcBE.Is_show = 1;
                g_xmdyhcBE.Is_default_show = 0;

                string Msg = "";

                // SelectRow decides the mode: null means a new link is inserted and stamped with
                // creator, otherwise the row's G_XMDYHC_ID is updated and stamped with modifier.
                // Both paths read jb_worker.Worker_id: the worker handed to the constructor, or
                // the logged-in one.
                if (SelectRow == null)
                {
                    g_xmdyhcBE.Create_id = jb_worker.Worker_id;
                    g_xmdyhcBE.Create_time = DateTime.Now;
                    g_xmdyhcBF.Insert(g_xmdyhcBE, ref Msg, jb_worker.Worker_id);
                }
                else
                {
                    g_xmdyhcBE.Modify_id = jb_worker.Worker_id;
                    g_xmdyhcBE.Modify_time = DateTime.Now;
                    // An empty sort-order box saves 0; "12" saves 12.
                    if (this.txtPlace.Text.Trim() != "")
                    {
                        g_xmdyhcBE.Place = Convert.ToInt32(this.txtPlace.Text);
                    }
                    else
                    {
                        g_xmdyhcBE.Place = 0;
                    }
                    // The key comes from the edited row, so the update targets that row's
                    // G_XMDYHC_ID.
                    g_xmdyhcBE.G_xmdyhc_id = Convert.ToInt32(SelectRow["G_XMDYHC_ID"]);
                    g_xmdyhcBF.UpDate(g_xmdyhcBE, ref Msg, jb_worker.Worker_id);
                }

                // A non-empty Msg leaves the dialog open with its inputs, and IsRefresh stays
                // false.
                if (Msg == "")
                {
                    IsRefresh = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Loads rules through GetWpUseRule(1). The chosen rule code is stored in Tag and later
        /// converted with Convert.ToInt32 as Sygzlx.
        /// </summary>
        private void btnUseRule_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Wz_zdbBF wz_zdbBLL = new Wz_zdbBF();
            DataTable dt = wz_zdbBLL.GetWpUseRule(1);
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "规则编码";
            lW_ConSulutControl1.GridKeyFiledName = "规则名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择规则";
            lW_ConSulutControl1.ShowConSultForm(this.lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            else
            {
                this.btnUseRule.Tag = lW_ConSulutControl1.GetRowValues()["规则编码"];
                this.btnUseRule.Text = lW_ConSulutControl1.GetRowValues()["规则名称"].ToString();
            }
        }

        private void btnUseRule_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container's components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. txtPlace and its label start hidden until Load shows them in edit
        /// mode. spinEdit2 and labelControl12 stay hidden, and nothing here reads spinEdit2. The
        /// lookup control is configured but not added to Controls; the pickers show it through
        /// ShowConSultForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnEdtHCMC1 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEdtHCMC2 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinUseNum1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinUseNum2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDw1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDw2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnUseRule = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinTestNum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlace = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.spinARC = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUseNum1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUseNum2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDw1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDw2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUseRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTestNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinARC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(36, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "耗材名称：";
            // 
            // btnEdtHCMC1
            // 
            this.btnEdtHCMC1.Location = new System.Drawing.Point(99, 23);
            this.btnEdtHCMC1.Name = "btnEdtHCMC1";
            this.btnEdtHCMC1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdtHCMC1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEdtHCMC1.Size = new System.Drawing.Size(165, 21);
            this.btnEdtHCMC1.TabIndex = 1;
            this.btnEdtHCMC1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdtHCMC1_ButtonClick);
            // 
            // btnEdtHCMC2
            // 
            this.btnEdtHCMC2.Location = new System.Drawing.Point(395, 23);
            this.btnEdtHCMC2.Name = "btnEdtHCMC2";
            this.btnEdtHCMC2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdtHCMC2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEdtHCMC2.Size = new System.Drawing.Size(165, 21);
            this.btnEdtHCMC2.TabIndex = 3;
            this.btnEdtHCMC2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEdtHCMC2_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(281, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "出现异常耗材名称：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(36, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "使用剂量：";
            // 
            // spinUseNum1
            // 
            this.spinUseNum1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUseNum1.Location = new System.Drawing.Point(99, 63);
            this.spinUseNum1.Name = "spinUseNum1";
            this.spinUseNum1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinUseNum1.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinUseNum1.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinUseNum1.Size = new System.Drawing.Size(165, 21);
            this.spinUseNum1.TabIndex = 5;
            // 
            // spinUseNum2
            // 
            this.spinUseNum2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUseNum2.Location = new System.Drawing.Point(395, 64);
            this.spinUseNum2.Name = "spinUseNum2";
            this.spinUseNum2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinUseNum2.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinUseNum2.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinUseNum2.Size = new System.Drawing.Size(165, 21);
            this.spinUseNum2.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(281, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "出现异常使用剂量：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(36, 106);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "剂量单位：";
            // 
            // txtDw1
            // 
            this.txtDw1.Enabled = false;
            this.txtDw1.Location = new System.Drawing.Point(99, 103);
            this.txtDw1.Name = "txtDw1";
            this.txtDw1.Size = new System.Drawing.Size(165, 21);
            this.txtDw1.TabIndex = 9;
            // 
            // txtDw2
            // 
            this.txtDw2.Enabled = false;
            this.txtDw2.Location = new System.Drawing.Point(395, 105);
            this.txtDw2.Name = "txtDw2";
            this.txtDw2.Size = new System.Drawing.Size(165, 21);
            this.txtDw2.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(281, 108);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "出现异常剂量单位：";
            // 
            // btnUseRule
            // 
            this.btnUseRule.Location = new System.Drawing.Point(393, 142);
            this.btnUseRule.Name = "btnUseRule";
            this.btnUseRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnUseRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnUseRule.Size = new System.Drawing.Size(165, 21);
            this.btnUseRule.TabIndex = 13;
            this.btnUseRule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUseRule_ButtonClick);
            this.btnUseRule.EditValueChanged += new System.EventHandler(this.btnUseRule_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(329, 145);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "使用规则：";
            // 
            // spinTestNum
            // 
            this.spinTestNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTestNum.Location = new System.Drawing.Point(99, 142);
            this.spinTestNum.Name = "spinTestNum";
            this.spinTestNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTestNum.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinTestNum.Size = new System.Drawing.Size(165, 21);
            this.spinTestNum.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 145);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "测试的孔数量：";
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new System.Drawing.Point(395, 226);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new System.Drawing.Size(165, 21);
            this.txtPlace.TabIndex = 17;
            this.txtPlace.Visible = false;
            this.txtPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlace_KeyPress);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(341, 230);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "排序号：";
            this.labelControl9.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(483, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确认耗材";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(60, 229);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "备注：";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(99, 226);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(165, 47);
            this.memoEdit1.TabIndex = 20;
            // 
            // spinARC
            // 
            this.spinARC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinARC.Location = new System.Drawing.Point(99, 183);
            this.spinARC.Name = "spinARC";
            this.spinARC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinARC.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinARC.Size = new System.Drawing.Size(165, 21);
            this.spinARC.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(48, 186);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "按人次：";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(393, 183);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEdit2.Size = new System.Drawing.Size(165, 21);
            this.spinEdit2.TabIndex = 24;
            this.spinEdit2.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(341, 186);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "按天数：";
            this.labelControl12.Visible = false;
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lW_ConSulutControl1.ClassCode = null;
            this.lW_ConSulutControl1.GKeyField = null;
            this.lW_ConSulutControl1.GridKeyFiledCode = null;
            this.lW_ConSulutControl1.GridKeyFiledName = null;
            this.lW_ConSulutControl1.GridViewDataSource = null;
            this.lW_ConSulutControl1.GridViewVisibleColNameList = null;
            this.lW_ConSulutControl1.IBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.lW_ConSulutControl1.IControlBox = true;
            this.lW_ConSulutControl1.IHeight = 400;
            this.lW_ConSulutControl1.IMaximizeBox = false;
            this.lW_ConSulutControl1.IMinimizeBox = false;
            this.lW_ConSulutControl1.IState = System.Windows.Forms.FormWindowState.Normal;
            this.lW_ConSulutControl1.ITitle = "数据参照";
            this.lW_ConSulutControl1.IWidth = 600;
            this.lW_ConSulutControl1.LikePlace = SurePostion.LW_ConSulutControl.EnumLikePlace.All;
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(0, 0);
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = SurePostion.LW_ConSulutControl.EnumSelectMode.Single;
            this.lW_ConSulutControl1.SelectRows = null;
            this.lW_ConSulutControl1.SetGridValues = null;
            this.lW_ConSulutControl1.ShowExprotButton = false;
            this.lW_ConSulutControl1.ShowRecordCount = true;
            this.lW_ConSulutControl1.ShowRefreshButton = true;
            this.lW_ConSulutControl1.ShowTree = true;
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(22, 26);
            this.lW_ConSulutControl1.TabIndex = 0;
            this.lW_ConSulutControl1.TreeDataSource = null;
            this.lW_ConSulutControl1.TreeKeyFiledName = null;
            this.lW_ConSulutControl1.TreeParentFieldName = null;
            // 
            // FrmXMtoHCAcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 309);
            this.Controls.Add(this.spinEdit2);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.spinARC);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.spinTestNum);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.btnUseRule);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtDw2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtDw1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spinUseNum2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinUseNum1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnEdtHCMC2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnEdtHCMC1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmXMtoHCAcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择耗材";
            this.Load += new System.EventHandler(this.FrmXMtoHCAcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtHCMC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUseNum1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUseNum2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDw1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDw2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUseRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTestNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinARC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
