/*
 * Sets sizes, positions, captions and event handlers for a form's controls, including a toolbar
 * with printer choice and preview or print options, and a hidden records tab holding group, person
 * and history grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using CheckUpBE;
using CheckUpBF;
namespace CheckUpManager5
{
	public partial class FrmStateALL : XtraForm
	{
		/// <summary>
		/// Must run after every control it touches has been created, because it sets their
		/// properties directly.
		/// </summary>
		private void InitializeComponentPart9()
		{
			((DevExpress.XtraEditors.NavigatorButtonBase)this.gridControl11.EmbeddedNavigator.Buttons.Prev).Visible = false;
			((DevExpress.XtraEditors.NavigatorButtonBase)this.gridControl11.EmbeddedNavigator.Buttons.PrevPage).Visible = false;
			((DevExpress.XtraEditors.NavigatorButtonBase)this.gridControl11.EmbeddedNavigator.Buttons.Remove).Visible = false;
			this.gridControl11.Location = new System.Drawing.Point(0, 20);
			this.gridControl11.MainView = this.gridView4;
			this.gridControl11.Name = "gridControl11";
			this.gridControl11.Size = new System.Drawing.Size(0, 0);
			this.gridControl11.TabIndex = 1;
			this.gridControl11.UseEmbeddedNavigator = true;
			this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
			this.cmsAnalyse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加模板内容ToolStripMenuItem,
            this.修改模板内容ToolStripMenuItem,
            this.删除模板内容ToolStripMenuItem});
			this.cmsAnalyse.Name = "cmsAnalyse";
			this.cmsAnalyse.Size = new System.Drawing.Size(149, 70);
			// 
			// 添加模板内容ToolStripMenuItem
			// 
			this.添加模板内容ToolStripMenuItem.Name = "添加模板内容ToolStripMenuItem";
			this.添加模板内容ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.添加模板内容ToolStripMenuItem.Text = "添加模板内容";
			this.添加模板内容ToolStripMenuItem.Click += new System.EventHandler(this.添加模板内容ToolStripMenuItem_Click);
			// 
			// 修改模板内容ToolStripMenuItem
			// 
			this.修改模板内容ToolStripMenuItem.Name = "修改模板内容ToolStripMenuItem";
			this.修改模板内容ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.修改模板内容ToolStripMenuItem.Text = "修改模板内容";
			this.修改模板内容ToolStripMenuItem.Click += new System.EventHandler(this.修改模板内容ToolStripMenuItem_Click);
			// 
			// 删除模板内容ToolStripMenuItem
			// 
			this.删除模板内容ToolStripMenuItem.Name = "删除模板内容ToolStripMenuItem";
			this.删除模板内容ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.删除模板内容ToolStripMenuItem.Text = "删除模板内容";
			this.删除模板内容ToolStripMenuItem.Click += new System.EventHandler(this.删除模板内容ToolStripMenuItem_Click);
			// 
			// gridView4
			// 
			this.gridView4.GridControl = this.gridControl11;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			this.gridView4.DoubleClick += new System.EventHandler(this.gridView4_DoubleClick_1);
			// 
			// groupControl37
			// 
			this.groupControl37.Controls.Add(this.memoTjList);
			this.groupControl37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl37.Location = new System.Drawing.Point(0, 0);
			this.groupControl37.Name = "groupControl37";
			this.groupControl37.Size = new System.Drawing.Size(0, 0);
			this.groupControl37.TabIndex = 0;
			this.groupControl37.Text = "体检情况分析";
			// 
			// memoTjList
			// 
			this.memoTjList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoTjList.Location = new System.Drawing.Point(0, 20);
			this.memoTjList.Name = "memoTjList";
			this.memoTjList.Size = new System.Drawing.Size(0, 0);
			this.memoTjList.TabIndex = 0;
			// 
			// panelControl5
			// 
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this.chkGroups);
			this.panelControl5.Controls.Add(this.btnEditGrp);
			this.panelControl5.Controls.Add(this.labelControl5);
			this.panelControl5.Controls.Add(this.com_Print);
			this.panelControl5.Controls.Add(this.simpleButton4);
			this.panelControl5.Controls.Add(this.btnCreate);
			this.panelControl5.Controls.Add(this.btnAnalyse);
			this.panelControl5.Controls.Add(this.rdoYL);
			this.panelControl5.Controls.Add(this.rdoDY);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl5.Location = new System.Drawing.Point(0, 0);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(1181, 38);
			this.panelControl5.TabIndex = 4;
			this.panelControl5.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl5_Paint);
			// 
			// chkGroups
			// 
			this.chkGroups.Location = new System.Drawing.Point(24, 8);
			this.chkGroups.Name = "chkGroups";
			this.chkGroups.Properties.Caption = "多选团体";
			this.chkGroups.Size = new System.Drawing.Size(93, 19);
			this.chkGroups.StyleController = this.layoutControl1;
			this.chkGroups.TabIndex = 30;
			this.chkGroups.CheckedChanged += new System.EventHandler(this.chkGroups_CheckedChanged);
			// 
			// btnEditGrp
			// 
			this.btnEditGrp.Location = new System.Drawing.Point(125, 8);
			this.btnEditGrp.Name = "btnEditGrp";
			this.btnEditGrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnEditGrp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btnEditGrp.Size = new System.Drawing.Size(301, 20);
			this.btnEditGrp.StyleController = this.layoutControl2;
			this.btnEditGrp.TabIndex = 28;
			this.btnEditGrp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditGrp_ButtonClick);
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.textEdit13);
			this.layoutControl2.Controls.Add(this.textEdit14);
			this.layoutControl2.Controls.Add(this.textEdit15);
			this.layoutControl2.Controls.Add(this.textEdit16);
			this.layoutControl2.Controls.Add(this.textEdit17);
			this.layoutControl2.Controls.Add(this.textEdit18);
			this.layoutControl2.Controls.Add(this.textEdit19);
			this.layoutControl2.Controls.Add(this.textEdit20);
			this.layoutControl2.Controls.Add(this.textEdit21);
			this.layoutControl2.Controls.Add(this.checkEdit14);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(931, 343);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl3";
			// 
			// textEdit13
			// 
			this.textEdit13.Location = new System.Drawing.Point(99, 156);
			this.textEdit13.Name = "textEdit13";
			this.textEdit13.Size = new System.Drawing.Size(820, 20);
			this.textEdit13.StyleController = this.layoutControl2;
			this.textEdit13.TabIndex = 12;
			// 
			// textEdit14
			// 
			this.textEdit14.Location = new System.Drawing.Point(99, 132);
			this.textEdit14.Name = "textEdit14";
			this.textEdit14.Size = new System.Drawing.Size(820, 20);
			this.textEdit14.StyleController = this.layoutControl2;
			this.textEdit14.TabIndex = 11;
			// 
			// textEdit15
			// 
			this.textEdit15.Location = new System.Drawing.Point(99, 108);
			this.textEdit15.Name = "textEdit15";
			this.textEdit15.Size = new System.Drawing.Size(820, 20);
			this.textEdit15.StyleController = this.layoutControl2;
			this.textEdit15.TabIndex = 10;
			// 
			// textEdit16
			// 
			this.textEdit16.Location = new System.Drawing.Point(99, 204);
			this.textEdit16.Name = "textEdit16";
			this.textEdit16.Size = new System.Drawing.Size(820, 20);
			this.textEdit16.StyleController = this.layoutControl2;
			this.textEdit16.TabIndex = 9;
			// 
			// textEdit17
			// 
			this.textEdit17.Location = new System.Drawing.Point(99, 180);
			this.textEdit17.Name = "textEdit17";
			this.textEdit17.Size = new System.Drawing.Size(820, 20);
			this.textEdit17.StyleController = this.layoutControl2;
			this.textEdit17.TabIndex = 8;
			// 
			// textEdit18
			// 
			this.textEdit18.Location = new System.Drawing.Point(99, 60);
			this.textEdit18.Name = "textEdit18";
			this.textEdit18.Size = new System.Drawing.Size(820, 20);
			this.textEdit18.StyleController = this.layoutControl2;
			this.textEdit18.TabIndex = 7;
			// 
			// textEdit19
			// 
			this.textEdit19.Location = new System.Drawing.Point(99, 36);
			this.textEdit19.Name = "textEdit19";
			this.textEdit19.Size = new System.Drawing.Size(820, 20);
			this.textEdit19.StyleController = this.layoutControl2;
			this.textEdit19.TabIndex = 6;
			// 
			// textEdit20
			// 
			this.textEdit20.Location = new System.Drawing.Point(99, 84);
			this.textEdit20.Name = "textEdit20";
			this.textEdit20.Size = new System.Drawing.Size(820, 20);
			this.textEdit20.StyleController = this.layoutControl2;
			this.textEdit20.TabIndex = 5;
			// 
			// textEdit21
			// 
			this.textEdit21.Location = new System.Drawing.Point(99, 12);
			this.textEdit21.Name = "textEdit21";
			this.textEdit21.Size = new System.Drawing.Size(820, 20);
			this.textEdit21.StyleController = this.layoutControl2;
			this.textEdit21.TabIndex = 4;
			// 
			// checkEdit14
			// 
			this.checkEdit14.EditValue = ((object)(true));
			this.checkEdit14.Location = new System.Drawing.Point(12, 228);
			this.checkEdit14.Name = "checkEdit14";
			this.checkEdit14.Properties.Caption = "形成报表内容";
			this.checkEdit14.Size = new System.Drawing.Size(907, 19);
			this.checkEdit14.StyleController = this.layoutControl2;
			this.checkEdit14.TabIndex = 1;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup3";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36});
			this.layoutControlGroup2.Name = "layoutControlGroup3";
			this.layoutControlGroup2.Size = new System.Drawing.Size(931, 343);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.textEdit21;
			this.layoutControlItem23.CustomizationFormText = "应检总人数：";
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem23.Name = "layoutControlItem7";
			this.layoutControlItem23.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem23.Text = "登记总人数：";
			this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem23.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.textEdit19;
			this.layoutControlItem28.CustomizationFormText = "男性人数：";
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem28.Name = "layoutControlItem9";
			this.layoutControlItem28.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem28.Text = "男性人数：";
			this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem28.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem29
			// 
			this.layoutControlItem29.Control = this.textEdit18;
			this.layoutControlItem29.CustomizationFormText = "女性人数：";
			this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem29.Name = "layoutControlItem10";
			this.layoutControlItem29.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem29.Text = "女性人数：";
			this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem29.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.textEdit20;
			this.layoutControlItem30.CustomizationFormText = "实际参检人数：";
			this.layoutControlItem30.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem30.Name = "layoutControlItem8";
			this.layoutControlItem30.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem30.Text = "实际参检人数：";
			this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem30.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.textEdit17;
			this.layoutControlItem31.CustomizationFormText = "男性参检合格率：";
			this.layoutControlItem31.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItem31.Name = "layoutControlItem11";
			this.layoutControlItem31.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem31.Text = "男性参检率：";
			this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem31.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem32
			// 
			this.layoutControlItem32.Control = this.textEdit16;
			this.layoutControlItem32.CustomizationFormText = "女性参检合格率：";
			this.layoutControlItem32.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItem32.Name = "layoutControlItem12";
			this.layoutControlItem32.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem32.Text = "女性参检率：";
			this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem32.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.Control = this.checkEdit14;
			this.layoutControlItem33.CustomizationFormText = "layoutControlItem13";
			this.layoutControlItem33.Location = new System.Drawing.Point(0, 216);
			this.layoutControlItem33.Name = "layoutControlItem13";
			this.layoutControlItem33.Size = new System.Drawing.Size(911, 107);
			this.layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem33.TextVisible = false;
			// 
			// layoutControlItem34
			// 
			this.layoutControlItem34.Control = this.textEdit15;
			this.layoutControlItem34.CustomizationFormText = "男性人数：";
			this.layoutControlItem34.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem34.Name = "layoutControlItem16";
			this.layoutControlItem34.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem34.Text = "男性人数：";
			this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem34.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem35
			// 
			this.layoutControlItem35.Control = this.textEdit14;
			this.layoutControlItem35.CustomizationFormText = "女性人数：";
			this.layoutControlItem35.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem35.Name = "layoutControlItem17";
			this.layoutControlItem35.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem35.Text = "女性人数：";
			this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem35.TextSize = new System.Drawing.Size(84, 14);
			// 
			// layoutControlItem36
			// 
			this.layoutControlItem36.Control = this.textEdit13;
			this.layoutControlItem36.CustomizationFormText = "总体合检率：";
			this.layoutControlItem36.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem36.Name = "layoutControlItem18";
			this.layoutControlItem36.Size = new System.Drawing.Size(911, 24);
			this.layoutControlItem36.Text = "总体检率：";
			this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Left;
			this.layoutControlItem36.TextSize = new System.Drawing.Size(84, 14);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(486, 9);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(36, 14);
			this.labelControl5.TabIndex = 18;
			this.labelControl5.Text = "打印机";
			// 
			// com_Print
			// 
			this.com_Print.Location = new System.Drawing.Point(535, 6);
			this.com_Print.Name = "com_Print";
			this.com_Print.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.com_Print.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.com_Print.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.com_Print.Size = new System.Drawing.Size(153, 20);
			this.com_Print.TabIndex = 17;
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(999, 6);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(71, 27);
			this.simpleButton4.TabIndex = 13;
			this.simpleButton4.Text = "设计报表";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(1104, 6);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(71, 27);
			this.btnCreate.TabIndex = 13;
			this.btnCreate.Text = "生成报告";
			this.btnCreate.Visible = false;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnAnalyse
			// 
			this.btnAnalyse.Location = new System.Drawing.Point(876, 6);
			this.btnAnalyse.Name = "btnAnalyse";
			this.btnAnalyse.Size = new System.Drawing.Size(98, 27);
			this.btnAnalyse.TabIndex = 14;
			this.btnAnalyse.Text = "固定格式报告";
			this.btnAnalyse.Click += new System.EventHandler(this.btnAnalyse_Click);
			// 
			// rdoYL
			// 
			this.rdoYL.Checked = true;
			this.rdoYL.Location = new System.Drawing.Point(717, 3);
			this.rdoYL.Name = "rdoYL";
			this.rdoYL.Size = new System.Drawing.Size(73, 29);
			this.rdoYL.TabIndex = 15;
			this.rdoYL.TabStop = true;
			this.rdoYL.Text = "预览";
			this.rdoYL.UseVisualStyleBackColor = true;
			// 
			// rdoDY
			// 
			this.rdoDY.Location = new System.Drawing.Point(798, 3);
			this.rdoDY.Name = "rdoDY";
			this.rdoDY.Size = new System.Drawing.Size(64, 29);
			this.rdoDY.TabIndex = 16;
			this.rdoDY.Text = "打印";
			this.rdoDY.UseVisualStyleBackColor = true;
			// 
			// xtpRecords
			// 
			this.xtpRecords.Controls.Add(this.xtraTabControl7);
			this.xtpRecords.Controls.Add(this.panelControl6);
			this.xtpRecords.Name = "xtpRecords";
			this.xtpRecords.PageVisible = false;
			this.xtpRecords.Size = new System.Drawing.Size(1181, 517);
			this.xtpRecords.Text = "档案管理";
			// 
			// xtraTabControl7
			// 
			this.xtraTabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl7.Location = new System.Drawing.Point(0, 38);
			this.xtraTabControl7.Name = "xtraTabControl7";
			this.xtraTabControl7.SelectedTabPage = this.xtraTabPage28;
			this.xtraTabControl7.Size = new System.Drawing.Size(1181, 479);
			this.xtraTabControl7.TabIndex = 0;
			this.xtraTabControl7.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage28,
            this.xtpRecoderPerson,
            this.xtraTabPage27});
			this.xtraTabControl7.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl7_SelectedPageChanged);
			// 
			// xtraTabPage28
			// 
			this.xtraTabPage28.Controls.Add(this.groupControl34);
			this.xtraTabPage28.Name = "xtraTabPage28";
			this.xtraTabPage28.Size = new System.Drawing.Size(1175, 450);
			this.xtraTabPage28.Text = "团体";
			// 
			// groupControl34
			// 
			this.groupControl34.Controls.Add(this.groupControl8);
			this.groupControl34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl34.Location = new System.Drawing.Point(0, 0);
			this.groupControl34.Name = "groupControl34";
			this.groupControl34.Size = new System.Drawing.Size(1175, 450);
			this.groupControl34.TabIndex = 0;
			// 
			// groupControl8
			// 
			this.groupControl8.Controls.Add(this.splitContainerControl2);
			this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl8.Location = new System.Drawing.Point(2, 21);
			this.groupControl8.Name = "groupControl8";
			this.groupControl8.Size = new System.Drawing.Size(1171, 427);
			this.groupControl8.TabIndex = 1;
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(2, 21);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.groupControl38);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.groupControl39);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(1167, 404);
			this.splitContainerControl2.SplitterPosition = 723;
			this.splitContainerControl2.TabIndex = 1;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// groupControl38
			// 
			this.groupControl38.Controls.Add(this.grdGroupRecoder);
			this.groupControl38.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl38.Location = new System.Drawing.Point(0, 0);
			this.groupControl38.Name = "groupControl38";
			this.groupControl38.Size = new System.Drawing.Size(723, 404);
			this.groupControl38.TabIndex = 1;
			this.groupControl38.Text = "团体批次";
			// 
			// grdGroupRecoder
			// 
			this.grdGroupRecoder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.First.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.grdGroupRecoder.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.grdGroupRecoder.Location = new System.Drawing.Point(2, 21);
			this.grdGroupRecoder.MainView = this.grvGroupRecoder;
			this.grdGroupRecoder.Name = "grdGroupRecoder";
			this.grdGroupRecoder.Size = new System.Drawing.Size(719, 381);
			this.grdGroupRecoder.TabIndex = 0;
			this.grdGroupRecoder.UseEmbeddedNavigator = true;
			this.grdGroupRecoder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroupRecoder});
			// 
			// grvGroupRecoder
			// 
			this.grvGroupRecoder.GridControl = this.grdGroupRecoder;
			this.grvGroupRecoder.Name = "grvGroupRecoder";
			this.grvGroupRecoder.OptionsBehavior.Editable = false;
			this.grvGroupRecoder.OptionsView.ColumnAutoWidth = false;
			this.grvGroupRecoder.OptionsView.ShowFooter = true;
			this.grvGroupRecoder.DoubleClick += new System.EventHandler(this.gridView35_DoubleClick);
			// 
			// groupControl39
			// 
			this.groupControl39.Controls.Add(this.gridControl16);
			this.groupControl39.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl39.Location = new System.Drawing.Point(0, 0);
			this.groupControl39.Name = "groupControl39";
			this.groupControl39.Size = new System.Drawing.Size(439, 404);
			this.groupControl39.TabIndex = 1;
			this.groupControl39.Text = "批次详细信息";
			// 
			// gridControl16
			// 
			this.gridControl16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl16.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.gridControl16.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControl16.Location = new System.Drawing.Point(2, 21);
			this.gridControl16.MainView = this.gridView16;
			this.gridControl16.Name = "gridControl16";
			this.gridControl16.Size = new System.Drawing.Size(435, 381);
			this.gridControl16.TabIndex = 0;
			this.gridControl16.UseEmbeddedNavigator = true;
			this.gridControl16.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView16,
            this.gridView36});
			// 
			// gridView16
			// 
			this.gridView16.GridControl = this.gridControl16;
			this.gridView16.Name = "gridView16";
			this.gridView16.OptionsBehavior.Editable = false;
			this.gridView16.OptionsView.ColumnAutoWidth = false;
			this.gridView16.DoubleClick += new System.EventHandler(this.gridView16_DoubleClick);
			// 
			// gridView36
			// 
			this.gridView36.GridControl = this.gridControl16;
			this.gridView36.Name = "gridView36";
			// 
			// xtpRecoderPerson
			// 
			this.xtpRecoderPerson.Controls.Add(this.grdRecoderPerson);
			this.xtpRecoderPerson.Name = "xtpRecoderPerson";
			this.xtpRecoderPerson.Size = new System.Drawing.Size(1175, 450);
			this.xtpRecoderPerson.Text = "个人";
			// 
			// grdRecoderPerson
			// 
			this.grdRecoderPerson.ContextMenuStrip = this.context_2;
			this.grdRecoderPerson.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.grdRecoderPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.grdRecoderPerson.Location = new System.Drawing.Point(0, 0);
			this.grdRecoderPerson.MainView = this.grvRecoderPerson;
			this.grdRecoderPerson.Name = "grdRecoderPerson";
			this.grdRecoderPerson.Size = new System.Drawing.Size(1175, 450);
			this.grdRecoderPerson.TabIndex = 0;
			this.grdRecoderPerson.UseEmbeddedNavigator = true;
			this.grdRecoderPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRecoderPerson});
			// 
			// context_2
			// 
			this.context_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14});
			this.context_2.Name = "context_1";
			this.context_2.Size = new System.Drawing.Size(253, 70);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(252, 22);
			this.toolStripMenuItem12.Text = "个人横向体检结果";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(252, 22);
			this.toolStripMenuItem13.Text = "团体横向体检结果(包含子团体)";
			this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(252, 22);
			this.toolStripMenuItem14.Text = "团体横向体检结果(不包含子团体)";
			this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
			// 
			// grvRecoderPerson
			// 
			this.grvRecoderPerson.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvRecoderPerson.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.Empty.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.EvenRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.EvenRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.grvRecoderPerson.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvRecoderPerson.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.grvRecoderPerson.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.grvRecoderPerson.Appearance.FixedLine.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.FocusedCell.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FocusedCell.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.grvRecoderPerson.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.grvRecoderPerson.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvRecoderPerson.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.GroupButton.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.GroupButton.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.grvRecoderPerson.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.grvRecoderPerson.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grvRecoderPerson.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.GroupRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.GroupRow.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.GroupRow.Options.UseFont = true;
			this.grvRecoderPerson.Appearance.GroupRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.grvRecoderPerson.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.grvRecoderPerson.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grvRecoderPerson.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grvRecoderPerson.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
			this.grvRecoderPerson.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
			this.grvRecoderPerson.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.grvRecoderPerson.Appearance.HorzLine.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.OddRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.OddRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
			this.grvRecoderPerson.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
			this.grvRecoderPerson.Appearance.Preview.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.Preview.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grvRecoderPerson.Appearance.Row.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.Row.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
			this.grvRecoderPerson.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.grvRecoderPerson.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grvRecoderPerson.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grvRecoderPerson.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.grvRecoderPerson.Appearance.VertLine.Options.UseBackColor = true;
			this.grvRecoderPerson.GridControl = this.grdRecoderPerson;
			this.grvRecoderPerson.Name = "grvRecoderPerson";
			this.grvRecoderPerson.OptionsBehavior.Editable = false;
			this.grvRecoderPerson.OptionsView.ColumnAutoWidth = false;
			this.grvRecoderPerson.OptionsView.EnableAppearanceEvenRow = true;
			this.grvRecoderPerson.OptionsView.EnableAppearanceOddRow = true;
			this.grvRecoderPerson.DoubleClick += new System.EventHandler(this.grvRecoderPerson_DoubleClick);
			this.grvRecoderPerson.DataSourceChanged += new System.EventHandler(this.grvRecodes_DataSourceChanged);
			// 
			// xtraTabPage27
			// 
			this.xtraTabPage27.Controls.Add(this.splitContainerControl18);
			this.xtraTabPage27.Name = "xtraTabPage27";
			this.xtraTabPage27.Size = new System.Drawing.Size(1175, 450);
			this.xtraTabPage27.Text = "体检档案";
			// 
			// splitContainerControl18
			// 
			this.splitContainerControl18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl18.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl18.Name = "splitContainerControl18";
			this.splitContainerControl18.Panel1.Controls.Add(this.groupControl33);
			this.splitContainerControl18.Panel1.Text = "Panel1";
			this.splitContainerControl18.Panel2.Text = "Panel2";
			this.splitContainerControl18.Size = new System.Drawing.Size(1175, 450);
			this.splitContainerControl18.SplitterPosition = 299;
			this.splitContainerControl18.TabIndex = 0;
			this.splitContainerControl18.Text = "splitContainerControl18";
			// 
			// groupControl33
			// 
			this.groupControl33.Controls.Add(this.gridControl21);
			this.groupControl33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl33.Location = new System.Drawing.Point(0, 0);
			this.groupControl33.Name = "groupControl33";
			this.groupControl33.Size = new System.Drawing.Size(299, 450);
			this.groupControl33.TabIndex = 0;
			this.groupControl33.Text = "历史体检记录";
			// 
			// gridControl21
			// 
			this.gridControl21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl21.Location = new System.Drawing.Point(2, 21);
			this.gridControl21.MainView = this.gridView34;
			this.gridControl21.Name = "gridControl21";
			this.gridControl21.Size = new System.Drawing.Size(295, 427);
			this.gridControl21.TabIndex = 0;
			this.gridControl21.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView34});
			// 
			// gridView34
			// 
			this.gridView34.GridControl = this.gridControl21;
			this.gridView34.Name = "gridView34";
			this.gridView34.OptionsBehavior.Editable = false;
			this.gridView34.OptionsView.ColumnAutoWidth = false;
			this.gridView34.DoubleClick += new System.EventHandler(this.gridView34_DoubleClick);
			// 
			// panelControl6
			// 
			this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl6.Controls.Add(this.checkEdit4);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl6.Location = new System.Drawing.Point(0, 0);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(1181, 38);
			this.panelControl6.TabIndex = 1;
			// 
			// checkEdit4
			// 
			this.checkEdit4.EditValue = ((object)(true));
			this.checkEdit4.Location = new System.Drawing.Point(7, 8);
			this.checkEdit4.Name = "checkEdit4";
			this.checkEdit4.Properties.Caption = "形成报表内容";
			this.checkEdit4.Size = new System.Drawing.Size(138, 19);
			this.checkEdit4.TabIndex = 0;
			// 
			// xtraTabPage40
			// 
			this.xtraTabPage40.Name = "xtraTabPage40";
			this.xtraTabPage40.PageVisible = false;
			this.xtraTabPage40.Size = new System.Drawing.Size(1181, 517);
			this.xtraTabPage40.Text = "人事管理";
			// 
			// xtraTabPage41
			// 
			this.xtraTabPage41.Name = "xtraTabPage41";
			this.xtraTabPage41.PageVisible = false;
			this.xtraTabPage41.Size = new System.Drawing.Size(1181, 517);
			this.xtraTabPage41.Text = "物品管理";
			// 
			// xtraTabPage42
			// 
			this.xtraTabPage42.Name = "xtraTabPage42";
			this.xtraTabPage42.PageVisible = false;
			this.xtraTabPage42.Size = new System.Drawing.Size(1181, 517);
			this.xtraTabPage42.Text = "其他管理";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.已检未检项目ToolStripMenuItem,
            this.体检历史对比ToolStripMenuItem,
            this.导出ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(154, 70);
			// 
			// 已检未检项目ToolStripMenuItem
			// 
			this.已检未检项目ToolStripMenuItem.Name = "已检未检项目ToolStripMenuItem";
			this.已检未检项目ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.已检未检项目ToolStripMenuItem.Text = "已检/未检项目";
			// 
			// 体检历史对比ToolStripMenuItem
			// 
			this.体检历史对比ToolStripMenuItem.Name = "体检历史对比ToolStripMenuItem";
			this.体检历史对比ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.体检历史对比ToolStripMenuItem.Text = "体检历史对比";
			// 
			// 导出ToolStripMenuItem
			// 
			this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
			this.导出ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.导出ToolStripMenuItem.Text = "导出";
			// 
			// xtraTabControl9
			// 
			this.xtraTabControl9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl9.Location = new System.Drawing.Point(0, 33);
			this.xtraTabControl9.Name = "xtraTabControl9";
			this.xtraTabControl9.PaintStyleName = "PropertyView";
			this.xtraTabControl9.SelectedTabPage = this.xtraTabPage30;
			this.xtraTabControl9.Size = new System.Drawing.Size(933, 365);
			this.xtraTabControl9.TabIndex = 5;
			// 
			// xtraTabPage30
			// 
			this.xtraTabPage30.Controls.Add(this.gridControl1);
			this.xtraTabPage30.Controls.Add(this.panelControl3);
			this.xtraTabPage30.Name = "xtraTabPage30";
			this.xtraTabPage30.Size = new System.Drawing.Size(931, 364);
			this.xtraTabPage30.Text = "  年龄、性别特征  ";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
		}
    }
}
