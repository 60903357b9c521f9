namespace CheckUpManager5
{
    partial class FrmTt_Gr_Report_Mdl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdGr_Report_Mdl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_Left = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Modify_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.grvGr_Report_Mdl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBottom_Left = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Cancel_Left = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Exit_Left = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Add_left = new DevExpress.XtraEditors.SimpleButton();
            this.txtMemo_Left = new DevExpress.XtraEditors.MemoEdit();
            this.checkIs_ShowTime = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_Use_State_Left = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCover_content = new DevExpress.XtraEditors.MemoEdit();
            this.txtCover_title = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdGr_Report_Mdl_Dtl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip_Right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Modify_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.grvGr_Report_Mdl_Dtl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBottom_Right = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Cancel_Right = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Exit_Right = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save_Add_Right = new DevExpress.XtraEditors.SimpleButton();
            this.cheIs_Module = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_Use_State_Right = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_Right = new DevExpress.XtraEditors.MemoEdit();
            this.txtMdl_Content_Explain = new DevExpress.XtraEditors.MemoEdit();
            this.txtMdl_Content = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGr_Report_Mdl)).BeginInit();
            this.contextMenuStrip_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvGr_Report_Mdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Left)).BeginInit();
            this.groupBottom_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Left.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIs_ShowTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Use_State_Left.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCover_content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCover_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGr_Report_Mdl_Dtl)).BeginInit();
            this.contextMenuStrip_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvGr_Report_Mdl_Dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Right)).BeginInit();
            this.groupBottom_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheIs_Module.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Use_State_Right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Right.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdl_Content_Explain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdl_Content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(958, 636);
            this.splitContainerControl1.SplitterPosition = 517;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupControl1.Controls.Add(this.grdGr_Report_Mdl);
            this.groupControl1.Controls.Add(this.groupBottom_Left);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(513, 632);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "报表模板";
            // 
            // grdGr_Report_Mdl
            // 
            this.grdGr_Report_Mdl.ContextMenuStrip = this.contextMenuStrip_Left;
            this.grdGr_Report_Mdl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdGr_Report_Mdl.EmbeddedNavigator.Name = "";
            this.grdGr_Report_Mdl.Location = new System.Drawing.Point(2, 21);
            this.grdGr_Report_Mdl.MainView = this.grvGr_Report_Mdl;
            this.grdGr_Report_Mdl.Name = "grdGr_Report_Mdl";
            this.grdGr_Report_Mdl.Size = new System.Drawing.Size(509, 297);
            this.grdGr_Report_Mdl.TabIndex = 1;
            this.grdGr_Report_Mdl.UseEmbeddedNavigator = true;
            this.grdGr_Report_Mdl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGr_Report_Mdl});
            // 
            // contextMenuStrip_Left
            // 
            this.contextMenuStrip_Left.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add_Left,
            this.Menu_Modify_Left,
            this.Menu_Delete_Left});
            this.contextMenuStrip_Left.Name = "contextMenuStrip_Left";
            this.contextMenuStrip_Left.Size = new System.Drawing.Size(99, 70);
            // 
            // Menu_Add_Left
            // 
            this.Menu_Add_Left.Name = "Menu_Add_Left";
            this.Menu_Add_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Add_Left.Text = "增加";
            this.Menu_Add_Left.Click += new System.EventHandler(this.Menu_Add_Left_Click);
            // 
            // Menu_Modify_Left
            // 
            this.Menu_Modify_Left.Name = "Menu_Modify_Left";
            this.Menu_Modify_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Modify_Left.Text = "修改";
            this.Menu_Modify_Left.Click += new System.EventHandler(this.Menu_Modify_Left_Click);
            // 
            // Menu_Delete_Left
            // 
            this.Menu_Delete_Left.Name = "Menu_Delete_Left";
            this.Menu_Delete_Left.Size = new System.Drawing.Size(98, 22);
            this.Menu_Delete_Left.Text = "删除";
            this.Menu_Delete_Left.Click += new System.EventHandler(this.Menu_Delete_Left_Click);
            // 
            // grvGr_Report_Mdl
            // 
            this.grvGr_Report_Mdl.GridControl = this.grdGr_Report_Mdl;
            this.grvGr_Report_Mdl.Name = "grvGr_Report_Mdl";
            this.grvGr_Report_Mdl.OptionsBehavior.Editable = false;
            this.grvGr_Report_Mdl.OptionsView.ShowGroupPanel = false;
            this.grvGr_Report_Mdl.Click += new System.EventHandler(this.grvGr_Report_Mdl_Click);
            // 
            // groupBottom_Left
            // 
            this.groupBottom_Left.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBottom_Left.Controls.Add(this.layoutControl1);
            this.groupBottom_Left.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom_Left.Location = new System.Drawing.Point(2, 318);
            this.groupBottom_Left.Name = "groupBottom_Left";
            this.groupBottom_Left.Size = new System.Drawing.Size(509, 312);
            this.groupBottom_Left.TabIndex = 0;
            this.groupBottom_Left.Text = "执行操作";
            this.groupBottom_Left.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_Cancel_Left);
            this.layoutControl1.Controls.Add(this.btn_Save_Exit_Left);
            this.layoutControl1.Controls.Add(this.btn_Save_Add_left);
            this.layoutControl1.Controls.Add(this.txtMemo_Left);
            this.layoutControl1.Controls.Add(this.checkIs_ShowTime);
            this.layoutControl1.Controls.Add(this.lookUp_Use_State_Left);
            this.layoutControl1.Controls.Add(this.txtCover_content);
            this.layoutControl1.Controls.Add(this.txtCover_title);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(505, 289);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Cancel_Left
            // 
            this.btn_Cancel_Left.Location = new System.Drawing.Point(347, 260);
            this.btn_Cancel_Left.Name = "btn_Cancel_Left";
            this.btn_Cancel_Left.Size = new System.Drawing.Size(152, 23);
            this.btn_Cancel_Left.StyleController = this.layoutControl1;
            this.btn_Cancel_Left.TabIndex = 11;
            this.btn_Cancel_Left.Text = "取消";
            this.btn_Cancel_Left.Click += new System.EventHandler(this.btn_Cancel_Left_Click);
            // 
            // btn_Save_Exit_Left
            // 
            this.btn_Save_Exit_Left.Location = new System.Drawing.Point(175, 260);
            this.btn_Save_Exit_Left.Name = "btn_Save_Exit_Left";
            this.btn_Save_Exit_Left.Size = new System.Drawing.Size(161, 23);
            this.btn_Save_Exit_Left.StyleController = this.layoutControl1;
            this.btn_Save_Exit_Left.TabIndex = 10;
            this.btn_Save_Exit_Left.Text = "保存并退出";
            this.btn_Save_Exit_Left.Click += new System.EventHandler(this.btn_Save_Exit_Left_Click);
            // 
            // btn_Save_Add_left
            // 
            this.btn_Save_Add_left.Location = new System.Drawing.Point(7, 260);
            this.btn_Save_Add_left.Name = "btn_Save_Add_left";
            this.btn_Save_Add_left.Size = new System.Drawing.Size(157, 23);
            this.btn_Save_Add_left.StyleController = this.layoutControl1;
            this.btn_Save_Add_left.TabIndex = 9;
            this.btn_Save_Add_left.Text = "保存并新增";
            this.btn_Save_Add_left.Click += new System.EventHandler(this.btn_Save_Add_left_Click);
            // 
            // txtMemo_Left
            // 
            this.txtMemo_Left.Location = new System.Drawing.Point(72, 199);
            this.txtMemo_Left.Name = "txtMemo_Left";
            this.txtMemo_Left.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_Left.Size = new System.Drawing.Size(427, 50);
            this.txtMemo_Left.StyleController = this.layoutControl1;
            this.txtMemo_Left.TabIndex = 8;
            // 
            // checkIs_ShowTime
            // 
            this.checkIs_ShowTime.EditValue = true;
            this.checkIs_ShowTime.Location = new System.Drawing.Point(259, 167);
            this.checkIs_ShowTime.Name = "checkIs_ShowTime";
            this.checkIs_ShowTime.Properties.Caption = "是否显示时间：";
            this.checkIs_ShowTime.Size = new System.Drawing.Size(240, 19);
            this.checkIs_ShowTime.StyleController = this.layoutControl1;
            this.checkIs_ShowTime.TabIndex = 7;
            // 
            // lookUp_Use_State_Left
            // 
            this.lookUp_Use_State_Left.Location = new System.Drawing.Point(72, 167);
            this.lookUp_Use_State_Left.Name = "lookUp_Use_State_Left";
            this.lookUp_Use_State_Left.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_Use_State_Left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Use_State_Left.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_Use_State_Left.Properties.NullText = "";
            this.lookUp_Use_State_Left.Size = new System.Drawing.Size(176, 21);
            this.lookUp_Use_State_Left.StyleController = this.layoutControl1;
            this.lookUp_Use_State_Left.TabIndex = 6;
            // 
            // txtCover_content
            // 
            this.txtCover_content.Location = new System.Drawing.Point(72, 39);
            this.txtCover_content.Name = "txtCover_content";
            this.txtCover_content.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCover_content.Size = new System.Drawing.Size(427, 117);
            this.txtCover_content.StyleController = this.layoutControl1;
            this.txtCover_content.TabIndex = 5;
            // 
            // txtCover_title
            // 
            this.txtCover_title.Location = new System.Drawing.Point(72, 7);
            this.txtCover_title.Name = "txtCover_title";
            this.txtCover_title.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCover_title.Size = new System.Drawing.Size(427, 21);
            this.txtCover_title.StyleController = this.layoutControl1;
            this.txtCover_title.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(505, 289);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCover_title;
            this.layoutControlItem1.CustomizationFormText = "封面标题：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(503, 32);
            this.layoutControlItem1.Text = "封面标题：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCover_content;
            this.layoutControlItem2.CustomizationFormText = "封面内容：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(503, 128);
            this.layoutControlItem2.Text = "封面内容：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUp_Use_State_Left;
            this.layoutControlItem3.CustomizationFormText = "使用状态：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(252, 32);
            this.layoutControlItem3.Text = "使用状态：";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkIs_ShowTime;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(252, 160);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(251, 32);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMemo_Left;
            this.layoutControlItem5.CustomizationFormText = "      备注：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(503, 61);
            this.layoutControlItem5.Text = "      备注：";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_Save_Add_left;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_Save_Exit_Left;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(168, 253);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(172, 34);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_Cancel_Left;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(340, 253);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(163, 34);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupControl2.Controls.Add(this.grdGr_Report_Mdl_Dtl);
            this.groupControl2.Controls.Add(this.groupBottom_Right);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(431, 632);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "报表模板明细";
            // 
            // grdGr_Report_Mdl_Dtl
            // 
            this.grdGr_Report_Mdl_Dtl.ContextMenuStrip = this.contextMenuStrip_Right;
            this.grdGr_Report_Mdl_Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdGr_Report_Mdl_Dtl.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.grdGr_Report_Mdl_Dtl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdGr_Report_Mdl_Dtl.Location = new System.Drawing.Point(2, 21);
            this.grdGr_Report_Mdl_Dtl.MainView = this.grvGr_Report_Mdl_Dtl;
            this.grdGr_Report_Mdl_Dtl.Name = "grdGr_Report_Mdl_Dtl";
            this.grdGr_Report_Mdl_Dtl.Size = new System.Drawing.Size(427, 297);
            this.grdGr_Report_Mdl_Dtl.TabIndex = 2;
            this.grdGr_Report_Mdl_Dtl.UseEmbeddedNavigator = true;
            this.grdGr_Report_Mdl_Dtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGr_Report_Mdl_Dtl});
            // 
            // contextMenuStrip_Right
            // 
            this.contextMenuStrip_Right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add_Right,
            this.Menu_Modify_Right,
            this.Menu_Delete_Right});
            this.contextMenuStrip_Right.Name = "contextMenuStrip_Right";
            this.contextMenuStrip_Right.Size = new System.Drawing.Size(99, 70);
            // 
            // Menu_Add_Right
            // 
            this.Menu_Add_Right.Name = "Menu_Add_Right";
            this.Menu_Add_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Add_Right.Text = "增加";
            this.Menu_Add_Right.Click += new System.EventHandler(this.Menu_Add_Right_Click);
            // 
            // Menu_Modify_Right
            // 
            this.Menu_Modify_Right.Name = "Menu_Modify_Right";
            this.Menu_Modify_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Modify_Right.Text = "修改";
            this.Menu_Modify_Right.Click += new System.EventHandler(this.Menu_Modify_Right_Click);
            // 
            // Menu_Delete_Right
            // 
            this.Menu_Delete_Right.Name = "Menu_Delete_Right";
            this.Menu_Delete_Right.Size = new System.Drawing.Size(98, 22);
            this.Menu_Delete_Right.Text = "删除";
            this.Menu_Delete_Right.Click += new System.EventHandler(this.Menu_Delete_Right_Click);
            // 
            // grvGr_Report_Mdl_Dtl
            // 
            this.grvGr_Report_Mdl_Dtl.GridControl = this.grdGr_Report_Mdl_Dtl;
            this.grvGr_Report_Mdl_Dtl.Name = "grvGr_Report_Mdl_Dtl";
            this.grvGr_Report_Mdl_Dtl.OptionsBehavior.Editable = false;
            this.grvGr_Report_Mdl_Dtl.OptionsView.ShowGroupPanel = false;
            this.grvGr_Report_Mdl_Dtl.Click += new System.EventHandler(this.grvGr_Report_Mdl_Dtl_Click);
            // 
            // groupBottom_Right
            // 
            this.groupBottom_Right.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBottom_Right.Controls.Add(this.layoutControl2);
            this.groupBottom_Right.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom_Right.Location = new System.Drawing.Point(2, 318);
            this.groupBottom_Right.Name = "groupBottom_Right";
            this.groupBottom_Right.Size = new System.Drawing.Size(427, 312);
            this.groupBottom_Right.TabIndex = 1;
            this.groupBottom_Right.Text = "执行操作";
            this.groupBottom_Right.Visible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btn_Cancel_Right);
            this.layoutControl2.Controls.Add(this.btn_Save_Exit_Right);
            this.layoutControl2.Controls.Add(this.btn_Save_Add_Right);
            this.layoutControl2.Controls.Add(this.cheIs_Module);
            this.layoutControl2.Controls.Add(this.lookUp_Use_State_Right);
            this.layoutControl2.Controls.Add(this.txtMemo_Right);
            this.layoutControl2.Controls.Add(this.txtMdl_Content_Explain);
            this.layoutControl2.Controls.Add(this.txtMdl_Content);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(423, 289);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btn_Cancel_Right
            // 
            this.btn_Cancel_Right.Location = new System.Drawing.Point(295, 260);
            this.btn_Cancel_Right.Name = "btn_Cancel_Right";
            this.btn_Cancel_Right.Size = new System.Drawing.Size(122, 23);
            this.btn_Cancel_Right.StyleController = this.layoutControl2;
            this.btn_Cancel_Right.TabIndex = 11;
            this.btn_Cancel_Right.Text = "取消";
            this.btn_Cancel_Right.Click += new System.EventHandler(this.btn_Cancel_Right_Click);
            // 
            // btn_Save_Exit_Right
            // 
            this.btn_Save_Exit_Right.Location = new System.Drawing.Point(153, 260);
            this.btn_Save_Exit_Right.Name = "btn_Save_Exit_Right";
            this.btn_Save_Exit_Right.Size = new System.Drawing.Size(131, 23);
            this.btn_Save_Exit_Right.StyleController = this.layoutControl2;
            this.btn_Save_Exit_Right.TabIndex = 10;
            this.btn_Save_Exit_Right.Text = "保存并退出";
            this.btn_Save_Exit_Right.Click += new System.EventHandler(this.btn_Save_Exit_Right_Click);
            // 
            // btn_Save_Add_Right
            // 
            this.btn_Save_Add_Right.Location = new System.Drawing.Point(7, 260);
            this.btn_Save_Add_Right.Name = "btn_Save_Add_Right";
            this.btn_Save_Add_Right.Size = new System.Drawing.Size(135, 23);
            this.btn_Save_Add_Right.StyleController = this.layoutControl2;
            this.btn_Save_Add_Right.TabIndex = 9;
            this.btn_Save_Add_Right.Text = "保存并新增";
            this.btn_Save_Add_Right.Click += new System.EventHandler(this.btn_Save_Add_Right_Click);
            // 
            // cheIs_Module
            // 
            this.cheIs_Module.EditValue = true;
            this.cheIs_Module.Location = new System.Drawing.Point(236, 228);
            this.cheIs_Module.Name = "cheIs_Module";
            this.cheIs_Module.Properties.Caption = "是否是模板";
            this.cheIs_Module.Size = new System.Drawing.Size(181, 19);
            this.cheIs_Module.StyleController = this.layoutControl2;
            this.cheIs_Module.TabIndex = 8;
            // 
            // lookUp_Use_State_Right
            // 
            this.lookUp_Use_State_Right.Location = new System.Drawing.Point(96, 228);
            this.lookUp_Use_State_Right.Name = "lookUp_Use_State_Right";
            this.lookUp_Use_State_Right.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Use_State_Right.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_Use_State_Right.Properties.NullText = "";
            this.lookUp_Use_State_Right.Size = new System.Drawing.Size(129, 21);
            this.lookUp_Use_State_Right.StyleController = this.layoutControl2;
            this.lookUp_Use_State_Right.TabIndex = 7;
            // 
            // txtMemo_Right
            // 
            this.txtMemo_Right.Location = new System.Drawing.Point(96, 183);
            this.txtMemo_Right.Name = "txtMemo_Right";
            this.txtMemo_Right.Size = new System.Drawing.Size(321, 34);
            this.txtMemo_Right.StyleController = this.layoutControl2;
            this.txtMemo_Right.TabIndex = 6;
            // 
            // txtMdl_Content_Explain
            // 
            this.txtMdl_Content_Explain.Location = new System.Drawing.Point(96, 123);
            this.txtMdl_Content_Explain.Name = "txtMdl_Content_Explain";
            this.txtMdl_Content_Explain.Size = new System.Drawing.Size(321, 49);
            this.txtMdl_Content_Explain.StyleController = this.layoutControl2;
            this.txtMdl_Content_Explain.TabIndex = 5;
            // 
            // txtMdl_Content
            // 
            this.txtMdl_Content.Location = new System.Drawing.Point(96, 7);
            this.txtMdl_Content.Name = "txtMdl_Content";
            this.txtMdl_Content.Size = new System.Drawing.Size(321, 105);
            this.txtMdl_Content.StyleController = this.layoutControl2;
            this.txtMdl_Content.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(423, 289);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtMdl_Content;
            this.layoutControlItem9.CustomizationFormText = "      模板内容：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(421, 116);
            this.layoutControlItem9.Text = "      模板内容：";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtMdl_Content_Explain;
            this.layoutControlItem10.CustomizationFormText = "模板内容说明：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(421, 60);
            this.layoutControlItem10.Text = "模板内容说明：";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtMemo_Right;
            this.layoutControlItem11.CustomizationFormText = "            备注：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(421, 45);
            this.layoutControlItem11.Text = "            备注：";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lookUp_Use_State_Right;
            this.layoutControlItem12.CustomizationFormText = "      使用状态：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(229, 32);
            this.layoutControlItem12.Text = "      使用状态：";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cheIs_Module;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(229, 221);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(192, 32);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_Save_Add_Right;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(146, 34);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btn_Save_Exit_Right;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(146, 253);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(142, 34);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btn_Cancel_Right;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(288, 253);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(133, 34);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // FrmTt_Gr_Report_Mdl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 636);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmTt_Gr_Report_Mdl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团检报表模板档案";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGr_Report_Mdl)).EndInit();
            this.contextMenuStrip_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvGr_Report_Mdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Left)).EndInit();
            this.groupBottom_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Left.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIs_ShowTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Use_State_Left.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCover_content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCover_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGr_Report_Mdl_Dtl)).EndInit();
            this.contextMenuStrip_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvGr_Report_Mdl_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom_Right)).EndInit();
            this.groupBottom_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheIs_Module.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Use_State_Right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Right.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdl_Content_Explain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMdl_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupBottom_Left;
        private DevExpress.XtraEditors.GroupControl groupBottom_Right;
        private DevExpress.XtraGrid.GridControl grdGr_Report_Mdl;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGr_Report_Mdl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl grdGr_Report_Mdl_Dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGr_Report_Mdl_Dtl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit checkIs_ShowTime;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Use_State_Left;
        private DevExpress.XtraEditors.MemoEdit txtCover_content;
        private DevExpress.XtraEditors.TextEdit txtCover_title;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Left;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel_Left;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Exit_Left;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Add_left;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.MemoEdit txtMdl_Content_Explain;
        private DevExpress.XtraEditors.MemoEdit txtMdl_Content;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Use_State_Right;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Right;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Add_Right;
        private DevExpress.XtraEditors.CheckEdit cheIs_Module;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel_Right;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Exit_Right;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Modify_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete_Left;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Modify_Right;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete_Right;
    }
}
