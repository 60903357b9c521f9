using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5 {
  public partial class FrmBELBENIXKsCheck {
    #region Component designer generated code
    private void InitializeComponentPart2() {
      DevExpress.XtraGrid.GridLevelNode gridLevelNode15 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode16 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode17 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode18 = new DevExpress.XtraGrid.GridLevelNode();
      this.chkStar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkStar.Properties.Appearance.Options.UseFont = true;
      this.chkStar.Properties.Caption = "开始日期:";
      this.chkStar.Size = new System.Drawing.Size(103, 19);
      this.chkStar.TabIndex = 9;
      this.dockPanel1.Controls.Add(this.dockPanel1_Container);
      this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.dockPanel1.FloatVertical = true;
      this.dockPanel1.ID = new System.Guid("fc7d9f5a-89a7-4b57-9f68-0d9f31511f25");
      this.dockPanel1.Location = new System.Drawing.Point(4, 23);
      this.dockPanel1.Name = "dockPanel1";
      this.dockPanel1.OriginalSize = new System.Drawing.Size(399, 587);
      this.dockPanel1.SavedSizeFactor = 0;
      this.dockPanel1.Size = new System.Drawing.Size(399, 587);
      this.dockPanel1.Text = "已检/未检科室";
      this.dockPanel1_Container.Controls.Add(this.simpleButton2);
      this.dockPanel1_Container.Controls.Add(this.dgyjwjKs);
      this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
      this.dockPanel1_Container.Name = "dockPanel1_Container";
      this.dockPanel1_Container.Size = new System.Drawing.Size(399, 587);
      this.dockPanel1_Container.TabIndex = 0;
      // 
      // simpleButton2
      // 
      this.simpleButton2.Location = new System.Drawing.Point(198, 721);
      this.simpleButton2.Name = "simpleButton2";
      this.simpleButton2.Size = new System.Drawing.Size(65, 27);
      this.simpleButton2.TabIndex = 6;
      this.simpleButton2.Text = "刷新";
      // 
      // dgyjwjKs
      // 
      this.dgyjwjKs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgyjwjKs.Location = new System.Drawing.Point(0, 0);
      this.dgyjwjKs.MainView = this.gridView10;
      this.dgyjwjKs.Name = "dgyjwjKs";
      this.dgyjwjKs.Size = new System.Drawing.Size(399, 587);
      this.dgyjwjKs.TabIndex = 2;
      this.dgyjwjKs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
      // 
      // gridView10
      // 
      this.gridView10.GridControl = this.dgyjwjKs;
      this.gridView10.Name = "gridView10";
      this.gridView10.OptionsBehavior.AutoSelectAllInEditor = false;
      this.gridView10.OptionsBehavior.Editable = false;
      this.gridView10.OptionsFilter.AllowFilterEditor = false;
      // 
      // dockPanel2
      // 
      this.dockPanel2.Controls.Add(this.dockPanel2_Container);
      this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
      this.dockPanel2.ID = new System.Guid("0475b22d-fa63-4aad-8372-4404901ca913");
      this.dockPanel2.Location = new System.Drawing.Point(20, 25);
      this.dockPanel2.Name = "dockPanel2";
      this.dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
      this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.dockPanel2.SavedIndex = 1;
      this.dockPanel2.SavedParent = this.panelContainer1;
      this.dockPanel2.SavedSizeFactor = 1;
      this.dockPanel2.SavedTabbed = true;
      this.dockPanel2.Size = new System.Drawing.Size(245, 538);
      this.dockPanel2.Text = "排队(待检)信息";
      this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
      // 
      // dockPanel2_Container
      // 
      this.dockPanel2_Container.Controls.Add(this.gridControl5);
      this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
      this.dockPanel2_Container.Name = "dockPanel2_Container";
      this.dockPanel2_Container.Size = new System.Drawing.Size(239, 510);
      this.dockPanel2_Container.TabIndex = 0;
      // 
      // gridControl5
      // 
      this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl5.Location = new System.Drawing.Point(0, 0);
      this.gridControl5.MainView = this.gridView8;
      this.gridControl5.Name = "gridControl5";
      this.gridControl5.Size = new System.Drawing.Size(239, 510);
      this.gridControl5.TabIndex = 0;
      this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
      // 
      // gridView8
      // 
      this.gridView8.GridControl = this.gridControl5;
      this.gridView8.Name = "gridView8";
      // 
      // dockPanel4
      // 
      this.dockPanel4.Controls.Add(this.dockPanel4_Container);
      this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
      this.dockPanel4.FloatVertical = true;
      this.dockPanel4.ID = new System.Guid("a30c52c2-fa58-4a24-aa6a-75586de52f37");
      this.dockPanel4.Location = new System.Drawing.Point(898, 31);
      this.dockPanel4.Name = "dockPanel4";
      this.dockPanel4.OriginalSize = new System.Drawing.Size(386, 726);
      this.dockPanel4.SavedSizeFactor = 0;
      this.dockPanel4.Size = new System.Drawing.Size(386, 614);
      this.dockPanel4.Text = "相关模板";
      // 
      // dockPanel4_Container
      // 
      this.dockPanel4_Container.Controls.Add(this.xtcXgmb);
      this.dockPanel4_Container.Controls.Add(this.groupControl9);
      this.dockPanel4_Container.Controls.Add(this.groupControl2);
      this.dockPanel4_Container.Controls.Add(this.dropDownButton1);
      this.dockPanel4_Container.Location = new System.Drawing.Point(5, 23);
      this.dockPanel4_Container.Name = "dockPanel4_Container";
      this.dockPanel4_Container.Size = new System.Drawing.Size(377, 587);
      this.dockPanel4_Container.TabIndex = 0;
      // 
      // xtcXgmb
      // 
      this.xtcXgmb.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtcXgmb.Location = new System.Drawing.Point(0, 0);
      this.xtcXgmb.Name = "xtcXgmb";
      this.xtcXgmb.SelectedTabPage = this.xtraTabPage7;
      this.xtcXgmb.Size = new System.Drawing.Size(377, 324);
      this.xtcXgmb.TabIndex = 0;
      this.xtcXgmb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage4});
      this.xtcXgmb.Click += new System.EventHandler(this.xtcXgmb_Click);
      // 
      // xtraTabPage7
      // 
      this.xtraTabPage7.Controls.Add(this.gdItemResult);
      this.xtraTabPage7.Controls.Add(this.dropDownButton2);
      this.xtraTabPage7.Name = "xtraTabPage7";
      this.xtraTabPage7.Size = new System.Drawing.Size(371, 295);
      this.xtraTabPage7.Text = "项目模板";
      // 
      // gdItemResult
      // 
      this.gdItemResult.ContextMenuStrip = this.contextMenuStrip2;
      this.gdItemResult.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode15.RelationName = "Level1";
      gridLevelNode16.RelationName = "Level2";
      this.gdItemResult.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode15,
            gridLevelNode16});
      this.gdItemResult.Location = new System.Drawing.Point(0, 0);
      this.gdItemResult.MainView = this.gvItemResult;
      this.gdItemResult.Name = "gdItemResult";
      this.gdItemResult.Size = new System.Drawing.Size(371, 295);
      this.gdItemResult.TabIndex = 0;
      this.gdItemResult.ToolTipController = this.toolTipController1;
      this.gdItemResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemResult});
      // 
      // contextMenuStrip2
      // 
      this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip_Add,
            this.Strip_Modify,
            this.Strip_Delete});
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.contextMenuStrip2.Size = new System.Drawing.Size(101, 70);
      // 
      // Strip_Add
      // 
      this.Strip_Add.Name = "Strip_Add";
      this.Strip_Add.Size = new System.Drawing.Size(100, 22);
      this.Strip_Add.Text = "添加";
      this.Strip_Add.Visible = false;
      this.Strip_Add.Click += new System.EventHandler(this.Strip_Add_Click);
      // 
      // Strip_Modify
      // 
      this.Strip_Modify.Name = "Strip_Modify";
      this.Strip_Modify.Size = new System.Drawing.Size(100, 22);
      this.Strip_Modify.Text = "修改";
      this.Strip_Modify.Visible = false;
      this.Strip_Modify.Click += new System.EventHandler(this.Strip_Modify_Click);
      // 
      // Strip_Delete
      // 
      this.Strip_Delete.Name = "Strip_Delete";
      this.Strip_Delete.Size = new System.Drawing.Size(100, 22);
      this.Strip_Delete.Text = "删除";
      this.Strip_Delete.Visible = false;
      this.Strip_Delete.Click += new System.EventHandler(this.Strip_Delete_Click);
      // 
      // gvItemResult
      // 
      this.gvItemResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.result,
            this.describe,
            this.check_result_flag_name,
            this.gridColumn1,
            this.result_disc_id,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41});
      this.gvItemResult.GridControl = this.gdItemResult;
      this.gvItemResult.Name = "gvItemResult";
      this.gvItemResult.OptionsBehavior.Editable = false;
      this.gvItemResult.OptionsCustomization.AllowColumnMoving = false;
      this.gvItemResult.OptionsCustomization.AllowFilter = false;
      this.gvItemResult.OptionsCustomization.AllowSort = false;
      this.gvItemResult.OptionsMenu.EnableColumnMenu = false;
      this.gvItemResult.OptionsMenu.EnableFooterMenu = false;
      this.gvItemResult.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvItemResult.OptionsView.ColumnAutoWidth = false;
      this.gvItemResult.OptionsView.ShowGroupPanel = false;
      this.gvItemResult.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvItemResult_RowStyle);
      this.gvItemResult.Click += new System.EventHandler(this.gvItemResult_Click);
      this.gvItemResult.DoubleClick += new System.EventHandler(this.gridView13_DoubleClick);
      // 
      // result
      // 
      this.result.Caption = "生成小结内容";
      this.result.FieldName = "RESULT";
      this.result.Name = "result";
      this.result.OptionsColumn.AllowEdit = false;
      this.result.OptionsColumn.ReadOnly = true;
      this.result.Visible = true;
      this.result.VisibleIndex = 0;
      this.result.Width = 201;
      // 
      // describe
      // 
      this.describe.Caption = "检查结果";
      this.describe.FieldName = "DESCRIBE";
      this.describe.Name = "describe";
      this.describe.OptionsColumn.AllowEdit = false;
      this.describe.OptionsColumn.ReadOnly = true;
      this.describe.Visible = true;
      this.describe.VisibleIndex = 1;
      this.describe.Width = 97;
      // 
      // check_result_flag_name
      // 
      this.check_result_flag_name.Caption = "是否正常";
      this.check_result_flag_name.FieldName = "CHECK_RESULT_FLAG_NAME";
      this.check_result_flag_name.Name = "check_result_flag_name";
      this.check_result_flag_name.OptionsColumn.AllowEdit = false;
      this.check_result_flag_name.OptionsColumn.ReadOnly = true;
      this.check_result_flag_name.Visible = true;
      this.check_result_flag_name.VisibleIndex = 3;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "建议";
      this.gridColumn1.FieldName = "MEMO";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 2;
      // 
      // result_disc_id
      // 
      this.result_disc_id.Caption = "结果描述ID";
      this.result_disc_id.Name = "result_disc_id";
      // 
      // gridColumn16
      // 
      this.gridColumn16.Caption = "是否重要指标";
      this.gridColumn16.FieldName = "IS_ZYYXZB_NAME";
      this.gridColumn16.Name = "gridColumn16";
      this.gridColumn16.Visible = true;
      this.gridColumn16.VisibleIndex = 6;
      // 
      // gridColumn17
      // 
      this.gridColumn17.Caption = "重要阳性类型";
      this.gridColumn17.FieldName = "TYPE_NAME";
      this.gridColumn17.Name = "gridColumn17";
      this.gridColumn17.Visible = true;
      this.gridColumn17.VisibleIndex = 7;
      // 
      // gridColumn12
      // 
      this.gridColumn12.Caption = "IS_ZYYXZB";
      this.gridColumn12.FieldName = "IS_ZYYXZB";
      this.gridColumn12.Name = "gridColumn12";
      // 
      // gridColumn13
      // 
      this.gridColumn13.Caption = "JB_ZYYXZB_TYPE_ID";
      this.gridColumn13.FieldName = "JB_ZYYXZB_TYPE_ID";
      this.gridColumn13.Name = "gridColumn13";
      // 
      // gridColumn14
      // 
      this.gridColumn14.Caption = "年龄下限";
      this.gridColumn14.FieldName = "AGE_DOWN";
      this.gridColumn14.Name = "gridColumn14";
      this.gridColumn14.Visible = true;
      this.gridColumn14.VisibleIndex = 4;
      // 
      // gridColumn15
      // 
      this.gridColumn15.Caption = "年龄上限";
      this.gridColumn15.FieldName = "AGE_UP";
      this.gridColumn15.Name = "gridColumn15";
      this.gridColumn15.Visible = true;
      this.gridColumn15.VisibleIndex = 5;
      // 
      // gridColumn38
      // 
      this.gridColumn38.Caption = "生成小结id";
      this.gridColumn38.FieldName = "CREATE_SUMMARY";
      this.gridColumn38.Name = "gridColumn38";
      // 
      // gridColumn39
      // 
      this.gridColumn39.Caption = "对应诊断id";
      this.gridColumn39.FieldName = "SELECT_DIAGNOSIS";
      this.gridColumn39.Name = "gridColumn39";
      // 
      // gridColumn40
      // 
      this.gridColumn40.Caption = "生成小结";
      this.gridColumn40.FieldName = "CREATE_SUMMARY_NAME";
      this.gridColumn40.Name = "gridColumn40";
      this.gridColumn40.Visible = true;
      this.gridColumn40.VisibleIndex = 8;
      // 
      // gridColumn41
      // 
      this.gridColumn41.Caption = "对应诊断";
      this.gridColumn41.FieldName = "FAMILIAR_CHECK_RESULT";
      this.gridColumn41.Name = "gridColumn41";
      this.gridColumn41.Visible = true;
      this.gridColumn41.VisibleIndex = 9;
      // 
      // toolTipController1
      // 
      this.toolTipController1.Appearance.ForeColor = System.Drawing.Color.Red;
      this.toolTipController1.Appearance.Options.UseForeColor = true;
      // 
      // dropDownButton2
      // 
      this.dropDownButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.dropDownButton2.Location = new System.Drawing.Point(202, 384);
      this.dropDownButton2.Name = "dropDownButton2";
      this.dropDownButton2.Size = new System.Drawing.Size(475, 12);
      this.dropDownButton2.TabIndex = 4;
      this.dropDownButton2.Text = "公共模板设置";
      // 
      // xtraTabPage8
      // 
      this.xtraTabPage8.Controls.Add(this.gdSummary);
      this.xtraTabPage8.Name = "xtraTabPage8";
      this.xtraTabPage8.Size = new System.Drawing.Size(371, 295);
      this.xtraTabPage8.Text = "科室小结模板";
      // 
      // gdSummary
      // 
      this.gdSummary.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gdSummary.Location = new System.Drawing.Point(0, 0);
      this.gdSummary.MainView = this.gvSummary;
      this.gdSummary.Name = "gdSummary";
      this.gdSummary.Size = new System.Drawing.Size(371, 295);
      this.gdSummary.TabIndex = 0;
      this.gdSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSummary});
      // 
      // gvSummary
      // 
      this.gvSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CONTENT,
            this.gridColumn4,
            this.M_SUMMARY_FLAG_NAME,
            this.CHECK_RESULT_FLAG_ID,
            this.KEY,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn44});
      this.gvSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
      this.gvSummary.GridControl = this.gdSummary;
      this.gvSummary.Name = "gvSummary";
      this.gvSummary.OptionsBehavior.Editable = false;
      this.gvSummary.OptionsCustomization.AllowColumnMoving = false;
      this.gvSummary.OptionsCustomization.AllowFilter = false;
      this.gvSummary.OptionsCustomization.AllowSort = false;
      this.gvSummary.OptionsMenu.EnableColumnMenu = false;
      this.gvSummary.OptionsMenu.EnableFooterMenu = false;
      this.gvSummary.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvSummary.OptionsView.ColumnAutoWidth = false;
      this.gvSummary.OptionsView.ShowGroupPanel = false;
      this.gvSummary.DoubleClick += new System.EventHandler(this.gvSummary_DoubleClick);
      // 
      // CONTENT
      // 
      this.CONTENT.Caption = "小结内容";
      this.CONTENT.FieldName = "CONTENT";
      this.CONTENT.Name = "CONTENT";
      this.CONTENT.Visible = true;
      this.CONTENT.VisibleIndex = 0;
      this.CONTENT.Width = 282;
      // 
      // gridColumn4
      // 
      this.gridColumn4.Caption = "建议";
      this.gridColumn4.FieldName = "MEMO";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 1;
      // 
      // M_SUMMARY_FLAG_NAME
      // 
      this.M_SUMMARY_FLAG_NAME.Caption = "状态";
      this.M_SUMMARY_FLAG_NAME.FieldName = "CHECK_RESULT_FLAG_NAME";
      this.M_SUMMARY_FLAG_NAME.Name = "M_SUMMARY_FLAG_NAME";
      this.M_SUMMARY_FLAG_NAME.Visible = true;
      this.M_SUMMARY_FLAG_NAME.VisibleIndex = 2;
      // 
      // CHECK_RESULT_FLAG_ID
      // 
      this.CHECK_RESULT_FLAG_ID.Caption = "gridColumn1";
      this.CHECK_RESULT_FLAG_ID.FieldName = "CHECK_RESULT_FLAG_ID";
      this.CHECK_RESULT_FLAG_ID.Name = "CHECK_RESULT_FLAG_ID";
      // 
      // KEY
      // 
      this.KEY.Caption = "KEYKEY";
      this.KEY.FieldName = "KEY";
      this.KEY.Name = "KEY";
      // 
      // gridColumn18
      // 
      this.gridColumn18.Caption = "IS_ZYYXZB";
      this.gridColumn18.FieldName = "IS_ZYYXZB";
      this.gridColumn18.Name = "gridColumn18";
      // 
      // gridColumn19
      // 
      this.gridColumn19.Caption = "是否重要指标";
      this.gridColumn19.FieldName = "IS_ZYYXZB_NAME";
      this.gridColumn19.Name = "gridColumn19";
      this.gridColumn19.Visible = true;
      this.gridColumn19.VisibleIndex = 4;
      // 
      // gridColumn20
      // 
      this.gridColumn20.Caption = "JB_ZYYXZB_TYPE_ID";
      this.gridColumn20.FieldName = "JB_ZYYXZB_TYPE_ID";
      this.gridColumn20.Name = "gridColumn20";
      // 
      // gridColumn21
      // 
      this.gridColumn21.Caption = "重要阳性类型";
      this.gridColumn21.FieldName = "TYPE_NAME";
      this.gridColumn21.Name = "gridColumn21";
      this.gridColumn21.Visible = true;
      this.gridColumn21.VisibleIndex = 3;
      // 
      // gridColumn44
      // 
      this.gridColumn44.Caption = "主检建议id";
      this.gridColumn44.FieldName = "M_ADVICE_ID";
      this.gridColumn44.Name = "gridColumn44";
      // 
      // xtraTabPage4
      // 
      this.xtraTabPage4.Controls.Add(this.labdanwei);
      this.xtraTabPage4.Controls.Add(this.label7);
      this.xtraTabPage4.Controls.Add(this.labdengji);
      this.xtraTabPage4.Controls.Add(this.label6);
      this.xtraTabPage4.Controls.Add(this.labage);
      this.xtraTabPage4.Controls.Add(this.label5);
      this.xtraTabPage4.Controls.Add(this.labsex);
      this.xtraTabPage4.Controls.Add(this.label4);
      this.xtraTabPage4.Controls.Add(this.labName);
      this.xtraTabPage4.Controls.Add(this.label3);
      this.xtraTabPage4.Controls.Add(this.pictureBox1);
      this.xtraTabPage4.Name = "xtraTabPage4";
      this.xtraTabPage4.Size = new System.Drawing.Size(371, 295);
      this.xtraTabPage4.Text = "客户信息";
      // 
      // labdanwei
      // 
      this.labdanwei.AutoSize = true;
      this.labdanwei.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labdanwei.ForeColor = System.Drawing.Color.Red;
      this.labdanwei.Location = new System.Drawing.Point(79, 218);
      this.labdanwei.Name = "labdanwei";
      this.labdanwei.Size = new System.Drawing.Size(0, 24);
      this.labdanwei.TabIndex = 1;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Tahoma", 12F);
      this.label7.Location = new System.Drawing.Point(16, 223);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(57, 19);
      this.label7.TabIndex = 1;
      this.label7.Text = "单位：";
      // 
      // labdengji
      // 
      this.labdengji.AutoSize = true;
      this.labdengji.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labdengji.ForeColor = System.Drawing.Color.Red;
      this.labdengji.Location = new System.Drawing.Point(252, 169);
      this.labdengji.Name = "labdengji";
      this.labdengji.Size = new System.Drawing.Size(0, 24);
      this.labdengji.TabIndex = 1;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
      this.label6.Location = new System.Drawing.Point(192, 170);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(57, 19);
      this.label6.TabIndex = 1;
      this.label6.Text = "等级：";
      // 
      // labage
      // 
      this.labage.AutoSize = true;
      this.labage.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labage.ForeColor = System.Drawing.Color.Red;
      this.labage.Location = new System.Drawing.Point(252, 119);
      this.labage.Name = "labage";
      this.labage.Size = new System.Drawing.Size(0, 24);
      this.labage.TabIndex = 1;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
      this.label5.Location = new System.Drawing.Point(191, 122);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(57, 19);
      this.label5.TabIndex = 1;
      this.label5.Text = "年龄：";
      // 
      // labsex
      // 
      this.labsex.AutoSize = true;
      this.labsex.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labsex.ForeColor = System.Drawing.Color.Red;
      this.labsex.Location = new System.Drawing.Point(252, 65);
      this.labsex.Name = "labsex";
      this.labsex.Size = new System.Drawing.Size(0, 24);
      this.labsex.TabIndex = 1;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Tahoma", 12F);
      this.label4.Location = new System.Drawing.Point(191, 69);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(57, 19);
      this.label4.TabIndex = 1;
      this.label4.Text = "性别：";
      // 
      // labName
      // 
      this.labName.AutoSize = true;
      this.labName.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labName.ForeColor = System.Drawing.Color.Red;
      this.labName.Location = new System.Drawing.Point(253, 12);
      this.labName.Name = "labName";
      this.labName.Size = new System.Drawing.Size(0, 24);
      this.labName.TabIndex = 1;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
      this.label3.Location = new System.Drawing.Point(192, 15);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(57, 19);
      this.label3.TabIndex = 1;
      this.label3.Text = "姓名：";
      // 
      // pictureBox1
      // 
      this.pictureBox1.ContextMenuStrip = this.contextMenuStrip4;
      this.pictureBox1.Location = new System.Drawing.Point(6, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(160, 189);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // contextMenuStrip4
      // 
      this.contextMenuStrip4.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制照片ToolStripMenuItem});
      this.contextMenuStrip4.Name = "contextMenuStrip4";
      this.contextMenuStrip4.Size = new System.Drawing.Size(125, 26);
      // 
      // 复制照片ToolStripMenuItem
      // 
      this.复制照片ToolStripMenuItem.Name = "复制照片ToolStripMenuItem";
      this.复制照片ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.复制照片ToolStripMenuItem.Text = "复制照片";
      this.复制照片ToolStripMenuItem.Click += new System.EventHandler(this.复制照片ToolStripMenuItem_Click);
      // 
      // groupControl9
      // 
      this.groupControl9.Controls.Add(this.chkSummary);
      this.groupControl9.Controls.Add(this.txtPym);
      this.groupControl9.Controls.Add(this.simpleButton4);
      this.groupControl9.Controls.Add(this.simpleButton3);
      this.groupControl9.Controls.Add(this.labelControl4);
      this.groupControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupControl9.Location = new System.Drawing.Point(0, 324);
      this.groupControl9.Name = "groupControl9";
      this.groupControl9.Size = new System.Drawing.Size(377, 79);
      this.groupControl9.TabIndex = 2;
      this.groupControl9.Text = "模板操作";
      // 
      // chkSummary
      // 
      this.chkSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chkSummary.Location = new System.Drawing.Point(181, 24);
      this.chkSummary.Name = "chkSummary";
      this.chkSummary.Properties.Caption = "追加小结建议";
      this.chkSummary.Size = new System.Drawing.Size(115, 19);
      this.chkSummary.TabIndex = 7;
      // 
      // txtPym
      // 
      this.txtPym.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPym.Location = new System.Drawing.Point(63, 23);
      this.txtPym.Name = "txtPym";
      this.txtPym.Size = new System.Drawing.Size(117, 20);
      this.txtPym.TabIndex = 3;
      this.txtPym.TextChanged += new System.EventHandler(this.txtPym_TextChanged);
      this.txtPym.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPym_KeyDown);
      // 
      // simpleButton4
      // 
      this.simpleButton4.Location = new System.Drawing.Point(162, 51);
      this.simpleButton4.Name = "simpleButton4";
      this.simpleButton4.Size = new System.Drawing.Size(100, 27);
      this.simpleButton4.TabIndex = 6;
      this.simpleButton4.Text = "个人模板设置";
      this.simpleButton4.Visible = false;
      this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
      // 
      // simpleButton3
      // 
      this.simpleButton3.Location = new System.Drawing.Point(24, 51);
      this.simpleButton3.Name = "simpleButton3";
      this.simpleButton3.Size = new System.Drawing.Size(98, 27);
      this.simpleButton3.TabIndex = 5;
      this.simpleButton3.Text = "公共模板设置";
      this.simpleButton3.Visible = false;
      this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(9, 26);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(48, 14);
      this.labelControl4.TabIndex = 2;
      this.labelControl4.Text = "拼音码：";
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.dgCheckKsLis);
      this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupControl2.Location = new System.Drawing.Point(0, 403);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(377, 184);
      this.groupControl2.TabIndex = 1;
      this.groupControl2.Text = "体检科室";
      // 
      // dgCheckKsLis
      // 
      this.dgCheckKsLis.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgCheckKsLis.Location = new System.Drawing.Point(2, 21);
      this.dgCheckKsLis.MainView = this.gvCheckks;
      this.dgCheckKsLis.Name = "dgCheckKsLis";
      this.dgCheckKsLis.Size = new System.Drawing.Size(373, 161);
      this.dgCheckKsLis.TabIndex = 1;
      this.dgCheckKsLis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheckks,
            this.gridView4});
      // 
      // gvCheckks
      // 
      this.gvCheckks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KSNAMEID,
            this.KSNAME,
            this.STATE});
      this.gvCheckks.GridControl = this.dgCheckKsLis;
      this.gvCheckks.Name = "gvCheckks";
      this.gvCheckks.OptionsBehavior.Editable = false;
      this.gvCheckks.OptionsCustomization.AllowColumnMoving = false;
      this.gvCheckks.OptionsCustomization.AllowFilter = false;
      this.gvCheckks.OptionsCustomization.AllowSort = false;
      this.gvCheckks.OptionsFilter.AllowFilterEditor = false;
      this.gvCheckks.OptionsMenu.EnableColumnMenu = false;
      this.gvCheckks.OptionsMenu.EnableFooterMenu = false;
      this.gvCheckks.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvCheckks.OptionsView.ColumnAutoWidth = false;
      this.gvCheckks.OptionsView.ShowGroupPanel = false;
      this.gvCheckks.Click += new System.EventHandler(this.gvCheckks_Click);
      // 
      // KSNAMEID
      // 
      this.KSNAMEID.Caption = "科室名称ID";
      this.KSNAMEID.FieldName = "KSNAMEID";
      this.KSNAMEID.Name = "KSNAMEID";
      this.KSNAMEID.Visible = true;
      this.KSNAMEID.VisibleIndex = 2;
      // 
      // KSNAME
      // 
      this.KSNAME.Caption = "科室名称";
      this.KSNAME.FieldName = "KSNAME";
      this.KSNAME.Name = "KSNAME";
      this.KSNAME.Visible = true;
      this.KSNAME.VisibleIndex = 0;
      // 
      // STATE
      // 
      this.STATE.Caption = "状态";
      this.STATE.FieldName = "STATE";
      this.STATE.Name = "STATE";
      this.STATE.Visible = true;
      this.STATE.VisibleIndex = 1;
      // 
      // gridView4
      // 
      this.gridView4.GridControl = this.dgCheckKsLis;
      this.gridView4.Name = "gridView4";
      // 
      // dropDownButton1
      // 
      this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.dropDownButton1.Location = new System.Drawing.Point(269, 193);
      this.dropDownButton1.Name = "dropDownButton1";
      this.dropDownButton1.Size = new System.Drawing.Size(575, 27);
      this.dropDownButton1.TabIndex = 1;
      this.dropDownButton1.Text = "个人模板设置";
      this.dropDownButton1.Visible = false;
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "barButtonddItem1";
      this.barButtonItem1.Id = 0;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // barButtonItem3
      // 
      this.barButtonItem3.Caption = "barButtonItem3";
      this.barButtonItem3.Id = 3;
      this.barButtonItem3.Name = "barButtonItem3";
      // 
      // barEditItem1
      // 
      this.barEditItem1.Caption = "barEditItem1";
      this.barEditItem1.Edit = this.txtBarCode;
      this.barEditItem1.Id = 6;
      this.barEditItem1.Name = "barEditItem1";
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加小结,
            this.合并小结ToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
      // 
      // 添加小结
      // 
      this.添加小结.Name = "添加小结";
      this.添加小结.Size = new System.Drawing.Size(124, 22);
      this.添加小结.Text = "添加小结";
      this.添加小结.Click += new System.EventHandler(this.添加诊断_Click);
      // 
      // 合并小结ToolStripMenuItem
      // 
      this.合并小结ToolStripMenuItem.Name = "合并小结ToolStripMenuItem";
      this.合并小结ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
      this.合并小结ToolStripMenuItem.Text = "合并小结";
      this.合并小结ToolStripMenuItem.Click += new System.EventHandler(this.合并小结ToolStripMenuItem_Click);
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Location = new System.Drawing.Point(20, 64);
      this.splitContainerControl1.Name = "splitContainerControl1";
      // 
      // splitContainerControl1.Panel1
      // 
      this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
      this.splitContainerControl1.Panel1.Text = "Panel1";
      // 
      // splitContainerControl1.Panel2
      // 
      this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl4);
      this.splitContainerControl1.Panel2.MinSize = 50;
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
      this.splitContainerControl1.Size = new System.Drawing.Size(878, 581);
      this.splitContainerControl1.SplitterPosition = 233;
      this.splitContainerControl1.TabIndex = 4;
      this.splitContainerControl1.Text = "splitContainerControl1";
      // 
      // splitContainerControl2
      // 
      this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl2.Horizontal = false;
      this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl2.Name = "splitContainerControl2";
      // 
      // splitContainerControl2.Panel1
      // 
      this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
      this.splitContainerControl2.Panel1.Text = "Panel1";
      // 
      // splitContainerControl2.Panel2
      // 
      this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
      this.splitContainerControl2.Panel2.Text = "Panel2";
      this.splitContainerControl2.Size = new System.Drawing.Size(0, 0);
      this.splitContainerControl2.SplitterPosition = 253;
      this.splitContainerControl2.TabIndex = 0;
      this.splitContainerControl2.Text = "splitContainerControl2";
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.dgClientManager);
      this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl1.Location = new System.Drawing.Point(0, 0);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(0, 0);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = "基本信息";
      // 
      // dgClientManager
      // 
      this.dgClientManager.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgClientManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      gridLevelNode17.RelationName = "Level1";
      this.dgClientManager.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode17});
      this.dgClientManager.Location = new System.Drawing.Point(0, 20);
      this.dgClientManager.MainView = this.gridView1;
      this.dgClientManager.Name = "dgClientManager";
      this.dgClientManager.Size = new System.Drawing.Size(0, 0);
      this.dgClientManager.TabIndex = 0;
      this.dgClientManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this.dgClientManager;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsCustomization.AllowColumnMoving = false;
      this.gridView1.OptionsCustomization.AllowFilter = false;
      this.gridView1.OptionsFilter.AllowFilterEditor = false;
      this.gridView1.OptionsMenu.EnableColumnMenu = false;
      this.gridView1.OptionsMenu.EnableFooterMenu = false;
      this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.dgClientManager;
      this.gridView2.Name = "gridView2";
      // 
      // splitContainerControl3
      // 
      this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl3.Horizontal = false;
      this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl3.Name = "splitContainerControl3";
      // 
      // splitContainerControl3.Panel1
      // 
      this.splitContainerControl3.Panel1.Text = "Panel1";
      // 
      // splitContainerControl3.Panel2
      // 
      this.splitContainerControl3.Panel2.Controls.Add(this.groupControl3);
      this.splitContainerControl3.Panel2.Text = "Panel2";
      this.splitContainerControl3.Size = new System.Drawing.Size(0, 0);
      this.splitContainerControl3.SplitterPosition = 176;
      this.splitContainerControl3.TabIndex = 0;
      this.splitContainerControl3.Text = "splitContainerControl3";
      // 
      // groupControl3
      // 
      this.groupControl3.Controls.Add(this.dgChangGui);
      this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl3.Location = new System.Drawing.Point(0, 0);
      this.groupControl3.Name = "groupControl3";
      this.groupControl3.Size = new System.Drawing.Size(0, 0);
      this.groupControl3.TabIndex = 1;
      this.groupControl3.Text = "体检常规信息";
      // 
      // dgChangGui
      // 
      this.dgChangGui.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgChangGui.Location = new System.Drawing.Point(0, 20);
      this.dgChangGui.MainView = this.gridView5;
      this.dgChangGui.Name = "dgChangGui";
      this.dgChangGui.Size = new System.Drawing.Size(0, 0);
      this.dgChangGui.TabIndex = 1;
      this.dgChangGui.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
      // 
      // gridView5
      // 
      this.gridView5.GridControl = this.dgChangGui;
      this.gridView5.Name = "gridView5";
      this.gridView5.OptionsBehavior.Editable = false;
      this.gridView5.OptionsCustomization.AllowColumnMoving = false;
      this.gridView5.OptionsCustomization.AllowFilter = false;
      this.gridView5.OptionsFilter.AllowFilterEditor = false;
      this.gridView5.OptionsMenu.EnableColumnMenu = false;
      this.gridView5.OptionsMenu.EnableFooterMenu = false;
      this.gridView5.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridView5.OptionsView.ColumnAutoWidth = false;
      this.gridView5.OptionsView.ShowGroupPanel = false;
      // 
      // gridView6
      // 
      this.gridView6.GridControl = this.dgChangGui;
      this.gridView6.Name = "gridView6";
      // 
      // splitContainerControl4
      // 
      this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl4.Name = "splitContainerControl4";
      // 
      // splitContainerControl4.Panel1
      // 
      this.splitContainerControl4.Panel1.Controls.Add(this.splitContainerControl5);
      this.splitContainerControl4.Panel1.Text = "Panel1";
      // 
      // splitContainerControl4.Panel2
      // 
      this.splitContainerControl4.Panel2.Text = "Panel2";
      this.splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
      this.splitContainerControl4.Size = new System.Drawing.Size(878, 581);
      this.splitContainerControl4.SplitterPosition = 350;
      this.splitContainerControl4.TabIndex = 0;
      this.splitContainerControl4.Text = "splitContainerControl4";
      // 
      // splitContainerControl5
      // 
      this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl5.Horizontal = false;
      this.splitContainerControl5.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl5.Name = "splitContainerControl5";
      // 
      // splitContainerControl5.Panel1
      // 
      this.splitContainerControl5.Panel1.Controls.Add(this.splitContainerControl6);
      this.splitContainerControl5.Panel1.Text = "Panel1";
      // 
      // splitContainerControl5.Panel2
      // 
      this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl7);
      this.splitContainerControl5.Panel2.Text = "Panel2";
      this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
      this.splitContainerControl5.Size = new System.Drawing.Size(878, 581);
      this.splitContainerControl5.SplitterPosition = 556;
      this.splitContainerControl5.TabIndex = 0;
      this.splitContainerControl5.Text = "splitContainerControl5";
      // 
      // splitContainerControl6
      // 
      this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl6.Horizontal = false;
      this.splitContainerControl6.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl6.Name = "splitContainerControl6";
      // 
      // splitContainerControl6.Panel1
      // 
      this.splitContainerControl6.Panel1.Controls.Add(this.xtraTabControl1);
      this.splitContainerControl6.Panel1.Text = "Panel1";
      // 
      // splitContainerControl6.Panel2
      // 
      this.splitContainerControl6.Panel2.Controls.Add(this.groupControl4);
      this.splitContainerControl6.Panel2.MinSize = 130;
      this.splitContainerControl6.Panel2.Text = "Panel2";
      this.splitContainerControl6.Size = new System.Drawing.Size(878, 581);
      this.splitContainerControl6.SplitterPosition = 552;
      this.splitContainerControl6.TabIndex = 1;
      this.splitContainerControl6.Text = "splitContainerControl6";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(878, 446);
      this.xtraTabControl1.TabIndex = 0;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage3,
            this.xtraTabPage9,
            this.xtraTabPage10,
            this.xtraTabPage11,
            this.xtraTabPage12,
            this.xtraTabPage13});
      this.xtraTabControl1.ClientSizeChanged += new System.EventHandler(this.xtraTabControl1_ClientSizeChanged);
      this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
      this.xtraTabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl1_MouseDown);
      this.xtraTabControl1.MouseLeave += new System.EventHandler(this.xtraTabControl1_MouseLeave);
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.splitContainerControl8);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(872, 417);
      this.xtraTabPage1.Text = "检查项目";
      this.xtraTabPage1.DoubleClick += new System.EventHandler(this.xtraTabPage1_DoubleClick);
      // 
      // splitContainerControl8
      // 
      this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl8.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl8.Name = "splitContainerControl8";
      // 
      // splitContainerControl8.Panel1
      // 
      this.splitContainerControl8.Panel1.Controls.Add(this.gdCheckItems);
      this.splitContainerControl8.Panel1.Controls.Add(this.panelControl2);
      this.splitContainerControl8.Panel1.MinSize = 640;
      this.splitContainerControl8.Panel1.Text = "Panel1";
      // 
      // splitContainerControl8.Panel2
      // 
      this.splitContainerControl8.Panel2.Controls.Add(this.gdbw);
      this.splitContainerControl8.Panel2.MinSize = 50;
      this.splitContainerControl8.Panel2.Text = "Panel2";
      this.splitContainerControl8.Size = new System.Drawing.Size(872, 417);
      this.splitContainerControl8.SplitterPosition = 822;
      this.splitContainerControl8.TabIndex = 2;
      this.splitContainerControl8.Text = "splitContainerControl8";
      // 
      // gdCheckItems
      // 
      this.gdCheckItems.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode18.RelationName = "Level1";
      this.gdCheckItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode18});
      this.gdCheckItems.Location = new System.Drawing.Point(0, 0);
      this.gdCheckItems.MainView = this.gvCheckItem;
      this.gdCheckItems.Name = "gdCheckItems";
      this.gdCheckItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemComboBox1});
      this.gdCheckItems.Size = new System.Drawing.Size(817, 388);
      this.gdCheckItems.TabIndex = 1;
      this.gdCheckItems.ToolTipController = this.toolTipController1;
      this.gdCheckItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheckItem});
      this.gdCheckItems.Click += new System.EventHandler(this.gdCheckItems_Click);
      this.gdCheckItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvCheckItem_MouseDown);
      // 
      // gvCheckItem
      // 
      this.gvCheckItem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gvCheckItem.Appearance.Row.Options.UseFont = true;
      this.gvCheckItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEMNAME,
            this.gridColumn3,
            this.CHECK_RUSULT,
            this.gridColumn8,
            this.gridColumn5,
            this.RESULT_STATE,
            this.GRIDCOLUMN7,
            this.GIVEUP,
            this.AFTERCHECK,
            this.REPORT_AFTER_CHECK,
            this.CHECKED,
            this.DOWNANDUP,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.colImportantTip,
            this.colImportantTipValue,
            this.colIs_Important_Flag,
            this.gridColumn37});
      this.gvCheckItem.GridControl = this.gdCheckItems;
      this.gvCheckItem.Name = "gvCheckItem";
      this.gvCheckItem.OptionsCustomization.AllowColumnMoving = false;
      this.gvCheckItem.OptionsCustomization.AllowFilter = false;
      this.gvCheckItem.OptionsCustomization.AllowSort = false;
      this.gvCheckItem.OptionsMenu.EnableColumnMenu = false;
      this.gvCheckItem.OptionsMenu.EnableFooterMenu = false;
      this.gvCheckItem.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvCheckItem.OptionsView.ColumnAutoWidth = false;
      this.gvCheckItem.OptionsView.RowAutoHeight = true;
      this.gvCheckItem.OptionsView.ShowGroupPanel = false;
      this.gvCheckItem.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvCheckItem_RowCellClick);
      this.gvCheckItem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCheckItem_CustomDrawCell);
      this.gvCheckItem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCheckItem_RowStyle);
      this.gvCheckItem.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvCheckItem_ShowingEditor);
      this.gvCheckItem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCheckItem_FocusedRowChanged);
      this.gvCheckItem.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvCheckItem_FocusedColumnChanged);
      this.gvCheckItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCheckItem_CellValueChanged);
      this.gvCheckItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvCheckItem_MouseDown);
      this.gvCheckItem.MouseEnter += new System.EventHandler(this.gvCheckItem_MouseEnter);
      this.gvCheckItem.MouseLeave += new System.EventHandler(this.gvCheckItem_MouseLeave);
      this.gvCheckItem.Click += new System.EventHandler(this.gvCheckItem_Click);
      this.gvCheckItem.DoubleClick += new System.EventHandler(this.gvCheckItem_DoubleClick);
      // 
      // ITEMNAME
      // 
      this.ITEMNAME.Caption = "项目名称";
      this.ITEMNAME.ColumnEdit = this.repositoryItemMemoEdit2;
      this.ITEMNAME.FieldName = "ITEM_NAME";
      this.ITEMNAME.MinWidth = 70;
      this.ITEMNAME.Name = "ITEMNAME";
      this.ITEMNAME.OptionsColumn.AllowEdit = false;
      this.ITEMNAME.OptionsColumn.ReadOnly = true;
      this.ITEMNAME.Visible = true;
      this.ITEMNAME.VisibleIndex = 0;
      this.ITEMNAME.Width = 112;
      // 
      // repositoryItemMemoEdit2
      // 
      this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
      this.repositoryItemMemoEdit2.ReadOnly = true;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "项目ID";
      this.gridColumn3.FieldName = "ITEM_ID";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.OptionsColumn.AllowEdit = false;
      this.gridColumn3.OptionsColumn.ReadOnly = true;
      this.gridColumn3.Width = 20;
      // 
      // CHECK_RUSULT
      // 
      this.CHECK_RUSULT.Caption = "检查结果";
      this.CHECK_RUSULT.ColumnEdit = this.repositoryItemMemoEdit1;
      this.CHECK_RUSULT.FieldName = "CHECK_RUSULT";
      this.CHECK_RUSULT.Name = "CHECK_RUSULT";
      this.CHECK_RUSULT.Visible = true;
      this.CHECK_RUSULT.VisibleIndex = 1;
      this.CHECK_RUSULT.Width = 300;
      // 
      // repositoryItemMemoEdit1
      // 
      this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
      this.repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // gridColumn8
      // 
      this.gridColumn8.Caption = "生成小结内容";
      this.gridColumn8.ColumnEdit = this.repositoryItemMemoEdit3;
      this.gridColumn8.FieldName = "ERRRESLUT";
      this.gridColumn8.Name = "gridColumn8";
      this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.gridColumn8.Visible = true;
      this.gridColumn8.VisibleIndex = 2;
      this.gridColumn8.Width = 200;
      // 
      // repositoryItemMemoEdit3
      // 
      this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
      this.repositoryItemMemoEdit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "单位";
      this.gridColumn5.FieldName = "UNIT";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.OptionsColumn.AllowEdit = false;
      this.gridColumn5.Width = 60;
      // 
      // RESULT_STATE
      // 
      this.RESULT_STATE.Caption = "状态";
      this.RESULT_STATE.FieldName = "RESULT_STATE";
      this.RESULT_STATE.Name = "RESULT_STATE";
      this.RESULT_STATE.OptionsColumn.AllowEdit = false;
      this.RESULT_STATE.OptionsColumn.ReadOnly = true;
      this.RESULT_STATE.Width = 40;
      // 
      // GRIDCOLUMN7
      // 
      this.GRIDCOLUMN7.Caption = "是否正常";
      this.GRIDCOLUMN7.ColumnEdit = this.repositoryItemComboBox1;
      this.GRIDCOLUMN7.FieldName = "CHECK_RESULT_FLAG_NAME";
      this.GRIDCOLUMN7.Name = "GRIDCOLUMN7";
      this.GRIDCOLUMN7.Visible = true;
      this.GRIDCOLUMN7.VisibleIndex = 3;
      this.GRIDCOLUMN7.Width = 60;
      // 
      // repositoryItemComboBox1
      // 
      this.repositoryItemComboBox1.AutoHeight = false;
      this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "正常",
            "异常",
            "未知"});
      this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      // 
      // GIVEUP
      // 
      this.GIVEUP.Caption = "放弃";
      this.GIVEUP.ColumnEdit = this.repositoryItemCheckEdit2;
      this.GIVEUP.FieldName = "GIVEUP";
      this.GIVEUP.Name = "GIVEUP";
      this.GIVEUP.Visible = true;
    }
    #endregion
  }
}
