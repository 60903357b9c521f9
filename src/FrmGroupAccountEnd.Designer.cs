namespace CheckUpManager5
{
    partial class FrmGroupAccountEnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trlGroupStruct = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.确定此团体结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkNoOver = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.grdAccountEndInfo = new DevExpress.XtraGrid.GridControl();
            this.grvAccountEndInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdNoselect = new DevExpress.XtraGrid.GridControl();
            this.cmsSelectCus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入需要结账人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.显示详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除未检人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvNoselect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdSelect = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.去结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.grdAccountEndPerson = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出结账信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvAccountEndPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.grdAccountEndPay = new DevExpress.XtraGrid.GridControl();
            this.grvAccountEndPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdSelectOk = new DevExpress.XtraGrid.GridControl();
            this.grvSelectOk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.memPayCount = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.grdTmpZffs = new DevExpress.XtraGrid.GridControl();
            this.grvTmpZffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnAdvancePay = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.memAccountMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_jzje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNameEnd = new DevExpress.XtraEditors.TextEdit();
            this.btnAddAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_yisje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_YSJE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddTmpAccount = new DevExpress.XtraEditors.SimpleButton();
            this.txtKPCODE = new DevExpress.XtraEditors.TextEdit();
            this.lueZFFS = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFKJE = new DevExpress.XtraEditors.TextEdit();
            this.lblFTKJE = new DevExpress.XtraEditors.LabelControl();
            this.lblZFFF = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdAdvance = new DevExpress.XtraGrid.GridControl();
            this.grvAdvance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAddAdvancePay = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.gdDetial = new DevExpress.XtraGrid.GridControl();
            this.gvDetial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdsffsDetail = new DevExpress.XtraGrid.GridControl();
            this.gvsffsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlGroupStruct)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoselect)).BeginInit();
            this.cmsSelectCus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvNoselect)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSelect)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndPerson)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndPerson)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndPay)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSelectOk)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTmpZffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTmpZffs)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memAccountMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jzje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNameEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueZFFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFKJE.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDetial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdsffsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsffsDetail)).BeginInit();
            this.SuspendLayout();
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
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1465, 866);
            this.splitContainer1.SplitterDistance = 309;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trlGroupStruct);
            this.groupBox1.Controls.Add(this.panelControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 866);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择团体";
            // 
            // trlGroupStruct
            // 
            this.trlGroupStruct.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroupID,
            this.tlcGroupName,
            this.treeListColumn1,
            this.treeListColumn2});
            this.trlGroupStruct.ContextMenuStrip = this.contextMenuStrip2;
            this.trlGroupStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGroupStruct.KeyFieldName = "GROUP_ID";
            this.trlGroupStruct.Location = new System.Drawing.Point(3, 52);
            this.trlGroupStruct.Name = "trlGroupStruct";
            this.trlGroupStruct.ParentFieldName = "FATHER";
            this.trlGroupStruct.Size = new System.Drawing.Size(303, 811);
            this.trlGroupStruct.TabIndex = 1;
            this.trlGroupStruct.DoubleClick += new System.EventHandler(this.trlGroupStruct_DoubleClick);
            this.trlGroupStruct.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trlGroupStruct_MouseClick);
            // 
            // tlcGroupID
            // 
            this.tlcGroupID.Caption = "ID";
            this.tlcGroupID.FieldName = "GROUP_ID";
            this.tlcGroupID.Name = "tlcGroupID";
            // 
            // tlcGroupName
            // 
            this.tlcGroupName.Caption = "团体名称";
            this.tlcGroupName.FieldName = "GROUP_NAME";
            this.tlcGroupName.Name = "tlcGroupName";
            this.tlcGroupName.OptionsColumn.AllowEdit = false;
            this.tlcGroupName.OptionsColumn.ReadOnly = true;
            this.tlcGroupName.Visible = true;
            this.tlcGroupName.VisibleIndex = 0;
            this.tlcGroupName.Width = 111;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.Caption = "团体编号";
            this.treeListColumn1.FieldName = "KEY";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Width = 38;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "FATHER";
            this.treeListColumn2.FieldName = "FATHER";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.确定此团体结账ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(161, 26);
            // 
            // 确定此团体结账ToolStripMenuItem
            // 
            this.确定此团体结账ToolStripMenuItem.Name = "确定此团体结账ToolStripMenuItem";
            this.确定此团体结账ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.确定此团体结账ToolStripMenuItem.Text = "确定此团体结账";
            this.确定此团体结账ToolStripMenuItem.Click += new System.EventHandler(this.确定此团体结账ToolStripMenuItem_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkNoOver);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(3, 18);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(303, 34);
            this.panelControl2.TabIndex = 2;
            // 
            // chkNoOver
            // 
            this.chkNoOver.Location = new System.Drawing.Point(224, 7);
            this.chkNoOver.Name = "chkNoOver";
            this.chkNoOver.Properties.Caption = "未结账";
            this.chkNoOver.Size = new System.Drawing.Size(77, 19);
            this.chkNoOver.TabIndex = 26;
            this.chkNoOver.CheckedChanged += new System.EventHandler(this.chkNoOver_CheckedChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textEdit1.Location = new System.Drawing.Point(66, 5);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(147, 20);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "拼音码：";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox5);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer3.Size = new System.Drawing.Size(1151, 866);
            this.splitContainer3.SplitterDistance = 148;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.grdAccountEndInfo);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1151, 148);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "已收费信息";
            // 
            // grdAccountEndInfo
            // 
            this.grdAccountEndInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAccountEndInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAccountEndInfo.Location = new System.Drawing.Point(3, 18);
            this.grdAccountEndInfo.MainView = this.grvAccountEndInfo;
            this.grdAccountEndInfo.Name = "grdAccountEndInfo";
            this.grdAccountEndInfo.Size = new System.Drawing.Size(1145, 127);
            this.grdAccountEndInfo.TabIndex = 2;
            this.grdAccountEndInfo.UseEmbeddedNavigator = true;
            this.grdAccountEndInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccountEndInfo});
            // 
            // grvAccountEndInfo
            // 
            this.grvAccountEndInfo.GridControl = this.grdAccountEndInfo;
            this.grvAccountEndInfo.Name = "grvAccountEndInfo";
            this.grvAccountEndInfo.OptionsBehavior.Editable = false;
            this.grvAccountEndInfo.OptionsView.ColumnAutoWidth = false;
            this.grvAccountEndInfo.OptionsView.ShowGroupPanel = false;
            this.grvAccountEndInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvAccountEndInfo_FocusedRowChanged);
            this.grvAccountEndInfo.Click += new System.EventHandler(this.grvAccountEndInfo_Click);
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.xtraTabControl1);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer7.Panel2Collapsed = true;
            this.splitContainer7.Size = new System.Drawing.Size(1151, 713);
            this.splitContainer7.SplitterDistance = 405;
            this.splitContainer7.SplitterWidth = 5;
            this.splitContainer7.TabIndex = 2;
            this.splitContainer7.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer7_SplitterMoved);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1151, 713);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainer2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1145, 684);
            this.xtraTabPage1.Text = "未结账信息";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Size = new System.Drawing.Size(1145, 684);
            this.splitContainer2.SplitterDistance = 543;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdNoselect);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(543, 684);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "未选定信息";
            // 
            // grdNoselect
            // 
            this.grdNoselect.ContextMenuStrip = this.cmsSelectCus;
            this.grdNoselect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNoselect.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdNoselect.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdNoselect.Location = new System.Drawing.Point(3, 18);
            this.grdNoselect.MainView = this.grvNoselect;
            this.grdNoselect.Name = "grdNoselect";
            this.grdNoselect.Size = new System.Drawing.Size(537, 663);
            this.grdNoselect.TabIndex = 1;
            this.grdNoselect.UseEmbeddedNavigator = true;
            this.grdNoselect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNoselect});
            this.grdNoselect.Click += new System.EventHandler(this.grdNoselect_Click);
            // 
            // cmsSelectCus
            // 
            this.cmsSelectCus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入需要结账人员ToolStripMenuItem,
            this.全选ToolStripMenuItem2,
            this.取消全选ToolStripMenuItem2,
            this.显示详细信息ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.删除未检人员ToolStripMenuItem});
            this.cmsSelectCus.Name = "cmsSelectCus";
            this.cmsSelectCus.Size = new System.Drawing.Size(149, 120);
            // 
            // 加入需要结账人员ToolStripMenuItem
            // 
            this.加入需要结账人员ToolStripMenuItem.Name = "加入需要结账人员ToolStripMenuItem";
            this.加入需要结账人员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.加入需要结账人员ToolStripMenuItem.Text = "加入人员";
            this.加入需要结账人员ToolStripMenuItem.Click += new System.EventHandler(this.加入需要结账人员ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem2
            // 
            this.全选ToolStripMenuItem2.Name = "全选ToolStripMenuItem2";
            this.全选ToolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem2.Text = "全选";
            this.全选ToolStripMenuItem2.Click += new System.EventHandler(this.全选ToolStripMenuItem2_Click);
            // 
            // 取消全选ToolStripMenuItem2
            // 
            this.取消全选ToolStripMenuItem2.Name = "取消全选ToolStripMenuItem2";
            this.取消全选ToolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.取消全选ToolStripMenuItem2.Text = "取消全选";
            this.取消全选ToolStripMenuItem2.Click += new System.EventHandler(this.取消全选ToolStripMenuItem2_Click);
            // 
            // 显示详细信息ToolStripMenuItem
            // 
            this.显示详细信息ToolStripMenuItem.Name = "显示详细信息ToolStripMenuItem";
            this.显示详细信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.显示详细信息ToolStripMenuItem.Text = "显示详细信息";
            this.显示详细信息ToolStripMenuItem.Click += new System.EventHandler(this.显示详细信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 删除未检人员ToolStripMenuItem
            // 
            this.删除未检人员ToolStripMenuItem.Name = "删除未检人员ToolStripMenuItem";
            this.删除未检人员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除未检人员ToolStripMenuItem.Text = "删除未检人员";
            this.删除未检人员ToolStripMenuItem.Click += new System.EventHandler(this.删除未检人员ToolStripMenuItem_Click);
            // 
            // grvNoselect
            // 
            this.grvNoselect.GridControl = this.grdNoselect;
            this.grvNoselect.Name = "grvNoselect";
            this.grvNoselect.OptionsBehavior.Editable = false;
            this.grvNoselect.OptionsSelection.MultiSelect = true;
            this.grvNoselect.OptionsView.ColumnAutoWidth = false;
            this.grvNoselect.OptionsView.ShowFooter = true;
            this.grvNoselect.OptionsView.ShowGroupPanel = false;
            this.grvNoselect.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvNoselect_CustomDrawRowIndicator);
            this.grvNoselect.DoubleClick += new System.EventHandler(this.grvNoselect_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdSelect);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(597, 684);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已选定需要结账的信息";
            // 
            // grdSelect
            // 
            this.grdSelect.ContextMenuStrip = this.contextMenuStrip1;
            this.grdSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelect.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSelect.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSelect.Location = new System.Drawing.Point(3, 18);
            this.grdSelect.MainView = this.grvSelect;
            this.grdSelect.Name = "grdSelect";
            this.grdSelect.Size = new System.Drawing.Size(591, 663);
            this.grdSelect.TabIndex = 1;
            this.grdSelect.UseEmbeddedNavigator = true;
            this.grdSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSelect});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.去结账ToolStripMenuItem,
            this.全选ToolStripMenuItem,
            this.取消ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.查看详细信息ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 98);
            // 
            // 去结账ToolStripMenuItem
            // 
            this.去结账ToolStripMenuItem.Name = "去结账ToolStripMenuItem";
            this.去结账ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.去结账ToolStripMenuItem.Text = "去结账";
            this.去结账ToolStripMenuItem.Click += new System.EventHandler(this.去结账ToolStripMenuItem_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.取消ToolStripMenuItem.Text = "选中取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // 查看详细信息ToolStripMenuItem
            // 
            this.查看详细信息ToolStripMenuItem.Name = "查看详细信息ToolStripMenuItem";
            this.查看详细信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看详细信息ToolStripMenuItem.Text = "查看详细信息";
            this.查看详细信息ToolStripMenuItem.Click += new System.EventHandler(this.查看详细信息ToolStripMenuItem_Click);
            // 
            // grvSelect
            // 
            this.grvSelect.GridControl = this.grdSelect;
            this.grvSelect.Name = "grvSelect";
            this.grvSelect.OptionsBehavior.Editable = false;
            this.grvSelect.OptionsSelection.MultiSelect = true;
            this.grvSelect.OptionsView.ColumnAutoWidth = false;
            this.grvSelect.OptionsView.ShowFooter = true;
            this.grvSelect.OptionsView.ShowGroupPanel = false;
            this.grvSelect.DoubleClick += new System.EventHandler(this.grvSelect_DoubleClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainer5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1145, 684);
            this.xtraTabPage2.Text = "已结账信息";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.groupBox9);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.groupBox10);
            this.splitContainer5.Size = new System.Drawing.Size(1145, 684);
            this.splitContainer5.SplitterDistance = 647;
            this.splitContainer5.SplitterWidth = 5;
            this.splitContainer5.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.grdAccountEndPerson);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(647, 684);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "已结账人员信息";
            // 
            // grdAccountEndPerson
            // 
            this.grdAccountEndPerson.ContextMenuStrip = this.contextMenuStrip3;
            this.grdAccountEndPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAccountEndPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAccountEndPerson.Location = new System.Drawing.Point(3, 18);
            this.grdAccountEndPerson.MainView = this.grvAccountEndPerson;
            this.grdAccountEndPerson.Name = "grdAccountEndPerson";
            this.grdAccountEndPerson.Size = new System.Drawing.Size(641, 663);
            this.grdAccountEndPerson.TabIndex = 1;
            this.grdAccountEndPerson.UseEmbeddedNavigator = true;
            this.grdAccountEndPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccountEndPerson});
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出结账信息ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(149, 26);
            // 
            // 导出结账信息ToolStripMenuItem
            // 
            this.导出结账信息ToolStripMenuItem.Name = "导出结账信息ToolStripMenuItem";
            this.导出结账信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出结账信息ToolStripMenuItem.Text = "导出结账信息";
            this.导出结账信息ToolStripMenuItem.Click += new System.EventHandler(this.导出结账信息ToolStripMenuItem_Click);
            // 
            // grvAccountEndPerson
            // 
            this.grvAccountEndPerson.GridControl = this.grdAccountEndPerson;
            this.grvAccountEndPerson.Name = "grvAccountEndPerson";
            this.grvAccountEndPerson.OptionsBehavior.Editable = false;
            this.grvAccountEndPerson.OptionsSelection.MultiSelect = true;
            this.grvAccountEndPerson.OptionsView.ColumnAutoWidth = false;
            this.grvAccountEndPerson.OptionsView.ShowGroupPanel = false;
            this.grvAccountEndPerson.DoubleClick += new System.EventHandler(this.grvAccountEndPerson_DoubleClick);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.grdAccountEndPay);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(493, 684);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "已结账收费信息";
            // 
            // grdAccountEndPay
            // 
            this.grdAccountEndPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAccountEndPay.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAccountEndPay.Location = new System.Drawing.Point(3, 18);
            this.grdAccountEndPay.MainView = this.grvAccountEndPay;
            this.grdAccountEndPay.Name = "grdAccountEndPay";
            this.grdAccountEndPay.Size = new System.Drawing.Size(487, 663);
            this.grdAccountEndPay.TabIndex = 1;
            this.grdAccountEndPay.UseEmbeddedNavigator = true;
            this.grdAccountEndPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccountEndPay});
            // 
            // grvAccountEndPay
            // 
            this.grvAccountEndPay.GridControl = this.grdAccountEndPay;
            this.grvAccountEndPay.Name = "grvAccountEndPay";
            this.grvAccountEndPay.OptionsBehavior.Editable = false;
            this.grvAccountEndPay.OptionsSelection.MultiSelect = true;
            this.grvAccountEndPay.OptionsView.ColumnAutoWidth = false;
            this.grvAccountEndPay.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainer4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(1145, 684);
            this.xtraTabPage3.Text = "正在结账";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer6);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer4.Size = new System.Drawing.Size(1145, 684);
            this.splitContainer4.SplitterDistance = 786;
            this.splitContainer4.SplitterWidth = 5;
            this.splitContainer4.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.groupBox11);
            this.splitContainer6.Size = new System.Drawing.Size(786, 684);
            this.splitContainer6.SplitterDistance = 461;
            this.splitContainer6.SplitterWidth = 5;
            this.splitContainer6.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdSelectOk);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(461, 684);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "已选定需要结账的信息";
            // 
            // grdSelectOk
            // 
            this.grdSelectOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSelectOk.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSelectOk.Location = new System.Drawing.Point(3, 18);
            this.grdSelectOk.MainView = this.grvSelectOk;
            this.grdSelectOk.Name = "grdSelectOk";
            this.grdSelectOk.Size = new System.Drawing.Size(455, 663);
            this.grdSelectOk.TabIndex = 2;
            this.grdSelectOk.UseEmbeddedNavigator = true;
            this.grdSelectOk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSelectOk});
            // 
            // grvSelectOk
            // 
            this.grvSelectOk.GridControl = this.grdSelectOk;
            this.grvSelectOk.Name = "grvSelectOk";
            this.grvSelectOk.OptionsBehavior.Editable = false;
            this.grvSelectOk.OptionsSelection.MultiSelect = true;
            this.grvSelectOk.OptionsView.ColumnAutoWidth = false;
            this.grvSelectOk.OptionsView.ShowFooter = true;
            this.grvSelectOk.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.memPayCount);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(0, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(320, 684);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "结账信息汇总";
            // 
            // memPayCount
            // 
            this.memPayCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memPayCount.Location = new System.Drawing.Point(3, 18);
            this.memPayCount.Name = "memPayCount";
            this.memPayCount.Properties.MaxLength = 255;
            this.memPayCount.Size = new System.Drawing.Size(314, 663);
            this.memPayCount.TabIndex = 62;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.grdTmpZffs);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(354, 684);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "正在结账的信息";
            // 
            // grdTmpZffs
            // 
            this.grdTmpZffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdTmpZffs.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTmpZffs.Location = new System.Drawing.Point(3, 18);
            this.grdTmpZffs.MainView = this.grvTmpZffs;
            this.grdTmpZffs.Name = "grdTmpZffs";
            this.grdTmpZffs.Size = new System.Drawing.Size(348, 307);
            this.grdTmpZffs.TabIndex = 3;
            this.grdTmpZffs.UseEmbeddedNavigator = true;
            this.grdTmpZffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTmpZffs});
            this.grdTmpZffs.Click += new System.EventHandler(this.grdTmpZffs_Click);
            // 
            // grvTmpZffs
            // 
            this.grvTmpZffs.GridControl = this.grdTmpZffs;
            this.grvTmpZffs.Name = "grvTmpZffs";
            this.grvTmpZffs.OptionsBehavior.Editable = false;
            this.grvTmpZffs.OptionsSelection.MultiSelect = true;
            this.grvTmpZffs.OptionsView.ColumnAutoWidth = false;
            this.grvTmpZffs.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnAdvancePay);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.lbl_yisje);
            this.groupBox7.Controls.Add(this.labelControl6);
            this.groupBox7.Controls.Add(this.lbl_YSJE);
            this.groupBox7.Controls.Add(this.labelControl4);
            this.groupBox7.Controls.Add(this.btnAddTmpAccount);
            this.groupBox7.Controls.Add(this.txtKPCODE);
            this.groupBox7.Controls.Add(this.lueZFFS);
            this.groupBox7.Controls.Add(this.memoEdit2);
            this.groupBox7.Controls.Add(this.labelControl11);
            this.groupBox7.Controls.Add(this.labelControl10);
            this.groupBox7.Controls.Add(this.txtFKJE);
            this.groupBox7.Controls.Add(this.lblFTKJE);
            this.groupBox7.Controls.Add(this.lblZFFF);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox7.Location = new System.Drawing.Point(3, 325);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(348, 356);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "结账信息录入";
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // btnAdvancePay
            // 
            this.btnAdvancePay.Location = new System.Drawing.Point(203, 75);
            this.btnAdvancePay.Name = "btnAdvancePay";
            this.btnAdvancePay.Size = new System.Drawing.Size(134, 28);
            this.btnAdvancePay.TabIndex = 61;
            this.btnAdvancePay.Text = "预付款抵扣";
            this.btnAdvancePay.Visible = false;
            this.btnAdvancePay.Click += new System.EventHandler(this.btnAdvancePay_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.memAccountMemo);
            this.groupBox8.Controls.Add(this.labelControl7);
            this.groupBox8.Controls.Add(this.txt_jzje);
            this.groupBox8.Controls.Add(this.labelControl5);
            this.groupBox8.Controls.Add(this.lblGroupName);
            this.groupBox8.Controls.Add(this.labelControl3);
            this.groupBox8.Controls.Add(this.labelControl2);
            this.groupBox8.Controls.Add(this.txtAccountNameEnd);
            this.groupBox8.Controls.Add(this.btnAddAccount);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox8.Location = new System.Drawing.Point(3, 179);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(342, 174);
            this.groupBox8.TabIndex = 60;
            this.groupBox8.TabStop = false;
            // 
            // memAccountMemo
            // 
            this.memAccountMemo.Location = new System.Drawing.Point(71, 98);
            this.memAccountMemo.Name = "memAccountMemo";
            this.memAccountMemo.Properties.MaxLength = 255;
            this.memAccountMemo.Size = new System.Drawing.Size(263, 37);
            this.memAccountMemo.TabIndex = 61;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "结账备注：";
            // 
            // txt_jzje
            // 
            this.txt_jzje.Enabled = false;
            this.txt_jzje.Location = new System.Drawing.Point(72, 70);
            this.txt_jzje.Name = "txt_jzje";
            this.txt_jzje.Properties.MaxLength = 10;
            this.txt_jzje.Size = new System.Drawing.Size(262, 20);
            this.txt_jzje.TabIndex = 60;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Text = "结账金额：";
            // 
            // lblGroupName
            // 
            this.lblGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.Appearance.Options.UseFont = true;
            this.lblGroupName.Location = new System.Drawing.Point(73, 16);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(8, 14);
            this.lblGroupName.TabIndex = 61;
            this.lblGroupName.Text = "_";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "结账团体：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "结账名称：";
            // 
            // txtAccountNameEnd
            // 
            this.txtAccountNameEnd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtAccountNameEnd.Location = new System.Drawing.Point(72, 41);
            this.txtAccountNameEnd.Name = "txtAccountNameEnd";
            this.txtAccountNameEnd.Properties.MaxLength = 30;
            this.txtAccountNameEnd.Size = new System.Drawing.Size(262, 20);
            this.txtAccountNameEnd.TabIndex = 59;
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Location = new System.Drawing.Point(239, 140);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new System.Drawing.Size(95, 28);
            this.btnAddAccount.TabIndex = 50;
            this.btnAddAccount.Text = "确认结账";
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // lbl_yisje
            // 
            this.lbl_yisje.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_yisje.Appearance.Options.UseFont = true;
            this.lbl_yisje.Location = new System.Drawing.Point(280, 49);
            this.lbl_yisje.Name = "lbl_yisje";
            this.lbl_yisje.Size = new System.Drawing.Size(4, 14);
            this.lbl_yisje.TabIndex = 57;
            this.lbl_yisje.Text = " ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(203, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 55;
            this.labelControl6.Text = "已收金额：";
            // 
            // lbl_YSJE
            // 
            this.lbl_YSJE.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_YSJE.Appearance.Options.UseFont = true;
            this.lbl_YSJE.Location = new System.Drawing.Point(280, 21);
            this.lbl_YSJE.Name = "lbl_YSJE";
            this.lbl_YSJE.Size = new System.Drawing.Size(4, 14);
            this.lbl_YSJE.TabIndex = 54;
            this.lbl_YSJE.Text = " ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(203, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "应收金额：";
            // 
            // btnAddTmpAccount
            // 
            this.btnAddTmpAccount.Location = new System.Drawing.Point(203, 149);
            this.btnAddTmpAccount.Name = "btnAddTmpAccount";
            this.btnAddTmpAccount.Size = new System.Drawing.Size(134, 28);
            this.btnAddTmpAccount.TabIndex = 49;
            this.btnAddTmpAccount.Text = "增加结账金额";
            this.btnAddTmpAccount.Click += new System.EventHandler(this.btnAddTmpAccount_Click);
            // 
            // txtKPCODE
            // 
            this.txtKPCODE.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKPCODE.Location = new System.Drawing.Point(79, 81);
            this.txtKPCODE.Name = "txtKPCODE";
            this.txtKPCODE.Properties.MaxLength = 30;
            this.txtKPCODE.Size = new System.Drawing.Size(117, 20);
            this.txtKPCODE.TabIndex = 45;
            // 
            // lueZFFS
            // 
            this.lueZFFS.Location = new System.Drawing.Point(79, 23);
            this.lueZFFS.Name = "lueZFFS";
            this.lueZFFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueZFFS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PAY_MODE_NAME", "支付方式"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PAY_MODE_ID", "pay_mode_id ", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueZFFS.Properties.NullText = "没有内容";
            this.lueZFFS.Size = new System.Drawing.Size(117, 20);
            this.lueZFFS.TabIndex = 43;
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(79, 108);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.MaxLength = 255;
            this.memoEdit2.Size = new System.Drawing.Size(258, 37);
            this.memoEdit2.TabIndex = 47;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 109);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = "备      注：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(2, 86);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 14);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "卡/票据号：";
            // 
            // txtFKJE
            // 
            this.txtFKJE.Location = new System.Drawing.Point(79, 50);
            this.txtFKJE.Name = "txtFKJE";
            this.txtFKJE.Properties.MaxLength = 10;
            this.txtFKJE.Size = new System.Drawing.Size(117, 20);
            this.txtFKJE.TabIndex = 44;
            this.txtFKJE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFKJE_KeyPress);
            // 
            // lblFTKJE
            // 
            this.lblFTKJE.Location = new System.Drawing.Point(8, 55);
            this.lblFTKJE.Name = "lblFTKJE";
            this.lblFTKJE.Size = new System.Drawing.Size(60, 14);
            this.lblFTKJE.TabIndex = 38;
            this.lblFTKJE.Text = "付款金额：";
            // 
            // lblZFFF
            // 
            this.lblZFFF.Location = new System.Drawing.Point(8, 29);
            this.lblZFFF.Name = "lblZFFF";
            this.lblZFFF.Size = new System.Drawing.Size(60, 14);
            this.lblZFFF.TabIndex = 36;
            this.lblZFFF.Text = "支付方式：";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdAdvance);
            this.xtraTabPage4.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1145, 684);
            this.xtraTabPage4.Text = "预付款信息";
            // 
            // grdAdvance
            // 
            this.grdAdvance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdvance.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAdvance.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAdvance.Location = new System.Drawing.Point(0, 47);
            this.grdAdvance.MainView = this.grvAdvance;
            this.grdAdvance.Name = "grdAdvance";
            this.grdAdvance.Size = new System.Drawing.Size(1145, 637);
            this.grdAdvance.TabIndex = 2;
            this.grdAdvance.UseEmbeddedNavigator = true;
            this.grdAdvance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAdvance});
            // 
            // grvAdvance
            // 
            this.grvAdvance.GridControl = this.grdAdvance;
            this.grvAdvance.Name = "grvAdvance";
            this.grvAdvance.OptionsBehavior.Editable = false;
            this.grvAdvance.OptionsSelection.MultiSelect = true;
            this.grvAdvance.OptionsView.ColumnAutoWidth = false;
            this.grvAdvance.OptionsView.ShowFooter = true;
            this.grvAdvance.OptionsView.ShowGroupPanel = false;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1145, 47);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddAdvancePay});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAddAdvancePay, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // barAddAdvancePay
            // 
            this.barAddAdvancePay.Caption = "增加预付款";
            this.barAddAdvancePay.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barAddAdvancePay.Id = 0;
            this.barAddAdvancePay.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.add_16x16;
            this.barAddAdvancePay.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.add_32x32;
            this.barAddAdvancePay.Name = "barAddAdvancePay";
            this.barAddAdvancePay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddAdvancePay_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1465, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 866);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1465, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 866);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1465, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 866);
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.gdDetial);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.gdsffsDetail);
            this.splitContainer8.Size = new System.Drawing.Size(150, 46);
            this.splitContainer8.SplitterDistance = 70;
            this.splitContainer8.SplitterWidth = 5;
            this.splitContainer8.TabIndex = 4;
            // 
            // gdDetial
            // 
            this.gdDetial.ContextMenuStrip = this.contextMenuStrip1;
            this.gdDetial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdDetial.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdDetial.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdDetial.Location = new System.Drawing.Point(0, 0);
            this.gdDetial.MainView = this.gvDetial;
            this.gdDetial.Name = "gdDetial";
            this.gdDetial.Size = new System.Drawing.Size(70, 46);
            this.gdDetial.TabIndex = 2;
            this.gdDetial.UseEmbeddedNavigator = true;
            this.gdDetial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetial});
            // 
            // gvDetial
            // 
            this.gvDetial.GridControl = this.gdDetial;
            this.gvDetial.Name = "gvDetial";
            this.gvDetial.OptionsBehavior.Editable = false;
            this.gvDetial.OptionsView.ShowFooter = true;
            this.gvDetial.OptionsView.ShowGroupPanel = false;
            this.gvDetial.DoubleClick += new System.EventHandler(this.gvDetial_DoubleClick);
            // 
            // gdsffsDetail
            // 
            this.gdsffsDetail.ContextMenuStrip = this.contextMenuStrip1;
            this.gdsffsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdsffsDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdsffsDetail.Location = new System.Drawing.Point(0, 0);
            this.gdsffsDetail.MainView = this.gvsffsDetail;
            this.gdsffsDetail.Name = "gdsffsDetail";
            this.gdsffsDetail.Size = new System.Drawing.Size(75, 46);
            this.gdsffsDetail.TabIndex = 3;
            this.gdsffsDetail.UseEmbeddedNavigator = true;
            this.gdsffsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvsffsDetail});
            // 
            // gvsffsDetail
            // 
            this.gvsffsDetail.GridControl = this.gdsffsDetail;
            this.gvsffsDetail.Name = "gvsffsDetail";
            this.gvsffsDetail.OptionsBehavior.Editable = false;
            this.gvsffsDetail.OptionsView.ShowFooter = true;
            this.gvsffsDetail.OptionsView.ShowGroupPanel = false;
            this.gvsffsDetail.DoubleClick += new System.EventHandler(this.gvsffsDetail_DoubleClick);
            // 
            // FrmGroupAccountEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1465, 866);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmGroupAccountEnd";
            this.Text = "团体结账与信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGroupAccountEnd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlGroupStruct)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndInfo)).EndInit();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoselect)).EndInit();
            this.cmsSelectCus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvNoselect)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSelect)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndPerson)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndPerson)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountEndPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccountEndPay)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSelectOk)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memPayCount.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTmpZffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvTmpZffs)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memAccountMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jzje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNameEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKPCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueZFFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFKJE.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdDetial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdsffsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsffsDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraTreeList.TreeList trlGroupStruct;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl grdNoselect;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNoselect;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl grdSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 去结账ToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelect;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl grdAccountEndInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccountEndInfo;
        private DevExpress.XtraGrid.GridControl grdSelectOk;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelectOk;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraEditors.TextEdit txtKPCODE;
        private DevExpress.XtraEditors.LookUpEdit lueZFFS;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtFKJE;
        private DevExpress.XtraEditors.LabelControl lblFTKJE;
        private DevExpress.XtraEditors.LabelControl lblZFFF;
        private DevExpress.XtraEditors.SimpleButton btnAddAccount;
        private DevExpress.XtraEditors.SimpleButton btnAddTmpAccount;
        private DevExpress.XtraEditors.LabelControl lbl_YSJE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_yisje;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl grdTmpZffs;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTmpZffs;
        private DevExpress.XtraEditors.TextEdit txtAccountNameEnd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memAccountMemo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_jzje;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevExpress.XtraGrid.GridControl grdAccountEndPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccountEndPerson;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevExpress.XtraGrid.GridControl grdAccountEndPay;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccountEndPay;
        private System.Windows.Forms.ContextMenuStrip cmsSelectCus;
        private System.Windows.Forms.ToolStripMenuItem 加入需要结账人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox11;
        private DevExpress.XtraEditors.MemoEdit memPayCount;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 确定此团体结账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除未检人员ToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private DevExpress.XtraGrid.GridControl gdDetial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetial;
        private DevExpress.XtraGrid.GridControl gdsffsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvsffsDetail;
        private System.Windows.Forms.ToolStripMenuItem 显示详细信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 查看详细信息ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkNoOver;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 导出结账信息ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdAdvance;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAdvance;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barAddAdvancePay;
        private DevExpress.XtraEditors.SimpleButton btnAdvancePay;


    }
}
