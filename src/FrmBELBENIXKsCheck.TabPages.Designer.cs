namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBELBENIXKsCheck));
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            // 
            // GIVEUP
            // 
            this.GIVEUP.VisibleIndex = 4;
            this.GIVEUP.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.FullFocusRect = true;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // AFTERCHECK
            // 
            this.AFTERCHECK.Caption = "补检";
            this.AFTERCHECK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.AFTERCHECK.FieldName = "IS_AFTERCHECK";
            this.AFTERCHECK.Name = "AFTERCHECK";
            this.AFTERCHECK.Visible = true;
            this.AFTERCHECK.VisibleIndex = 5;
            this.AFTERCHECK.Width = 40;
            // 
            // REPORT_AFTER_CHECK
            // 
            this.REPORT_AFTER_CHECK.Caption = "报告后补";
            this.REPORT_AFTER_CHECK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.REPORT_AFTER_CHECK.FieldName = "REPORT_AFTER_CHECK";
            this.REPORT_AFTER_CHECK.Name = "REPORT_AFTER_CHECK";
            this.REPORT_AFTER_CHECK.Visible = true;
            this.REPORT_AFTER_CHECK.VisibleIndex = 6;
            // 
            // CHECKED
            // 
            this.CHECKED.Caption = "检查完毕";
            this.CHECKED.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHECKED.FieldName = "CHECKED";
            this.CHECKED.Name = "CHECKED";
            this.CHECKED.Visible = true;
            this.CHECKED.VisibleIndex = 7;
            this.CHECKED.Width = 60;
            // 
            // DOWNANDUP
            // 
            this.DOWNANDUP.Caption = "参考范围";
            this.DOWNANDUP.FieldName = "DOWNANDUP";
            this.DOWNANDUP.Name = "DOWNANDUP";
            this.DOWNANDUP.OptionsColumn.ReadOnly = true;
            this.DOWNANDUP.Visible = true;
            this.DOWNANDUP.VisibleIndex = 8;
            this.DOWNANDUP.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.FieldName = "MEMO";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "WORKER_NAME";
            this.gridColumn9.FieldName = "WORKER_NAME";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "OLD_WORKER_NAME";
            this.gridColumn10.FieldName = "OLD_WORKER_NAME";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "OLD_WORKER_ID";
            this.gridColumn11.FieldName = "OLD_WORKER_ID";
            this.gridColumn11.Name = "gridColumn11";
            //
            //colImportantTip
            //
            this.colImportantTip.Caption = "重要提醒";
            this.colImportantTip.FieldName = "IMPORTANTTIP";
            this.colImportantTip.Name = "colImportantTip";
            // 
            // colImportantTipValue
            // 
            this.colImportantTipValue.Caption = "重要提醒";
            this.colImportantTipValue.FieldName = "IMPORTANTTIPVALUE";
            this.colImportantTipValue.Name = "colImportantTipValue";
            this.colImportantTipValue.OptionsColumn.AllowEdit = false;
            this.colImportantTipValue.Visible = true;
            this.colImportantTipValue.VisibleIndex = 9;
            // 
            // colIs_Important_Flag
            // 
            this.colIs_Important_Flag.Caption = "是否重要标志";
            this.colIs_Important_Flag.FieldName = "IS_IMPORTANT_FLAG";
            this.colIs_Important_Flag.Name = "colIs_Important_Flag";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "gridColumn37";
            this.gridColumn37.FieldName = "COMID";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.FullFocusRect = true;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";

            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.ValueChecked = 1;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0;


            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkDoubleToSummay);
            this.panelControl2.Controls.Add(this.chkPrintResult);
            this.panelControl2.Controls.Add(this.chkDelXmItem);
            this.panelControl2.Controls.Add(this.chkfeigexiaojie);
            this.panelControl2.Controls.Add(this.chkZJSummary);
            this.panelControl2.Controls.Add(this.btnBuildCheckSummary);
            this.panelControl2.Controls.Add(this.btnSaveCheckedMark);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnCheckInfo);
            this.panelControl2.Controls.Add(this.labMessage);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 388);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(817, 29);
            this.panelControl2.TabIndex = 8;

            // 
            // chkDoubleToSummay
            // 
            this.chkDoubleToSummay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDoubleToSummay.Location = new System.Drawing.Point(145, 5);
            this.chkDoubleToSummay.Name = "chkDoubleToSummay";
            this.chkDoubleToSummay.Properties.Caption = "自动生成小结";
            this.chkDoubleToSummay.Size = new System.Drawing.Size(115, 19);
            this.chkDoubleToSummay.TabIndex = 7;
            this.chkDoubleToSummay.CheckedChanged += new System.EventHandler(this.chkDoubleToSummay_CheckedChanged);
            // 
            // chkPrintResult
            // 
            this.chkPrintResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrintResult.EditValue = true;
            this.chkPrintResult.Location = new System.Drawing.Point(-98, 5);
            this.chkPrintResult.Name = "chkPrintResult";
            this.chkPrintResult.Properties.Caption = "打印结果";
            this.chkPrintResult.Size = new System.Drawing.Size(87, 19);
            this.chkPrintResult.TabIndex = 6;
            this.chkPrintResult.CheckedChanged += new System.EventHandler(this.chkPrintResult_CheckedChanged);
            // 
            // chkDelXmItem
            // 
            this.chkDelXmItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDelXmItem.Location = new System.Drawing.Point(-9, 5);
            this.chkDelXmItem.Name = "chkDelXmItem";
            this.chkDelXmItem.Properties.Caption = "去掉小结项目名称";
            this.chkDelXmItem.Size = new System.Drawing.Size(139, 19);
            this.chkDelXmItem.TabIndex = 5;
            this.chkDelXmItem.CheckedChanged += new System.EventHandler(this.chkDelXmItem_CheckedChanged);
            // 
            // chkfeigexiaojie
            // 
            this.chkfeigexiaojie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkfeigexiaojie.Location = new System.Drawing.Point(274, 5);
            this.chkfeigexiaojie.Name = "chkfeigexiaojie";
            this.chkfeigexiaojie.Properties.Caption = "拆分小结";
            this.chkfeigexiaojie.Size = new System.Drawing.Size(87, 19);
            this.chkfeigexiaojie.TabIndex = 5;
            this.chkfeigexiaojie.Visible = false;
            this.chkfeigexiaojie.CheckedChanged += new System.EventHandler(this.chkfeigexiaojie_CheckedChanged);
            // 
            // chkZJSummary
            // 
            this.chkZJSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZJSummary.Location = new System.Drawing.Point(362, 5);
            this.chkZJSummary.Name = "chkZJSummary";
            this.chkZJSummary.Properties.Caption = "追加小结";
            this.chkZJSummary.Size = new System.Drawing.Size(87, 19);
            this.chkZJSummary.TabIndex = 5;
            this.chkZJSummary.Visible = false;
            this.chkZJSummary.CheckedChanged += new System.EventHandler(this.chkZJSummary_CheckedChanged);
            // 
            // btnBuildCheckSummary
            // 
            this.btnBuildCheckSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuildCheckSummary.Location = new System.Drawing.Point(635, 1);
            this.btnBuildCheckSummary.Name = "btnBuildCheckSummary";
            this.btnBuildCheckSummary.Size = new System.Drawing.Size(87, 27);
            this.btnBuildCheckSummary.TabIndex = 4;
            this.btnBuildCheckSummary.Text = "生成小结";
            this.btnBuildCheckSummary.Click += new System.EventHandler(this.btnBuildCheckSummary_Click);
            // 
            // btnSaveCheckedMark
            // 
            this.btnSaveCheckedMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCheckedMark.Location = new System.Drawing.Point(451, 1);
            this.btnSaveCheckedMark.Name = "btnSaveCheckedMark";
            this.btnSaveCheckedMark.Size = new System.Drawing.Size(87, 27);
            this.btnSaveCheckedMark.TabIndex = 2;
            this.btnSaveCheckedMark.Text = "已检";
            this.btnSaveCheckedMark.Click += new System.EventHandler(this.btnSaveCheckedMark_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(726, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheckInfo
            // 
            this.btnCheckInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckInfo.Location = new System.Drawing.Point(542, 1);
            this.btnCheckInfo.Name = "btnCheckInfo";
            this.btnCheckInfo.Size = new System.Drawing.Size(87, 27);
            this.btnCheckInfo.TabIndex = 3;
            this.btnCheckInfo.Text = "体检情况";
            this.btnCheckInfo.Click += new System.EventHandler(this.btnCheckInfo_Click);
            // 
            // labMessage
            // 
            this.labMessage.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMessage.Appearance.Options.UseForeColor = true;
            this.labMessage.Location = new System.Drawing.Point(6, 7);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(60, 14);
            this.labMessage.TabIndex = 0;
            this.labMessage.Text = "提示信息：";
            // 
            // gdbw
            // 
            this.gdbw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdbw.Location = new System.Drawing.Point(0, 0);
            this.gdbw.MainView = this.gvbw;
            this.gdbw.Name = "gdbw";
            this.gdbw.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gdbw.Size = new System.Drawing.Size(50, 417);
            this.gdbw.TabIndex = 1;
            this.gdbw.ToolTipController = this.toolTipController1;
            this.gdbw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvbw});
            // 
            // gvbw
            // 
            this.gvbw.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.XM_ITEM_BW_ID,
            this.BWChecked,
            this.BW_NAME});
            this.gvbw.GridControl = this.gdbw;
            this.gvbw.Name = "gvbw";
            this.gvbw.OptionsCustomization.AllowColumnMoving = false;
            this.gvbw.OptionsCustomization.AllowFilter = false;
            this.gvbw.OptionsCustomization.AllowSort = false;
            this.gvbw.OptionsMenu.EnableColumnMenu = false;
            this.gvbw.OptionsMenu.EnableFooterMenu = false;
            this.gvbw.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvbw.OptionsView.ShowGroupPanel = false;
            // 
            // XM_ITEM_BW_ID
            // 
            this.XM_ITEM_BW_ID.Caption = "XM_ITEM_BW_ID";
            this.XM_ITEM_BW_ID.FieldName = "XM_ITEM_BW_ID";
            this.XM_ITEM_BW_ID.Name = "XM_ITEM_BW_ID";
            this.XM_ITEM_BW_ID.OptionsColumn.AllowEdit = false;
            this.XM_ITEM_BW_ID.OptionsColumn.ReadOnly = true;
            this.XM_ITEM_BW_ID.Width = 97;
            // 
            // BWChecked
            // 
            this.BWChecked.Caption = "选择";
            this.BWChecked.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BWChecked.FieldName = "BWChecked";
            this.BWChecked.MinWidth = 40;
            this.BWChecked.Name = "BWChecked";
            this.BWChecked.Visible = true;
            this.BWChecked.VisibleIndex = 0;
            this.BWChecked.Width = 40;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // BW_NAME
            // 
            this.BW_NAME.Caption = "部位";
            this.BW_NAME.FieldName = "BW_NAME";
            this.BW_NAME.Name = "BW_NAME";
            this.BW_NAME.OptionsColumn.AllowEdit = false;
            this.BW_NAME.OptionsColumn.AllowSize = false;
            this.BW_NAME.OptionsColumn.ReadOnly = true;
            this.BW_NAME.Visible = true;
            this.BW_NAME.VisibleIndex = 1;
            this.BW_NAME.Width = 565;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gdCheckOtherKS);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage2.Text = "已检项目";
            // 
            // gdCheckOtherKS
            // 
            this.gdCheckOtherKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCheckOtherKS.Location = new System.Drawing.Point(0, 0);
            this.gdCheckOtherKS.MainView = this.gridView11;
            this.gdCheckOtherKS.Name = "gdCheckOtherKS";
            this.gdCheckOtherKS.Size = new System.Drawing.Size(872, 417);
            this.gdCheckOtherKS.TabIndex = 0;
            this.gdCheckOtherKS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            this.gdCheckOtherKS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdCheckOtherKS_KeyDown);
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gdCheckOtherKS;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsFilter.AllowFilterEditor = false;
            this.gridView11.OptionsView.ColumnAutoWidth = false;
            this.gridView11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView11_MouseDown);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gdCheckAllItemLst);
            this.xtraTabPage5.Controls.Add(this.panelHistory);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage5.Text = "历史体检结果";
            // 
            // gdCheckAllItemLst
            // 
            this.gdCheckAllItemLst.ContextMenuStrip = this.contextMenuStrip3;
            this.gdCheckAllItemLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCheckAllItemLst.Location = new System.Drawing.Point(0, 34);
            this.gdCheckAllItemLst.MainView = this.gridView12;
            this.gdCheckAllItemLst.Name = "gdCheckAllItemLst";
            this.gdCheckAllItemLst.Size = new System.Drawing.Size(872, 383);
            this.gdCheckAllItemLst.TabIndex = 0;
            this.gdCheckAllItemLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            this.gdCheckAllItemLst.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gdCheckAllItemLst_MouseClick);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "导出";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // gridView12
            // 
            this.gridView12.GridControl = this.gdCheckAllItemLst;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.Editable = false;
            this.gridView12.OptionsFilter.AllowFilterEditor = false;
            this.gridView12.OptionsView.ColumnAutoWidth = false;
            // 
            // panelHistory
            // 
            this.panelHistory.Controls.Add(this.radioHistory);
            this.panelHistory.Controls.Add(this.labelControl11);
            this.panelHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHistory.Location = new System.Drawing.Point(0, 0);
            this.panelHistory.Name = "panelHistory";
            this.panelHistory.Size = new System.Drawing.Size(872, 34);
            this.panelHistory.TabIndex = 1;
            // 
            // radioHistory
            // 
            this.radioHistory.EditValue = 1;
            this.radioHistory.Location = new System.Drawing.Point(114, 7);
            this.radioHistory.MenuManager = this.barManager1;
            this.radioHistory.Name = "radioHistory";
            this.radioHistory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioHistory.Properties.Appearance.Options.UseBackColor = true;
            this.radioHistory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioHistory.Properties.Columns = 2;
            this.radioHistory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "只显示上一次"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "显示所有")});
            this.radioHistory.Size = new System.Drawing.Size(291, 24);
            this.radioHistory.TabIndex = 1;
            this.radioHistory.SelectedIndexChanged += new System.EventHandler(this.radioHistory_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(23, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "显示方式：";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.rd8);
            this.xtraTabPage6.Controls.Add(this.label2);
            this.xtraTabPage6.Controls.Add(this.label1);
            this.xtraTabPage6.Controls.Add(this.rd7);
            this.xtraTabPage6.Controls.Add(this.rd6);
            this.xtraTabPage6.Controls.Add(this.rd5);
            this.xtraTabPage6.Controls.Add(this.rd4);
            this.xtraTabPage6.Controls.Add(this.rd3);
            this.xtraTabPage6.Controls.Add(this.rd2);
            this.xtraTabPage6.Controls.Add(this.rd1);
            this.xtraTabPage6.Controls.Add(this.ld8);
            this.xtraTabPage6.Controls.Add(this.ld7);
            this.xtraTabPage6.Controls.Add(this.ld6);
            this.xtraTabPage6.Controls.Add(this.ld5);
            this.xtraTabPage6.Controls.Add(this.ld4);
            this.xtraTabPage6.Controls.Add(this.ld3);
            this.xtraTabPage6.Controls.Add(this.ld2);
            this.xtraTabPage6.Controls.Add(this.ld1);
            this.xtraTabPage6.Controls.Add(this.ru8);
            this.xtraTabPage6.Controls.Add(this.ru7);
            this.xtraTabPage6.Controls.Add(this.ru6);
            this.xtraTabPage6.Controls.Add(this.ru5);
            this.xtraTabPage6.Controls.Add(this.ru4);
            this.xtraTabPage6.Controls.Add(this.ru3);
            this.xtraTabPage6.Controls.Add(this.ru2);
            this.xtraTabPage6.Controls.Add(this.RU1);
            this.xtraTabPage6.Controls.Add(this.LU8);
            this.xtraTabPage6.Controls.Add(this.LU7);
            this.xtraTabPage6.Controls.Add(this.LU6);
            this.xtraTabPage6.Controls.Add(this.LU5);
            this.xtraTabPage6.Controls.Add(this.LU4);
            this.xtraTabPage6.Controls.Add(this.Lu3);
            this.xtraTabPage6.Controls.Add(this.lLU2);
            this.xtraTabPage6.Controls.Add(this.lLU1);
            this.xtraTabPage6.Controls.Add(this.pic);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage6.Text = "牙位图";
            // 
            // rd8
            // 
            this.rd8.ForeColor = System.Drawing.Color.Green;
            this.rd8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd8.Location = new System.Drawing.Point(50, 306);
            this.rd8.Name = "rd8";
            this.rd8.Size = new System.Drawing.Size(23, 23);
            this.rd8.TabIndex = 70;
            this.rd8.Text = "8";
            this.rd8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd8.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(325, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 69;
            this.label2.Text = "位置左";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(40, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 68;
            this.label1.Text = "位置右";
            // 
            // rd7
            // 
            this.rd7.ForeColor = System.Drawing.Color.Green;
            this.rd7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd7.Location = new System.Drawing.Point(61, 349);
            this.rd7.Name = "rd7";
            this.rd7.Size = new System.Drawing.Size(23, 23);
            this.rd7.TabIndex = 66;
            this.rd7.Text = "7";
            this.rd7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd7.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd6
            // 
            this.rd6.ForeColor = System.Drawing.Color.Green;
            this.rd6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd6.Location = new System.Drawing.Point(78, 398);
            this.rd6.Name = "rd6";
            this.rd6.Size = new System.Drawing.Size(23, 23);
            this.rd6.TabIndex = 65;
            this.rd6.Text = "6";
            this.rd6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd6.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd5
            // 
            this.rd5.ForeColor = System.Drawing.Color.Green;
            this.rd5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd5.Location = new System.Drawing.Point(93, 434);
            this.rd5.Name = "rd5";
            this.rd5.Size = new System.Drawing.Size(23, 23);
            this.rd5.TabIndex = 64;
            this.rd5.Text = "5";
            this.rd5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd5.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd4
            // 
            this.rd4.ForeColor = System.Drawing.Color.Green;
            this.rd4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd4.Location = new System.Drawing.Point(112, 465);
            this.rd4.Name = "rd4";
            this.rd4.Size = new System.Drawing.Size(23, 23);
            this.rd4.TabIndex = 63;
            this.rd4.Text = "4";
            this.rd4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd4.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd3
            // 
            this.rd3.ForeColor = System.Drawing.Color.Green;
            this.rd3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd3.Location = new System.Drawing.Point(142, 485);
            this.rd3.Name = "rd3";
            this.rd3.Size = new System.Drawing.Size(23, 23);
            this.rd3.TabIndex = 62;
            this.rd3.Text = "3";
            this.rd3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd3.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd2
            // 
            this.rd2.ForeColor = System.Drawing.Color.Green;
            this.rd2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd2.Location = new System.Drawing.Point(173, 495);
            this.rd2.Name = "rd2";
            this.rd2.Size = new System.Drawing.Size(23, 23);
            this.rd2.TabIndex = 61;
            this.rd2.Text = "2";
            this.rd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd2.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // rd1
            // 
            this.rd1.ForeColor = System.Drawing.Color.Green;
            this.rd1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rd1.Location = new System.Drawing.Point(198, 499);
            this.rd1.Name = "rd1";
            this.rd1.Size = new System.Drawing.Size(23, 23);
            this.rd1.TabIndex = 60;
            this.rd1.Text = "1";
            this.rd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rd1.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld8
            // 
            this.ld8.ForeColor = System.Drawing.Color.Green;
            this.ld8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld8.Location = new System.Drawing.Point(349, 306);
            this.ld8.Name = "ld8";
            this.ld8.Size = new System.Drawing.Size(23, 23);
            this.ld8.TabIndex = 59;
            this.ld8.Text = "8";
            this.ld8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld8.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld7
            // 
            this.ld7.ForeColor = System.Drawing.Color.Green;
            this.ld7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld7.Location = new System.Drawing.Point(343, 348);
            this.ld7.Name = "ld7";
            this.ld7.Size = new System.Drawing.Size(23, 23);
            this.ld7.TabIndex = 58;
            this.ld7.Text = "7";
            this.ld7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld7.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld6
            // 
            this.ld6.ForeColor = System.Drawing.Color.Green;
            this.ld6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld6.Location = new System.Drawing.Point(330, 390);
            this.ld6.Name = "ld6";
            this.ld6.Size = new System.Drawing.Size(23, 23);
            this.ld6.TabIndex = 57;
            this.ld6.Text = "6";
            this.ld6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld6.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld5
            // 
            this.ld5.ForeColor = System.Drawing.Color.Green;
            this.ld5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld5.Location = new System.Drawing.Point(322, 429);
            this.ld5.Name = "ld5";
            this.ld5.Size = new System.Drawing.Size(23, 23);
            this.ld5.TabIndex = 56;
            this.ld5.Text = "5";
            this.ld5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld5.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld4
            // 
            this.ld4.ForeColor = System.Drawing.Color.Green;
            this.ld4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld4.Location = new System.Drawing.Point(302, 460);
            this.ld4.Name = "ld4";
            this.ld4.Size = new System.Drawing.Size(23, 23);
            this.ld4.TabIndex = 55;
            this.ld4.Text = "4";
            this.ld4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld4.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld3
            // 
            this.ld3.ForeColor = System.Drawing.Color.Green;
            this.ld3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld3.Location = new System.Drawing.Point(276, 481);
            this.ld3.Name = "ld3";
            this.ld3.Size = new System.Drawing.Size(23, 23);
            this.ld3.TabIndex = 54;
            this.ld3.Text = "3";
            this.ld3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld3.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld2
            // 
            this.ld2.ForeColor = System.Drawing.Color.Green;
            this.ld2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld2.Location = new System.Drawing.Point(248, 496);
            this.ld2.Name = "ld2";
            this.ld2.Size = new System.Drawing.Size(23, 23);
            this.ld2.TabIndex = 53;
            this.ld2.Text = "2";
            this.ld2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld2.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ld1
            // 
            this.ld1.ForeColor = System.Drawing.Color.Green;
            this.ld1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ld1.Location = new System.Drawing.Point(225, 498);
            this.ld1.Name = "ld1";
            this.ld1.Size = new System.Drawing.Size(23, 23);
            this.ld1.TabIndex = 52;
            this.ld1.Text = "1";
            this.ld1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ld1.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru8
            // 
            this.ru8.ForeColor = System.Drawing.Color.Green;
            this.ru8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru8.Location = new System.Drawing.Point(47, 238);
            this.ru8.Name = "ru8";
            this.ru8.Size = new System.Drawing.Size(23, 23);
            this.ru8.TabIndex = 51;
            this.ru8.Text = "8";
            this.ru8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru8.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru7
            // 
            this.ru7.ForeColor = System.Drawing.Color.Green;
            this.ru7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru7.Location = new System.Drawing.Point(50, 203);
            this.ru7.Name = "ru7";
            this.ru7.Size = new System.Drawing.Size(23, 23);
            this.ru7.TabIndex = 50;
            this.ru7.Text = "7";
            this.ru7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru7.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru6
            // 
            this.ru6.BackColor = System.Drawing.Color.Transparent;
            this.ru6.ForeColor = System.Drawing.Color.Green;
            this.ru6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru6.Location = new System.Drawing.Point(58, 162);
            this.ru6.Name = "ru6";
            this.ru6.Size = new System.Drawing.Size(23, 23);
            this.ru6.TabIndex = 49;
            this.ru6.Text = "6";
            this.ru6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru6.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru5
            // 
            this.ru5.ForeColor = System.Drawing.Color.Green;
            this.ru5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru5.Location = new System.Drawing.Point(69, 121);
            this.ru5.Name = "ru5";
            this.ru5.Size = new System.Drawing.Size(23, 23);
            this.ru5.TabIndex = 48;
            this.ru5.Text = "5";
            this.ru5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru5.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru4
            // 
            this.ru4.ForeColor = System.Drawing.Color.Green;
            this.ru4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru4.Location = new System.Drawing.Point(89, 90);
            this.ru4.Name = "ru4";
            this.ru4.Size = new System.Drawing.Size(23, 23);
            this.ru4.TabIndex = 47;
            this.ru4.Text = "4";
            this.ru4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru4.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru3
            // 
            this.ru3.ForeColor = System.Drawing.Color.Green;
            this.ru3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru3.Location = new System.Drawing.Point(111, 57);
            this.ru3.Name = "ru3";
            this.ru3.Size = new System.Drawing.Size(23, 23);
            this.ru3.TabIndex = 46;
            this.ru3.Text = "3";
            this.ru3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru3.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // ru2
            // 
            this.ru2.ForeColor = System.Drawing.Color.Green;
            this.ru2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ru2.Location = new System.Drawing.Point(141, 31);
            this.ru2.Name = "ru2";
            this.ru2.Size = new System.Drawing.Size(23, 23);
            this.ru2.TabIndex = 45;
            this.ru2.Text = "2";
            this.ru2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ru2.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // RU1
            // 
            this.RU1.ForeColor = System.Drawing.Color.Green;
            this.RU1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RU1.Location = new System.Drawing.Point(174, 17);
            this.RU1.Name = "RU1";
            this.RU1.Size = new System.Drawing.Size(23, 23);
            this.RU1.TabIndex = 44;
            this.RU1.Text = "1";
            this.RU1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RU1.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // LU8
            // 
            this.LU8.ForeColor = System.Drawing.Color.Green;
            this.LU8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LU8.Location = new System.Drawing.Point(350, 231);
            this.LU8.Name = "LU8";
            this.LU8.Size = new System.Drawing.Size(23, 23);
            this.LU8.TabIndex = 43;
            this.LU8.Text = "8";
            this.LU8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU8.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // LU7
            // 
            this.LU7.ForeColor = System.Drawing.Color.Green;
            this.LU7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LU7.Location = new System.Drawing.Point(343, 202);
            this.LU7.Name = "LU7";
            this.LU7.Size = new System.Drawing.Size(23, 23);
            this.LU7.TabIndex = 42;
            this.LU7.Text = "7";
            this.LU7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU7.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // LU6
            // 
            this.LU6.ForeColor = System.Drawing.Color.Green;
            this.LU6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LU6.Location = new System.Drawing.Point(330, 160);
            this.LU6.Name = "LU6";
            this.LU6.Size = new System.Drawing.Size(23, 23);
            this.LU6.TabIndex = 41;
            this.LU6.Text = "6";
            this.LU6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU6.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // LU5
            // 
            this.LU5.ForeColor = System.Drawing.Color.Green;
            this.LU5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LU5.Location = new System.Drawing.Point(318, 117);
            this.LU5.Name = "LU5";
            this.LU5.Size = new System.Drawing.Size(23, 23);
            this.LU5.TabIndex = 40;
            this.LU5.Text = "5";
            this.LU5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU5.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // LU4
            // 
            this.LU4.ForeColor = System.Drawing.Color.Green;
            this.LU4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LU4.Location = new System.Drawing.Point(297, 89);
            this.LU4.Name = "LU4";
            this.LU4.Size = new System.Drawing.Size(23, 23);
            this.LU4.TabIndex = 39;
            this.LU4.Text = "4";
            this.LU4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LU4.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // Lu3
            // 
            this.Lu3.ForeColor = System.Drawing.Color.Green;
            this.Lu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lu3.Location = new System.Drawing.Point(275, 55);
            this.Lu3.Name = "Lu3";
            this.Lu3.Size = new System.Drawing.Size(23, 23);
            this.Lu3.TabIndex = 38;
            this.Lu3.Text = "3";
            this.Lu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lu3.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // lLU2
            // 
            this.lLU2.ForeColor = System.Drawing.Color.Green;
            this.lLU2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lLU2.Location = new System.Drawing.Point(245, 33);
            this.lLU2.Name = "lLU2";
            this.lLU2.Size = new System.Drawing.Size(23, 23);
            this.lLU2.TabIndex = 37;
            this.lLU2.Text = "2";
            this.lLU2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lLU2.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // lLU1
            // 
            this.lLU1.ForeColor = System.Drawing.Color.Green;
            this.lLU1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lLU1.Location = new System.Drawing.Point(213, 19);
            this.lLU1.Name = "lLU1";
            this.lLU1.Size = new System.Drawing.Size(23, 23);
            this.lLU1.TabIndex = 36;
            this.lLU1.Text = "1";
            this.lLU1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lLU1.Click += new System.EventHandler(this.lLU1_Click);
            // 
            // pic
            // 
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic.Location = new System.Drawing.Point(-108, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(647, 544);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 35;
            this.pic.TabStop = false;
            this.pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_MouseDown);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdxj);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage3.Text = "历史体检小结";
            // 
            // grdxj
            // 
            this.grdxj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxj.Location = new System.Drawing.Point(0, 0);
            this.grdxj.MainView = this.grvxj;
            this.grdxj.Name = "grdxj";
            this.grdxj.Size = new System.Drawing.Size(872, 417);
            this.grdxj.TabIndex = 2;
            this.grdxj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvxj});
            // 
            // grvxj
            // 
            this.grvxj.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvxj.GridControl = this.grdxj;
            this.grvxj.Name = "grvxj";
            this.grvxj.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grvxj.OptionsBehavior.Editable = false;
            this.grvxj.OptionsFilter.AllowFilterEditor = false;
            this.grvxj.OptionsView.ColumnAutoWidth = false;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.splitContainer1);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.PageVisible = false;
            this.xtraTabPage9.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage9.Text = "职业危险因素";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(872, 417);
            this.splitContainer1.SplitterDistance = 397;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 417);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择危险因素";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip3;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 65);
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(391, 349);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsFilter.AllowFilterEditor = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtWhys);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 47);
            this.panel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "因素名称或拼音码：";
            // 
            // txtWhys
            // 
            this.txtWhys.Location = new System.Drawing.Point(142, 14);
            this.txtWhys.Name = "txtWhys";
            this.txtWhys.Size = new System.Drawing.Size(187, 22);
            this.txtWhys.TabIndex = 0;
            this.txtWhys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWhys_KeyDown);
            this.txtWhys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWhys_KeyPress);
            // 
            // gridControl2
            // 
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip3;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView9;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(470, 370);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.GridControl = this.gridControl2;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsFilter.AllowFilterEditor = false;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.DoubleClick += new System.EventHandler(this.gridView9_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveWhyy);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 47);
            this.panel2.TabIndex = 1;
            // 
            // btnSaveWhyy
            // 
            this.btnSaveWhyy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveWhyy.Location = new System.Drawing.Point(358, 9);
            this.btnSaveWhyy.Name = "btnSaveWhyy";
            this.btnSaveWhyy.Size = new System.Drawing.Size(99, 27);
            this.btnSaveWhyy.TabIndex = 4;
            this.btnSaveWhyy.Text = "保存";
            this.btnSaveWhyy.Click += new System.EventHandler(this.btnSaveWhyy_Click);
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.grdHistoryPhoto);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage10.Text = "历史体检图像";
            // 
            // grdHistoryPhoto
            // 
            this.grdHistoryPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistoryPhoto.Location = new System.Drawing.Point(0, 0);
            this.grdHistoryPhoto.MainView = this.tileView_HistroyPhoto;
            this.grdHistoryPhoto.MenuManager = this.barManager1;
            this.grdHistoryPhoto.Name = "grdHistoryPhoto";
            this.grdHistoryPhoto.Size = new System.Drawing.Size(872, 417);
            this.grdHistoryPhoto.TabIndex = 0;
            this.grdHistoryPhoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView_HistroyPhoto});
            // 
            // tileView_HistroyPhoto
            // 
            this.tileView_HistroyPhoto.GridControl = this.grdHistoryPhoto;
            this.tileView_HistroyPhoto.Name = "tileView_HistroyPhoto";
            this.tileView_HistroyPhoto.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.tileView_HistroyPhoto.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 0;
            this.tileView_HistroyPhoto.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView_HistroyPhoto.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_HistroyPhoto_ItemDoubleClick);
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.grdHistoryTJ2);
            this.xtraTabPage11.Controls.Add(this.panelControl1);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage11.Text = "历史体检结果2";
            // 
            // grdHistoryTJ2
            // 
            this.grdHistoryTJ2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistoryTJ2.Location = new System.Drawing.Point(0, 50);
            this.grdHistoryTJ2.MainView = this.grvHistoryTJ2;
            this.grdHistoryTJ2.MenuManager = this.barManager1;
            this.grdHistoryTJ2.Name = "grdHistoryTJ2";
            this.grdHistoryTJ2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SparklineEdit1});
            this.grdHistoryTJ2.Size = new System.Drawing.Size(872, 367);
            this.grdHistoryTJ2.TabIndex = 1;
            this.grdHistoryTJ2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistoryTJ2});
            // 
            // grvHistoryTJ2
            // 
            this.grvHistoryTJ2.GridControl = this.grdHistoryTJ2;
            this.grvHistoryTJ2.Name = "grvHistoryTJ2";
            this.grvHistoryTJ2.OptionsBehavior.Editable = false;
            this.grvHistoryTJ2.OptionsCustomization.AllowColumnMoving = false;
            this.grvHistoryTJ2.OptionsCustomization.AllowFilter = false;
            this.grvHistoryTJ2.OptionsCustomization.AllowGroup = false;
            this.grvHistoryTJ2.OptionsCustomization.AllowSort = false;
            this.grvHistoryTJ2.OptionsMenu.EnableColumnMenu = false;
            this.grvHistoryTJ2.OptionsMenu.EnableFooterMenu = false;
            this.grvHistoryTJ2.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvHistoryTJ2.OptionsView.AllowCellMerge = true;
            this.grvHistoryTJ2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvHistoryTJ2.OptionsView.ShowGroupPanel = false;
            this.grvHistoryTJ2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvHistoryTJ2_CustomDrawCell);
            // 
            // SparklineEdit1
            // 
            this.SparklineEdit1.Name = "SparklineEdit1";
            lineSparklineView1.HighlightEndPoint = true;
            lineSparklineView1.HighlightMaxPoint = true;
            lineSparklineView1.HighlightMinPoint = true;
            lineSparklineView1.HighlightNegativePoints = true;
            lineSparklineView1.HighlightStartPoint = true;
            lineSparklineView1.ShowMarkers = true;
            this.SparklineEdit1.View = lineSparklineView1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtKsName);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.btnItemFind);
            this.panelControl1.Controls.Add(this.txtItemName);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(872, 50);
            this.panelControl1.TabIndex = 2;
            // 
            // txtKsName
            // 
            this.txtKsName.Location = new System.Drawing.Point(75, 19);
            this.txtKsName.MenuManager = this.barManager1;
            this.txtKsName.Name = "txtKsName";
            this.txtKsName.Size = new System.Drawing.Size(125, 20);
            this.txtKsName.TabIndex = 4;
            this.txtKsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKsName_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 21);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "科室名称";
            // 
            // btnItemFind
            // 
            this.btnItemFind.Location = new System.Drawing.Point(398, 19);
            this.btnItemFind.Name = "btnItemFind";
            this.btnItemFind.Size = new System.Drawing.Size(92, 23);
            this.btnItemFind.TabIndex = 2;
            this.btnItemFind.Text = "在结果中查找";
            this.btnItemFind.Click += new System.EventHandler(this.btnItemFind_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(266, 20);
            this.txtItemName.MenuManager = this.barManager1;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(125, 20);
            this.txtItemName.TabIndex = 1;
            this.txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(208, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "项目名称";
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.gdZDYX);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(872, 417);
            this.xtraTabPage12.Text = "重大阳性";
        }
    }
}
