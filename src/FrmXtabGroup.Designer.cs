namespace CheckUpManager5
{
    partial class FrmXtabGroup
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cheTJtimeRange = new DevExpress.XtraEditors.CheckEdit();
            this.cheCreateReportBody_1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.dateStart_TJ = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd_TJ = new DevExpress.XtraEditors.DateEdit();
            this.btnAnalyse = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnComString = new DevExpress.XtraEditors.ButtonEdit();
            this.txtGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.com_Print = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl7 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl8 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl9 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl11 = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdIllResonForMan = new DevExpress.XtraGrid.GridControl();
            this.grvIllResonForMan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSumBodyForMan = new DevExpress.XtraGrid.GridControl();
            this.grvSumBodyForMan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdIllResonForWoMan = new DevExpress.XtraGrid.GridControl();
            this.grvIllResonForWoMan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSumBodyForWoMan = new DevExpress.XtraGrid.GridControl();
            this.grvSumBodyForWoMan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MemoEditForMeal = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.memoTjList = new DevExpress.XtraEditors.MemoEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl4 = new DevExpress.XtraEditors.SplitterControl();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.rdoYL = new System.Windows.Forms.RadioButton();
            this.rdoDY = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置选项卡顺序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSelectForMan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSelectForWoMan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAnalyseType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加模板类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改模板类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除模板类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAnalyse = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加模板内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改模板内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除模板内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaleIllReason = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加治病原因模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改致病原因模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除治病原因模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMaleIllSum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加总结类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改总结类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除总结类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加总结ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改总结ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除总结ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFemaleIllReason = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFemaleIllSum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuForIll = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl2, this.groupControl1 });
            this.splitContainerControl1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.xtraTabControl1 });
            this.splitContainerControl1.SplitterPosition = 300;
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "查询条件";
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.layoutControl1, this.lW_ConSulutControl1 });
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Text = "分析与报告";
            this.groupControl2.Size = new System.Drawing.Size(300, 230);
            this.groupControl2.Controls.Add(this.layoutControl2);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtGroup, this.cheTJtimeRange, this.dateStart_TJ, this.dateEnd_TJ, this.cheBatch, this.btnComString, this.radioButton1, this.radioButton2 });
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem14, this.layoutControlItem15, this.layoutControlItem20, this.layoutControlItem21 });
            this.layoutControlItem4.Control = this.txtGroup;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem4.Text = "团体";
            this.layoutControlItem1.Control = this.cheTJtimeRange;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.dateStart_TJ;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem2.Text = "起始日期";
            this.layoutControlItem3.Control = this.dateEnd_TJ;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem3.Text = "终止日期";
            this.layoutControlItem14.Control = this.cheBatch;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem14.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem15.Control = this.btnComString;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem15.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem15.Text = "批次";
            this.layoutControlItem20.Control = this.radioButton1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem20.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem21.Control = this.radioButton2;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem21.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(280, 240);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnAnalyse, this.com_Print, this.rdoYL, this.rdoDY, this.btnCreate });
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem19, this.layoutControlItem22, this.layoutControlItem23, this.layoutControlItem6 });
            this.layoutControlItem5.Control = this.btnAnalyse;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(280, 34);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem19.Control = this.com_Print;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem19.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem19.Text = "打印机";
            this.layoutControlItem22.Control = this.rdoYL;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem22.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.rdoDY;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem23.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem6.Control = this.btnCreate;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem6.Size = new System.Drawing.Size(280, 34);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlGroup2.Size = new System.Drawing.Size(280, 158);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Controls.AddRange(new System.Windows.Forms.Control[] { this.textEdit1, this.textEdit3, this.textEdit4, this.textEdit2, this.textEdit7, this.textEdit8, this.textEdit9, this.textEdit5, this.textEdit6, this.checkEdit4 });
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem13 });
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem7.Text = "应检人数";
            this.layoutControlItem8.Control = this.textEdit3;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem8.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem8.Text = "实检人数";
            this.layoutControlItem9.Control = this.textEdit4;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem9.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem9.Text = "未检人数";
            this.layoutControlItem10.Control = this.textEdit2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem10.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem10.Text = "参检率";
            this.layoutControlItem16.Control = this.textEdit7;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem16.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem16.Text = "男性实检";
            this.layoutControlItem17.Control = this.textEdit8;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem17.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem17.Text = "女性实检";
            this.layoutControlItem18.Control = this.textEdit9;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem18.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem18.Text = "异常人数";
            this.layoutControlItem11.Control = this.textEdit5;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem11.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem11.Text = "检出率";
            this.layoutControlItem12.Control = this.textEdit6;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem12.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem12.Text = "平均年龄";
            this.layoutControlItem13.Control = this.checkEdit4;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem13.Size = new System.Drawing.Size(280, 30);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlGroup3.Size = new System.Drawing.Size(280, 300);
            // 
            // cheTJtimeRange
            // 
            this.cheTJtimeRange.Properties.Caption = "按体检时间";
            // 
            // cheBatch
            // 
            this.cheBatch.Properties.Caption = "按批次";
            // 
            // cheCreateReportBody_1
            // 
            this.cheCreateReportBody_1.Properties.Caption = "生成报告正文";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Properties.Caption = "生成报告正文";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Properties.Caption = "生成报告正文";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Properties.Caption = "生成报告正文";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Properties.Caption = "生成报告正文";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Properties.Caption = "生成报告正文";
            this.cheCreateReportBody_1.Checked = true;
            this.checkEdit4.Checked = true;
            this.checkEdit1.Checked = true;
            // 
            // textEdit1
            // 
            this.textEdit1.Properties.ReadOnly = true;
            // 
            // textEdit2
            // 
            this.textEdit2.Properties.ReadOnly = true;
            // 
            // textEdit3
            // 
            this.textEdit3.Properties.ReadOnly = true;
            // 
            // textEdit4
            // 
            this.textEdit4.Properties.ReadOnly = true;
            // 
            // textEdit5
            // 
            this.textEdit5.Properties.ReadOnly = true;
            // 
            // textEdit6
            // 
            this.textEdit6.Properties.ReadOnly = true;
            // 
            // textEdit7
            // 
            this.textEdit7.Properties.ReadOnly = true;
            // 
            // textEdit8
            // 
            this.textEdit8.Properties.ReadOnly = true;
            // 
            // textEdit9
            // 
            this.textEdit9.Properties.ReadOnly = true;
            // 
            // txtGroup
            // 
            this.txtGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtGroup.Properties.ReadOnly = true;
            // 
            // btnComString
            // 
            this.btnComString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.btnComString.Properties.ReadOnly = true;
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Visible = false;
            this.lW_ConSulutControl1.SelectMode = SurePostion.LW_ConSulutControl.EnumSelectMode.Multi;
            // 
            // radioButton1
            // 
            this.radioButton1.Text = "按疾病统计";
            // 
            // radioButton2
            // 
            this.radioButton2.Text = "按检查结果统计";
            // 
            // rdoYL
            // 
            this.rdoYL.Text = "预览";
            // 
            // rdoDY
            // 
            this.rdoDY.Text = "打印";
            this.radioButton1.Checked = true;
            this.rdoYL.Checked = true;
            // 
            // btnAnalyse
            // 
            this.btnAnalyse.Text = "开始分析";
            // 
            // btnCreate
            // 
            this.btnCreate.Text = "生成报告";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Text = "总体情况";
            this.xtraTabPage1.Controls.Add(this.splitContainerControl6);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Text = "年龄性别特征";
            this.xtraTabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl1, this.panelControl1 });
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Text = "体检套餐";
            this.xtraTabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl5, this.panelControl2 });
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Text = "男性疾病";
            this.xtraTabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainerControl4, this.splitterControl1, this.groupControl10, this.splitterControl2, this.groupControl11 });
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Text = "女性疾病";
            this.xtraTabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainerControl7, this.splitterControl3, this.groupControl12, this.splitterControl4, this.groupControl13 });
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Text = "常见疾病";
            this.xtraTabPage6.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl9, this.panelControl5 });
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.layoutControl3 });
            this.splitContainerControl6.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainerControl2 });
            this.splitContainerControl6.SplitterPosition = 260;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl3 });
            this.splitContainerControl2.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl4 });
            this.splitContainerControl2.SplitterPosition = 260;
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "分析模板（双击加入总检结论）";
            this.groupControl3.Controls.Add(this.splitContainerControl3);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl10 });
            this.splitContainerControl3.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl11 });
            this.splitContainerControl3.SplitterPosition = 200;
            // 
            // groupControl4
            // 
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "总检结论";
            this.groupControl4.Controls.Add(this.memoTjList);
            // 
            // memoTjList
            // 
            this.memoTjList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(300, 30);
            this.panelControl1.Controls.Add(this.cheCreateReportBody_1);
            this.cheCreateReportBody_1.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(300, 30);
            this.panelControl2.Controls.Add(this.checkEdit1);
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Size = new System.Drawing.Size(300, 30);
            this.panelControl3.Controls.Add(this.checkEdit2);
            this.checkEdit2.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Size = new System.Drawing.Size(300, 30);
            this.panelControl4.Controls.Add(this.checkEdit3);
            this.checkEdit3.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Size = new System.Drawing.Size(300, 30);
            this.panelControl5.Controls.Add(this.checkEdit5);
            this.checkEdit5.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // groupControl5
            // 
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Text = "体检套餐";
            this.groupControl5.Controls.Add(this.gridControl2);
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl3, this.panelControl3 });
            this.splitContainerControl4.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainerControl5 });
            this.splitContainerControl4.SplitterPosition = 420;
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = false;
            this.splitContainerControl5.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl6 });
            this.splitContainerControl5.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl7 });
            this.splitContainerControl5.SplitterPosition = 200;
            // 
            // groupControl6
            // 
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Text = "致病原因模板（双击加入）";
            this.groupControl6.Controls.Add(this.gridControl4);
            // 
            // groupControl7
            // 
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Text = "总结模板（双击加入）";
            this.groupControl7.Controls.Add(this.gridControl5);
            // 
            // groupControl10
            // 
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl10.Text = "致病原因";
            this.groupControl10.Size = new System.Drawing.Size(300, 120);
            this.groupControl10.Controls.Add(this.grdIllResonForMan);
            // 
            // groupControl11
            // 
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl11.Text = "总结";
            this.groupControl11.Size = new System.Drawing.Size(300, 120);
            this.groupControl11.Controls.Add(this.grdSumBodyForMan);
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl6, this.panelControl4 });
            this.splitContainerControl7.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainerControl8 });
            this.splitContainerControl7.SplitterPosition = 420;
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl8 });
            this.splitContainerControl8.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl9 });
            this.splitContainerControl8.SplitterPosition = 200;
            // 
            // groupControl8
            // 
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Text = "致病原因模板（双击加入）";
            this.groupControl8.Controls.Add(this.gridControl7);
            // 
            // groupControl9
            // 
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Text = "总结模板（双击加入）";
            this.groupControl9.Controls.Add(this.gridControl8);
            // 
            // groupControl12
            // 
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl12.Text = "致病原因";
            this.groupControl12.Size = new System.Drawing.Size(300, 120);
            this.groupControl12.Controls.Add(this.grdIllResonForWoMan);
            // 
            // groupControl13
            // 
            this.groupControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl13.Text = "总结";
            this.groupControl13.Size = new System.Drawing.Size(300, 120);
            this.groupControl13.Controls.Add(this.grdSumBodyForWoMan);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitterControl4
            // 
            this.splitterControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsBehavior.Editable = false;
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            this.gridControl3.ContextMenuStrip = this.MenuSelectForMan;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView4 });
            this.gridControl4.ContextMenuStrip = this.cmsMaleIllReason;
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsBehavior.Editable = false;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView5 });
            this.gridControl5.ContextMenuStrip = this.cmsMaleIllSum;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsBehavior.Editable = false;
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView6 });
            this.gridControl6.ContextMenuStrip = this.MenuSelectForWoMan;
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView7 });
            this.gridControl7.ContextMenuStrip = this.cmsFemaleIllReason;
            this.gridView7.GridControl = this.gridControl7;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsBehavior.Editable = false;
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView8 });
            this.gridControl8.ContextMenuStrip = this.cmsFemaleIllSum;
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.OptionsBehavior.Editable = false;
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView9 });
            this.gridControl9.ContextMenuStrip = this.MenuForIll;
            this.gridView9.GridControl = this.gridControl9;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView10 });
            this.gridControl10.ContextMenuStrip = this.cmsAnalyseType;
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridView10.OptionsBehavior.Editable = false;
            // 
            // gridControl11
            // 
            this.gridControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl11.MainView = this.gridView11;
            this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView11 });
            this.gridControl11.ContextMenuStrip = this.cmsAnalyse;
            this.gridView11.GridControl = this.gridControl11;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.OptionsBehavior.Editable = false;
            // 
            // grdIllResonForMan
            // 
            this.grdIllResonForMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIllResonForMan.MainView = this.grvIllResonForMan;
            this.grdIllResonForMan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvIllResonForMan });
            this.grvIllResonForMan.GridControl = this.grdIllResonForMan;
            this.grvIllResonForMan.OptionsView.ShowGroupPanel = false;
            // 
            // grdSumBodyForMan
            // 
            this.grdSumBodyForMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSumBodyForMan.MainView = this.grvSumBodyForMan;
            this.grdSumBodyForMan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSumBodyForMan });
            this.grvSumBodyForMan.GridControl = this.grdSumBodyForMan;
            this.grvSumBodyForMan.OptionsView.ShowGroupPanel = false;
            // 
            // grdIllResonForWoMan
            // 
            this.grdIllResonForWoMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIllResonForWoMan.MainView = this.grvIllResonForWoMan;
            this.grdIllResonForWoMan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvIllResonForWoMan });
            this.grvIllResonForWoMan.GridControl = this.grdIllResonForWoMan;
            this.grvIllResonForWoMan.OptionsView.ShowGroupPanel = false;
            // 
            // grdSumBodyForWoMan
            // 
            this.grdSumBodyForWoMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSumBodyForWoMan.MainView = this.grvSumBodyForWoMan;
            this.grdSumBodyForWoMan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSumBodyForWoMan });
            this.grvSumBodyForWoMan.GridControl = this.grdSumBodyForWoMan;
            this.grvSumBodyForWoMan.OptionsView.ShowGroupPanel = false;
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.MemoEditForMeal });
            this.gridView2.OptionsView.RowAutoHeight = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.设置选项卡顺序ToolStripMenuItem });
            this.设置选项卡顺序ToolStripMenuItem.Text = "设置选项卡顺序";
            this.设置选项卡顺序ToolStripMenuItem.Click += new System.EventHandler(this.设置选项卡顺序ToolStripMenuItem_Click);
            // 
            // MenuSelectForMan
            // 
            this.MenuSelectForMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.全选ToolStripMenuItem, this.取消全选ToolStripMenuItem });
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // MenuSelectForWoMan
            // 
            this.MenuSelectForWoMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.全选ToolStripMenuItem1, this.取消全选ToolStripMenuItem1 });
            this.全选ToolStripMenuItem1.Text = "全选";
            this.全选ToolStripMenuItem1.Click += new System.EventHandler(this.全选ToolStripMenuItem1_Click);
            this.取消全选ToolStripMenuItem1.Text = "取消全选";
            this.取消全选ToolStripMenuItem1.Click += new System.EventHandler(this.取消全选ToolStripMenuItem1_Click);
            // 
            // cmsAnalyseType
            // 
            this.cmsAnalyseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加模板类型ToolStripMenuItem, this.修改模板类型ToolStripMenuItem, this.删除模板类型ToolStripMenuItem });
            this.添加模板类型ToolStripMenuItem.Text = "添加模板类型";
            this.添加模板类型ToolStripMenuItem.Click += new System.EventHandler(this.添加模板类型ToolStripMenuItem_Click);
            this.修改模板类型ToolStripMenuItem.Text = "修改模板类型";
            this.修改模板类型ToolStripMenuItem.Click += new System.EventHandler(this.修改模板类型ToolStripMenuItem_Click);
            this.删除模板类型ToolStripMenuItem.Text = "删除模板类型";
            this.删除模板类型ToolStripMenuItem.Click += new System.EventHandler(this.删除模板类型ToolStripMenuItem_Click);
            // 
            // cmsAnalyse
            // 
            this.cmsAnalyse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加模板内容ToolStripMenuItem, this.修改模板内容ToolStripMenuItem, this.删除模板内容ToolStripMenuItem });
            this.添加模板内容ToolStripMenuItem.Text = "添加模板内容";
            this.添加模板内容ToolStripMenuItem.Click += new System.EventHandler(this.添加模板内容ToolStripMenuItem_Click);
            this.修改模板内容ToolStripMenuItem.Text = "修改模板内容";
            this.修改模板内容ToolStripMenuItem.Click += new System.EventHandler(this.修改模板内容ToolStripMenuItem_Click);
            this.删除模板内容ToolStripMenuItem.Text = "删除模板内容";
            this.删除模板内容ToolStripMenuItem.Click += new System.EventHandler(this.删除模板内容ToolStripMenuItem_Click);
            // 
            // cmsMaleIllReason
            // 
            this.cmsMaleIllReason.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加治病原因模板ToolStripMenuItem, this.修改致病原因模板ToolStripMenuItem, this.删除治病原因模板ToolStripMenuItem });
            this.添加治病原因模板ToolStripMenuItem.Text = "添加致病原因模板";
            this.添加治病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.添加治病原因模板ToolStripMenuItem_Click);
            this.修改致病原因模板ToolStripMenuItem.Text = "修改致病原因模板";
            this.修改致病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.修改致病原因模板ToolStripMenuItem_Click);
            this.删除治病原因模板ToolStripMenuItem.Text = "删除致病原因模板";
            this.删除治病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.删除治病原因模板ToolStripMenuItem_Click);
            // 
            // cmsMaleIllSum
            // 
            this.cmsMaleIllSum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加总结类型ToolStripMenuItem, this.修改总结类型ToolStripMenuItem, this.删除总结类型ToolStripMenuItem, this.添加总结ToolStripMenuItem, this.修改总结ToolStripMenuItem, this.删除总结ToolStripMenuItem });
            this.添加总结类型ToolStripMenuItem.Text = "添加总结类型";
            this.添加总结类型ToolStripMenuItem.Click += new System.EventHandler(this.添加总结类型ToolStripMenuItem_Click);
            this.修改总结类型ToolStripMenuItem.Text = "修改总结类型";
            this.修改总结类型ToolStripMenuItem.Click += new System.EventHandler(this.修改总结类型ToolStripMenuItem_Click);
            this.删除总结类型ToolStripMenuItem.Text = "删除总结类型";
            this.删除总结类型ToolStripMenuItem.Click += new System.EventHandler(this.删除总结类型ToolStripMenuItem_Click);
            this.添加总结ToolStripMenuItem.Text = "添加总结";
            this.添加总结ToolStripMenuItem.Click += new System.EventHandler(this.添加总结ToolStripMenuItem_Click);
            this.修改总结ToolStripMenuItem.Text = "修改总结";
            this.修改总结ToolStripMenuItem.Click += new System.EventHandler(this.修改总结ToolStripMenuItem_Click);
            this.删除总结ToolStripMenuItem.Text = "删除总结";
            this.删除总结ToolStripMenuItem.Click += new System.EventHandler(this.删除总结ToolStripMenuItem_Click);
            // 
            // cmsFemaleIllReason
            // 
            this.cmsFemaleIllReason.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.toolStripMenuItem1.Text = "添加致病原因模板";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Text = "修改致病原因模板";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.MYtoolStripMenuItem2_Click);
            this.toolStripMenuItem3.Text = "删除致病原因模板";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // cmsFemaleIllSum
            // 
            this.cmsFemaleIllSum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripMenuItem8, this.toolStripMenuItem9 });
            this.toolStripMenuItem4.Text = "添加总结类型";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.添加总结类型ToolStripMenuItem_Click);
            this.toolStripMenuItem5.Text = "修改总结类型";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6.Text = "删除总结类型";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Text = "添加总结";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.添加总结ToolStripMenuItem_Click);
            this.toolStripMenuItem8.Text = "修改总结";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            this.toolStripMenuItem9.Text = "删除总结";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // MenuForIll
            // 
            this.MenuForIll.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem10, this.toolStripMenuItem11 });
            this.toolStripMenuItem10.Text = "全选";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            this.toolStripMenuItem11.Text = "取消全选";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // events
            // 
            this.btnAnalyse.Click += new System.EventHandler(this.btnAnalyse_Click);
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnComString.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnComString_ButtonClick);
            this.txtGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            this.cheCreateReportBody_1.CheckedChanged += new System.EventHandler(this.cheCreateReportBody_1_CheckedChanged);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit3_CheckedChanged);
            this.checkEdit5.CheckedChanged += new System.EventHandler(this.checkEdit5_CheckedChanged);
            this.gridView4.DoubleClick += new System.EventHandler(this.gridView4_DoubleClick);
            this.gridView5.DoubleClick += new System.EventHandler(this.gridView5_DoubleClick);
            this.gridView7.DoubleClick += new System.EventHandler(this.gridView7_DoubleClick);
            this.gridView8.DoubleClick += new System.EventHandler(this.gridView8_DoubleClick);
            this.gridView11.DoubleClick += new System.EventHandler(this.gridView11_DoubleClick);
            this.gridView10.Click += new System.EventHandler(this.gridView10_Click);
            this.gridView10.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView10_FocusedRowChanged);
            this.gridControl7.Click += new System.EventHandler(this.gridControl7_Click);
            // 
            // FrmXtabGroup
            // 
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.Text = "团体报告分析";
            this.Load += new System.EventHandler(this.FrmXtabGroup_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
