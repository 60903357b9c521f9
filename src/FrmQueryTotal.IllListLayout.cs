/*
 * Sets designer properties for the form's search panels: it finishes one filter layout, builds the
 * disease-list tab's filter panel, grid and context menu, and begins the results-query tab's split
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Resources;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
namespace CheckUpManager5
{
	public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Every statement dereferences existing control fields, so those controls must already be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookUp_Sex.Properties).NullText = "";
			((Control)this.lookUp_Sex).Size = new Size(244, 21);
			((BaseControl)this.lookUp_Sex).StyleController = this.layoutControl1;
			((Control)this.lookUp_Sex).TabIndex = 5;
			((Control)this.txtPYM).Location = new Point(72, 7);
			((Control)this.txtPYM).Name = "txtPYM";
			this.txtPYM.Properties.MaxLength = 20;
			((Control)this.txtPYM).Size = new Size(80, 21);
			((BaseControl)this.txtPYM).StyleController = this.layoutControl1;
			((Control)this.txtPYM).TabIndex = 4;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem3,
				this.layoutControlItem4,
				this.layoutControlItem2,
				this.layoutControlItem9,
				this.layoutControlItem6,
				this.layoutControlItem8,
				this.layoutControlItem10,
				this.layoutControlItem50,
				this.emptySpaceItem1,
				this.emptySpaceItem9,
				this.layoutControlItem87,
				this.layoutControlItem7,
				this.layoutControlItem97,
				this.layoutControlItem5
			});
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Location = new Point(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Name = "layoutControlGroup1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Size = new Size(936, 139);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).Text = "layoutControlGroup1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Control = this.txtPYM;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).CustomizationFormText = "   拼音码：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Location = new Point(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Name = "layoutControlItem1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Size = new Size(156, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).Text = "   拼音码：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem1).TextSize = new Size(60, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Control = this.txtAge;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).CustomizationFormText = "年龄：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Location = new Point(313, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Name = "layoutControlItem3";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Size = new Size(285, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Text = "年龄：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextSize = new Size(36, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Control = this.txtPhone;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).CustomizationFormText = "电话：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Location = new Point(598, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Name = "layoutControlItem4";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Size = new Size(336, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Text = "电话：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextSize = new Size(36, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Control = this.lookUp_Sex;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).CustomizationFormText = "性别：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Location = new Point(118, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Name = "layoutControlItem2";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Size = new Size(344, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Text = "            性别：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextSize = new Size(84, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Control = this.cheSex;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).CustomizationFormText = "layoutControlItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Location = new Point(0, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Name = "layoutControlItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Size = new Size(118, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Text = "layoutControlItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Control = this.dateOpenStart;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).CustomizationFormText = "起始开户时间：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Location = new Point(117, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Name = "layoutControlItem6";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Size = new Size(346, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Text = "起始开户时间：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextSize = new Size(84, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Control = this.dateOpenEnd;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).CustomizationFormText = "结束开户时间：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Location = new Point(549, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Name = "layoutControlItem8";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Size = new Size(385, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Text = "结束开户时间：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextSize = new Size(84, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Control = this.cheGroup;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).CustomizationFormText = "layoutControlItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Location = new Point(462, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Name = "layoutControlItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Size = new Size(111, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Text = "layoutControlItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Control = this.cheTime;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).CustomizationFormText = "layoutControlItem50";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Location = new Point(0, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Name = "layoutControlItem50";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Size = new Size(117, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Text = "layoutControlItem50";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).CustomizationFormText = "emptySpaceItem1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Location = new Point(463, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Name = "emptySpaceItem1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Size = new Size(86, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).Text = "emptySpaceItem1";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem1).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).CustomizationFormText = "emptySpaceItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Location = new Point(0, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Name = "emptySpaceItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Size = new Size(674, 41);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Text = "emptySpaceItem9";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Control = this.simpleButton1;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).CustomizationFormText = "layoutControlItem87";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Location = new Point(813, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Name = "layoutControlItem87";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Size = new Size(121, 41);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Text = "layoutControlItem87";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Control = this.btnQueryUsers;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).CustomizationFormText = "layoutControlItem7";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Location = new Point(674, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Name = "layoutControlItem7";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Size = new Size(139, 41);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Text = "layoutControlItem7";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).Control = this.txtBarcode;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).CustomizationFormText = "体检号：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).Location = new Point(156, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).Name = "layoutControlItem97";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).Size = new Size(157, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).Text = "体检号：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem97).TextSize = new Size(48, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Control = this.txtGroup;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).CustomizationFormText = "团体名称：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Location = new Point(573, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Name = "layoutControlItem5";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Size = new Size(361, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Text = "团体名称：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextSize = new Size(60, 20);
			((Control)this.xtraTabPage2).Controls.Add(this.grdIll);
			((Control)this.xtraTabPage2).Controls.Add(this.layoutControl2);
			((Control)this.xtraTabPage2).Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new Size(936, 514);
			((Control)this.xtraTabPage2).Text = "  疾病人员名单  ";
			((Control)this.grdIll).ContextMenuStrip = this.contextMenuStrip2;
			((Control)this.grdIll).Dock = DockStyle.Fill;
			this.grdIll.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.First.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.grdIll.EmbeddedNavigator.Buttons.Remove.Visible = false;
			((Control)this.grdIll.EmbeddedNavigator).Name = "";
			((Control)this.grdIll).Location = new Point(0, 211);
			this.grdIll.MainView = this.grvIll;
			((Control)this.grdIll).Name = "grdIll";
			((DevExpress.XtraEditors.Container.EditorContainer)this.grdIll).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.memoResult
			});
			((Control)this.grdIll).Size = new Size(936, 303);
			((Control)this.grdIll).TabIndex = 1;
			this.grdIll.UseEmbeddedNavigator = true;
			this.grdIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.grvIll
			});
			this.contextMenuStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem1,
				this.团体横向体检结果不包含子团体ToolStripMenuItem1
			});
			this.contextMenuStrip2.Name = "contextMenuStrip1";
			this.contextMenuStrip2.Size = new Size(251, 48);
			this.contextMenuStrip2.Click += new EventHandler(this.contextMenuStrip2_Click);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(250, 22);
			this.toolStripMenuItem1.Text = "团体横向体检结果(包含子团体)";
			this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
			this.团体横向体检结果不包含子团体ToolStripMenuItem1.Name = "团体横向体检结果不包含子团体ToolStripMenuItem1";
			this.团体横向体检结果不包含子团体ToolStripMenuItem1.Size = new Size(250, 22);
			this.团体横向体检结果不包含子团体ToolStripMenuItem1.Text = "团体横向体检结果(不包含子团体)";
			this.团体横向体检结果不包含子团体ToolStripMenuItem1.Click += new EventHandler(this.团体横向体检结果不包含子团体ToolStripMenuItem1_Click);
			((DevExpress.XtraGrid.Views.Base.BaseView)this.grvIll).GridControl = this.grdIll;
			this.grvIll.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "体检号", null, "(此组的人数 = {0})")
			});
			((DevExpress.XtraGrid.Views.Base.BaseView)this.grvIll).Name = "grvIll";
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.grvIll.OptionsBehavior).Editable = false;
			this.grvIll.OptionsView.RowAutoHeight = true;
			this.grvIll.OptionsView.ShowFooter = true;
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.memoResult).Name = "memoResult";
			((Control)this.layoutControl2).Controls.Add(this.txtGroup_Ill);
			((Control)this.layoutControl2).Controls.Add(this.simpleButton2);
			((Control)this.layoutControl2).Controls.Add(this.radioButton2);
			((Control)this.layoutControl2).Controls.Add(this.radioButton1);
			((Control)this.layoutControl2).Controls.Add(this.txtCheck_Result);
			((Control)this.layoutControl2).Controls.Add(this.btnQuery_Ill);
			((Control)this.layoutControl2).Controls.Add(this.cheMainCheck);
			((Control)this.layoutControl2).Controls.Add(this.cheRegister);
			((Control)this.layoutControl2).Controls.Add(this.dateEnd_MainCheck);
			((Control)this.layoutControl2).Controls.Add(this.dateStart_MainCheck);
			((Control)this.layoutControl2).Controls.Add(this.dateEnd_Register);
			((Control)this.layoutControl2).Controls.Add(this.dateStart_Register);
			((Control)this.layoutControl2).Controls.Add(this.cheGroup_Ill);
			((Control)this.layoutControl2).Controls.Add(this.cheSex_Ill);
			((Control)this.layoutControl2).Controls.Add(this.txtAge_Ill);
			((Control)this.layoutControl2).Controls.Add(this.lookUp_Sex_Ill);
			((Control)this.layoutControl2).Controls.Add(this.txtPYM_Ill);
			((Control)this.layoutControl2).Dock = DockStyle.Top;
			((Control)this.layoutControl2).Location = new Point(0, 0);
			((Control)this.layoutControl2).Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			((Control)this.layoutControl2).Size = new Size(936, 211);
			((Control)this.layoutControl2).TabIndex = 0;
			((Control)this.layoutControl2).Text = "layoutControl2";
			((Control)this.txtGroup_Ill).Location = new Point(681, 39);
			((Control)this.txtGroup_Ill).Name = "txtGroup_Ill";
			this.txtGroup_Ill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.txtGroup_Ill.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			((Control)this.txtGroup_Ill).Size = new Size(249, 21);
			((BaseControl)this.txtGroup_Ill).StyleController = this.layoutControl2;
			((Control)this.txtGroup_Ill).TabIndex = 20;
			this.txtGroup_Ill.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
			((Control)this.simpleButton2).Location = new Point(827, 171);
			((Control)this.simpleButton2).Name = "simpleButton2";
			((Control)this.simpleButton2).Size = new Size(103, 23);
			((BaseControl)this.simpleButton2).StyleController = this.layoutControl2;
			((Control)this.simpleButton2).TabIndex = 16;
			((Control)this.simpleButton2).Text = "导-出";
			((Control)this.simpleButton2).Click += new EventHandler(this.simpleButton2_Click);
			this.radioButton2.Location = new Point(91, 135);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(75, 25);
			this.radioButton2.TabIndex = 19;
			this.radioButton2.Text = "诊断结果";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(7, 135);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(73, 25);
			this.radioButton1.TabIndex = 18;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "检查结果";
			this.radioButton1.UseVisualStyleBackColor = true;
			((Control)this.txtCheck_Result).Location = new Point(242, 135);
			((Control)this.txtCheck_Result).Name = "txtCheck_Result";
			((Control)this.txtCheck_Result).Size = new Size(688, 25);
			((BaseControl)this.txtCheck_Result).StyleController = this.layoutControl2;
			((Control)this.txtCheck_Result).TabIndex = 17;
			((Control)this.btnQuery_Ill).Location = new Point(711, 171);
			((Control)this.btnQuery_Ill).Name = "btnQuery_Ill";
			((Control)this.btnQuery_Ill).Size = new Size(105, 23);
			((BaseControl)this.btnQuery_Ill).StyleController = this.layoutControl2;
			((Control)this.btnQuery_Ill).TabIndex = 16;
			((Control)this.btnQuery_Ill).Text = "查-询";
			((Control)this.btnQuery_Ill).Click += new EventHandler(this.btnQuery_Ill_Click);
			((Control)this.cheMainCheck).Location = new Point(7, 103);
			((Control)this.cheMainCheck).Name = "cheMainCheck";
			((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cheMainCheck.Properties).Caption = "包含主检日期";
			((Control)this.cheMainCheck).Size = new Size(135, 19);
			((BaseControl)this.cheMainCheck).StyleController = this.layoutControl2;
			((Control)this.cheMainCheck).TabIndex = 15;
			((Control)this.cheRegister).Location = new Point(7, 71);
			((Control)this.cheRegister).Name = "cheRegister";
			((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cheRegister.Properties).Caption = "包含登记日期";
			((Control)this.cheRegister).Size = new Size(135, 19);
			((BaseControl)this.cheRegister).StyleController = this.layoutControl2;
			((Control)this.cheRegister).TabIndex = 14;
			((BaseEdit)this.dateEnd_MainCheck).EditValue = null;
			((Control)this.dateEnd_MainCheck).Location = new Point(681, 103);
			((Control)this.dateEnd_MainCheck).Name = "dateEnd_MainCheck";
			this.dateEnd_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEnd_MainCheck.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			((Control)this.dateEnd_MainCheck).Size = new Size(249, 21);
			((BaseControl)this.dateEnd_MainCheck).StyleController = this.layoutControl2;
			((Control)this.dateEnd_MainCheck).TabIndex = 13;
			((BaseEdit)this.dateStart_MainCheck).EditValue = null;
			((Control)this.dateStart_MainCheck).Location = new Point(242, 103);
			((Control)this.dateStart_MainCheck).Name = "dateStart_MainCheck";
			this.dateStart_MainCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateStart_MainCheck.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			((Control)this.dateStart_MainCheck).Size = new Size(243, 21);
			((BaseControl)this.dateStart_MainCheck).StyleController = this.layoutControl2;
			((Control)this.dateStart_MainCheck).TabIndex = 12;
			((BaseEdit)this.dateEnd_Register).EditValue = null;
			((Control)this.dateEnd_Register).Location = new Point(681, 71);
			((Control)this.dateEnd_Register).Name = "dateEnd_Register";
			this.dateEnd_Register.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEnd_Register.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			((Control)this.dateEnd_Register).Size = new Size(249, 21);
			((BaseControl)this.dateEnd_Register).StyleController = this.layoutControl2;
			((Control)this.dateEnd_Register).TabIndex = 11;
			((BaseEdit)this.dateStart_Register).EditValue = null;
			((Control)this.dateStart_Register).Location = new Point(242, 71);
			((Control)this.dateStart_Register).Name = "dateStart_Register";
			this.dateStart_Register.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateStart_Register.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			((Control)this.dateStart_Register).Size = new Size(243, 21);
			((BaseControl)this.dateStart_Register).StyleController = this.layoutControl2;
			((Control)this.dateStart_Register).TabIndex = 10;
			((Control)this.cheGroup_Ill).Location = new Point(496, 39);
			((Control)this.cheGroup_Ill).Name = "cheGroup_Ill";
			((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cheGroup_Ill.Properties).Caption = "包含团体";
			((Control)this.cheGroup_Ill).Size = new Size(109, 19);
			((BaseControl)this.cheGroup_Ill).StyleController = this.layoutControl2;
			((Control)this.cheGroup_Ill).TabIndex = 9;
			((Control)this.cheSex_Ill).Location = new Point(7, 39);
			((Control)this.cheSex_Ill).Name = "cheSex_Ill";
			((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.cheSex_Ill.Properties).Caption = "包含性别";
			((Control)this.cheSex_Ill).Size = new Size(183, 19);
			((BaseControl)this.cheSex_Ill).StyleController = this.layoutControl2;
			((Control)this.cheSex_Ill).TabIndex = 8;
			((Control)this.txtAge_Ill).Location = new Point(681, 7);
			((Control)this.txtAge_Ill).Name = "txtAge_Ill";
			this.txtAge_Ill.Properties.MaxLength = 3;
			((Control)this.txtAge_Ill).Size = new Size(249, 21);
			((BaseControl)this.txtAge_Ill).StyleController = this.layoutControl2;
			((Control)this.txtAge_Ill).TabIndex = 6;
			((Control)this.txtAge_Ill).KeyPress += new KeyPressEventHandler(this.txtAge_Ill_KeyPress);
			((Control)this.lookUp_Sex_Ill).Location = new Point(242, 39);
			((Control)this.lookUp_Sex_Ill).Name = "lookUp_Sex_Ill";
			this.lookUp_Sex_Ill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUp_Sex_Ill.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			{
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookUp_Sex_Ill.Properties).NullText = "";
			((Control)this.lookUp_Sex_Ill).Size = new Size(243, 21);
			((BaseControl)this.lookUp_Sex_Ill).StyleController = this.layoutControl2;
			((Control)this.lookUp_Sex_Ill).TabIndex = 5;
			((Control)this.txtPYM_Ill).Location = new Point(241, 7);
			((Control)this.txtPYM_Ill).Name = "txtPYM_Ill";
			this.txtPYM_Ill.Properties.MaxLength = 20;
			((Control)this.txtPYM_Ill).Size = new Size(244, 21);
			((BaseControl)this.txtPYM_Ill).StyleController = this.layoutControl2;
			((Control)this.txtPYM_Ill).TabIndex = 4;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.layoutControlItem18,
				this.layoutControlItem20,
				this.layoutControlItem19,
				this.layoutControlItem25,
				this.layoutControlItem26,
				this.layoutControlItem27,
				this.layoutControlItem28,
				this.layoutControlItem29,
				this.layoutControlItem30,
				this.layoutControlItem31,
				this.layoutControlItem32,
				this.emptySpaceItem3,
				this.layoutControlItem34,
				this.emptySpaceItem10,
				this.layoutControlItem85,
				this.layoutControlItem86,
				this.layoutControlItem33,
				this.layoutControlItem88,
				this.layoutControlItem15
			});
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Location = new Point(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Name = "layoutControlGroup2";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Size = new Size(936, 211);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).Text = "layoutControlGroup2";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup2).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Control = this.txtPYM_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).CustomizationFormText = "拼音码：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Location = new Point(181, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Name = "layoutControlItem18";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Size = new Size(308, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).Text = "拼音码：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem18).TextSize = new Size(48, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Control = this.txtAge_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).CustomizationFormText = "登记时年龄：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Location = new Point(489, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Name = "layoutControlItem20";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Size = new Size(445, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).Text = "                           登记时年龄：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem20).TextSize = new Size(180, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Control = this.lookUp_Sex_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).CustomizationFormText = "性别：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Location = new Point(194, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Name = "layoutControlItem19";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Size = new Size(295, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).Text = "性别：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem19).TextSize = new Size(36, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Control = this.cheSex_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).CustomizationFormText = "layoutControlItem25";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Location = new Point(0, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Name = "layoutControlItem25";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Size = new Size(194, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Text = "layoutControlItem25";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Control = this.cheGroup_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).CustomizationFormText = "layoutControlItem26";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Location = new Point(489, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Name = "layoutControlItem26";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Size = new Size(120, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Text = "layoutControlItem26";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Control = this.dateStart_Register;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).CustomizationFormText = "起始登记日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Location = new Point(146, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Name = "layoutControlItem27";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Size = new Size(343, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Text = "起始登记日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextSize = new Size(84, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Control = this.dateEnd_Register;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).CustomizationFormText = "结束登记日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Location = new Point(489, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Name = "layoutControlItem28";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Size = new Size(445, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Text = "                        结束登记日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextSize = new Size(180, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Control = this.dateStart_MainCheck;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).CustomizationFormText = "起始主检日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Location = new Point(146, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Name = "layoutControlItem29";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Size = new Size(343, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Text = "起始主检日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextSize = new Size(84, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Control = this.dateEnd_MainCheck;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).CustomizationFormText = "结束起始日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Location = new Point(489, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Name = "layoutControlItem30";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Size = new Size(445, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Text = "                        结束起始日期：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextSize = new Size(180, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Control = this.cheRegister;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).CustomizationFormText = "layoutControlItem31";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Location = new Point(0, 64);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Size = new Size(146, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Text = "layoutControlItem31";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Control = this.cheMainCheck;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).CustomizationFormText = "layoutControlItem32";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Location = new Point(0, 96);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Name = "layoutControlItem32";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Size = new Size(146, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).Text = "layoutControlItem32";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem32).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).CustomizationFormText = "emptySpaceItem3";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Location = new Point(0, 164);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Name = "emptySpaceItem3";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Size = new Size(704, 45);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).Text = "emptySpaceItem3";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem3).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Control = this.txtCheck_Result;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).CustomizationFormText = "检查结果：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Location = new Point(170, 128);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Name = "layoutControlItem34";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Size = new Size(764, 36);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).Text = "检查结果：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem34).TextSize = new Size(60, 20);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).CustomizationFormText = "emptySpaceItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Location = new Point(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Name = "emptySpaceItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Size = new Size(181, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Text = "emptySpaceItem10";
			((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Control = this.radioButton1;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).CustomizationFormText = "layoutControlItem85";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Location = new Point(0, 128);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Name = "layoutControlItem85";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Size = new Size(84, 36);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Text = "layoutControlItem85";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Control = this.radioButton2;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).CustomizationFormText = "layoutControlItem86";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Location = new Point(84, 128);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Name = "layoutControlItem86";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Size = new Size(86, 36);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Text = "layoutControlItem86";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Control = this.btnQuery_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).CustomizationFormText = "layoutControlItem33";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Location = new Point(704, 164);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Name = "layoutControlItem33";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Size = new Size(116, 45);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).Text = "layoutControlItem33";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem33).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Control = this.simpleButton2;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).CustomizationFormText = "layoutControlItem88";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Location = new Point(820, 164);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Name = "layoutControlItem88";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Size = new Size(114, 45);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).Text = "layoutControlItem88";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextSize = new Size(0, 0);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextToControlDistance = 0;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem88).TextVisible = false;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Control = this.txtGroup_Ill;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).CustomizationFormText = "团体名称：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Location = new Point(609, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Name = "layoutControlItem15";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Size = new Size(325, 32);
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Text = "团体名称：";
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextLocation = DevExpress.Utils.Locations.Left;
			((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextSize = new Size(60, 20);
			((Control)this.xtraTabPage3).Controls.Add(this.splitContainerControl1);
			((Control)this.xtraTabPage3).Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new Size(936, 514);
			((Control)this.xtraTabPage3).Text = "  体检结果查询  ";
			((Control)this.splitContainerControl1).Dock = DockStyle.Fill;
			((Control)this.splitContainerControl1).Location = new Point(0, 0);
			((Control)this.splitContainerControl1).Name = "splitContainerControl1";
			((Control)this.splitContainerControl1.Panel1).Controls.Add(this.layoutControl3);
			((Control)this.splitContainerControl1.Panel1).Text = "Panel1";
			((Control)this.splitContainerControl1.Panel2).Controls.Add(this.grdTJ);
			((Control)this.splitContainerControl1.Panel2).Controls.Add(this.splitContainerControl2);
			((Control)this.splitContainerControl1.Panel2).Text = "Panel2";
			((Control)this.splitContainerControl1).Size = new Size(936, 514);
			this.splitContainerControl1.SplitterPosition = 310;
			((Control)this.splitContainerControl1).TabIndex = 3;
			((Control)this.splitContainerControl1).Text = "splitContainerControl1";
			((Control)this.layoutControl3).Controls.Add(this.txtItemPYM);
			((Control)this.layoutControl3).Controls.Add(this.groupControl2);
			((Control)this.layoutControl3).Dock = DockStyle.Fill;
			((Control)this.layoutControl3).Location = new Point(0, 0);
			((Control)this.layoutControl3).Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup3;
			((Control)this.layoutControl3).Size = new Size(306, 510);
			((Control)this.layoutControl3).TabIndex = 0;
			((Control)this.layoutControl3).Text = "layoutControl3";
			((Control)this.txtItemPYM).Location = new Point(60, 7);
			((Control)this.txtItemPYM).Name = "txtItemPYM";
			this.txtItemPYM.Properties.MaxLength = 20;
			((Control)this.txtItemPYM).Size = new Size(240, 21);
			((BaseControl)this.txtItemPYM).StyleController = this.layoutControl3;
			((Control)this.txtItemPYM).TabIndex = 4;
			((Control)this.txtItemPYM).KeyDown += new KeyEventHandler(this.txtItemPYM_KeyDown);
			((Control)this.groupControl2).Controls.Add(this.trlItem);
			((Control)this.groupControl2).Location = new Point(7, 39);
			((Control)this.groupControl2).Name = "groupControl2";
			((Control)this.groupControl2).Size = new Size(293, 465);
			((Control)this.groupControl2).TabIndex = 1;
			((Control)this.groupControl2).Text = "选择科室/项目";
			this.trlItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[]
			{
				this.tlcName,
				this.tlcItemID,
				this.NOTE_TYPE_NAME
			});
			((Control)this.trlItem).Dock = DockStyle.Fill;
		}
	}
}
