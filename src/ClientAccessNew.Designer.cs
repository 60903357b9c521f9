namespace CheckUpManager5
{
    partial class ClientAccessNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientAccessNew));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.spinDisCount_Item = new DevExpress.XtraEditors.SpinEdit();
            this.spinMealdiscount = new DevExpress.XtraEditors.SpinEdit();
            this.txtSj_Money_Item = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_Item = new DevExpress.XtraEditors.TextEdit();
            this.txtYJMoney_item = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdAdd = new DevExpress.XtraGrid.GridControl();
            this.grvAdd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grdSub = new DevExpress.XtraGrid.GridControl();
            this.grvSub = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.trlCom1 = new DevExpress.XtraTreeList.TreeList();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.trlCom2 = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.trlCom3 = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDisCount_Item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMealdiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSj_Money_Item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_Item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJMoney_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 460);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1028, 69);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "执行操作";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.spinDisCount_Item);
            this.layoutControl1.Controls.Add(this.spinMealdiscount);
            this.layoutControl1.Controls.Add(this.txtSj_Money_Item);
            this.layoutControl1.Controls.Add(this.txtMoney_Item);
            this.layoutControl1.Controls.Add(this.txtYJMoney_item);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1024, 46);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(760, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(79, 23);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 15;
            this.simpleButton3.Text = "更改折扣率";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(850, 7);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(79, 23);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 15;
            this.simpleButton2.Text = "确 定";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(940, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 23);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "关 闭";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinDisCount_Item
            // 
            this.spinDisCount_Item.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDisCount_Item.Location = new System.Drawing.Point(692, 7);
            this.spinDisCount_Item.Name = "spinDisCount_Item";
            this.spinDisCount_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinDisCount_Item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDisCount_Item.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinDisCount_Item.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDisCount_Item.Properties.ReadOnly = true;
            this.spinDisCount_Item.Size = new System.Drawing.Size(57, 21);
            this.spinDisCount_Item.StyleController = this.layoutControl1;
            this.spinDisCount_Item.TabIndex = 15;
            this.spinDisCount_Item.EditValueChanged += new System.EventHandler(this.spinDisCount_Item_EditValueChanged);
            this.spinDisCount_Item.Leave += new System.EventHandler(this.spinDisCount_Item_Leave);
            this.spinDisCount_Item.Enter += new System.EventHandler(this.spinDisCount_Item_Enter);
            this.spinDisCount_Item.MouseEnter += new System.EventHandler(this.spinDisCount_Item_MouseEnter);
            this.spinDisCount_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinDisCount_Item_KeyDown);
            // 
            // spinMealdiscount
            // 
            this.spinMealdiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMealdiscount.Location = new System.Drawing.Point(540, 7);
            this.spinMealdiscount.Name = "spinMealdiscount";
            this.spinMealdiscount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinMealdiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinMealdiscount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinMealdiscount.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinMealdiscount.Properties.ReadOnly = true;
            this.spinMealdiscount.Size = new System.Drawing.Size(64, 21);
            this.spinMealdiscount.StyleController = this.layoutControl1;
            this.spinMealdiscount.TabIndex = 15;
            // 
            // txtSj_Money_Item
            // 
            this.txtSj_Money_Item.EditValue = "0";
            this.txtSj_Money_Item.Location = new System.Drawing.Point(376, 7);
            this.txtSj_Money_Item.Name = "txtSj_Money_Item";
            this.txtSj_Money_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSj_Money_Item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSj_Money_Item.Size = new System.Drawing.Size(76, 21);
            this.txtSj_Money_Item.StyleController = this.layoutControl1;
            this.txtSj_Money_Item.TabIndex = 15;
            this.txtSj_Money_Item.EditValueChanged += new System.EventHandler(this.txtSj_Money_Item_EditValueChanged);
            // 
            // txtMoney_Item
            // 
            this.txtMoney_Item.EditValue = "0";
            this.txtMoney_Item.Location = new System.Drawing.Point(224, 7);
            this.txtMoney_Item.Name = "txtMoney_Item";
            this.txtMoney_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMoney_Item.Properties.ReadOnly = true;
            this.txtMoney_Item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoney_Item.Size = new System.Drawing.Size(76, 21);
            this.txtMoney_Item.StyleController = this.layoutControl1;
            this.txtMoney_Item.TabIndex = 15;
            this.txtMoney_Item.EditValueChanged += new System.EventHandler(this.txtMoney_Item_EditValueChanged);
            // 
            // txtYJMoney_item
            // 
            this.txtYJMoney_item.EditValue = "0";
            this.txtYJMoney_item.Location = new System.Drawing.Point(72, 7);
            this.txtYJMoney_item.Name = "txtYJMoney_item";
            this.txtYJMoney_item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtYJMoney_item.Properties.ReadOnly = true;
            this.txtYJMoney_item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtYJMoney_item.Size = new System.Drawing.Size(76, 21);
            this.txtYJMoney_item.StyleController = this.layoutControl1;
            this.txtYJMoney_item.TabIndex = 15;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1024, 46);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtYJMoney_item;
            this.layoutControlItem1.CustomizationFormText = "套餐金额：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(152, 44);
            this.layoutControlItem1.Text = "套餐金额：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtMoney_Item;
            this.layoutControlItem2.CustomizationFormText = "应缴金额：";
            this.layoutControlItem2.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 44);
            this.layoutControlItem2.Text = "应缴金额：";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSj_Money_Item;
            this.layoutControlItem3.CustomizationFormText = "折扣金额：";
            this.layoutControlItem3.Location = new System.Drawing.Point(304, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(152, 44);
            this.layoutControlItem3.Text = "折扣金额：";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinMealdiscount;
            this.layoutControlItem4.CustomizationFormText = "套餐折扣率：";
            this.layoutControlItem4.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(152, 44);
            this.layoutControlItem4.Text = "套餐折扣率：";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinDisCount_Item;
            this.layoutControlItem5.CustomizationFormText = "个人折扣率：";
            this.layoutControlItem5.Location = new System.Drawing.Point(608, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(145, 44);
            this.layoutControlItem5.Text = "个人折扣率：";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButton1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(933, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(89, 44);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButton2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(843, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 44);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton3;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(753, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(90, 44);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(862, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(166, 460);
            this.splitContainerControl1.SplitterPosition = 280;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdAdd);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(162, 276);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "加项列表";
            // 
            // grdAdd
            // 
            this.grdAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdd.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAdd.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAdd.EmbeddedNavigator.Name = "";
            this.grdAdd.Location = new System.Drawing.Point(2, 21);
            this.grdAdd.MainView = this.grvAdd;
            this.grdAdd.Name = "grdAdd";
            this.grdAdd.Size = new System.Drawing.Size(158, 253);
            this.grdAdd.TabIndex = 3;
            this.grdAdd.UseEmbeddedNavigator = true;
            this.grdAdd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAdd});
            // 
            // grvAdd
            // 
            this.grvAdd.GridControl = this.grdAdd;
            this.grvAdd.Name = "grvAdd";
            this.grvAdd.OptionsBehavior.Editable = false;
            this.grvAdd.OptionsCustomization.AllowRowSizing = true;
            this.grvAdd.OptionsCustomization.AllowSort = false;
            this.grvAdd.OptionsMenu.EnableColumnMenu = false;
            this.grvAdd.OptionsMenu.EnableFooterMenu = false;
            this.grvAdd.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvAdd.OptionsView.ColumnAutoWidth = false;
            this.grvAdd.OptionsView.ShowGroupPanel = false;
            this.grvAdd.DoubleClick += new System.EventHandler(this.grvAdd_DoubleClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grdSub);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(162, 170);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "减项列表";
            // 
            // grdSub
            // 
            this.grdSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSub.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSub.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSub.EmbeddedNavigator.Name = "";
            this.grdSub.Location = new System.Drawing.Point(2, 21);
            this.grdSub.MainView = this.grvSub;
            this.grdSub.Name = "grdSub";
            this.grdSub.Size = new System.Drawing.Size(158, 147);
            this.grdSub.TabIndex = 3;
            this.grdSub.UseEmbeddedNavigator = true;
            this.grdSub.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSub});
            // 
            // grvSub
            // 
            this.grvSub.GridControl = this.grdSub;
            this.grvSub.Name = "grvSub";
            this.grvSub.OptionsBehavior.Editable = false;
            this.grvSub.OptionsCustomization.AllowRowSizing = true;
            this.grvSub.OptionsCustomization.AllowSort = false;
            this.grvSub.OptionsMenu.EnableColumnMenu = false;
            this.grvSub.OptionsMenu.EnableFooterMenu = false;
            this.grvSub.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSub.OptionsView.ColumnAutoWidth = false;
            this.grvSub.OptionsView.ShowGroupPanel = false;
            this.grvSub.DoubleClick += new System.EventHandler(this.grvSub_DoubleClick);
            // 
            // trlCom1
            // 
            this.trlCom1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.Empty.Options.UseBackColor = true;
            this.trlCom1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlCom1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlCom1.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlCom1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlCom1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlCom1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlCom1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlCom1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlCom1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom1.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlCom1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlCom1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlCom1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom1.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlCom1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlCom1.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlCom1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlCom1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlCom1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlCom1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom1.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlCom1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlCom1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlCom1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlCom1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlCom1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlCom1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlCom1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom1.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlCom1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.OddRow.Options.UseBackColor = true;
            this.trlCom1.Appearance.OddRow.Options.UseForeColor = true;
            this.trlCom1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlCom1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlCom1.Appearance.Preview.Options.UseBackColor = true;
            this.trlCom1.Appearance.Preview.Options.UseForeColor = true;
            this.trlCom1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlCom1.Appearance.Row.Options.UseBackColor = true;
            this.trlCom1.Appearance.Row.Options.UseForeColor = true;
            this.trlCom1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlCom1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlCom1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlCom1.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlCom1.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlCom1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom1.Appearance.VertLine.Options.UseBackColor = true;
            this.trlCom1.Dock = System.Windows.Forms.DockStyle.Left;
            this.trlCom1.KeyFieldName = "com_id";
            this.trlCom1.Location = new System.Drawing.Point(0, 0);
            this.trlCom1.Name = "trlCom1";
            this.trlCom1.OptionsBehavior.Editable = false;
            this.trlCom1.OptionsView.AutoWidth = false;
            this.trlCom1.OptionsView.EnableAppearanceEvenRow = true;
            this.trlCom1.OptionsView.EnableAppearanceOddRow = true;
            this.trlCom1.ParentFieldName = "com_type_id";
            this.trlCom1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEdit});
            this.trlCom1.Size = new System.Drawing.Size(279, 460);
            this.trlCom1.StateImageList = this.imageList1;
            this.trlCom1.TabIndex = 9;
            this.trlCom1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlCom1_MouseDown);
            this.trlCom1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trlCom1_KeyDown);
            this.trlCom1.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlCom1_GetStateImage);
            this.trlCom1.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlCom1_NodeChanged);
            // 
            // chkEdit
            // 
            this.chkEdit.AutoHeight = false;
            this.chkEdit.Name = "chkEdit";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "null.bmp");
            this.imageList2.Images.SetKeyName(1, "gou.bmp");
            this.imageList2.Images.SetKeyName(2, "hui.bmp");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "null.bmp");
            this.imageList3.Images.SetKeyName(1, "gou.bmp");
            this.imageList3.Images.SetKeyName(2, "hui.bmp");
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(279, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 460);
            this.splitterControl1.TabIndex = 10;
            this.splitterControl1.TabStop = false;
            // 
            // trlCom2
            // 
            this.trlCom2.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.Empty.Options.UseBackColor = true;
            this.trlCom2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlCom2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlCom2.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlCom2.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlCom2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlCom2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlCom2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlCom2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlCom2.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom2.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom2.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom2.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlCom2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlCom2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlCom2.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom2.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom2.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlCom2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlCom2.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlCom2.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom2.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom2.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlCom2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlCom2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlCom2.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom2.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom2.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlCom2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlCom2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlCom2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlCom2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlCom2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlCom2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlCom2.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom2.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlCom2.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.OddRow.Options.UseBackColor = true;
            this.trlCom2.Appearance.OddRow.Options.UseForeColor = true;
            this.trlCom2.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlCom2.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlCom2.Appearance.Preview.Options.UseBackColor = true;
            this.trlCom2.Appearance.Preview.Options.UseForeColor = true;
            this.trlCom2.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlCom2.Appearance.Row.Options.UseBackColor = true;
            this.trlCom2.Appearance.Row.Options.UseForeColor = true;
            this.trlCom2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlCom2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlCom2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlCom2.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlCom2.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlCom2.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom2.Appearance.VertLine.Options.UseBackColor = true;
            this.trlCom2.Dock = System.Windows.Forms.DockStyle.Left;
            this.trlCom2.KeyFieldName = "com_id";
            this.trlCom2.Location = new System.Drawing.Point(285, 0);
            this.trlCom2.Name = "trlCom2";
            this.trlCom2.OptionsBehavior.Editable = false;
            this.trlCom2.OptionsView.AutoWidth = false;
            this.trlCom2.OptionsView.EnableAppearanceEvenRow = true;
            this.trlCom2.OptionsView.EnableAppearanceOddRow = true;
            this.trlCom2.ParentFieldName = "com_type_id";
            this.trlCom2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.trlCom2.Size = new System.Drawing.Size(297, 460);
            this.trlCom2.StateImageList = this.imageList2;
            this.trlCom2.TabIndex = 11;
            this.trlCom2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlCom2_MouseDown);
            this.trlCom2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trlCom2_KeyDown);
            this.trlCom2.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlCom2_GetStateImage);
            this.trlCom2.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlCom2_NodeChanged);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(582, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 460);
            this.splitterControl2.TabIndex = 12;
            this.splitterControl2.TabStop = false;
            // 
            // trlCom3
            // 
            this.trlCom3.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.Empty.Options.UseBackColor = true;
            this.trlCom3.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlCom3.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlCom3.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlCom3.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlCom3.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlCom3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlCom3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlCom3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlCom3.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom3.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom3.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom3.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom3.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlCom3.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlCom3.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlCom3.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom3.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom3.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlCom3.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlCom3.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlCom3.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom3.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlCom3.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlCom3.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlCom3.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlCom3.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom3.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlCom3.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlCom3.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlCom3.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlCom3.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlCom3.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlCom3.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlCom3.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlCom3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlCom3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlCom3.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom3.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlCom3.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.OddRow.Options.UseBackColor = true;
            this.trlCom3.Appearance.OddRow.Options.UseForeColor = true;
            this.trlCom3.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlCom3.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlCom3.Appearance.Preview.Options.UseBackColor = true;
            this.trlCom3.Appearance.Preview.Options.UseForeColor = true;
            this.trlCom3.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlCom3.Appearance.Row.Options.UseBackColor = true;
            this.trlCom3.Appearance.Row.Options.UseForeColor = true;
            this.trlCom3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlCom3.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlCom3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlCom3.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlCom3.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlCom3.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlCom3.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlCom3.Appearance.VertLine.Options.UseBackColor = true;
            this.trlCom3.Dock = System.Windows.Forms.DockStyle.Left;
            this.trlCom3.KeyFieldName = "com_id";
            this.trlCom3.Location = new System.Drawing.Point(588, 0);
            this.trlCom3.Name = "trlCom3";
            this.trlCom3.OptionsBehavior.Editable = false;
            this.trlCom3.OptionsView.AutoWidth = false;
            this.trlCom3.OptionsView.EnableAppearanceEvenRow = true;
            this.trlCom3.OptionsView.EnableAppearanceOddRow = true;
            this.trlCom3.ParentFieldName = "com_type_id";
            this.trlCom3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.trlCom3.Size = new System.Drawing.Size(274, 460);
            this.trlCom3.StateImageList = this.imageList3;
            this.trlCom3.TabIndex = 13;
            this.trlCom3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlCom3_MouseDown);
            this.trlCom3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trlCom3_KeyDown);
            this.trlCom3.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlCom3_GetStateImage);
            this.trlCom3.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlCom3_NodeChanged);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // splitterControl3
            // 
            this.splitterControl3.Location = new System.Drawing.Point(862, 0);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(6, 460);
            this.splitterControl3.TabIndex = 14;
            this.splitterControl3.TabStop = false;
            // 
            // ClientAccessNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 529);
            this.Controls.Add(this.splitterControl3);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.trlCom3);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.trlCom2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.trlCom1);
            this.Controls.Add(this.groupControl1);
            this.Name = "ClientAccessNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置套餐";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ClientAccessNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinDisCount_Item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMealdiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSj_Money_Item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_Item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJMoney_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlCom3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdAdd;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAdd;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl grdSub;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSub;
        private DevExpress.XtraTreeList.TreeList trlCom1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTreeList.TreeList trlCom2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraTreeList.TreeList trlCom3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtYJMoney_item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit spinMealdiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
