namespace CheckUpManager5
{
    partial class FrmPope2Control
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPope2Control));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.trlPope = new DevExpress.XtraTreeList.TreeList();
            this.tlcPName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPOrderID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPParentID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cmsPope = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.trlControl = new DevExpress.XtraTreeList.TreeList();
            this.tlcCtrlText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCtrlName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCtrlID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcFather = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cmsControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加同级控件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加子控件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlPope)).BeginInit();
            this.cmsPope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlControl)).BeginInit();
            this.cmsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 24);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(603, 441);
            this.splitContainerControl1.SplitterPosition = 189;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.trlPope);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(185, 437);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "权限名称";
            // 
            // trlPope
            // 
            this.trlPope.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcPName,
            this.tlcPOrderID,
            this.tlcPID,
            this.tlcPParentID});
            this.trlPope.ContextMenuStrip = this.cmsPope;
            this.trlPope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlPope.KeyFieldName = "FUNCTION_ID";
            this.trlPope.Location = new System.Drawing.Point(2, 21);
            this.trlPope.Name = "trlPope";
            this.trlPope.ParentFieldName = "PARENT_ID";
            this.trlPope.Size = new System.Drawing.Size(181, 414);
            this.trlPope.TabIndex = 1;
            this.trlPope.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlPope_FocusedNodeChanged);
            // 
            // tlcPName
            // 
            this.tlcPName.Caption = "权限名称";
            this.tlcPName.FieldName = "FUNCTION_NAME";
            this.tlcPName.Name = "tlcPName";
            this.tlcPName.OptionsColumn.AllowEdit = false;
            this.tlcPName.OptionsColumn.ReadOnly = true;
            this.tlcPName.Visible = true;
            this.tlcPName.VisibleIndex = 0;
            // 
            // tlcPOrderID
            // 
            this.tlcPOrderID.Caption = "treeListColumn1";
            this.tlcPOrderID.FieldName = "ORDER_ID";
            this.tlcPOrderID.Name = "tlcPOrderID";
            this.tlcPOrderID.OptionsColumn.AllowEdit = false;
            this.tlcPOrderID.OptionsColumn.ReadOnly = true;
            this.tlcPOrderID.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // tlcPID
            // 
            this.tlcPID.Caption = "treeListColumn1";
            this.tlcPID.FieldName = "FUNCTION_ID";
            this.tlcPID.Name = "tlcPID";
            // 
            // tlcPParentID
            // 
            this.tlcPParentID.Caption = "treeListColumn1";
            this.tlcPParentID.FieldName = "PARENT_ID";
            this.tlcPParentID.Name = "tlcPParentID";
            // 
            // cmsPope
            // 
            this.cmsPope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14});
            this.cmsPope.Name = "cmsGroup";
            this.cmsPope.Size = new System.Drawing.Size(143, 114);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem8.Text = "增加同级节点";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem9.Text = "增加子节点";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem10.Text = "删除";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem11.Text = "修改";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem12.Text = "上移";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem13.Text = "下移";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem14.Text = "刷新";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.trlControl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(404, 437);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "控件名称";
            // 
            // trlControl
            // 
            this.trlControl.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcCtrlText,
            this.tlcCtrlName,
            this.tlcCtrlID,
            this.tlcFather});
            this.trlControl.ContextMenuStrip = this.cmsControl;
            this.trlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlControl.KeyFieldName = "CTRL_MDL_ID";
            this.trlControl.Location = new System.Drawing.Point(2, 21);
            this.trlControl.Name = "trlControl";
            this.trlControl.ParentFieldName = "FATHER";
            this.trlControl.Size = new System.Drawing.Size(400, 414);
            this.trlControl.StateImageList = this.imageList1;
            this.trlControl.TabIndex = 0;
            this.trlControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlControl_MouseDown);
            this.trlControl.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlControl_FocusedNodeChanged);
            this.trlControl.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlControl_GetStateImage);
            this.trlControl.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlControl_NodeChanged);
            // 
            // tlcCtrlText
            // 
            this.tlcCtrlText.Caption = "控件文本";
            this.tlcCtrlText.FieldName = "NAME_ON_CTRL";
            this.tlcCtrlText.Name = "tlcCtrlText";
            this.tlcCtrlText.OptionsColumn.AllowEdit = false;
            this.tlcCtrlText.OptionsColumn.ReadOnly = true;
            this.tlcCtrlText.Visible = true;
            this.tlcCtrlText.VisibleIndex = 0;
            // 
            // tlcCtrlName
            // 
            this.tlcCtrlName.Caption = "控件名称";
            this.tlcCtrlName.FieldName = "CTRL_NAME";
            this.tlcCtrlName.Name = "tlcCtrlName";
            this.tlcCtrlName.OptionsColumn.AllowEdit = false;
            this.tlcCtrlName.OptionsColumn.ReadOnly = true;
            this.tlcCtrlName.Visible = true;
            this.tlcCtrlName.VisibleIndex = 1;
            // 
            // tlcCtrlID
            // 
            this.tlcCtrlID.Caption = "ID";
            this.tlcCtrlID.FieldName = "CTRL_MDL_ID";
            this.tlcCtrlID.Name = "tlcCtrlID";
            // 
            // tlcFather
            // 
            this.tlcFather.Caption = "Father";
            this.tlcFather.FieldName = "FATHER";
            this.tlcFather.Name = "tlcFather";
            // 
            // cmsControl
            // 
            this.cmsControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加同级控件ToolStripMenuItem,
            this.添加子控件ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.cmsControl.Name = "contextMenuStrip1";
            this.cmsControl.Size = new System.Drawing.Size(153, 136);
            // 
            // 添加同级控件ToolStripMenuItem
            // 
            this.添加同级控件ToolStripMenuItem.Name = "添加同级控件ToolStripMenuItem";
            this.添加同级控件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.添加同级控件ToolStripMenuItem.Text = "添加同级控件";
            this.添加同级控件ToolStripMenuItem.Click += new System.EventHandler(this.添加同级控件ToolStripMenuItem_Click);
            // 
            // 添加子控件ToolStripMenuItem
            // 
            this.添加子控件ToolStripMenuItem.Name = "添加子控件ToolStripMenuItem";
            this.添加子控件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.添加子控件ToolStripMenuItem.Text = "添加子控件";
            this.添加子控件ToolStripMenuItem.Click += new System.EventHandler(this.添加子控件ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1)});
            this.bar1.Text = "Tools";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "保存";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // FrmPope2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 465);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmPope2Control";
            this.Text = "权限对应";
            this.Load += new System.EventHandler(this.FrmPope2Control_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlPope)).EndInit();
            this.cmsPope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlControl)).EndInit();
            this.cmsControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTreeList.TreeList trlPope;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPOrderID;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTreeList.TreeList trlControl;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCtrlText;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private System.Windows.Forms.ContextMenuStrip cmsPope;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ContextMenuStrip cmsControl;
        private System.Windows.Forms.ToolStripMenuItem 添加同级控件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加子控件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCtrlName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCtrlID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFather;

        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPParentID;
    }
}
