namespace CheckUpManager5
{
    partial class FrmIllUsersList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lookUpQueryType = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNation = new DevExpress.XtraEditors.LookUpEdit();
            this.chkNation = new DevExpress.XtraEditors.CheckEdit();
            this.chkArea = new DevExpress.XtraEditors.CheckEdit();
            this.cmbArea = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpClass = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkClass = new DevExpress.XtraEditors.CheckEdit();
            this.dateEndCheck = new DevExpress.XtraEditors.DateEdit();
            this.dateStartCheck = new DevExpress.XtraEditors.DateEdit();
            this.chkCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.chkDanWai = new DevExpress.XtraEditors.CheckEdit();
            this.cheGroup_Ill = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditDw = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cheSex_Ill = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditGrp = new DevExpress.XtraEditors.ButtonEdit();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txtCheck_Result = new DevExpress.XtraEditors.MemoEdit();
            this.cheMainCheck = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery_Ill = new DevExpress.XtraEditors.SimpleButton();
            this.cheRegister = new DevExpress.XtraEditors.CheckEdit();
            this.dateEnd_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.dateStart_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd_Register = new DevExpress.XtraEditors.DateEdit();
            this.dateStart_Register = new DevExpress.XtraEditors.DateEdit();
            this.lookUp_Sex_Ill = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPYM_Ill = new DevExpress.XtraEditors.TextEdit();
            this.txtAge_Ill = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdIll = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.团体横向体检结果包含子团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横向导出体检项目结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.预览二维码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvIll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpQueryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanWai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_Result.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge_Ill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnEidtBatch);
            this.layoutControl2.Controls.Add(this.cheBatch);
            this.layoutControl2.Controls.Add(this.label2);
            this.layoutControl2.Controls.Add(this.lookUpQueryType);
            this.layoutControl2.Controls.Add(this.label1);
            this.layoutControl2.Controls.Add(this.cmbNation);
            this.layoutControl2.Controls.Add(this.chkNation);
            this.layoutControl2.Controls.Add(this.chkArea);
            this.layoutControl2.Controls.Add(this.cmbArea);
            this.layoutControl2.Controls.Add(this.cmbCity);
            this.layoutControl2.Controls.Add(this.cmbProvince);
            this.layoutControl2.Controls.Add(this.lookUpClass);
            this.layoutControl2.Controls.Add(this.ChkClass);
            this.layoutControl2.Controls.Add(this.dateEndCheck);
            this.layoutControl2.Controls.Add(this.dateStartCheck);
            this.layoutControl2.Controls.Add(this.chkCheckDate);
            this.layoutControl2.Controls.Add(this.radioButton2);
            this.layoutControl2.Controls.Add(this.chkDanWai);
            this.layoutControl2.Controls.Add(this.cheGroup_Ill);
            this.layoutControl2.Controls.Add(this.btnEditDw);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.cheSex_Ill);
            this.layoutControl2.Controls.Add(this.btnEditGrp);
            this.layoutControl2.Controls.Add(this.radioButton1);
            this.layoutControl2.Controls.Add(this.txtCheck_Result);
            this.layoutControl2.Controls.Add(this.cheMainCheck);
            this.layoutControl2.Controls.Add(this.btnQuery_Ill);
            this.layoutControl2.Controls.Add(this.cheRegister);
            this.layoutControl2.Controls.Add(this.dateEnd_MainCheck);
            this.layoutControl2.Controls.Add(this.dateStart_MainCheck);
            this.layoutControl2.Controls.Add(this.dateEnd_Register);
            this.layoutControl2.Controls.Add(this.dateStart_Register);
            this.layoutControl2.Controls.Add(this.lookUp_Sex_Ill);
            this.layoutControl2.Controls.Add(this.txtPYM_Ill);
            this.layoutControl2.Controls.Add(this.txtAge_Ill);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1409, 202);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Location = new System.Drawing.Point(1243, 12);
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtBatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEidtBatch.Size = new System.Drawing.Size(154, 20);
            this.btnEidtBatch.StyleController = this.layoutControl2;
            this.btnEidtBatch.TabIndex = 35;
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            // 
            // cheBatch
            // 
            this.cheBatch.Location = new System.Drawing.Point(1193, 12);
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Properties.Caption = "批次";
            this.cheBatch.Size = new System.Drawing.Size(46, 19);
            this.cheBatch.StyleController = this.layoutControl2;
            this.cheBatch.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(730, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 82);
            this.label2.TabIndex = 30;
            this.label2.Text = "多个疾病之间用;隔开";
            // 
            // lookUpQueryType
            // 
            this.lookUpQueryType.Location = new System.Drawing.Point(317, 108);
            this.lookUpQueryType.Name = "lookUpQueryType";
            this.lookUpQueryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpQueryType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TYPE", "类型")});
            this.lookUpQueryType.Properties.NullText = "";
            this.lookUpQueryType.Size = new System.Drawing.Size(104, 20);
            this.lookUpQueryType.StyleController = this.layoutControl2;
            this.lookUpQueryType.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(230, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 82);
            this.label1.TabIndex = 29;
            this.label1.Text = "检查结果";
            // 
            // cmbNation
            // 
            this.cmbNation.Location = new System.Drawing.Point(935, 60);
            this.cmbNation.Name = "cmbNation";
            this.cmbNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("N_NAME", "民族")});
            this.cmbNation.Properties.NullText = "";
            this.cmbNation.Size = new System.Drawing.Size(462, 20);
            this.cmbNation.StyleController = this.layoutControl2;
            this.cmbNation.TabIndex = 7;
            // 
            // chkNation
            // 
            this.chkNation.Location = new System.Drawing.Point(826, 60);
            this.chkNation.Name = "chkNation";
            this.chkNation.Properties.Caption = "包含民族";
            this.chkNation.Size = new System.Drawing.Size(105, 19);
            this.chkNation.StyleController = this.layoutControl2;
            this.chkNation.TabIndex = 16;
            this.chkNation.CheckedChanged += new System.EventHandler(this.chkNation_CheckedChanged);
            // 
            // chkArea
            // 
            this.chkArea.Location = new System.Drawing.Point(827, 36);
            this.chkArea.Name = "chkArea";
            this.chkArea.Properties.Caption = "包含区域";
            this.chkArea.Size = new System.Drawing.Size(103, 19);
            this.chkArea.StyleController = this.layoutControl2;
            this.chkArea.TabIndex = 16;
            this.chkArea.CheckedChanged += new System.EventHandler(this.chkArea_CheckedChanged);
            // 
            // cmbArea
            // 
            this.cmbArea.Location = new System.Drawing.Point(1265, 36);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AREA_NAME", "区")});
            this.cmbArea.Properties.NullText = "";
            this.cmbArea.Size = new System.Drawing.Size(132, 20);
            this.cmbArea.StyleController = this.layoutControl2;
            this.cmbArea.TabIndex = 6;
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(1120, 36);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CITY_NAME", "市")});
            this.cmbCity.Properties.NullText = "";
            this.cmbCity.Size = new System.Drawing.Size(124, 20);
            this.cmbCity.StyleController = this.layoutControl2;
            this.cmbCity.TabIndex = 6;
            this.cmbCity.EditValueChanged += new System.EventHandler(this.cmbCity_EditValueChanged);
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(951, 36);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVINCE_NAME", "省")});
            this.cmbProvince.Properties.NullText = "";
            this.cmbProvince.Size = new System.Drawing.Size(148, 20);
            this.cmbProvince.StyleController = this.layoutControl2;
            this.cmbProvince.TabIndex = 6;
            this.cmbProvince.EditValueChanged += new System.EventHandler(this.cmbProvince_EditValueChanged);
            // 
            // lookUpClass
            // 
            this.lookUpClass.Location = new System.Drawing.Point(936, 84);
            this.lookUpClass.Name = "lookUpClass";
            this.lookUpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "级别")});
            this.lookUpClass.Properties.NullText = "";
            this.lookUpClass.Size = new System.Drawing.Size(461, 20);
            this.lookUpClass.StyleController = this.layoutControl2;
            this.lookUpClass.TabIndex = 28;
            // 
            // ChkClass
            // 
            this.ChkClass.Location = new System.Drawing.Point(826, 84);
            this.ChkClass.Name = "ChkClass";
            this.ChkClass.Properties.Caption = "包含级别";
            this.ChkClass.Size = new System.Drawing.Size(106, 19);
            this.ChkClass.StyleController = this.layoutControl2;
            this.ChkClass.TabIndex = 27;
            // 
            // dateEndCheck
            // 
            this.dateEndCheck.EditValue = null;
            this.dateEndCheck.Location = new System.Drawing.Point(595, 60);
            this.dateEndCheck.Name = "dateEndCheck";
            this.dateEndCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEndCheck.Size = new System.Drawing.Size(227, 20);
            this.dateEndCheck.StyleController = this.layoutControl2;
            this.dateEndCheck.TabIndex = 27;
            // 
            // dateStartCheck
            // 
            this.dateStartCheck.EditValue = null;
            this.dateStartCheck.Location = new System.Drawing.Point(228, 60);
            this.dateStartCheck.Name = "dateStartCheck";
            this.dateStartCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStartCheck.Size = new System.Drawing.Size(276, 20);
            this.dateStartCheck.StyleController = this.layoutControl2;
            this.dateStartCheck.TabIndex = 27;
            // 
            // chkCheckDate
            // 
            this.chkCheckDate.Location = new System.Drawing.Point(12, 60);
            this.chkCheckDate.Name = "chkCheckDate";
            this.chkCheckDate.Properties.Caption = "包含体检日期";
            this.chkCheckDate.Size = new System.Drawing.Size(125, 19);
            this.chkCheckDate.StyleController = this.layoutControl2;
            this.chkCheckDate.TabIndex = 27;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(121, 108);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(105, 25);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.Text = "诊断结果";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // chkDanWai
            // 
            this.chkDanWai.Location = new System.Drawing.Point(606, 12);
            this.chkDanWai.Name = "chkDanWai";
            this.chkDanWai.Properties.Caption = "所属单位";
            this.chkDanWai.Size = new System.Drawing.Size(79, 19);
            this.chkDanWai.StyleController = this.layoutControl2;
            this.chkDanWai.TabIndex = 25;
            // 
            // cheGroup_Ill
            // 
            this.cheGroup_Ill.Location = new System.Drawing.Point(906, 12);
            this.cheGroup_Ill.Name = "cheGroup_Ill";
            this.cheGroup_Ill.Properties.Caption = "体检跟随团体";
            this.cheGroup_Ill.Size = new System.Drawing.Size(111, 19);
            this.cheGroup_Ill.StyleController = this.layoutControl2;
            this.cheGroup_Ill.TabIndex = 9;
            // 
            // btnEditDw
            // 
            this.btnEditDw.Location = new System.Drawing.Point(689, 12);
            this.btnEditDw.Name = "btnEditDw";
            this.btnEditDw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditDw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditDw.Size = new System.Drawing.Size(213, 20);
            this.btnEditDw.StyleController = this.layoutControl2;
            this.btnEditDw.TabIndex = 26;
            this.btnEditDw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1180, 108);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(217, 22);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 20;
            this.simpleButton1.Text = "导-出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cheSex_Ill
            // 
            this.cheSex_Ill.Location = new System.Drawing.Point(388, 12);
            this.cheSex_Ill.Name = "cheSex_Ill";
            this.cheSex_Ill.Properties.Caption = "包含性别";
            this.cheSex_Ill.Size = new System.Drawing.Size(82, 19);
            this.cheSex_Ill.StyleController = this.layoutControl2;
            this.cheSex_Ill.TabIndex = 8;
            // 
            // btnEditGrp
            // 
            this.btnEditGrp.Location = new System.Drawing.Point(1021, 12);
            this.btnEditGrp.Name = "btnEditGrp";
            this.btnEditGrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditGrp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditGrp.Size = new System.Drawing.Size(168, 20);
            this.btnEditGrp.StyleController = this.layoutControl2;
            this.btnEditGrp.TabIndex = 27;
            this.btnEditGrp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 108);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(105, 25);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "检查结果";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // txtCheck_Result
            // 
            this.txtCheck_Result.Location = new System.Drawing.Point(425, 108);
            this.txtCheck_Result.Name = "txtCheck_Result";
            this.txtCheck_Result.Size = new System.Drawing.Size(301, 82);
            this.txtCheck_Result.StyleController = this.layoutControl2;
            this.txtCheck_Result.TabIndex = 17;
            // 
            // cheMainCheck
            // 
            this.cheMainCheck.Location = new System.Drawing.Point(12, 84);
            this.cheMainCheck.Name = "cheMainCheck";
            this.cheMainCheck.Properties.Caption = "包含主检日期";
            this.cheMainCheck.Size = new System.Drawing.Size(125, 19);
            this.cheMainCheck.StyleController = this.layoutControl2;
            this.cheMainCheck.TabIndex = 15;
            // 
            // btnQuery_Ill
            // 
            this.btnQuery_Ill.Location = new System.Drawing.Point(936, 108);
            this.btnQuery_Ill.Name = "btnQuery_Ill";
            this.btnQuery_Ill.Size = new System.Drawing.Size(240, 22);
            this.btnQuery_Ill.StyleController = this.layoutControl2;
            this.btnQuery_Ill.TabIndex = 16;
            this.btnQuery_Ill.Text = "查-询";
            this.btnQuery_Ill.Click += new System.EventHandler(this.btnQuery_Ill_Click);
            // 
            // cheRegister
            // 
            this.cheRegister.Location = new System.Drawing.Point(12, 36);
            this.cheRegister.Name = "cheRegister";
            this.cheRegister.Properties.Caption = "包含登记日期";
            this.cheRegister.Size = new System.Drawing.Size(125, 19);
            this.cheRegister.StyleController = this.layoutControl2;
            this.cheRegister.TabIndex = 14;
            // 
            // dateEnd_MainCheck
            // 
            this.dateEnd_MainCheck.EditValue = null;
            this.dateEnd_MainCheck.Location = new System.Drawing.Point(597, 84);
            this.dateEnd_MainCheck.Name = "dateEnd_MainCheck";
            this.dateEnd_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_MainCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_MainCheck.Size = new System.Drawing.Size(225, 20);
            this.dateEnd_MainCheck.StyleController = this.layoutControl2;
            this.dateEnd_MainCheck.TabIndex = 13;
            // 
            // dateStart_MainCheck
            // 
            this.dateStart_MainCheck.EditValue = null;
            this.dateStart_MainCheck.Location = new System.Drawing.Point(230, 84);
            this.dateStart_MainCheck.Name = "dateStart_MainCheck";
            this.dateStart_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_MainCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_MainCheck.Size = new System.Drawing.Size(274, 20);
            this.dateStart_MainCheck.StyleController = this.layoutControl2;
            this.dateStart_MainCheck.TabIndex = 12;
            // 
            // dateEnd_Register
            // 
            this.dateEnd_Register.EditValue = null;
            this.dateEnd_Register.Location = new System.Drawing.Point(598, 36);
            this.dateEnd_Register.Name = "dateEnd_Register";
            this.dateEnd_Register.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_Register.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_Register.Size = new System.Drawing.Size(225, 20);
            this.dateEnd_Register.StyleController = this.layoutControl2;
            this.dateEnd_Register.TabIndex = 11;
            // 
            // dateStart_Register
            // 
            this.dateStart_Register.EditValue = null;
            this.dateStart_Register.Location = new System.Drawing.Point(230, 36);
            this.dateStart_Register.Name = "dateStart_Register";
            this.dateStart_Register.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_Register.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_Register.Size = new System.Drawing.Size(275, 20);
            this.dateStart_Register.StyleController = this.layoutControl2;
            this.dateStart_Register.TabIndex = 10;
            // 
            // lookUp_Sex_Ill
            // 
            this.lookUp_Sex_Ill.Location = new System.Drawing.Point(474, 12);
            this.lookUp_Sex_Ill.Name = "lookUp_Sex_Ill";
            this.lookUp_Sex_Ill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex_Ill.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别")});
            this.lookUp_Sex_Ill.Properties.NullText = "";
            this.lookUp_Sex_Ill.Size = new System.Drawing.Size(128, 20);
            this.lookUp_Sex_Ill.StyleController = this.layoutControl2;
            this.lookUp_Sex_Ill.TabIndex = 5;
            // 
            // txtPYM_Ill
            // 
            this.txtPYM_Ill.Location = new System.Drawing.Point(65, 12);
            this.txtPYM_Ill.Name = "txtPYM_Ill";
            this.txtPYM_Ill.Properties.MaxLength = 20;
            this.txtPYM_Ill.Size = new System.Drawing.Size(117, 20);
            this.txtPYM_Ill.StyleController = this.layoutControl2;
            this.txtPYM_Ill.TabIndex = 4;
            // 
            // txtAge_Ill
            // 
            this.txtAge_Ill.Location = new System.Drawing.Point(263, 12);
            this.txtAge_Ill.Name = "txtAge_Ill";
            this.txtAge_Ill.Properties.MaxLength = 3;
            this.txtAge_Ill.Size = new System.Drawing.Size(121, 20);
            this.txtAge_Ill.StyleController = this.layoutControl2;
            this.txtAge_Ill.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem85,
            this.layoutControlItem4,
            this.layoutControlItem19,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem86,
            this.layoutControlItem22,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem33,
            this.layoutControlItem35,
            this.layoutControlItem36});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1409, 202);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtPYM_Ill;
            this.layoutControlItem18.CustomizationFormText = "拼音码：";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(174, 24);
            this.layoutControlItem18.Text = "拼音码：";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtAge_Ill;
            this.layoutControlItem20.CustomizationFormText = "w";
            this.layoutControlItem20.Location = new System.Drawing.Point(174, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem20.Text = "登记时年龄：";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.dateStart_Register;
            this.layoutControlItem27.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem27.Location = new System.Drawing.Point(129, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItem27.Text = "起始登记日期：";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.dateEnd_Register;
            this.layoutControlItem28.CustomizationFormText = "结束登记日期：";
            this.layoutControlItem28.Location = new System.Drawing.Point(497, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem28.Text = "结束登记日期：";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.dateStart_MainCheck;
            this.layoutControlItem29.CustomizationFormText = "起始主检日期：";
            this.layoutControlItem29.Location = new System.Drawing.Point(129, 72);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(367, 24);
            this.layoutControlItem29.Text = "起始主检日期：";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.dateEnd_MainCheck;
            this.layoutControlItem30.CustomizationFormText = "结束起始日期：";
            this.layoutControlItem30.Location = new System.Drawing.Point(496, 72);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem30.Text = "结束主检日期：";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.cheRegister;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.cheMainCheck;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtCheck_Result;
            this.layoutControlItem34.CustomizationFormText = "检查结果：";
            this.layoutControlItem34.Location = new System.Drawing.Point(413, 96);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(305, 86);
            this.layoutControlItem34.Text = "检查结果：";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.radioButton1;
            this.layoutControlItem85.CustomizationFormText = "layoutControlItem85";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(109, 86);
            this.layoutControlItem85.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cheSex_Ill;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(86, 24);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUp_Sex_Ill;
            this.layoutControlItem19.CustomizationFormText = "性别：";
            this.layoutControlItem19.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(132, 24);
            this.layoutControlItem19.Text = "性别：";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkDanWai;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(594, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cheGroup_Ill;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(894, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnEditDw;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(677, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkCheckDate;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dateStartCheck;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(129, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(367, 24);
            this.layoutControlItem12.Text = "起始体检日期：";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.dateEndCheck;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(496, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem13.Text = "结束体检日期：";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnEditGrp;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(1009, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnQuery_Ill;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(924, 96);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(244, 86);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(1168, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(221, 86);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbProvince;
            this.layoutControlItem3.CustomizationFormText = "省";
            this.layoutControlItem3.Location = new System.Drawing.Point(922, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItem3.Text = "省";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.radioButton2;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem86";
            this.layoutControlItem86.Location = new System.Drawing.Point(109, 96);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(109, 86);
            this.layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.chkArea;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(815, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cmbCity;
            this.layoutControlItem17.CustomizationFormText = "市";
            this.layoutControlItem17.Location = new System.Drawing.Point(1091, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem17.Text = "市";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbArea;
            this.layoutControlItem21.CustomizationFormText = "区";
            this.layoutControlItem21.Location = new System.Drawing.Point(1236, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(153, 24);
            this.layoutControlItem21.Text = "区";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chkNation;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(814, 48);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.cmbNation;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(923, 48);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ChkClass;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(814, 72);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lookUpClass;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(924, 72);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.label1;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(218, 96);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(87, 86);
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lookUpQueryType;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(305, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(108, 86);
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.label2;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(718, 96);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(206, 86);
            this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.cheBatch;
            this.layoutControlItem35.Location = new System.Drawing.Point(1181, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(50, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.btnEidtBatch;
            this.layoutControlItem36.Location = new System.Drawing.Point(1231, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // grdIll
            // 
            this.grdIll.ContextMenuStrip = this.contextMenuStrip2;
            this.grdIll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIll.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdIll.Location = new System.Drawing.Point(0, 202);
            this.grdIll.MainView = this.grvIll;
            this.grdIll.Name = "grdIll";
            this.grdIll.Size = new System.Drawing.Size(1409, 511);
            this.grdIll.TabIndex = 2;
            this.grdIll.UseEmbeddedNavigator = true;
            this.grdIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIll});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.团体横向体检结果包含子团体ToolStripMenuItem,
            this.横向导出体检项目结果ToolStripMenuItem,
            this.toolStripSeparator1,
            this.预览二维码ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(253, 98);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem1.Text = "团体横向体检结果(包含子团体)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem.Name = "团体横向体检结果包含子团体ToolStripMenuItem";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem_Click);
            // 
            // 横向导出体检项目结果ToolStripMenuItem
            // 
            this.横向导出体检项目结果ToolStripMenuItem.Name = "横向导出体检项目结果ToolStripMenuItem";
            this.横向导出体检项目结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.横向导出体检项目结果ToolStripMenuItem.Text = "横向导出体检项目结果";
            this.横向导出体检项目结果ToolStripMenuItem.Click += new System.EventHandler(this.横向导出体检项目结果ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // 预览二维码ToolStripMenuItem
            // 
            this.预览二维码ToolStripMenuItem.Name = "预览二维码ToolStripMenuItem";
            this.预览二维码ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.预览二维码ToolStripMenuItem.Text = "预览二维码";
            this.预览二维码ToolStripMenuItem.Click += new System.EventHandler(this.预览二维码ToolStripMenuItem_Click);
            // 
            // grvIll
            // 
            this.grvIll.GridControl = this.grdIll;
            this.grvIll.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvIll.Name = "grvIll";
            this.grvIll.OptionsBehavior.Editable = false;
            this.grvIll.OptionsView.RowAutoHeight = true;
            this.grvIll.OptionsView.ShowFooter = true;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dateStart_Register;
            this.layoutControlItem9.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem9.Location = new System.Drawing.Point(177, 64);
            this.layoutControlItem9.Name = "layoutControlItem27";
            this.layoutControlItem9.Size = new System.Drawing.Size(415, 32);
            this.layoutControlItem9.Text = "起始登记日期：";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dateStart_Register;
            this.layoutControlItem10.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem10.Location = new System.Drawing.Point(190, 32);
            this.layoutControlItem10.Name = "layoutControlItem27";
            this.layoutControlItem10.Size = new System.Drawing.Size(445, 32);
            this.layoutControlItem10.Text = "起始登记日期：";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dateStart_Register;
            this.layoutControlItem11.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem11.Location = new System.Drawing.Point(190, 32);
            this.layoutControlItem11.Name = "layoutControlItem27";
            this.layoutControlItem11.Size = new System.Drawing.Size(445, 32);
            this.layoutControlItem11.Text = "起始登记日期：";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // FrmIllUsersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1409, 713);
            this.Controls.Add(this.grdIll);
            this.Controls.Add(this.layoutControl2);
            this.Name = "FrmIllUsersList";
            this.Text = "疾病人员名单";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmIllUsersList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpQueryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanWai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck_Result.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_Register.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_Register.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPYM_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge_Ill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraEditors.MemoEdit txtCheck_Result;
        private DevExpress.XtraEditors.SimpleButton btnQuery_Ill;
        private DevExpress.XtraEditors.CheckEdit cheMainCheck;
        private DevExpress.XtraEditors.CheckEdit cheRegister;
        private DevExpress.XtraEditors.DateEdit dateEnd_MainCheck;
        private DevExpress.XtraEditors.DateEdit dateStart_MainCheck;
        private DevExpress.XtraEditors.DateEdit dateEnd_Register;
        private DevExpress.XtraEditors.DateEdit dateStart_Register;
        private DevExpress.XtraEditors.CheckEdit cheGroup_Ill;
        private DevExpress.XtraEditors.CheckEdit cheSex_Ill;
        private DevExpress.XtraEditors.TextEdit txtAge_Ill;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex_Ill;
        private DevExpress.XtraEditors.TextEdit txtPYM_Ill;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraGrid.GridControl grdIll;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIll;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit btnEditDw;
        private DevExpress.XtraEditors.CheckEdit chkDanWai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DateEdit dateEndCheck;
        private DevExpress.XtraEditors.DateEdit dateStartCheck;
        private DevExpress.XtraEditors.CheckEdit chkCheckDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit ChkClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit lookUpClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit btnEditGrp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LookUpEdit cmbArea;
        private DevExpress.XtraEditors.LookUpEdit cmbCity;
        private DevExpress.XtraEditors.LookUpEdit cmbProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LookUpEdit cmbNation;
        private DevExpress.XtraEditors.CheckEdit chkNation;
        private DevExpress.XtraEditors.CheckEdit chkArea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.Windows.Forms.ToolStripMenuItem 横向导出体检项目结果ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LookUpEdit lookUpQueryType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private System.Windows.Forms.ToolStripMenuItem 预览二维码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
    }
}
