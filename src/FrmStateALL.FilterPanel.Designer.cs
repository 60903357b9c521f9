namespace CheckUpManager5
{
    partial class FrmStateALL
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStateALL));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaiming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            this.xtpGroupReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl22)).BeginInit();
            this.splitContainerControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGroupReport)).BeginInit();
            this.xtcGroupReport.SuspendLayout();
            this.xtraTabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            this.TabGroupReportSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkfm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfwjg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktjqkfx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycrs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkfwln.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkrsbj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbqk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chktcnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkzyyq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbfzjy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbpm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtycpmCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycpm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbpmxbnlfb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbbj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdjmd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkwjmd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkjbhbmd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkycry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdYiChang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPage26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.xtraTabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            this.xtpMealIll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl14)).BeginInit();
            this.splitContainerControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdManIll)).BeginInit();
            this.MenuSelectForMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvManIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl15)).BeginInit();
            this.splitContainerControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl25)).BeginInit();
            this.groupControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIllResonForMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIllResonForMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl26)).BeginInit();
            this.groupControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl25)).BeginInit();
            this.cmsMaleIllReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl27)).BeginInit();
            this.groupControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl28)).BeginInit();
            this.groupControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl27)).BeginInit();
            this.cmsMaleIllSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            this.xtpFemealIll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl16)).BeginInit();
            this.splitContainerControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWomenIll)).BeginInit();
            this.MenuSelectForWoMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvWomenIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl17)).BeginInit();
            this.splitContainerControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl29)).BeginInit();
            this.groupControl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl30)).BeginInit();
            this.groupControl30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl30)).BeginInit();
            this.cmsFemaleIllReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl31)).BeginInit();
            this.groupControl31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl32)).BeginInit();
            this.groupControl32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl32)).BeginInit();
            this.cmsFemaleIllSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            this.xtraTabPage25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditForMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            this.splitContainerControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl35)).BeginInit();
            this.groupControl35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            this.cmsAnalyseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).BeginInit();
            this.splitContainerControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl36)).BeginInit();
            this.groupControl36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl11)).BeginInit();
            this.cmsAnalyse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl37)).BeginInit();
            this.groupControl37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoTjList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_Print.Properties)).BeginInit();
            this.xtpRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl7)).BeginInit();
            this.xtraTabControl7.SuspendLayout();
            this.xtraTabPage28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl34)).BeginInit();
            this.groupControl34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl38)).BeginInit();
            this.groupControl38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroupRecoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroupRecoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl39)).BeginInit();
            this.groupControl39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
            this.xtpRecoderPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecoderPerson)).BeginInit();
            this.context_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvRecoderPerson)).BeginInit();
            this.xtraTabPage27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl18)).BeginInit();
            this.splitContainerControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl33)).BeginInit();
            this.groupControl33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl9)).BeginInit();
            this.xtraTabPage30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl10)).BeginInit();
            this.xtraTabPage32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            this.cmsCtl13.SuspendLayout();
            this.cms19.SuspendLayout();
            this.cms20.SuspendLayout();
            this.SuspendLayout();

            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1183, 181);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "过滤条件";
            this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);

            this.layoutControl1.Controls.Add(this.lueGroupName);
            this.layoutControl1.Controls.Add(this.chkClass);
            this.layoutControl1.Controls.Add(this.chkAge);
            this.layoutControl1.Controls.Add(this.txtAgeEnd);
            this.layoutControl1.Controls.Add(this.lookUpEditGrade);
            this.layoutControl1.Controls.Add(this.gluePici);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.chkGroup);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.btnGroupReportSet);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.txtBarCode);
            this.layoutControl1.Controls.Add(this.chkCustomer);
            this.layoutControl1.Controls.Add(this.txtRecodeCode);
            this.layoutControl1.Controls.Add(this.cheGroup);
            this.layoutControl1.Controls.Add(this.cheSex);
            this.layoutControl1.Controls.Add(this.dateOpenEnd);
            this.layoutControl1.Controls.Add(this.cheTime);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Controls.Add(this.dateOpenStart);
            this.layoutControl1.Controls.Add(this.lookUp_Sex);
            this.layoutControl1.Controls.Add(this.txtPYM);
            this.layoutControl1.Controls.Add(this.btnQueryUsers);
            this.layoutControl1.Controls.Add(this.txtAge);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1179, 158);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";

            this.lueGroupName.Enabled = false;
            this.lueGroupName.Location = new System.Drawing.Point(459, 60);
            this.lueGroupName.Name = "lueGroupName";
            this.lueGroupName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroupName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueGroupName.Size = new System.Drawing.Size(310, 20);
            this.lueGroupName.StyleController = this.layoutControl1;
            this.lueGroupName.TabIndex = 28;
            this.lueGroupName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_GroupSignleFather);
            this.lueGroupName.EditValueChanged += new System.EventHandler(this.lueGroupName_EditValueChanged);

            this.chkClass.Location = new System.Drawing.Point(767, 36);
            this.chkClass.Name = "chkClass";
            this.chkClass.Properties.Caption = "选择级别";
            this.chkClass.Size = new System.Drawing.Size(71, 19);
            this.chkClass.StyleController = this.layoutControl1;
            this.chkClass.TabIndex = 14;
            this.chkClass.CheckedChanged += new System.EventHandler(this.chkClass_CheckedChanged);
            this.chkAge.Location = new System.Drawing.Point(197, 36);
            this.chkAge.Name = "chkAge";
            this.chkAge.Properties.Caption = "选择年龄";
            this.chkAge.Size = new System.Drawing.Size(72, 19);
            this.chkAge.StyleController = this.layoutControl1;
            this.chkAge.TabIndex = 13;

            this.txtAgeEnd.Location = new System.Drawing.Point(408, 36);
            this.txtAgeEnd.Name = "txtAgeEnd";
            this.txtAgeEnd.Size = new System.Drawing.Size(73, 20);
            this.txtAgeEnd.StyleController = this.layoutControl1;
            this.txtAgeEnd.TabIndex = 27;

            this.lookUpEditGrade.Location = new System.Drawing.Point(905, 36);
            this.lookUpEditGrade.Name = "lookUpEditGrade";
            this.lookUpEditGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditGrade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "等级名称")});
            this.lookUpEditGrade.Size = new System.Drawing.Size(107, 20);
            this.lookUpEditGrade.StyleController = this.layoutControl1;
            this.lookUpEditGrade.TabIndex = 26;

            this.gluePici.Caption = "批次名称";
            this.gluePici.DataSource = null;
            this.gluePici.DisplayMember = "GRBATCH";
            this.gluePici.DisplayValues = ((System.Collections.Generic.IList<object>)(resources.GetObject("gluePici.DisplayValues")));
            this.gluePici.EditText = "";
            this.gluePici.EditValues = ((System.Collections.Generic.IList<object>)(resources.GetObject("gluePici.EditValues")));
            this.gluePici.Enabled = false;
            this.gluePici.Location = new System.Drawing.Point(965, 60);
            this.gluePici.Name = "gluePici";
            this.gluePici.Size = new System.Drawing.Size(202, 20);
            this.gluePici.TabIndex = 25;
            this.gluePici.ValueMember = "GR_BATCH_ID";
            this.gluePici.ValueStr = null;
            this.gluePici.View = null;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "查询范围：";

            this.chkGroup.Location = new System.Drawing.Point(328, 12);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Properties.Caption = "团体查询";
            this.chkGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkGroup.Properties.RadioGroupIndex = 1;
            this.chkGroup.Size = new System.Drawing.Size(839, 19);
            this.chkGroup.StyleController = this.layoutControl1;
            this.chkGroup.TabIndex = 22;
            this.chkGroup.TabStop = false;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);

            this.checkEdit5.Location = new System.Drawing.Point(773, 60);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "选择批次";
            this.checkEdit5.Size = new System.Drawing.Size(125, 19);
            this.checkEdit5.StyleController = this.layoutControl1;
            this.checkEdit5.TabIndex = 19;
            this.checkEdit5.CheckedChanged += new System.EventHandler(this.checkEdit5_CheckedChanged);

            this.btnGroupReportSet.Location = new System.Drawing.Point(987, 84);
            this.btnGroupReportSet.Name = "btnGroupReportSet";
            this.btnGroupReportSet.Size = new System.Drawing.Size(180, 22);
            this.btnGroupReportSet.StyleController = this.layoutControl1;
            this.btnGroupReportSet.TabIndex = 14;
            this.btnGroupReportSet.Text = "团检报表模版设置";
            this.btnGroupReportSet.Click += new System.EventHandler(this.simpleButton3_Click);

            this.simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton2.Location = new System.Drawing.Point(867, 84);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 22);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "异常结果设置";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(747, 84);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(116, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "疾病名称设置";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

            this.txtBarCode.Location = new System.Drawing.Point(678, 36);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(85, 20);
            this.txtBarCode.StyleController = this.layoutControl1;
            this.txtBarCode.TabIndex = 17;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);

            this.chkCustomer.EditValue = true;
            this.chkCustomer.Location = new System.Drawing.Point(166, 12);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Properties.Caption = "散客查询";
            this.chkCustomer.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkCustomer.Properties.RadioGroupIndex = 1;
            this.chkCustomer.Size = new System.Drawing.Size(158, 19);
            this.chkCustomer.StyleController = this.layoutControl1;
            this.chkCustomer.TabIndex = 21;
            this.chkCustomer.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);

            this.txtRecodeCode.Location = new System.Drawing.Point(538, 36);
            this.txtRecodeCode.Name = "txtRecodeCode";
            this.txtRecodeCode.Size = new System.Drawing.Size(83, 20);
            this.txtRecodeCode.StyleController = this.layoutControl1;
            this.txtRecodeCode.TabIndex = 16;
            this.txtRecodeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRecodeCode_KeyDown);

            this.cheGroup.Location = new System.Drawing.Point(273, 60);
            this.cheGroup.Name = "cheGroup";
            this.cheGroup.Properties.Caption = "选择团体";
            this.cheGroup.Size = new System.Drawing.Size(117, 19);
            this.cheGroup.StyleController = this.layoutControl1;
            this.cheGroup.TabIndex = 13;
            this.cheGroup.CheckedChanged += new System.EventHandler(this.cheGroup_CheckedChanged);

            this.cheSex.Location = new System.Drawing.Point(12, 60);
            this.cheSex.Name = "cheSex";
            this.cheSex.Properties.Caption = "选择性别";
            this.cheSex.Size = new System.Drawing.Size(105, 19);
            this.cheSex.StyleController = this.layoutControl1;
            this.cheSex.TabIndex = 12;
            this.cheSex.CheckedChanged += new System.EventHandler(this.cheSex_CheckedChanged);

            this.dateOpenEnd.EditValue = null;
            this.dateOpenEnd.Enabled = false;
            this.dateOpenEnd.Location = new System.Drawing.Point(495, 84);
            this.dateOpenEnd.Name = "dateOpenEnd";
            this.dateOpenEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOpenEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOpenEnd.Size = new System.Drawing.Size(182, 20);
            this.dateOpenEnd.StyleController = this.layoutControl1;
            this.dateOpenEnd.TabIndex = 11;

            this.cheTime.Location = new System.Drawing.Point(12, 84);
            this.cheTime.Name = "cheTime";
            this.cheTime.Properties.Caption = "选择时间";
            this.cheTime.Size = new System.Drawing.Size(105, 19);
            this.cheTime.StyleController = this.layoutControl1;
            this.cheTime.TabIndex = 14;
            this.cheTime.CheckedChanged += new System.EventHandler(this.cheTime_CheckedChanged);

            this.txtPhone.Location = new System.Drawing.Point(1081, 36);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 13;
            this.txtPhone.Size = new System.Drawing.Size(86, 20);
            this.txtPhone.StyleController = this.layoutControl1;
            this.txtPhone.TabIndex = 7;

            this.dateOpenStart.EditValue = null;
            this.dateOpenStart.Enabled = false;
            this.dateOpenStart.Location = new System.Drawing.Point(186, 84);
            this.dateOpenStart.Name = "dateOpenStart";
            this.dateOpenStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOpenStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOpenStart.Size = new System.Drawing.Size(240, 20);
            this.dateOpenStart.StyleController = this.layoutControl1;
            this.dateOpenStart.TabIndex = 9;

            this.lookUp_Sex.Enabled = false;
            this.lookUp_Sex.Location = new System.Drawing.Point(162, 60);
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sex", "性别")});
            this.lookUp_Sex.Properties.NullText = "";
            this.lookUp_Sex.Size = new System.Drawing.Size(107, 20);
            this.lookUp_Sex.StyleController = this.layoutControl1;
            this.lookUp_Sex.TabIndex = 5;

            this.txtPYM.Location = new System.Drawing.Point(101, 36);
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Properties.MaxLength = 20;
            this.txtPYM.Size = new System.Drawing.Size(92, 20);
            this.txtPYM.StyleController = this.layoutControl1;
            this.txtPYM.TabIndex = 4;

            this.btnQueryUsers.Location = new System.Drawing.Point(681, 84);
            this.btnQueryUsers.Name = "btnQueryUsers";
            this.btnQueryUsers.Size = new System.Drawing.Size(62, 22);
            this.btnQueryUsers.StyleController = this.layoutControl1;
            this.btnQueryUsers.TabIndex = 10;
            this.btnQueryUsers.Text = "查-询";
            this.btnQueryUsers.Click += new System.EventHandler(this.btnQueryUsers_Click);

            this.txtAge.Location = new System.Drawing.Point(314, 36);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.Mask.EditMask = "([1-9]{1,2}|1[0-7][0-9]|180)|([1-9][0-9])";
            this.txtAge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAge.Properties.MaxLength = 3;
            this.txtAge.Size = new System.Drawing.Size(81, 20);
            this.txtAge.StyleController = this.layoutControl1;
            this.txtAge.TabIndex = 6;

            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem19,
            this.layoutControlItem50,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem15,
            this.layoutControlItem20,
            this.layoutControlItem26,
            this.layoutControlItem49,
            this.layoutControlItem5,
            this.layoutControlItem25,
            this.layoutControlItem47,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1179, 158);
            this.layoutControlGroup1.TextVisible = false;

            this.layoutControlItem1.Control = this.txtPYM;
            this.layoutControlItem1.CustomizationFormText = "   拼音码：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem1.Text = "   姓名拼音码：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem1.TextToControlDistance = 5;

            this.layoutControlItem3.Control = this.txtAge;
            this.layoutControlItem3.CustomizationFormText = "年龄：";
            this.layoutControlItem3.Location = new System.Drawing.Point(261, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem3.Text = "年龄：";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem3.TextToControlDistance = 5;

            this.layoutControlItem4.Control = this.txtPhone;
            this.layoutControlItem4.CustomizationFormText = "电话：";
            this.layoutControlItem4.Location = new System.Drawing.Point(1004, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(155, 24);
            this.layoutControlItem4.Text = "联系电话：";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem4.TextToControlDistance = 5;

            this.layoutControlItem2.Control = this.lookUp_Sex;
            this.layoutControlItem2.CustomizationFormText = "性别：";
            this.layoutControlItem2.Location = new System.Drawing.Point(109, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem2.Text = "性别：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;

            this.layoutControlItem6.Control = this.cheSex;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem9";
            this.layoutControlItem6.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;

            this.layoutControlItem14.Control = this.dateOpenStart;
            this.layoutControlItem14.CustomizationFormText = "起始开户时间：";
            this.layoutControlItem14.Location = new System.Drawing.Point(109, 72);
            this.layoutControlItem14.Name = "layoutControlItem6";
            this.layoutControlItem14.Size = new System.Drawing.Size(309, 66);
            this.layoutControlItem14.Text = "起始时间：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem14.TextToControlDistance = 5;

            this.layoutControlItem19.Control = this.cheGroup;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem19.Location = new System.Drawing.Point(261, 48);
            this.layoutControlItem19.Name = "layoutControlItem10";
            this.layoutControlItem19.Size = new System.Drawing.Size(121, 24);
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;

            this.layoutControlItem50.Control = this.cheTime;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(109, 66);
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;

            this.layoutControlItem21.Control = this.txtRecodeCode;
            this.layoutControlItem21.CustomizationFormText = "档案号：";
            this.layoutControlItem21.Location = new System.Drawing.Point(473, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem21.Text = "档案号：";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;

            this.layoutControlItem22.Control = this.txtBarCode;
            this.layoutControlItem22.CustomizationFormText = "条码号：";
            this.layoutControlItem22.Location = new System.Drawing.Point(613, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(142, 24);
            this.layoutControlItem22.Text = "体检号：";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem22.TextToControlDistance = 5;

            this.layoutControlItem15.Control = this.dateOpenEnd;
            this.layoutControlItem15.CustomizationFormText = "结束开户时间：";
            this.layoutControlItem15.Location = new System.Drawing.Point(418, 72);
            this.layoutControlItem15.Name = "layoutControlItem8";
            this.layoutControlItem15.Size = new System.Drawing.Size(251, 66);
            this.layoutControlItem15.Text = "终止时间：";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem15.TextToControlDistance = 5;

            this.layoutControlItem20.Control = this.btnQueryUsers;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem20.Location = new System.Drawing.Point(669, 72);
            this.layoutControlItem20.Name = "layoutControlItem7";
            this.layoutControlItem20.Size = new System.Drawing.Size(66, 66);
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;

            this.layoutControlItem26.Control = this.checkEdit5;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(761, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(129, 24);
        }
    }
}
