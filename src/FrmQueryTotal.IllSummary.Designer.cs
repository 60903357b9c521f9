namespace CheckUpManager5
{
    partial class FrmQueryTotal
    {

        private void InitializeComponentPart4()
        {
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // LookUp_Group_Ills
            // 
            this.LookUp_Group_Ills.Location = new System.Drawing.Point(233, 39);
            this.LookUp_Group_Ills.Name = "LookUp_Group_Ills";
            this.LookUp_Group_Ills.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LookUp_Group_Ills.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LookUp_Group_Ills.Size = new System.Drawing.Size(298, 21);
            this.LookUp_Group_Ills.StyleController = this.layoutControl5;
            this.LookUp_Group_Ills.TabIndex = 13;
            this.LookUp_Group_Ills.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_GroupSignleFather);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(130, 71);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(100, 25);
            this.radioButton4.TabIndex = 12;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "包含疾病名称";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(7, 71);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(112, 25);
            this.radioButton3.TabIndex = 11;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "等于疾病名称";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(436, 71);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(95, 23);
            this.simpleButton4.StyleController = this.layoutControl5;
            this.simpleButton4.TabIndex = 10;
            this.simpleButton4.Text = "导-出";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // cheIncludeGroup
            // 
            this.cheIncludeGroup.Location = new System.Drawing.Point(7, 39);
            this.cheIncludeGroup.Name = "cheIncludeGroup";
            this.cheIncludeGroup.Properties.Caption = "包含团体";
            this.cheIncludeGroup.Size = new System.Drawing.Size(150, 19);
            this.cheIncludeGroup.StyleController = this.layoutControl5;
            this.cheIncludeGroup.TabIndex = 7;
            // 
            // cheIncludeDate
            // 
            this.cheIncludeDate.Location = new System.Drawing.Point(7, 7);
            this.cheIncludeDate.Name = "cheIncludeDate";
            this.cheIncludeDate.Properties.Caption = "包含日期";
            this.cheIncludeDate.Size = new System.Drawing.Size(81, 19);
            this.cheIncludeDate.StyleController = this.layoutControl5;
            this.cheIncludeDate.TabIndex = 6;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(320, 71);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(105, 23);
            this.btnQuery.StyleController = this.layoutControl5;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查-询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dateRegister_End
            // 
            this.dateRegister_End.EditValue = null;
            this.dateRegister_End.Location = new System.Drawing.Point(409, 7);
            this.dateRegister_End.Name = "dateRegister_End";
            this.dateRegister_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRegister_End.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRegister_End.Size = new System.Drawing.Size(122, 21);
            this.dateRegister_End.StyleController = this.layoutControl5;
            this.dateRegister_End.TabIndex = 5;
            // 
            // dateRegister_Start
            // 
            this.dateRegister_Start.EditValue = null;
            this.dateRegister_Start.Location = new System.Drawing.Point(188, 7);
            this.dateRegister_Start.Name = "dateRegister_Start";
            this.dateRegister_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRegister_Start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRegister_Start.Size = new System.Drawing.Size(121, 21);
            this.dateRegister_Start.StyleController = this.layoutControl5;
            this.dateRegister_Start.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.emptySpaceItem4,
            this.layoutControlItem56,
            this.layoutControlItem90,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem22});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(537, 102);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.dateRegister_Start;
            this.layoutControlItem51.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem51.Location = new System.Drawing.Point(92, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(221, 32);
            this.layoutControlItem51.Text = "起始登记日期：";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.dateRegister_End;
            this.layoutControlItem52.CustomizationFormText = "结束登记日期：";
            this.layoutControlItem52.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(222, 32);
            this.layoutControlItem52.Text = "结束登记日期：";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.cheIncludeDate;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(92, 32);
            this.layoutControlItem53.Text = "layoutControlItem53";
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.cheIncludeGroup;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(161, 32);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(234, 64);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(79, 36);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.btnQuery;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(313, 64);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(116, 36);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.simpleButton4;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem90";
            this.layoutControlItem90.Location = new System.Drawing.Point(429, 64);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(106, 36);
            this.layoutControlItem90.Text = "layoutControlItem90";
            this.layoutControlItem90.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextToControlDistance = 0;
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.radioButton3;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem93";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(123, 36);
            this.layoutControlItem93.Text = "layoutControlItem93";
            this.layoutControlItem93.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextToControlDistance = 0;
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.radioButton4;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem94";
            this.layoutControlItem94.Location = new System.Drawing.Point(123, 64);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(111, 36);
            this.layoutControlItem94.Text = "layoutControlItem94";
            this.layoutControlItem94.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextToControlDistance = 0;
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.LookUp_Group_Ills;
            this.layoutControlItem22.CustomizationFormText = "团体名称：";
            this.layoutControlItem22.Location = new System.Drawing.Point(161, 32);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(374, 32);
            this.layoutControlItem22.Text = "团体名称：";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 20);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.grdIll_T);
            this.xtraTabPage5.Controls.Add(this.layoutControl7);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(936, 514);
            this.xtraTabPage5.Text = "  个人疾病汇总  ";
            // 
            // grdIll_T
            // 
            this.grdIll_T.ContextMenuStrip = this.contextMenuStrip5;
            this.grdIll_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIll_T.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdIll_T.EmbeddedNavigator.Name = "";
            this.grdIll_T.Location = new System.Drawing.Point(0, 105);
            this.grdIll_T.MainView = this.grvIll_T;
            this.grdIll_T.Name = "grdIll_T";
            this.grdIll_T.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memoHH});
            this.grdIll_T.Size = new System.Drawing.Size(936, 409);
            this.grdIll_T.TabIndex = 1;
            this.grdIll_T.UseEmbeddedNavigator = true;
            this.grdIll_T.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIll_T});
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.团体横向体检结果包含子团体ToolStripMenuItem});
            this.contextMenuStrip5.Name = "contextMenuStrip1";
            this.contextMenuStrip5.Size = new System.Drawing.Size(251, 48);
            this.contextMenuStrip5.Click += new System.EventHandler(this.contextMenuStrip5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem4.Text = "团体横向体检结果(包含子团体)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem.Name = "团体横向体检结果包含子团体ToolStripMenuItem";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem_Click);
            // 
            // grvIll_T
            // 
            this.grvIll_T.GridControl = this.grdIll_T;
            this.grvIll_T.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvIll_T.Name = "grvIll_T";
            this.grvIll_T.OptionsBehavior.Editable = false;
            this.grvIll_T.OptionsView.RowAutoHeight = true;
            this.grvIll_T.OptionsView.ShowFooter = true;
            // 
            // memoHH
            // 
            this.memoHH.Name = "memoHH";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.simpleButton5);
            this.layoutControl7.Controls.Add(this.lookUp_Sex_Ill_T);
            this.layoutControl7.Controls.Add(this.LookUpGroup_Ill_T);
            this.layoutControl7.Controls.Add(this.cheSex_Ill_T);
            this.layoutControl7.Controls.Add(this.cheGroup_Ill_T);
            this.layoutControl7.Controls.Add(this.cheDateIll_T);
            this.layoutControl7.Controls.Add(this.btnQueryIll_T);
            this.layoutControl7.Controls.Add(this.dateEnd_Ill_T);
            this.layoutControl7.Controls.Add(this.dateStart_Ill_T);
            this.layoutControl7.Controls.Add(this.txtBarCode_Ill_T);
            this.layoutControl7.Controls.Add(this.txtPID_Ill_T);
            this.layoutControl7.Controls.Add(this.txtAge_Ill_T);
            this.layoutControl7.Controls.Add(this.txtPym_Ill_T);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(936, 105);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(819, 71);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(111, 23);
            this.simpleButton5.StyleController = this.layoutControl7;
            this.simpleButton5.TabIndex = 15;
            this.simpleButton5.Text = "导-出";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // lookUp_Sex_Ill_T
            // 
            this.lookUp_Sex_Ill_T.Location = new System.Drawing.Point(101, 39);
            this.lookUp_Sex_Ill_T.Name = "lookUp_Sex_Ill_T";
            this.lookUp_Sex_Ill_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex_Ill_T.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_Sex_Ill_T.Properties.NullText = "";
            this.lookUp_Sex_Ill_T.Size = new System.Drawing.Size(114, 21);
            this.lookUp_Sex_Ill_T.StyleController = this.layoutControl7;
            this.lookUp_Sex_Ill_T.TabIndex = 7;
            // 
            // LookUpGroup_Ill_T
            // 
            this.LookUpGroup_Ill_T.Location = new System.Drawing.Point(101, 71);
            this.LookUpGroup_Ill_T.Name = "LookUpGroup_Ill_T";
            this.LookUpGroup_Ill_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LookUpGroup_Ill_T.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LookUpGroup_Ill_T.Size = new System.Drawing.Size(383, 21);
            this.LookUpGroup_Ill_T.StyleController = this.layoutControl7;
            this.LookUpGroup_Ill_T.TabIndex = 16;
            this.LookUpGroup_Ill_T.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            // 
            // cheSex_Ill_T
            // 
            this.cheSex_Ill_T.Location = new System.Drawing.Point(7, 39);
            this.cheSex_Ill_T.Name = "cheSex_Ill_T";
            this.cheSex_Ill_T.Properties.Caption = "包含性别";
            this.cheSex_Ill_T.Size = new System.Drawing.Size(83, 19);
            this.cheSex_Ill_T.StyleController = this.layoutControl7;
            this.cheSex_Ill_T.TabIndex = 15;
            // 
            // cheGroup_Ill_T
            // 
            this.cheGroup_Ill_T.Location = new System.Drawing.Point(7, 71);
            this.cheGroup_Ill_T.Name = "cheGroup_Ill_T";
            this.cheGroup_Ill_T.Properties.Caption = "包含团体";
            this.cheGroup_Ill_T.Size = new System.Drawing.Size(83, 19);
            this.cheGroup_Ill_T.StyleController = this.layoutControl7;
            this.cheGroup_Ill_T.TabIndex = 8;
            // 
            // cheDateIll_T
            // 
            this.cheDateIll_T.Location = new System.Drawing.Point(226, 39);
            this.cheDateIll_T.Name = "cheDateIll_T";
            this.cheDateIll_T.Properties.Caption = "包含日期";
            this.cheDateIll_T.Size = new System.Drawing.Size(162, 19);
            this.cheDateIll_T.StyleController = this.layoutControl7;
            this.cheDateIll_T.TabIndex = 13;
            // 
            // btnQueryIll_T
            // 
            this.btnQueryIll_T.Location = new System.Drawing.Point(682, 71);
            this.btnQueryIll_T.Name = "btnQueryIll_T";
            this.btnQueryIll_T.Size = new System.Drawing.Size(126, 23);
            this.btnQueryIll_T.StyleController = this.layoutControl7;
            this.btnQueryIll_T.TabIndex = 14;
            this.btnQueryIll_T.Text = "查-询";
            this.btnQueryIll_T.Click += new System.EventHandler(this.btnQueryIll_T_Click);
            // 
            // dateEnd_Ill_T
            // 
            this.dateEnd_Ill_T.EditValue = null;
            this.dateEnd_Ill_T.Location = new System.Drawing.Point(771, 39);
            this.dateEnd_Ill_T.Name = "dateEnd_Ill_T";
            this.dateEnd_Ill_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_Ill_T.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_Ill_T.Size = new System.Drawing.Size(159, 21);
            this.dateEnd_Ill_T.StyleController = this.layoutControl7;
            this.dateEnd_Ill_T.TabIndex = 12;
            // 
            // dateStart_Ill_T
            // 
            this.dateStart_Ill_T.EditValue = null;
            this.dateStart_Ill_T.Location = new System.Drawing.Point(488, 39);
            this.dateStart_Ill_T.Name = "dateStart_Ill_T";
            this.dateStart_Ill_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_Ill_T.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_Ill_T.Size = new System.Drawing.Size(183, 21);
            this.dateStart_Ill_T.StyleController = this.layoutControl7;
            this.dateStart_Ill_T.TabIndex = 11;
            // 
            // txtBarCode_Ill_T
            // 
            this.txtBarCode_Ill_T.Location = new System.Drawing.Point(279, 7);
            this.txtBarCode_Ill_T.Name = "txtBarCode_Ill_T";
            this.txtBarCode_Ill_T.Properties.MaxLength = 30;
            this.txtBarCode_Ill_T.Size = new System.Drawing.Size(121, 21);
            this.txtBarCode_Ill_T.StyleController = this.layoutControl7;
            this.txtBarCode_Ill_T.TabIndex = 7;
            // 
            // txtPID_Ill_T
            // 
            this.txtPID_Ill_T.Location = new System.Drawing.Point(747, 7);
            this.txtPID_Ill_T.Name = "txtPID_Ill_T";
            this.txtPID_Ill_T.Properties.MaxLength = 18;
            this.txtPID_Ill_T.Size = new System.Drawing.Size(183, 21);
            this.txtPID_Ill_T.StyleController = this.layoutControl7;
            this.txtPID_Ill_T.TabIndex = 6;
            this.txtPID_Ill_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPID_Ill_T_KeyPress);
            // 
            // txtAge_Ill_T
            // 
            this.txtAge_Ill_T.Location = new System.Drawing.Point(488, 7);
            this.txtAge_Ill_T.Name = "txtAge_Ill_T";
            this.txtAge_Ill_T.Properties.MaxLength = 3;
            this.txtAge_Ill_T.Size = new System.Drawing.Size(183, 21);
            this.txtAge_Ill_T.StyleController = this.layoutControl7;
            this.txtAge_Ill_T.TabIndex = 5;
            this.txtAge_Ill_T.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_Ill_T_KeyPress);
            // 
            // txtPym_Ill_T
            // 
            this.txtPym_Ill_T.Location = new System.Drawing.Point(60, 7);
            this.txtPym_Ill_T.Name = "txtPym_Ill_T";
            this.txtPym_Ill_T.Properties.MaxLength = 20;
            this.txtPym_Ill_T.Size = new System.Drawing.Size(155, 21);
            this.txtPym_Ill_T.StyleController = this.layoutControl7;
            this.txtPym_Ill_T.TabIndex = 4;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem65,
            this.emptySpaceItem5,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem68,
            this.layoutControlItem91,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(936, 105);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.txtPym_Ill_T;
            this.layoutControlItem59.CustomizationFormText = "拼音码：";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(219, 32);
            this.layoutControlItem59.Text = "拼音码：";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.txtAge_Ill_T;
            this.layoutControlItem60.CustomizationFormText = "登记时年龄：";
            this.layoutControlItem60.Location = new System.Drawing.Point(404, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(271, 32);
            this.layoutControlItem60.Text = "登记时年龄：";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtPID_Ill_T;
            this.layoutControlItem61.CustomizationFormText = "身份证号：";
            this.layoutControlItem61.Location = new System.Drawing.Point(675, 0);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(259, 32);
            this.layoutControlItem61.Text = "身份证号：";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtBarCode_Ill_T;
            this.layoutControlItem62.CustomizationFormText = "体检号：";
            this.layoutControlItem62.Location = new System.Drawing.Point(219, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(185, 32);
            this.layoutControlItem62.Text = "体检号：";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.dateStart_Ill_T;
            this.layoutControlItem66.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem66.Location = new System.Drawing.Point(392, 32);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(283, 32);
            this.layoutControlItem66.Text = "起始登记日期：";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.dateEnd_Ill_T;
            this.layoutControlItem67.CustomizationFormText = "结束登记日期：";
            this.layoutControlItem67.Location = new System.Drawing.Point(675, 32);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(259, 32);
            this.layoutControlItem67.Text = "结束登记日期：";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem67.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cheDateIll_T;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(219, 32);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(173, 32);
            this.layoutControlItem65.Text = "layoutControlItem65";
            this.layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem65.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(488, 64);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(187, 39);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.cheSex_Ill_T;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem69.Text = "layoutControlItem69";
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.lookUp_Sex_Ill_T;
            this.layoutControlItem70.CustomizationFormText = "性别：";
            this.layoutControlItem70.Location = new System.Drawing.Point(94, 32);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(125, 32);
            this.layoutControlItem70.Text = "性别：";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextToControlDistance = 0;
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnQueryIll_T;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(675, 64);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(137, 39);
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.simpleButton5;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(812, 64);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(122, 39);
            this.layoutControlItem91.Text = "layoutControlItem91";
            this.layoutControlItem91.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextToControlDistance = 0;
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.cheGroup_Ill_T;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(94, 39);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.LookUpGroup_Ill_T;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(94, 64);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(394, 39);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.grdTJ_Query);
            this.xtraTabPage6.Controls.Add(this.layoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(936, 514);
            this.xtraTabPage6.Text = "  体检状态查询  ";
            // 
            // grdTJ_Query
            // 
            this.grdTJ_Query.ContextMenuStrip = this.contextMenuStrip6;
            this.grdTJ_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Name = "";
            this.grdTJ_Query.Location = new System.Drawing.Point(0, 138);
            this.grdTJ_Query.MainView = this.grvTJ_Query;
            this.grdTJ_Query.Name = "grdTJ_Query";
            this.grdTJ_Query.Size = new System.Drawing.Size(936, 376);
            this.grdTJ_Query.TabIndex = 1;
            this.grdTJ_Query.UseEmbeddedNavigator = true;
            this.grdTJ_Query.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTJ_Query});
            // 
            // contextMenuStrip6
            // 
            this.contextMenuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.团体横向体检结果包含子团体ToolStripMenuItem1});
            this.contextMenuStrip6.Name = "contextMenuStrip1";
            this.contextMenuStrip6.Size = new System.Drawing.Size(251, 48);
            this.contextMenuStrip6.Click += new System.EventHandler(this.contextMenuStrip6_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem5.Text = "团体横向体检结果(包含子团体)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem1
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem1.Name = "团体横向体检结果包含子团体ToolStripMenuItem1";
            this.团体横向体检结果包含子团体ToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem1.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem1.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem1_Click);
            // 
            // grvTJ_Query
            // 
            this.grvTJ_Query.GridControl = this.grdTJ_Query;
            this.grvTJ_Query.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvTJ_Query.Name = "grvTJ_Query";
            this.grvTJ_Query.OptionsBehavior.Editable = false;
            this.grvTJ_Query.OptionsView.ShowFooter = true;
            this.grvTJ_Query.DoubleClick += new System.EventHandler(this.grvTJ_Query_DoubleClick);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.LookUp_Group_TJ);
            this.layoutControl8.Controls.Add(this.cheYesCheck);
            this.layoutControl8.Controls.Add(this.cheChecking);
            this.layoutControl8.Controls.Add(this.simpleButton6);
            this.layoutControl8.Controls.Add(this.btnQuery_TJ);
            this.layoutControl8.Controls.Add(this.cheNocheck);
            this.layoutControl8.Controls.Add(this.dateRegisterEnd_TJ);
            this.layoutControl8.Controls.Add(this.dateRegisterStart_TJ);
            this.layoutControl8.Controls.Add(this.cheDateTj);
            this.layoutControl8.Controls.Add(this.cheGroup_TJ_Query);
            this.layoutControl8.Controls.Add(this.lookUp_Sex_TJ);
            this.layoutControl8.Controls.Add(this.cheSex_TJ_QUERY);
            this.layoutControl8.Controls.Add(this.txtAge_TJ);
            this.layoutControl8.Controls.Add(this.txtBarCode_TJ);
            this.layoutControl8.Controls.Add(this.txtPym_TJ);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(936, 138);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // LookUp_Group_TJ
            // 
            this.LookUp_Group_TJ.Location = new System.Drawing.Point(295, 39);
            this.LookUp_Group_TJ.Name = "LookUp_Group_TJ";
            this.LookUp_Group_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LookUp_Group_TJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LookUp_Group_TJ.Size = new System.Drawing.Size(135, 21);
            this.LookUp_Group_TJ.StyleController = this.layoutControl8;
            this.LookUp_Group_TJ.TabIndex = 21;
            this.LookUp_Group_TJ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_GroupSignleFather);
            // 
            // cheYesCheck
            // 
            this.cheYesCheck.Location = new System.Drawing.Point(534, 71);
            this.cheYesCheck.Name = "cheYesCheck";
            this.cheYesCheck.Properties.Caption = "检完";
            this.cheYesCheck.Size = new System.Drawing.Size(190, 19);
            this.cheYesCheck.StyleController = this.layoutControl8;
            this.cheYesCheck.TabIndex = 19;
            // 
            // cheChecking
            // 
            this.cheChecking.Location = new System.Drawing.Point(418, 71);
            this.cheChecking.Name = "cheChecking";
            this.cheChecking.Properties.Caption = "检中";
            this.cheChecking.Size = new System.Drawing.Size(105, 19);
            this.cheChecking.StyleController = this.layoutControl8;
            this.cheChecking.TabIndex = 18;
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(817, 101);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(113, 23);
            this.simpleButton6.StyleController = this.layoutControl8;
            this.simpleButton6.TabIndex = 2;
            this.simpleButton6.Text = "导-出";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // btnQuery_TJ
            // 
            this.btnQuery_TJ.Location = new System.Drawing.Point(690, 101);
            this.btnQuery_TJ.Name = "btnQuery_TJ";
            this.btnQuery_TJ.Size = new System.Drawing.Size(116, 23);
            this.btnQuery_TJ.StyleController = this.layoutControl8;
            this.btnQuery_TJ.TabIndex = 20;
        }
    }
}
