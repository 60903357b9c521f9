/*
 * Sets up the item tree bound by ITEM_ID and FATHER, the filter panel and result grid for person
 * queries, and the disease-selection and result grids on the health summary tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
namespace CheckUpManager5
{
    /// <summary>
    /// 图形概要性质，按照体检项目分解
    /// </summary>
    public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
    {
        #region InitializeComponent
        /// <summary>
        /// Only sets properties and wires handlers on existing fields, so every control it touches
        /// must already be created before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // trlItem
            // 
            trlItem.KeyFieldName = "ITEM_ID";
            trlItem.Location = new System.Drawing.Point(2, 21);
            trlItem.Name = "trlItem";
            trlItem.ParentFieldName = "FATHER";
            trlItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.chkEdit});
            trlItem.Size = new System.Drawing.Size(289, 442);
            trlItem.TabIndex = 1;
            this.trlItem.DoubleClick += new System.EventHandler(this.trlItem_DoubleClick);
            // 
            // tlcName
            // 
            this.tlcName.Caption = "项目名称";
            this.tlcName.FieldName = "ITEM_NAME";
            this.tlcName.Name = "tlcName";
            this.tlcName.OptionsColumn.AllowEdit = false;
            this.tlcName.OptionsColumn.ReadOnly = true;
            this.tlcName.Visible = true;
            this.tlcName.VisibleIndex = 0;
            this.tlcName.Width = 159;
            // 
            // tlcItemID
            // 
            this.tlcItemID.Caption = "项目ID";
            this.tlcItemID.FieldName = "ITEM_ID";
            this.tlcItemID.Name = "tlcItemID";
            this.tlcItemID.OptionsColumn.AllowEdit = false;
            this.tlcItemID.OptionsColumn.ReadOnly = true;
            this.tlcItemID.Width = 59;
            // 
            // NOTE_TYPE_NAME
            // 
            this.NOTE_TYPE_NAME.Caption = "节点类型";
            this.NOTE_TYPE_NAME.FieldName = "NOTE_TYPE_NAME";
            this.NOTE_TYPE_NAME.Name = "NOTE_TYPE_NAME";
            this.NOTE_TYPE_NAME.OptionsColumn.AllowEdit = false;
            this.NOTE_TYPE_NAME.Visible = true;
            this.NOTE_TYPE_NAME.VisibleIndex = 1;
            this.NOTE_TYPE_NAME.Width = 90;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // chkEdit
            // 
            this.chkEdit.AutoHeight = false;
            this.chkEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkEdit.Name = "chkEdit";

            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem36});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(306, 510);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtItemPYM;
            this.layoutControlItem35.CustomizationFormText = "拼音码：";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(304, 32);
            this.layoutControlItem35.Text = "拼音码：";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.groupControl2;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(304, 476);
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;

            // 
            // grdTJ
            // 
            grdTJ.ContextMenuStrip = contextMenuStrip3;
            grdTJ.Dock = System.Windows.Forms.DockStyle.Fill;
            grdTJ.EmbeddedNavigator.Buttons.Append.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.First.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdTJ.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grdTJ.EmbeddedNavigator.Name = "";
            grdTJ.Location = new System.Drawing.Point(0, 218);
            grdTJ.MainView = grvTJ;
            grdTJ.Name = "grdTJ";
            grdTJ.Size = new System.Drawing.Size(616, 292);
            grdTJ.TabIndex = 2;
            grdTJ.UseEmbeddedNavigator = true;
            grdTJ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTJ});

            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItem2, this.团体横向体检结果不包含子团体ToolStripMenuItem2});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(251, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem2.Text = "团体横向体检结果(包含子团体)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // 团体横向体检结果不包含子团体ToolStripMenuItem2
            // 
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Name = "团体横向体检结果不包含子团体ToolStripMenuItem2";
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果不包含子团体ToolStripMenuItem2.Click += new System.EventHandler(this.团体横向体检结果不包含子团体ToolStripMenuItem2_Click);

            // 
            // grvTJ
            // 
            this.grvTJ.GridControl = this.grdTJ;
            this.grvTJ.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {

            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvTJ.Name = "grvTJ";
            this.grvTJ.OptionsBehavior.Editable = false;
            this.grvTJ.OptionsView.ShowFooter = true;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.layoutControl4);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.filterControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl2.Size = new System.Drawing.Size(616, 218);
            this.splitContainerControl2.SplitterPosition = 210;
            this.splitContainerControl2.TabIndex = 3;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(LookUpGroup_TJ);
            this.layoutControl4.Controls.Add(this.simpleButton3);
            this.layoutControl4.Controls.Add(this.txtCheck_Result_TJ);
            this.layoutControl4.Controls.Add(this.dateEnd_TJ);
            this.layoutControl4.Controls.Add(this.dateStart_TJ);
            this.layoutControl4.Controls.Add(this.btnQueryTJ);
            this.layoutControl4.Controls.Add(this.cheTJ);
            this.layoutControl4.Controls.Add(this.dateEnd_Register_TJ);
            this.layoutControl4.Controls.Add(this.dateStart_Register_TJ);
            this.layoutControl4.Controls.Add(this.cheRegister_TJ);
            this.layoutControl4.Controls.Add(this.cheGroup_TJ);
            this.layoutControl4.Controls.Add(this.lookUp_SexTJ);
            this.layoutControl4.Controls.Add(this.cheSex_TJ);
            this.layoutControl4.Controls.Add(this.txtPymTJ);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(616, 218);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // LookUpGroup_TJ
            this.LookUpGroup_TJ.Location = new System.Drawing.Point(410, 39);
            this.LookUpGroup_TJ.Name = "LookUpGroup_TJ";
            this.LookUpGroup_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LookUpGroup_TJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LookUpGroup_TJ.Size = new System.Drawing.Size(200, 21);
            this.LookUpGroup_TJ.StyleController = this.layoutControl4;
            this.LookUpGroup_TJ.TabIndex = 18;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(507, 189);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(103, 23);
            this.simpleButton3.StyleController = this.layoutControl4;
            this.simpleButton3.TabIndex = 17;
            this.simpleButton3.Text = "导-出";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // txtCheck_Result_TJ
            // 
            this.txtCheck_Result_TJ.Location = new System.Drawing.Point(88, 135);
            this.txtCheck_Result_TJ.Name = "txtCheck_Result_TJ";
            this.txtCheck_Result_TJ.Size = new System.Drawing.Size(522, 43);
            this.txtCheck_Result_TJ.StyleController = this.layoutControl4;
            this.txtCheck_Result_TJ.TabIndex = 15;
            // 
            // dateEnd_TJ
            // 
            this.dateEnd_TJ.EditValue = null;
            this.dateEnd_TJ.Location = new System.Drawing.Point(456, 103);
            this.dateEnd_TJ.Name = "dateEnd_TJ";
            this.dateEnd_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_TJ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_TJ.Size = new System.Drawing.Size(154, 21);
            this.dateEnd_TJ.StyleController = this.layoutControl4;
            this.dateEnd_TJ.TabIndex = 14;
            // 
            // dateStart_TJ
            // 
            this.dateStart_TJ.EditValue = null;
            this.dateStart_TJ.Location = new System.Drawing.Point(176, 103);
            this.dateStart_TJ.Name = "dateStart_TJ";
            this.dateStart_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_TJ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_TJ.Size = new System.Drawing.Size(133, 21);
            this.dateStart_TJ.StyleController = this.layoutControl4;
            this.dateStart_TJ.TabIndex = 13;
            // 
            // btnQueryTJ
            // 
            this.btnQueryTJ.Location = new System.Drawing.Point(394, 189);
            this.btnQueryTJ.Name = "btnQueryTJ";
            this.btnQueryTJ.Size = new System.Drawing.Size(102, 23);
            this.btnQueryTJ.StyleController = this.layoutControl4;
            this.btnQueryTJ.TabIndex = 16;
            this.btnQueryTJ.Text = "查-询";
            this.btnQueryTJ.Click += new System.EventHandler(this.btnQueryTJ_Click);
            // 
            // cheTJ
            // 
            this.cheTJ.Location = new System.Drawing.Point(7, 101);
            this.cheTJ.Name = "cheTJ";
            this.cheTJ.Properties.Caption = "包含体检日期";
            this.cheTJ.Size = new System.Drawing.Size(69, 19);
            this.cheTJ.StyleController = this.layoutControl4;
            this.cheTJ.TabIndex = 12;
            // 
            // dateEnd_Register_TJ
            // 
            this.dateEnd_Register_TJ.EditValue = null;
            this.dateEnd_Register_TJ.Location = new System.Drawing.Point(456, 71);
            this.dateEnd_Register_TJ.Name = "dateEnd_Register_TJ";
            this.dateEnd_Register_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd_Register_TJ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd_Register_TJ.Size = new System.Drawing.Size(154, 21);
            this.dateEnd_Register_TJ.StyleController = this.layoutControl4;
            this.dateEnd_Register_TJ.TabIndex = 11;
            // 
            // dateStart_Register_TJ
            // 
            this.dateStart_Register_TJ.EditValue = null;
            this.dateStart_Register_TJ.Location = new System.Drawing.Point(176, 71);
            this.dateStart_Register_TJ.Name = "dateStart_Register_TJ";
            this.dateStart_Register_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart_Register_TJ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart_Register_TJ.Size = new System.Drawing.Size(133, 21);
            this.dateStart_Register_TJ.StyleController = this.layoutControl4;
            this.dateStart_Register_TJ.TabIndex = 10;
            // 
            // cheRegister_TJ
            // 
            this.cheRegister_TJ.Location = new System.Drawing.Point(7, 71);
            this.cheRegister_TJ.Name = "cheRegister_TJ";
            this.cheRegister_TJ.Properties.Caption = "包含登记日期";
            this.cheRegister_TJ.Size = new System.Drawing.Size(69, 19);
            this.cheRegister_TJ.StyleController = this.layoutControl4;
            this.cheRegister_TJ.TabIndex = 9;
            // 
            // cheGroup_TJ
            // 
            this.cheGroup_TJ.Location = new System.Drawing.Point(319, 39);
            this.cheGroup_TJ.Name = "cheGroup_TJ";
            this.cheGroup_TJ.Properties.Caption = "包含团体";
            this.cheGroup_TJ.Size = new System.Drawing.Size(80, 19);
            this.cheGroup_TJ.StyleController = this.layoutControl4;
            this.cheGroup_TJ.TabIndex = 7;
            // 
            // lookUp_SexTJ
            // 
            this.lookUp_SexTJ.Location = new System.Drawing.Point(172, 39);
            this.lookUp_SexTJ.Name = "lookUp_SexTJ";
            this.lookUp_SexTJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_SexTJ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_SexTJ.Properties.NullText = "";
            this.lookUp_SexTJ.Size = new System.Drawing.Size(136, 21);
            this.lookUp_SexTJ.StyleController = this.layoutControl4;
            this.lookUp_SexTJ.TabIndex = 6;
            // 
            // cheSex_TJ
            // 
            this.cheSex_TJ.Location = new System.Drawing.Point(7, 39);
            this.cheSex_TJ.Name = "cheSex_TJ";
            this.cheSex_TJ.Properties.Caption = "包含性别";
            this.cheSex_TJ.Size = new System.Drawing.Size(113, 19);
            this.cheSex_TJ.StyleController = this.layoutControl4;
            this.cheSex_TJ.TabIndex = 5;
            // 
            // txtPymTJ
            // 
            this.txtPymTJ.Location = new System.Drawing.Point(84, 7);
            this.txtPymTJ.Name = "txtPymTJ";
            this.txtPymTJ.Properties.MaxLength = 20;
            this.txtPymTJ.Size = new System.Drawing.Size(526, 21);
            this.txtPymTJ.StyleController = this.layoutControl4;
            this.txtPymTJ.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.emptySpaceItem2,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.layoutControlItem49,
            this.layoutControlItem89,
            this.layoutControlItem21});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(616, 218);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtPymTJ;
            this.layoutControlItem37.CustomizationFormText = "姓名拼音码：";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(614, 32);
            this.layoutControlItem37.Text = "姓名拼音码：";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(72, 20);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.cheSex_TJ;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(124, 32);
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lookUp_SexTJ;
            this.layoutControlItem39.CustomizationFormText = "性别：";
            this.layoutControlItem39.Location = new System.Drawing.Point(124, 32);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(188, 32);
            this.layoutControlItem39.Text = "性别：";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(36, 20);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.cheGroup_TJ;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(312, 32);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(91, 32);
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.cheRegister_TJ;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.dateStart_Register_TJ;
            this.layoutControlItem43.CustomizationFormText = "起始登记日期：";
            this.layoutControlItem43.Location = new System.Drawing.Point(80, 64);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(233, 32);
            this.layoutControlItem43.Text = "起始登记日期：";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem43.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.dateEnd_Register_TJ;
            this.layoutControlItem44.CustomizationFormText = "结束登记日期：";
            this.layoutControlItem44.Location = new System.Drawing.Point(360, 64);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(254, 32);
            this.layoutControlItem44.Text = "结束登记日期：";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.cheTJ;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(80, 34);
            this.layoutControlItem45.Text = "layoutControlItem45";
            this.layoutControlItem45.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextToControlDistance = 0;
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.dateStart_TJ;
            this.layoutControlItem46.CustomizationFormText = "起始体检日期：";
            this.layoutControlItem46.Location = new System.Drawing.Point(80, 96);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(233, 32);
            this.layoutControlItem46.Text = "起始体检日期：";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.dateEnd_TJ;
            this.layoutControlItem47.CustomizationFormText = "结束体检日期：";
            this.layoutControlItem47.Location = new System.Drawing.Point(360, 96);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(254, 32);
            this.layoutControlItem47.Text = "结束体检日期：";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.txtCheck_Result_TJ;
            this.layoutControlItem48.CustomizationFormText = "检查结果：";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(614, 54);
            this.layoutControlItem48.Text = "    检查结果：";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(76, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 182);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(387, 34);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(313, 64);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(47, 32);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(313, 96);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(47, 32);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.btnQueryTJ;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(387, 182);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(113, 34);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.simpleButton3;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem89";
            this.layoutControlItem89.Location = new System.Drawing.Point(500, 182);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(114, 34);
            this.layoutControlItem89.Text = "layoutControlItem89";
            this.layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextToControlDistance = 0;
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control =  this.LookUpGroup_TJ;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(403, 32);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(211, 32);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;

            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnApplay);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, -33);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // btnApplay
            // 
            this.btnApplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplay.Location = new System.Drawing.Point(-98, 6);
            this.btnApplay.Name = "btnApplay";
            this.btnApplay.Size = new System.Drawing.Size(92, 23);
            this.btnApplay.TabIndex = 0;
            this.btnApplay.Text = "查-询";
            this.btnApplay.Click += new System.EventHandler(this.btnApplay_Click);
            // 
            // filterControl1
            // 
            this.filterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterControl1.Location = new System.Drawing.Point(0, 0);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.Size = new System.Drawing.Size(0, 0);
            this.filterControl1.SourceControl = this.grdTJ;
            this.filterControl1.TabIndex = 0;
            this.filterControl1.Text = "filterControl1";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(936, 514);
            this.xtraTabPage4.Text = "  健康状况汇总  ";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.grdIllResult);
            this.splitContainerControl3.Panel2.Controls.Add(this.layoutControl5);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(936, 514);
            this.splitContainerControl3.SplitterPosition = 389;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdIlls);
            this.groupControl1.Controls.Add(this.layoutControl6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(385, 510);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "选择疾病";
            // 
            // grdIlls
            // 
            this.grdIlls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIlls.EmbeddedNavigator.Name = "";
            this.grdIlls.Location = new System.Drawing.Point(2, 58);
            this.grdIlls.MainView = this.grvIlls;
            this.grdIlls.Name = "grdIlls";
            this.grdIlls.Size = new System.Drawing.Size(381, 450);
            this.grdIlls.TabIndex = 0;
            this.grdIlls.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIlls, this.gridView1});
            // 
            // grvIlls
            // 
            this.grvIlls.GridControl = this.grdIlls;
            this.grvIlls.Name = "grvIlls";
            this.grvIlls.OptionsCustomization.AllowFilter = false;
            this.grvIlls.OptionsCustomization.AllowSort = false;
            this.grvIlls.OptionsView.ShowFooter = true;
            this.grvIlls.OptionsView.ShowGroupPanel = false;
            this.grvIlls.DoubleClick += new System.EventHandler(this.grvIlls_DoubleClick);
            this.grvIlls.Click += new System.EventHandler(this.grvIlls_Click);
            this.grvIlls.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvIlls_CellValueChanging);
            this.grvIlls.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvIlls_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdIlls;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.radioButton6);
            this.layoutControl6.Controls.Add(this.radioButton5);
            this.layoutControl6.Controls.Add(this.cheExpand);
            this.layoutControl6.Controls.Add(this.cheAllIll);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl6.Location = new System.Drawing.Point(2, 21);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(381, 37);
            this.layoutControl6.TabIndex = 1;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(102, 7);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(103, 25);
            this.radioButton6.TabIndex = 7;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "诊断结果";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(7, 7);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(84, 25);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "体检结果";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // cheExpand
            // 
            this.cheExpand.Location = new System.Drawing.Point(303, 7);
            this.cheExpand.Name = "cheExpand";
            this.cheExpand.Properties.Caption = "展开分组";
            this.cheExpand.Size = new System.Drawing.Size(72, 19);
            this.cheExpand.StyleController = this.layoutControl6;
            this.cheExpand.TabIndex = 5;
            this.cheExpand.CheckedChanged += new System.EventHandler(this.cheExpand_CheckedChanged);
            // 
            // cheAllIll
            // 
            this.cheAllIll.Location = new System.Drawing.Point(216, 7);
            this.cheAllIll.Name = "cheAllIll";
            this.cheAllIll.Properties.Caption = "疾病全选";
            this.cheAllIll.Size = new System.Drawing.Size(76, 19);
            this.cheAllIll.StyleController = this.layoutControl6;
            this.cheAllIll.TabIndex = 4;
            this.cheAllIll.CheckedChanged += new System.EventHandler(this.cheAllIll_CheckedChanged);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem95,
            this.layoutControlItem96});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(381, 38);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.cheAllIll;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(87, 36);
            this.layoutControlItem57.Text = "layoutControlItem57";
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextToControlDistance = 0;
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.cheExpand;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(83, 36);
            this.layoutControlItem58.Text = "layoutControlItem58";
            this.layoutControlItem58.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.radioButton5;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(95, 36);
            this.layoutControlItem95.Text = "layoutControlItem95";
            this.layoutControlItem95.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextToControlDistance = 0;
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.radioButton6;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(95, 0);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(114, 36);
            this.layoutControlItem96.Text = "layoutControlItem96";
            this.layoutControlItem96.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextToControlDistance = 0;
            this.layoutControlItem96.TextVisible = false;
            // 
            // grdIllResult
            // 
            this.grdIllResult.ContextMenuStrip = contextMenuStrip4;
            this.grdIllResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIllResult.EmbeddedNavigator.Name = "";
            this.grdIllResult.Location = new System.Drawing.Point(0, 102);
            this.grdIllResult.MainView = this.grvIllResult;
            this.grdIllResult.Name = "grdIllResult";
            this.grdIllResult.Size = new System.Drawing.Size(537, 408);
            this.grdIllResult.TabIndex = 1;
            this.grdIllResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIllResult});
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItem3});
            this.contextMenuStrip4.Name = "contextMenuStrip1";
            this.contextMenuStrip4.Size = new System.Drawing.Size(191, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem3.Text = "导出团体横向体检结果";
            // 
            // grvIllResult
            // 
            this.grvIllResult.GridControl = this.grdIllResult;
            this.grvIllResult.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "序号", null, "(此组的人数 = {0})")});
            this.grvIllResult.Name = "grvIllResult";
            this.grvIllResult.OptionsBehavior.Editable = false;
            this.grvIllResult.OptionsView.ColumnAutoWidth = false;
            this.grvIllResult.OptionsView.ShowFooter = true;
            this.grvIllResult.DoubleClick += new System.EventHandler(this.grvIllResult_DoubleClick);
            this.grvIllResult.Click += new System.EventHandler(this.grvIllResult_Click);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.LookUp_Group_Ills);
            this.layoutControl5.Controls.Add(this.radioButton4);
            this.layoutControl5.Controls.Add(this.radioButton3);
            this.layoutControl5.Controls.Add(this.simpleButton4);
            this.layoutControl5.Controls.Add(this.cheIncludeGroup);
            this.layoutControl5.Controls.Add(this.cheIncludeDate);
            this.layoutControl5.Controls.Add(this.btnQuery);
            this.layoutControl5.Controls.Add(this.dateRegister_End);
            this.layoutControl5.Controls.Add(this.dateRegister_Start);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(537, 102);
        }

        #endregion

    }
}
