namespace CheckUpManager5 {
    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8() {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
 
            // gridControl4
            // 
            this.gridControl4.TabIndex = 6;
            this.gridControl4.UseEmbeddedNavigator = true;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView24});
            this.gridView24.GridControl = this.gridControl4;
            this.gridView24.Name = "gridView24";
            this.gridView24.OptionsView.ShowGroupPanel = false;
            this.gridView24.DoubleClick += new System.EventHandler(this.gridView24_DoubleClick);
            // 
            // splitterControl4
            // 
            this.splitterControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl4.Location = new System.Drawing.Point(0, 146);
            this.splitterControl4.Name = "splitterControl4";
            this.splitterControl4.Size = new System.Drawing.Size(587, 5);
            this.splitterControl4.TabIndex = 2;
            this.splitterControl4.TabStop = false;
            // 
            // groupControl28
            // 
            this.groupControl28.Controls.Add(this.gridControl27);
            this.groupControl28.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl28.Location = new System.Drawing.Point(0, 0);
            this.groupControl28.Name = "groupControl28";
            this.groupControl28.Size = new System.Drawing.Size(587, 146);
            this.groupControl28.TabIndex = 1;
            this.groupControl28.Text = "总结模板";
            // 
            // gridControl27
            // 
            // 
            // gridControl27.EmbeddedNavigator
            // 
            this.gridControl27.ContextMenuStrip = this.cmsMaleIllSum;
            this.gridControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl27.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl27.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl27.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl27.Location = new System.Drawing.Point(2, 21);
            this.gridControl27.MainView = this.gridView27;
            this.gridControl27.Name = "gridControl27";
            this.gridControl27.Size = new System.Drawing.Size(583, 123);
            this.gridControl27.TabIndex = 2;
            this.gridControl27.UseEmbeddedNavigator = true;
            this.gridControl27.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView27});
            // 
            // cmsMaleIllSum
            // 
            this.cmsMaleIllSum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加总结类型ToolStripMenuItem,
            this.修改总结类型ToolStripMenuItem,
            this.删除总结类型ToolStripMenuItem,
            this.添加总结ToolStripMenuItem,
            this.修改总结ToolStripMenuItem,
            this.删除总结ToolStripMenuItem});
            this.cmsMaleIllSum.Name = "cmsIllSum";
            this.cmsMaleIllSum.Size = new System.Drawing.Size(149, 136);
            // 
            // 添加总结类型ToolStripMenuItem
            // 
            this.添加总结类型ToolStripMenuItem.Name = "添加总结类型ToolStripMenuItem";
            this.添加总结类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加总结类型ToolStripMenuItem.Text = "添加总结类型";
            this.添加总结类型ToolStripMenuItem.Click += new System.EventHandler(this.添加总结类型ToolStripMenuItem_Click);
            // 
            // 修改总结类型ToolStripMenuItem
            // 
            this.修改总结类型ToolStripMenuItem.Name = "修改总结类型ToolStripMenuItem";
            this.修改总结类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改总结类型ToolStripMenuItem.Text = "修改总结类型";
            this.修改总结类型ToolStripMenuItem.Click += new System.EventHandler(this.修改总结类型ToolStripMenuItem_Click);
            // 
            // 删除总结类型ToolStripMenuItem
            // 
            this.删除总结类型ToolStripMenuItem.Name = "删除总结类型ToolStripMenuItem";
            this.删除总结类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除总结类型ToolStripMenuItem.Text = "删除总结类型";
            this.删除总结类型ToolStripMenuItem.Visible = false;
            this.删除总结类型ToolStripMenuItem.Click += new System.EventHandler(this.删除总结类型ToolStripMenuItem_Click);
            this.添加总结ToolStripMenuItem.Name = "添加总结ToolStripMenuItem";
            this.添加总结ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加总结ToolStripMenuItem.Text = "添加总结";
            this.添加总结ToolStripMenuItem.Click += new System.EventHandler(this.添加总结ToolStripMenuItem_Click);
            // 
            // 修改总结ToolStripMenuItem
            // 
            this.修改总结ToolStripMenuItem.Name = "修改总结ToolStripMenuItem";
            this.修改总结ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改总结ToolStripMenuItem.Text = "修改总结";
            this.修改总结ToolStripMenuItem.Click += new System.EventHandler(this.修改总结ToolStripMenuItem_Click);
            // 
            // 删除总结ToolStripMenuItem
            // 
            this.删除总结ToolStripMenuItem.Name = "删除总结ToolStripMenuItem";
            this.删除总结ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除总结ToolStripMenuItem.Text = "删除总结";
            this.删除总结ToolStripMenuItem.Click += new System.EventHandler(this.删除总结ToolStripMenuItem_Click);
            // 
            // gridView27
            // 
            this.gridView27.GridControl = this.gridControl27;
            this.gridView27.Name = "gridView27";
            this.gridView27.OptionsBehavior.Editable = false;
            this.gridView27.OptionsView.ShowGroupPanel = false;
            this.gridView27.DoubleClick += new System.EventHandler(this.gridView27_DoubleClick);
            // 
            // panelControl17
            // 
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.checkEdit10);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl17.Location = new System.Drawing.Point(0, 0);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1179, 38);
            this.panelControl17.TabIndex = 2;
            // 
            // checkEdit10
            // 
            this.checkEdit10.EditValue = true;
            this.checkEdit10.Location = new System.Drawing.Point(7, 8);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "形成报表内容";
            this.checkEdit10.Size = new System.Drawing.Size(285, 19);
            this.checkEdit10.TabIndex = 0;
            // 
            // xtpFemealIll
            // 
            this.xtpFemealIll.Controls.Add(this.splitContainerControl16);
            this.xtpFemealIll.Controls.Add(this.panelControl18);
            this.xtpFemealIll.Name = "xtpFemealIll";
            this.xtpFemealIll.PageVisible = false;
            this.xtpFemealIll.Size = new System.Drawing.Size(1179, 457);
            this.xtpFemealIll.Text = "  女性疾病的情况 ";
            // 
            // splitContainerControl16
            // 
            this.splitContainerControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl16.Location = new System.Drawing.Point(0, 38);
            this.splitContainerControl16.Name = "splitContainerControl16";
            this.splitContainerControl16.Panel1.Controls.Add(this.grdWomenIll);
            this.splitContainerControl16.Panel1.Text = "Panel1";
            this.splitContainerControl16.Panel2.Controls.Add(this.splitContainerControl17);
            this.splitContainerControl16.Panel2.Text = "Panel2";
            this.splitContainerControl16.Size = new System.Drawing.Size(1179, 419);
            this.splitContainerControl16.SplitterPosition = 238;
            this.splitContainerControl16.TabIndex = 4;
            this.splitContainerControl16.Text = "splitContainerControl16";
            // 
            // grdWomenIll
            // 
            // 
            // grdWomenIll.EmbeddedNavigator
            // 
            this.grdWomenIll.ContextMenuStrip = this.MenuSelectForWoMan;
            this.grdWomenIll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdWomenIll.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdWomenIll.Location = new System.Drawing.Point(0, 0);
            this.grdWomenIll.MainView = this.grvWomenIll;
            this.grdWomenIll.Name = "grdWomenIll";
            this.grdWomenIll.Size = new System.Drawing.Size(238, 419);
            this.grdWomenIll.TabIndex = 0;
            this.grdWomenIll.UseEmbeddedNavigator = true;
            this.grdWomenIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWomenIll});
            // 
            // MenuSelectForWoMan
            // 
            this.MenuSelectForWoMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.MenuSelectForWoMan.Name = "MenuSelectForWoMan";
            this.MenuSelectForWoMan.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem10.Text = "全选";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem11.Text = "取消全选";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // grvWomenIll
            // 
            this.grvWomenIll.GridControl = this.grdWomenIll;
            this.grvWomenIll.Name = "grvWomenIll";
            this.grvWomenIll.OptionsView.ColumnAutoWidth = false;
            this.grvWomenIll.OptionsView.ShowGroupPanel = false;
            this.grvWomenIll.DataSourceChanged += new System.EventHandler(this.grvRecodes_DataSourceChanged);
            // 
            // splitContainerControl17
            // 
            this.splitContainerControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl17.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl17.Name = "splitContainerControl17";
            this.splitContainerControl17.Panel1.Controls.Add(this.groupControl29);
            this.splitContainerControl17.Panel1.Text = "Panel1";
            this.splitContainerControl17.Panel2.Controls.Add(this.groupControl31);
            this.splitContainerControl17.Panel2.Text = "Panel2";
            this.splitContainerControl17.Size = new System.Drawing.Size(936, 419);
            this.splitContainerControl17.SplitterPosition = 343;
            this.splitContainerControl17.TabIndex = 0;
            this.splitContainerControl17.Text = "splitContainerControl17";
            // 
            // groupControl29
            // 
            this.groupControl29.Controls.Add(this.groupControl30);
            this.groupControl29.Controls.Add(this.splitterControl8);
            this.groupControl29.Controls.Add(this.gridControl30);
            this.groupControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl29.Location = new System.Drawing.Point(0, 0);
            this.groupControl29.Name = "groupControl29";
            this.groupControl29.Size = new System.Drawing.Size(343, 315);
            this.groupControl29.TabIndex = 0;
            this.groupControl29.Text = "致病原因模板";
            // 
            // groupControl30
            // 
            this.groupControl30.Controls.Add(this.gridControl29);
            this.groupControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl30.Location = new System.Drawing.Point(2, 204);
            this.groupControl30.Name = "groupControl30";
            this.groupControl30.Size = new System.Drawing.Size(339, 109);
            this.groupControl30.TabIndex = 3;
            this.groupControl30.Text = "形成的致病原因【双击上方】";
            // 
            // gridControl29
            // 
            this.gridControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl29.EmbeddedNavigator
            // 
            this.gridControl29.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl29.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl29.Location = new System.Drawing.Point(2, 21);
            this.gridControl29.MainView = this.gridView29;
            this.gridControl29.Name = "gridControl29";
            this.gridControl29.Size = new System.Drawing.Size(335, 86);
            this.gridControl29.TabIndex = 4;
            this.gridControl29.UseEmbeddedNavigator = true;
            this.gridControl29.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView29});
            // 
            // gridView29
            // 
            this.gridView29.GridControl = this.gridControl29;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsView.ShowGroupPanel = false;
            this.gridView29.DoubleClick += new System.EventHandler(this.gridView29_DoubleClick);
            // 
            // splitterControl8
            // 
            this.splitterControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl8.Location = new System.Drawing.Point(2, 199);
            this.splitterControl8.Name = "splitterControl8";
            this.splitterControl8.Size = new System.Drawing.Size(339, 5);
            this.splitterControl8.TabIndex = 2;
            this.splitterControl8.TabStop = false;
            // 
            // gridControl30
            // 
            this.gridControl30.ContextMenuStrip = this.cmsFemaleIllReason;
            this.gridControl30.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gridControl30.EmbeddedNavigator
            // 
            this.gridControl30.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl30.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.gridControl30.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl30.Location = new System.Drawing.Point(2, 21);
            this.gridControl30.MainView = this.gridView30;
            this.gridControl30.Name = "gridControl30";
            this.gridControl30.Size = new System.Drawing.Size(339, 178);
            this.gridControl30.TabIndex = 1;
            this.gridControl30.UseEmbeddedNavigator = true;
            this.gridControl30.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView30});
            // 
            // cmsFemaleIllReason
            // 
            this.cmsFemaleIllReason.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.cmsFemaleIllReason.Name = "cmsIllReason";
            this.cmsFemaleIllReason.Size = new System.Drawing.Size(173, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "添加治病原因模板";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem2.Text = "修改致病原因模板";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem3.Text = "删除治病原因模板";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // gridView30
            // 
            this.gridView30.GridControl = this.gridControl30;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsBehavior.Editable = false;
            this.gridView30.OptionsView.ShowGroupPanel = false;
            this.gridView30.DoubleClick += new System.EventHandler(this.gridView30_DoubleClick);
            // 
            // groupControl31
            // 
            this.groupControl31.Controls.Add(this.groupControl32);
            this.groupControl31.Controls.Add(this.splitterControl9);
            this.groupControl31.Controls.Add(this.gridControl32);
            this.groupControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl31.Location = new System.Drawing.Point(0, 0);
            this.groupControl31.Name = "groupControl31";
            this.groupControl31.Size = new System.Drawing.Size(588, 419);
            this.groupControl31.TabIndex = 1;
            this.groupControl31.Text = "总结模板";
            // 
            // groupControl32
            // 
            this.groupControl32.Controls.Add(this.gridControl31);
            this.groupControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl32.Location = new System.Drawing.Point(2, 204);
            this.groupControl32.Name = "groupControl32";
            this.groupControl32.Size = new System.Drawing.Size(584, 213);
            this.groupControl32.TabIndex = 4;
            this.groupControl32.Text = "形成的致病原因【双击上方】";
            // 
            // gridControl31
            // 
            this.gridControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl31.EmbeddedNavigator
            // 
            this.gridControl31.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl31.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl31.Location = new System.Drawing.Point(2, 21);
            this.gridControl31.MainView = this.gridView31;
            this.gridControl31.Name = "gridControl31";
            this.gridControl31.Size = new System.Drawing.Size(580, 190);
            this.gridControl31.TabIndex = 4;
            this.gridControl31.UseEmbeddedNavigator = true;
            this.gridControl31.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView31});
            // 
            // gridView31
            // 
            this.gridView31.GridControl = this.gridControl31;
            this.gridView31.Name = "gridView31";
            this.gridView31.OptionsView.ShowGroupPanel = false;
            this.gridView31.DoubleClick += new System.EventHandler(this.gridView31_DoubleClick);
            // 
            // splitterControl9
            // 
            this.splitterControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl9.Location = new System.Drawing.Point(2, 199);
            this.splitterControl9.Name = "splitterControl9";
            this.splitterControl9.Size = new System.Drawing.Size(584, 5);
            this.splitterControl9.TabIndex = 3;
            this.splitterControl9.TabStop = false;
            // 
            // gridControl32
            // 
            this.gridControl32.ContextMenuStrip = this.cmsFemaleIllSum;
            this.gridControl32.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // gridControl32.EmbeddedNavigator
            // 
            this.gridControl32.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl32.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.gridControl32.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridControl32.Location = new System.Drawing.Point(2, 21);
            this.gridControl32.MainView = this.gridView32;
            this.gridControl32.Name = "gridControl32";
            this.gridControl32.Size = new System.Drawing.Size(584, 178);
            this.gridControl32.TabIndex = 2;
            this.gridControl32.UseEmbeddedNavigator = true;
            this.gridControl32.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView32});
            // 
            // cmsFemaleIllSum
            // 
            this.cmsFemaleIllSum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.cmsFemaleIllSum.Name = "cmsIllSum";
            this.cmsFemaleIllSum.Size = new System.Drawing.Size(149, 136);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem4.Text = "添加总结类型";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem5.Text = "修改总结类型";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem6.Text = "删除总结类型";
            this.toolStripMenuItem6.Visible = false;
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem7.Text = "添加总结";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem8.Text = "修改总结";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem9.Text = "删除总结";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // gridView32
            // 
            this.gridView32.GridControl = this.gridControl32;
            this.gridView32.Name = "gridView32";
            this.gridView32.OptionsBehavior.Editable = false;
            this.gridView32.OptionsView.ShowGroupPanel = false;
            this.gridView32.DoubleClick += new System.EventHandler(this.gridView32_DoubleClick);
            // 
            // panelControl18
            // 
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.checkEdit11);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(1179, 38);
            this.panelControl18.TabIndex = 3;
            // 
            // checkEdit11
            // 
            this.checkEdit11.EditValue = true;
            this.checkEdit11.Location = new System.Drawing.Point(7, 8);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "形成报表内容";
            this.checkEdit11.Size = new System.Drawing.Size(285, 19);
            this.checkEdit11.TabIndex = 0;
            // 
            // xtraTabPage25
            // 
            this.xtraTabPage25.Controls.Add(this.gridControl33);
            this.xtraTabPage25.Controls.Add(this.panelControl19);
            this.xtraTabPage25.Name = "xtraTabPage25";
            this.xtraTabPage25.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage25.Text = "团体人员名单";
            // 
            // gridControl33
            // 
            this.gridControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl33.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl33.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl33.Location = new System.Drawing.Point(0, 38);
            this.gridControl33.MainView = this.gridView33;
            this.gridControl33.Name = "gridControl33";
            this.gridControl33.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.MemoEditForMeal});
            this.gridControl33.Size = new System.Drawing.Size(1179, 419);
            this.gridControl33.TabIndex = 0;
            this.gridControl33.UseEmbeddedNavigator = true;
            this.gridControl33.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView33});
            // 
            // gridView33
            // 
            this.gridView33.GridControl = this.gridControl33;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsView.RowAutoHeight = true;
            // 
            // MemoEditForMeal
            // 
            this.MemoEditForMeal.Name = "MemoEditForMeal";
            // 
            // panelControl19
            // 
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.checkEdit12);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl19.Location = new System.Drawing.Point(0, 0);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(1179, 38);
            this.panelControl19.TabIndex = 4;
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(7, 8);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "全选";
            this.checkEdit12.Size = new System.Drawing.Size(285, 19);
            this.checkEdit12.TabIndex = 0;
            this.checkEdit12.CheckedChanged += new System.EventHandler(this.checkEdit12_CheckedChanged);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControl15);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage5.Text = "输出1";
            // 
            // gridControl15
            // 
            this.gridControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl15.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl15.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl15.Location = new System.Drawing.Point(0, 0);
            this.gridControl15.MainView = this.gridView22;
            this.gridControl15.Name = "gridControl15";
            this.gridControl15.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl15.Size = new System.Drawing.Size(1179, 457);
            this.gridControl15.TabIndex = 1;
            this.gridControl15.UseEmbeddedNavigator = true;
            this.gridControl15.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView22});
            // 
            // gridView22
            // 
            this.gridView22.GridControl = this.gridControl15;
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsView.RowAutoHeight = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gridControl20);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage6.Text = "输出2";
            // 
            // gridControl20
            // 
            this.gridControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl20.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl20.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl20.Location = new System.Drawing.Point(0, 0);
            this.gridControl20.MainView = this.gridView26;
            this.gridControl20.Name = "gridControl20";
            this.gridControl20.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.gridControl20.Size = new System.Drawing.Size(1179, 457);
            this.gridControl20.TabIndex = 1;
            this.gridControl20.UseEmbeddedNavigator = true;
            this.gridControl20.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView26});
            // 
            // gridView26
            // 
            this.gridView26.GridControl = this.gridControl20;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsView.ColumnAutoWidth = false;
            this.gridView26.OptionsView.RowAutoHeight = true;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gridControl22);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage7.Text = "输出3";
            // 
            // gridControl22
            // 
            this.gridControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl22.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl22.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl22.Location = new System.Drawing.Point(0, 0);
            this.gridControl22.MainView = this.gridView28;
            this.gridControl22.Name = "gridControl22";
            this.gridControl22.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3});
            this.gridControl22.Size = new System.Drawing.Size(1179, 457);
            this.gridControl22.TabIndex = 1;
            this.gridControl22.UseEmbeddedNavigator = true;
            this.gridControl22.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView28});
            // 
            // gridView28
            // 
            this.gridView28.GridControl = this.gridControl22;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsView.RowAutoHeight = true;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gridControl24);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage8.Text = "输出4";
            // 
            // gridControl24
            // 
            this.gridControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl24.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl24.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl24.Location = new System.Drawing.Point(0, 0);
            this.gridControl24.MainView = this.gridView35;
            this.gridControl24.Name = "gridControl24";
            this.gridControl24.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4});
            this.gridControl24.Size = new System.Drawing.Size(1179, 457);
            this.gridControl24.TabIndex = 1;
            this.gridControl24.UseEmbeddedNavigator = true;
            this.gridControl24.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView35});
            // 
            // gridView35
            // 
            this.gridView35.GridControl = this.gridControl24;
            this.gridView35.Name = "gridView35";
            this.gridView35.OptionsView.RowAutoHeight = true;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.gridControl26);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage9.Text = "输出5";
            // 
            // gridControl26
            // 
            this.gridControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl26.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl26.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl26.Location = new System.Drawing.Point(0, 0);
            this.gridControl26.MainView = this.gridView37;
            this.gridControl26.Name = "gridControl26";
            this.gridControl26.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit5});
            this.gridControl26.Size = new System.Drawing.Size(1179, 457);
            this.gridControl26.TabIndex = 2;
            this.gridControl26.UseEmbeddedNavigator = true;
            this.gridControl26.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView37});
            // 
            // gridView37
            // 
            this.gridView37.GridControl = this.gridControl26;
            this.gridView37.Name = "gridView37";
            this.gridView37.OptionsView.ColumnAutoWidth = false;
            this.gridView37.OptionsView.RowAutoHeight = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // splitContainerControl10
            // 
            this.splitContainerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl10.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl10.Name = "splitContainerControl10";
            this.splitContainerControl10.Panel1.Controls.Add(this.groupControl35);
            this.splitContainerControl10.Panel1.Text = "Panel1";
            this.splitContainerControl10.Panel2.Controls.Add(this.splitContainerControl11);
            this.splitContainerControl10.Panel2.Text = "Panel2";
            this.splitContainerControl10.Size = new System.Drawing.Size(0, 0);
            this.splitContainerControl10.SplitterPosition = 318;
            this.splitContainerControl10.TabIndex = 5;
            this.splitContainerControl10.Text = "splitContainerControl10";
            // 
            // groupControl35
            // 
            this.groupControl35.Controls.Add(this.gridControl3);
            this.groupControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl35.Location = new System.Drawing.Point(0, 0);
            this.groupControl35.Name = "groupControl35";
            this.groupControl35.Size = new System.Drawing.Size(0, 0);
            this.groupControl35.TabIndex = 0;
            this.groupControl35.Text = "模板类型";
            // 
            // gridControl3
            // 
            this.gridControl3.ContextMenuStrip = this.cmsAnalyseType;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl3.Location = new System.Drawing.Point(0, 20);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(0, 0);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.UseEmbeddedNavigator = true;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // cmsAnalyseType
            // 
            this.cmsAnalyseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加模板类型ToolStripMenuItem,
            this.修改模板类型ToolStripMenuItem,
            this.删除模板类型ToolStripMenuItem});
            this.cmsAnalyseType.Name = "cmsAnalyseType";
            this.cmsAnalyseType.Size = new System.Drawing.Size(149, 70);
            // 
            // 添加模板类型ToolStripMenuItem
            // 
            this.添加模板类型ToolStripMenuItem.Name = "添加模板类型ToolStripMenuItem";
            this.添加模板类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加模板类型ToolStripMenuItem.Text = "添加模板类型";
            this.添加模板类型ToolStripMenuItem.Click += new System.EventHandler(this.添加模板类型ToolStripMenuItem_Click);
            // 
            // 修改模板类型ToolStripMenuItem
            // 
            this.修改模板类型ToolStripMenuItem.Name = "修改模板类型ToolStripMenuItem";
            this.修改模板类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改模板类型ToolStripMenuItem.Text = "修改模板类型";
            this.修改模板类型ToolStripMenuItem.Click += new System.EventHandler(this.修改模板类型ToolStripMenuItem_Click);
            // 
            // 删除模板类型ToolStripMenuItem
            // 
            this.删除模板类型ToolStripMenuItem.Name = "删除模板类型ToolStripMenuItem";
            this.删除模板类型ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除模板类型ToolStripMenuItem.Text = "删除模板类型";
            this.删除模板类型ToolStripMenuItem.Click += new System.EventHandler(this.删除模板类型ToolStripMenuItem_Click);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.Click += new System.EventHandler(this.gridView3_Click);
            this.gridView3.DataSourceChanged += new System.EventHandler(this.grvRecodes_DataSourceChanged);
            // 
            // splitContainerControl11
            // 
            this.splitContainerControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl11.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl11.Name = "splitContainerControl11";
            this.splitContainerControl11.Panel1.Controls.Add(this.groupControl36);
            this.splitContainerControl11.Panel1.Text = "Panel1";
            this.splitContainerControl11.Panel2.Controls.Add(this.groupControl37);
            this.splitContainerControl11.Panel2.Text = "Panel2";
            this.splitContainerControl11.Size = new System.Drawing.Size(0, 0);
            this.splitContainerControl11.SplitterPosition = 464;
            this.splitContainerControl11.TabIndex = 0;
            this.splitContainerControl11.Text = "splitContainerControl11";
            // 
            // groupControl36
            // 
            this.groupControl36.Controls.Add(this.gridControl11);
            this.groupControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl36.Location = new System.Drawing.Point(0, 0);
            this.groupControl36.Name = "groupControl36";
            this.groupControl36.Size = new System.Drawing.Size(0, 0);
            this.groupControl36.TabIndex = 0;
            this.groupControl36.Text = "模板内容";
            // 
            // gridControl11
            // 
            this.gridControl11.ContextMenuStrip = this.cmsAnalyse;
            this.gridControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl11.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl11.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        }

        #endregion
    }
}
