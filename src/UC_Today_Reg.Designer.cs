namespace CheckUpManager5
{
    partial class UC_Today_Reg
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdReg = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_BorR_New = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.此客户新预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户新登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.查看客户横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改客户基本信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户排检信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改类型toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改团体与批次ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改套餐价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改团体批次号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改体检备注ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.删除此客户此次体检信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.预览条形码ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.预览加项条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印加项条码toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.预览姓名标签toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印姓名标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.预览指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemPrintZYDTXM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.绑定会员卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.作废指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户加减项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.选中审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选中取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.填写问卷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolZYB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvReg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.查看客户体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdReg)).BeginInit();
            this.contextMenu_BorR_New.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvReg)).BeginInit();
            this.SuspendLayout();
            // 
            // grdReg
            // 
            this.grdReg.ContextMenuStrip = this.contextMenu_BorR_New;
            this.grdReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReg.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdReg.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdReg.Location = new System.Drawing.Point(0, 0);
            this.grdReg.MainView = this.grvReg;
            this.grdReg.Name = "grdReg";
            this.grdReg.Size = new System.Drawing.Size(560, 466);
            this.grdReg.TabIndex = 0;
            this.grdReg.UseEmbeddedNavigator = true;
            this.grdReg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReg});
            // 
            // contextMenu_BorR_New
            // 
            this.contextMenu_BorR_New.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenu_BorR_New.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.此客户新预约ToolStripMenuItem,
            this.此客户新登记ToolStripMenuItem,
            this.toolStripSeparator2,
            this.查看客户体检结果ToolStripMenuItem,
            this.查看客户横向体检结果ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem8,
            this.toolStripMenuItem2,
            this.删除此客户此次体检信息,
            this.toolStripMenuItem3,
            this.预览条形码ToolStripMenuItem2,
            this.打印条形码ToolStripMenuItem,
            this.toolStripSeparator3,
            this.预览加项条码ToolStripMenuItem,
            this.打印加项条码toolStripMenuItem,
            this.toolStripSeparator4,
            this.预览姓名标签toolStripMenuItem,
            this.打印姓名标签ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.预览指引单ToolStripMenuItem,
            this.打印指引单ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItemPrintZYDTXM,
            this.toolStripSeparator7,
            this.绑定会员卡ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.作废指引单ToolStripMenuItem,
            this.此客户加减项ToolStripMenuItem,
            this.toolStripSeparator6,
            this.选中审核ToolStripMenuItem,
            this.选中取消审核ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.填写问卷ToolStripMenuItem,
            this.toolZYB,
            this.toolStripSeparator5,
            this.复制条码ToolStripMenuItem});
            this.contextMenu_BorR_New.Name = "contextMenu_BorR_New";
            this.contextMenu_BorR_New.Size = new System.Drawing.Size(221, 616);
            this.contextMenu_BorR_New.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_BorR_New_Opening);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // 此客户新预约ToolStripMenuItem
            // 
            this.此客户新预约ToolStripMenuItem.Name = "此客户新预约ToolStripMenuItem";
            this.此客户新预约ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.此客户新预约ToolStripMenuItem.Text = "此客户新预约";
            this.此客户新预约ToolStripMenuItem.Click += new System.EventHandler(this.此客户新预约ToolStripMenuItem_Click);
            // 
            // 此客户新登记ToolStripMenuItem
            // 
            this.此客户新登记ToolStripMenuItem.Name = "此客户新登记ToolStripMenuItem";
            this.此客户新登记ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.此客户新登记ToolStripMenuItem.Text = "此客户新登记";
            this.此客户新登记ToolStripMenuItem.Click += new System.EventHandler(this.此客户新登记ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // 查看客户横向体检结果ToolStripMenuItem
            // 
            this.查看客户横向体检结果ToolStripMenuItem.Name = "查看客户横向体检结果ToolStripMenuItem";
            this.查看客户横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.查看客户横向体检结果ToolStripMenuItem.Text = "查看客户横向体检结果";
            this.查看客户横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看客户横向体检结果ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改客户基本信息ToolStripMenuItem,
            this.此客户排检信息ToolStripMenuItem,
            this.修改类型toolStripMenuItem9,
            this.修改团体与批次ToolStripMenuItem,
            this.修改套餐价格ToolStripMenuItem,
            this.修改团体批次号ToolStripMenuItem,
            this.修改体检备注ToolStripMenuItem});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem8.Text = "修改";
            // 
            // 修改客户基本信息ToolStripMenuItem
            // 
            this.修改客户基本信息ToolStripMenuItem.Name = "修改客户基本信息ToolStripMenuItem";
            this.修改客户基本信息ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改客户基本信息ToolStripMenuItem.Text = "修改客户基本信息";
            this.修改客户基本信息ToolStripMenuItem.Click += new System.EventHandler(this.修改客户基本信息ToolStripMenuItem_Click);
            // 
            // 此客户排检信息ToolStripMenuItem
            // 
            this.此客户排检信息ToolStripMenuItem.Name = "此客户排检信息ToolStripMenuItem";
            this.此客户排检信息ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.此客户排检信息ToolStripMenuItem.Text = "修改客户排检信息";
            this.此客户排检信息ToolStripMenuItem.Visible = false;
            this.此客户排检信息ToolStripMenuItem.Click += new System.EventHandler(this.此客户排检信息ToolStripMenuItem_Click);
            // 
            // 修改类型toolStripMenuItem9
            // 
            this.修改类型toolStripMenuItem9.Name = "修改类型toolStripMenuItem9";
            this.修改类型toolStripMenuItem9.Size = new System.Drawing.Size(172, 22);
            this.修改类型toolStripMenuItem9.Text = "修改类型";
            this.修改类型toolStripMenuItem9.Click += new System.EventHandler(this.修改类型toolStripMenuItem9_Click);
            // 
            // 修改团体与批次ToolStripMenuItem
            // 
            this.修改团体与批次ToolStripMenuItem.Name = "修改团体与批次ToolStripMenuItem";
            this.修改团体与批次ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改团体与批次ToolStripMenuItem.Text = "修改团体与批次";
            this.修改团体与批次ToolStripMenuItem.Click += new System.EventHandler(this.修改团体与批次ToolStripMenuItem_Click);
            // 
            // 修改套餐价格ToolStripMenuItem
            // 
            this.修改套餐价格ToolStripMenuItem.Name = "修改套餐价格ToolStripMenuItem";
            this.修改套餐价格ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改套餐价格ToolStripMenuItem.Text = "修改套餐价格";
            this.修改套餐价格ToolStripMenuItem.Click += new System.EventHandler(this.修改套餐价格ToolStripMenuItem_Click);
            // 
            // 修改团体批次号ToolStripMenuItem
            // 
            this.修改团体批次号ToolStripMenuItem.Name = "修改团体批次号ToolStripMenuItem";
            this.修改团体批次号ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改团体批次号ToolStripMenuItem.Text = "修改团体批次号";
            this.修改团体批次号ToolStripMenuItem.Visible = false;
            this.修改团体批次号ToolStripMenuItem.Click += new System.EventHandler(this.修改团体批次号ToolStripMenuItem_Click);
            // 
            // 修改体检备注ToolStripMenuItem
            // 
            this.修改体检备注ToolStripMenuItem.Name = "修改体检备注ToolStripMenuItem";
            this.修改体检备注ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改体检备注ToolStripMenuItem.Text = "修改体检备注";
            this.修改体检备注ToolStripMenuItem.Click += new System.EventHandler(this.修改体检备注ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(217, 6);
            // 
            // 删除此客户此次体检信息
            // 
            this.删除此客户此次体检信息.Name = "删除此客户此次体检信息";
            this.删除此客户此次体检信息.Size = new System.Drawing.Size(220, 22);
            this.删除此客户此次体检信息.Tag = "deleteReg";
            this.删除此客户此次体检信息.Text = "删除选中客户此次体检信息";
            this.删除此客户此次体检信息.Click += new System.EventHandler(this.删除此客户此次体检信息_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(217, 6);
            // 
            // 预览条形码ToolStripMenuItem2
            // 
            this.预览条形码ToolStripMenuItem2.Name = "预览条形码ToolStripMenuItem2";
            this.预览条形码ToolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.预览条形码ToolStripMenuItem2.Text = "预览条形码";
            this.预览条形码ToolStripMenuItem2.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem2_Click);
            // 
            // 打印条形码ToolStripMenuItem
            // 
            this.打印条形码ToolStripMenuItem.Name = "打印条形码ToolStripMenuItem";
            this.打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.打印条形码ToolStripMenuItem.Text = "打印条形码";
            this.打印条形码ToolStripMenuItem.Click += new System.EventHandler(this.打印条形码ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // 预览加项条码ToolStripMenuItem
            // 
            this.预览加项条码ToolStripMenuItem.Name = "预览加项条码ToolStripMenuItem";
            this.预览加项条码ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.预览加项条码ToolStripMenuItem.Text = "预览加项条码";
            this.预览加项条码ToolStripMenuItem.Click += new System.EventHandler(this.预览加项条码ToolStripMenuItem_Click);
            // 
            // 打印加项条码toolStripMenuItem
            // 
            this.打印加项条码toolStripMenuItem.Name = "打印加项条码toolStripMenuItem";
            this.打印加项条码toolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.打印加项条码toolStripMenuItem.Text = "打印加项条码";
            this.打印加项条码toolStripMenuItem.Click += new System.EventHandler(this.打印加项条码toolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // 预览姓名标签toolStripMenuItem
            // 
            this.预览姓名标签toolStripMenuItem.Name = "预览姓名标签toolStripMenuItem";
            this.预览姓名标签toolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.预览姓名标签toolStripMenuItem.Text = "预览姓名标签";
            this.预览姓名标签toolStripMenuItem.Click += new System.EventHandler(this.预览姓名标签toolStripMenuItem_Click);
            // 
            // 打印姓名标签ToolStripMenuItem
            // 
            this.打印姓名标签ToolStripMenuItem.Name = "打印姓名标签ToolStripMenuItem";
            this.打印姓名标签ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.打印姓名标签ToolStripMenuItem.Text = "打印姓名标签";
            this.打印姓名标签ToolStripMenuItem.Click += new System.EventHandler(this.打印姓名标签ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(217, 6);
            // 
            // 预览指引单ToolStripMenuItem
            // 
            this.预览指引单ToolStripMenuItem.Name = "预览指引单ToolStripMenuItem";
            this.预览指引单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.预览指引单ToolStripMenuItem.Text = "预览指引单";
            this.预览指引单ToolStripMenuItem.Click += new System.EventHandler(this.预览指引单ToolStripMenuItem_Click);
            // 
            // 打印指引单ToolStripMenuItem
            // 
            this.打印指引单ToolStripMenuItem.Name = "打印指引单ToolStripMenuItem";
            this.打印指引单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.打印指引单ToolStripMenuItem.Text = "打印指引单";
            this.打印指引单ToolStripMenuItem.Click += new System.EventHandler(this.打印指引单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItemPrintZYDTXM
            // 
            this.toolStripMenuItemPrintZYDTXM.Name = "toolStripMenuItemPrintZYDTXM";
            this.toolStripMenuItemPrintZYDTXM.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemPrintZYDTXM.Text = "同时打印指引单和条形码";
            this.toolStripMenuItemPrintZYDTXM.Click += new System.EventHandler(this.toolStripMenuItemPrintZYDTXM_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(217, 6);
            // 
            // 绑定会员卡ToolStripMenuItem
            // 
            this.绑定会员卡ToolStripMenuItem.Name = "绑定会员卡ToolStripMenuItem";
            this.绑定会员卡ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.绑定会员卡ToolStripMenuItem.Text = "绑定会员卡";
            this.绑定会员卡ToolStripMenuItem.Click += new System.EventHandler(this.绑定会员卡ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(217, 6);
            // 
            // 作废指引单ToolStripMenuItem
            // 
            this.作废指引单ToolStripMenuItem.Name = "作废指引单ToolStripMenuItem";
            this.作废指引单ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.作废指引单ToolStripMenuItem.Text = "作废指引单";
            this.作废指引单ToolStripMenuItem.Click += new System.EventHandler(this.作废指引单ToolStripMenuItem_Click);
            // 
            // 此客户加减项ToolStripMenuItem
            // 
            this.此客户加减项ToolStripMenuItem.Name = "此客户加减项ToolStripMenuItem";
            this.此客户加减项ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.此客户加减项ToolStripMenuItem.Text = "此客户加减项";
            this.此客户加减项ToolStripMenuItem.Click += new System.EventHandler(this.此客户加减项ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // 选中审核ToolStripMenuItem
            // 
            this.选中审核ToolStripMenuItem.Name = "选中审核ToolStripMenuItem";
            this.选中审核ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.选中审核ToolStripMenuItem.Text = "选中审核";
            this.选中审核ToolStripMenuItem.Visible = false;
            this.选中审核ToolStripMenuItem.Click += new System.EventHandler(this.选中审核ToolStripMenuItem_Click);
            // 
            // 选中取消审核ToolStripMenuItem
            // 
            this.选中取消审核ToolStripMenuItem.Name = "选中取消审核ToolStripMenuItem";
            this.选中取消审核ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.选中取消审核ToolStripMenuItem.Text = "选中取消审核";
            this.选中取消审核ToolStripMenuItem.Visible = false;
            this.选中取消审核ToolStripMenuItem.Click += new System.EventHandler(this.选中取消审核ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(217, 6);
            // 
            // 填写问卷ToolStripMenuItem
            // 
            this.填写问卷ToolStripMenuItem.Name = "填写问卷ToolStripMenuItem";
            this.填写问卷ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.填写问卷ToolStripMenuItem.Text = "填写检前问卷";
            this.填写问卷ToolStripMenuItem.Click += new System.EventHandler(this.填写问卷ToolStripMenuItem_Click);
            // 
            // toolZYB
            // 
            this.toolZYB.Name = "toolZYB";
            this.toolZYB.Size = new System.Drawing.Size(220, 22);
            this.toolZYB.Text = "填写职业病问卷";
            this.toolZYB.Click += new System.EventHandler(this.toolZYB_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
            // 
            // 复制条码ToolStripMenuItem
            // 
            this.复制条码ToolStripMenuItem.Name = "复制条码ToolStripMenuItem";
            this.复制条码ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.复制条码ToolStripMenuItem.Text = "复制预约单号";
            this.复制条码ToolStripMenuItem.Click += new System.EventHandler(this.复制条码ToolStripMenuItem_Click);
            // 
            // grvReg
            // 
            this.grvReg.GridControl = this.grdReg;
            this.grvReg.GroupPanelText = "今日登记";
            this.grvReg.Name = "grvReg";
            this.grvReg.OptionsBehavior.Editable = false;
            this.grvReg.OptionsCustomization.AllowGroup = false;
            this.grvReg.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvReg.OptionsCustomization.AllowSort = false;
            this.grvReg.OptionsMenu.EnableColumnMenu = false;
            this.grvReg.OptionsMenu.EnableFooterMenu = false;
            this.grvReg.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvReg.OptionsView.ColumnAutoWidth = false;
            this.grvReg.OptionsView.ShowGroupPanel = false;
            this.grvReg.DoubleClick += new System.EventHandler(this.grvReg_DoubleClick);
            // 
            // 查看客户体检结果ToolStripMenuItem
            // 
            this.查看客户体检结果ToolStripMenuItem.Name = "查看客户体检结果ToolStripMenuItem";
            this.查看客户体检结果ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.查看客户体检结果ToolStripMenuItem.Text = "查看客户体检结果";
            this.查看客户体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看客户体检结果ToolStripMenuItem_Click);
            // 
            // UC_Today_Reg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdReg);
            this.Name = "UC_Today_Reg";
            this.Size = new System.Drawing.Size(560, 466);
            ((System.ComponentModel.ISupportInitialize)(this.grdReg)).EndInit();
            this.contextMenu_BorR_New.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvReg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvReg;
        public DevExpress.XtraGrid.GridControl grdReg;
        private System.Windows.Forms.ContextMenuStrip contextMenu_BorR_New;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 此客户新预约ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 此客户新登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 查看客户横向体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 修改客户基本信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 此客户排检信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 删除此客户此次体检信息;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 预览加项条码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印加项条码toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 预览姓名标签toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印姓名标签ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 预览指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 绑定会员卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 此客户加减项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 修改套餐价格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改团体批次号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改体检备注ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中取消审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 作废指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改团体与批次ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 填写问卷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolZYB;
    }
}
