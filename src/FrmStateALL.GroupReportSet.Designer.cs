namespace CheckUpManager5
{
    #region using 

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Utils.Drawing;
    using System.ComponentModel;
    #endregion

    public partial class FrmStateALL : DevExpress.XtraEditors.XtraForm
    {
        void InitializeComponentPart7()
        {
            // 
            // chkfwln
            // 
            this.chkfwln.Size = new System.Drawing.Size(84, 19);
            this.chkfwln.TabIndex = 19;
            this.chkfwln.Visible = false;
            // 
            // chkrsbj
            // 
            this.chkrsbj.EditValue = true;
            this.chkrsbj.Location = new System.Drawing.Point(206, 230);
            this.chkrsbj.Name = "chkrsbj";
            this.chkrsbj.Properties.Caption = "常见疾病患病人数比较";
            this.chkrsbj.Size = new System.Drawing.Size(171, 19);
            this.chkrsbj.TabIndex = 23;
            this.chkrsbj.Visible = false;
            // 
            // chkjbqk
            // 
            this.chkjbqk.EditValue = true;
            this.chkjbqk.Location = new System.Drawing.Point(33, 92);
            this.chkjbqk.Name = "chkjbqk";
            this.chkjbqk.Properties.Caption = "基本情况";
            this.chkjbqk.Size = new System.Drawing.Size(84, 19);
            this.chkjbqk.TabIndex = 19;
            this.chkjbqk.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(259, 406);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "位排名";
            this.labelControl8.Visible = false;
            // 
            // chktcnr
            // 
            this.chktcnr.EditValue = true;
            this.chktcnr.Location = new System.Drawing.Point(122, 92);
            this.chktcnr.Name = "chktcnr";
            this.chktcnr.Properties.Caption = "套餐内容";
            this.chktcnr.Size = new System.Drawing.Size(84, 19);
            this.chktcnr.TabIndex = 19;
            this.chktcnr.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(225, 124);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "位排名";
            this.labelControl10.Visible = false;
            // 
            // chkzyyq
            // 
            this.chkzyyq.EditValue = true;
            this.chkzyyq.Location = new System.Drawing.Point(213, 90);
            this.chkzyyq.Name = "chkzyyq";
            this.chkzyyq.Properties.Caption = "主要仪器";
            this.chkzyyq.Size = new System.Drawing.Size(84, 19);
            this.chkzyyq.TabIndex = 19;
            this.chkzyyq.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(223, 197);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "位排名";
            this.labelControl2.Visible = false;
            // 
            // chkjbfzjy
            // 
            this.chkjbfzjy.EditValue = true;
            this.chkjbfzjy.Location = new System.Drawing.Point(37, 346);
            this.chkjbfzjy.Name = "chkjbfzjy";
            this.chkjbfzjy.Properties.Caption = "疾病防治建议";
            this.chkjbfzjy.Size = new System.Drawing.Size(133, 19);
            this.chkjbfzjy.TabIndex = 19;
            this.chkjbfzjy.Visible = false;
            // 
            // textEdit11
            // 
            this.textEdit11.EditValue = "10";
            this.textEdit11.Location = new System.Drawing.Point(206, 401);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit11.Size = new System.Drawing.Size(47, 20);
            this.textEdit11.TabIndex = 21;
            this.textEdit11.Visible = false;
            // 
            // chkjbpm
            // 
            this.chkjbpm.EditValue = true;
            this.chkjbpm.Location = new System.Drawing.Point(30, 195);
            this.chkjbpm.Name = "chkjbpm";
            this.chkjbpm.Properties.Caption = "疾病排名";
            this.chkjbpm.Size = new System.Drawing.Size(84, 19);
            this.chkjbpm.TabIndex = 19;
            this.chkjbpm.Visible = false;
            // 
            // txtycpmCount
            // 
            this.txtycpmCount.EditValue = "10";
            this.txtycpmCount.Location = new System.Drawing.Point(173, 119);
            this.txtycpmCount.Name = "txtycpmCount";
            this.txtycpmCount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtycpmCount.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
            this.txtycpmCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtycpmCount.Size = new System.Drawing.Size(47, 20);
            this.txtycpmCount.TabIndex = 21;
            this.txtycpmCount.Visible = false;
            // 
            // chkycpm
            // 
            this.chkycpm.EditValue = true;
            this.chkycpm.Location = new System.Drawing.Point(33, 121);
            this.chkycpm.Name = "chkycpm";
            this.chkycpm.Properties.Caption = "异常排名";
            this.chkycpm.Size = new System.Drawing.Size(84, 19);
            this.chkycpm.TabIndex = 19;
            this.chkycpm.Visible = false;
            // 
            // textEdit10
            // 
            this.textEdit10.EditValue = "10";
            this.textEdit10.Location = new System.Drawing.Point(170, 192);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEdit10.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
            this.textEdit10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit10.Size = new System.Drawing.Size(47, 20);
            this.textEdit10.TabIndex = 21;
            this.textEdit10.Visible = false;
            // 
            // chkjbpmxbnlfb
            // 
            this.chkjbpmxbnlfb.EditValue = true;
            this.chkjbpmxbnlfb.Location = new System.Drawing.Point(33, 230);
            this.chkjbpmxbnlfb.Name = "chkjbpmxbnlfb";
            this.chkjbpmxbnlfb.Properties.Caption = "疾病排名年龄性别分布";
            this.chkjbpmxbnlfb.Size = new System.Drawing.Size(170, 19);
            this.chkjbpmxbnlfb.TabIndex = 19;
            this.chkjbpmxbnlfb.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(157, 406);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "按照前";
            this.labelControl7.Visible = false;
            // 
            // chkjbbj
            // 
            this.chkjbbj.Location = new System.Drawing.Point(35, 374);
            this.chkjbbj.Name = "chkjbbj";
            this.chkjbbj.Properties.Caption = "常见疾病患病率比较";
            this.chkjbbj.Size = new System.Drawing.Size(157, 19);
            this.chkjbbj.TabIndex = 19;
            this.chkjbbj.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(124, 124);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "按照前";
            this.labelControl9.Visible = false;
            // 
            // chkdjmd
            // 
            this.chkdjmd.Location = new System.Drawing.Point(35, 17);
            this.chkdjmd.Name = "chkdjmd";
            this.chkdjmd.Properties.Caption = "选择人员名单出报告";
            this.chkdjmd.Size = new System.Drawing.Size(168, 19);
            this.chkdjmd.TabIndex = 19;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(121, 197);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "按照前";
            this.labelControl6.Visible = false;
            // 
            // chkwjmd
            // 
            this.chkwjmd.EditValue = true;
            this.chkwjmd.Location = new System.Drawing.Point(163, 288);
            this.chkwjmd.Name = "chkwjmd";
            this.chkwjmd.Properties.Caption = "未检人员名单";
            this.chkwjmd.Size = new System.Drawing.Size(120, 19);
            this.chkwjmd.TabIndex = 19;
            this.chkwjmd.Visible = false;
            // 
            // checkEdit24
            // 
            this.checkEdit24.EditValue = true;
            this.checkEdit24.Location = new System.Drawing.Point(35, 404);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "异常结果排名";
            this.checkEdit24.Size = new System.Drawing.Size(115, 19);
            this.checkEdit24.TabIndex = 19;
            this.checkEdit24.Visible = false;
            // 
            // chkjbhbmd
            // 
            this.chkjbhbmd.EditValue = true;
            this.chkjbhbmd.Location = new System.Drawing.Point(36, 259);
            this.chkjbhbmd.Name = "chkjbhbmd";
            this.chkjbhbmd.Properties.Caption = "疾病排名患病人员名单";
            this.chkjbhbmd.Size = new System.Drawing.Size(170, 19);
            this.chkjbhbmd.TabIndex = 19;
            this.chkjbhbmd.Visible = false;
            // 
            // chkycry
            // 
            this.chkycry.EditValue = true;
            this.chkycry.Location = new System.Drawing.Point(223, 160);
            this.chkycry.Name = "chkycry";
            this.chkycry.Properties.Caption = "异常排名人员名单";
            this.chkycry.Size = new System.Drawing.Size(155, 19);
            this.chkycry.TabIndex = 19;
            this.chkycry.Visible = false;
            this.chkycry.CheckedChanged += new System.EventHandler(this.chkycry_CheckedChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(789, 457);
            this.splitContainer2.SplitterDistance = 351;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 26;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.grdCustomer);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.btnNotSelectAll);
            this.splitContainer3.Size = new System.Drawing.Size(789, 457);
            this.splitContainer3.SplitterDistance = 422;
            this.splitContainer3.SplitterWidth = 5;
            this.splitContainer3.TabIndex = 5;
            // 
            // grdCustomer
            // 
            this.grdCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustomer.Location = new System.Drawing.Point(0, 0);
            this.grdCustomer.MainView = this.grvUsers;
            this.grdCustomer.Name = "grdCustomer";
            this.grdCustomer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected});
            this.grdCustomer.Size = new System.Drawing.Size(789, 422);
            this.grdCustomer.TabIndex = 4;
            this.grdCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUsers});
            // 
            // grvUsers
            // 
            this.grvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.select,
            this.gridColumn1,
            this.gridColumn3});
            this.grvUsers.GridControl = this.grdCustomer;
            this.grvUsers.IndicatorWidth = 30;
            this.grvUsers.Name = "grvUsers";
            this.grvUsers.OptionsSelection.MultiSelect = true;
            this.grvUsers.OptionsView.ColumnAutoWidth = false;
            this.grvUsers.OptionsView.ShowGroupPanel = false;
            // 
            // select
            // 
            this.select.AppearanceCell.Options.UseTextOptions = true;
            this.select.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.select.AppearanceHeader.Options.UseTextOptions = true;
            this.select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.select.Caption = "选择";
            this.select.ColumnEdit = this.chkSelected;
            this.select.FieldName = "SELECT";
            this.select.Name = "select";
            this.select.Visible = true;
            this.select.VisibleIndex = 0;
            this.select.Width = 43;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "疾病名称";
            this.gridColumn1.FieldName = "ILL_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ILL_ID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // btnNotSelectAll
            // 
            this.btnNotSelectAll.Location = new System.Drawing.Point(21, 3);
            this.btnNotSelectAll.Name = "btnNotSelectAll";
            this.btnNotSelectAll.Size = new System.Drawing.Size(87, 27);
            this.btnNotSelectAll.TabIndex = 49;
            this.btnNotSelectAll.Text = "取消全选";
            this.btnNotSelectAll.UseVisualStyleBackColor = true;
            this.btnNotSelectAll.Click += new System.EventHandler(this.btnNotSelectAll_Click);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.grdYiChang);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.btnNotSelectAll2);
            this.splitContainer4.Size = new System.Drawing.Size(96, 100);
            this.splitContainer4.SplitterDistance = 70;
            this.splitContainer4.SplitterWidth = 5;
            this.splitContainer4.TabIndex = 6;
            // 
            // grdYiChang
            // 
            this.grdYiChang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdYiChang.Location = new System.Drawing.Point(0, 0);
            this.grdYiChang.MainView = this.gridView15;
            this.grdYiChang.Name = "grdYiChang";
            this.grdYiChang.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdYiChang.Size = new System.Drawing.Size(96, 70);
            this.grdYiChang.TabIndex = 5;
            this.grdYiChang.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView15.GridControl = this.grdYiChang;
            this.gridView15.IndicatorWidth = 30;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsSelection.MultiSelect = true;
            this.gridView15.OptionsView.ColumnAutoWidth = false;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "选择";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "SELECT";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 43;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "异常名称";
            this.gridColumn5.FieldName = "YC_NAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn3";
            this.gridColumn6.FieldName = "YC_ID";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // btnNotSelectAll2
            // 
            this.btnNotSelectAll2.Location = new System.Drawing.Point(16, 8);
            this.btnNotSelectAll2.Name = "btnNotSelectAll2";
            this.btnNotSelectAll2.Size = new System.Drawing.Size(87, 27);
            this.btnNotSelectAll2.TabIndex = 50;
            this.btnNotSelectAll2.Text = "取消全选";
            this.btnNotSelectAll2.UseVisualStyleBackColor = true;
            this.btnNotSelectAll2.Click += new System.EventHandler(this.btnNotSelectAll2_Click);
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26.Controls.Add(this.layoutControl3);
            this.xtraTabPage26.Name = "xtraTabPage26";
            this.xtraTabPage26.PageVisible = false;
            this.xtraTabPage26.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage26.Text = "  总体情况  ";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEdit9);
            this.layoutControl3.Controls.Add(this.textEdit8);
            this.layoutControl3.Controls.Add(this.textEdit7);
            this.layoutControl3.Controls.Add(this.textEdit6);
            this.layoutControl3.Controls.Add(this.textEdit5);
            this.layoutControl3.Controls.Add(this.textEdit4);
            this.layoutControl3.Controls.Add(this.textEdit3);
            this.layoutControl3.Controls.Add(this.textEdit2);
            this.layoutControl3.Controls.Add(this.textEdit1);
            this.layoutControl3.Controls.Add(this.checkEdit13);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1179, 457);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(99, 156);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(1068, 20);
            this.textEdit9.StyleController = this.layoutControl3;
            this.textEdit9.TabIndex = 12;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(99, 132);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(1068, 20);
            this.textEdit8.StyleController = this.layoutControl3;
            this.textEdit8.TabIndex = 11;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(99, 108);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(1068, 20);
            this.textEdit7.StyleController = this.layoutControl3;
            this.textEdit7.TabIndex = 10;
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(99, 204);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(1068, 20);
            this.textEdit6.StyleController = this.layoutControl3;
            this.textEdit6.TabIndex = 9;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(99, 180);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(1068, 20);
            this.textEdit5.StyleController = this.layoutControl3;
            this.textEdit5.TabIndex = 8;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(99, 60);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(1068, 20);
            this.textEdit4.StyleController = this.layoutControl3;
            this.textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(99, 36);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(1068, 20);
            this.textEdit3.StyleController = this.layoutControl3;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(99, 84);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(1068, 20);
            this.textEdit2.StyleController = this.layoutControl3;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(99, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(1068, 20);
            this.textEdit1.StyleController = this.layoutControl3;
            this.textEdit1.TabIndex = 4;
            // 
            // checkEdit13
            // 
            this.checkEdit13.EditValue = true;
            this.checkEdit13.Location = new System.Drawing.Point(12, 228);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "形成报表内容";
            this.checkEdit13.Size = new System.Drawing.Size(1155, 19);
            this.checkEdit13.StyleController = this.layoutControl3;
            this.checkEdit13.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1179, 457);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.CustomizationFormText = "应检总人数：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem7.Text = "登记总人数：";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit3;
            this.layoutControlItem9.CustomizationFormText = "男性人数：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem9.Text = "男性人数：";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit4;
            this.layoutControlItem10.CustomizationFormText = "女性人数：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem10.Text = "女性人数：";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit2;
            this.layoutControlItem8.CustomizationFormText = "实际参检人数：";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem8.Text = "实际参检人数：";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit5;
            this.layoutControlItem11.CustomizationFormText = "男性参检合格率：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem11.Text = "男性参检率：";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit6;
            this.layoutControlItem12.CustomizationFormText = "女性参检合格率：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem12.Text = "女性参检率：";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEdit13;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1159, 221);
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit7;
            this.layoutControlItem16.CustomizationFormText = "男性人数：";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem16.Text = "男性人数：";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit8;
            this.layoutControlItem17.CustomizationFormText = "女性人数：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem17.Text = "女性人数：";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEdit9;
            this.layoutControlItem18.CustomizationFormText = "总体合检率：";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(1159, 24);
            this.layoutControlItem18.Text = "总体检率：";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 14);
            // 
            // xtraTabPage22
            // 
            this.xtraTabPage22.Controls.Add(this.gridControl23);
            this.xtraTabPage22.Controls.Add(this.panelControl16);
            this.xtraTabPage22.Name = "xtraTabPage22";
            this.xtraTabPage22.PageVisible = false;
            this.xtraTabPage22.Size = new System.Drawing.Size(1179, 457);
            this.xtraTabPage22.Text = "  套餐情况 ";
            // 
            // gridControl23
            // 
            this.gridControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl23.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl23.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl23.Location = new System.Drawing.Point(0, 38);
            this.gridControl23.MainView = this.gridView23;
            this.gridControl23.Name = "gridControl23";
            this.gridControl23.Size = new System.Drawing.Size(1179, 419);
            this.gridControl23.TabIndex = 2;
            this.gridControl23.UseEmbeddedNavigator = true;
            this.gridControl23.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView23});
            // 
            // gridView23
            // 
            this.gridView23.GridControl = this.gridControl23;
            this.gridView23.Name = "gridView23";
            // 
            // panelControl16
            // 
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.checkEdit9);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(1179, 38);
            this.panelControl16.TabIndex = 1;
            // 
            // checkEdit9
            // 
            this.checkEdit9.EditValue = true;
            this.checkEdit9.Location = new System.Drawing.Point(7, 8);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "形成报表内容";
            this.checkEdit9.Size = new System.Drawing.Size(285, 19);
            this.checkEdit9.TabIndex = 0;
            // 
            // xtpMealIll
            // 
            this.xtpMealIll.Controls.Add(this.splitContainerControl14);
            this.xtpMealIll.Controls.Add(this.panelControl17);
            this.xtpMealIll.Name = "xtpMealIll";
            this.xtpMealIll.PageVisible = false;
            this.xtpMealIll.Size = new System.Drawing.Size(1179, 457);
            this.xtpMealIll.Text = "  男性疾病的情况  ";
            // 
            // splitContainerControl14
            // 
            this.splitContainerControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl14.Location = new System.Drawing.Point(0, 38);
            this.splitContainerControl14.Name = "splitContainerControl14";
            // 
            // splitContainerControl14.Panel1
            // 
            this.splitContainerControl14.Panel1.Controls.Add(this.grdManIll);
            this.splitContainerControl14.Panel1.Text = "Panel1";
            // 
            // splitContainerControl14.Panel2
            // 
            this.splitContainerControl14.Panel2.Controls.Add(this.splitContainerControl15);
            this.splitContainerControl14.Panel2.Text = "Panel2";
            this.splitContainerControl14.Size = new System.Drawing.Size(1179, 419);
            this.splitContainerControl14.SplitterPosition = 262;
            this.splitContainerControl14.TabIndex = 4;
            this.splitContainerControl14.Text = "splitContainerControl14";
            // 
            // grdManIll
            // 
            this.grdManIll.ContextMenuStrip = this.MenuSelectForMan;
            this.grdManIll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManIll.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdManIll.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdManIll.Location = new System.Drawing.Point(0, 0);
            this.grdManIll.MainView = this.grvManIll;
            this.grdManIll.Name = "grdManIll";
            this.grdManIll.Size = new System.Drawing.Size(262, 419);
            this.grdManIll.TabIndex = 0;
            this.grdManIll.UseEmbeddedNavigator = true;
            this.grdManIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvManIll});
            // 
            // MenuSelectForMan
            // 
            this.MenuSelectForMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem2,
            this.取消全选ToolStripMenuItem2});
            this.MenuSelectForMan.Name = "contextMenuStrip2";
            this.MenuSelectForMan.Size = new System.Drawing.Size(125, 48);
            // 
            // 全选ToolStripMenuItem2
            // 
            this.全选ToolStripMenuItem2.Name = "全选ToolStripMenuItem2";
            this.全选ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.全选ToolStripMenuItem2.Text = "全选";
            this.全选ToolStripMenuItem2.Click += new System.EventHandler(this.全选ToolStripMenuItem2_Click);
            // 
            // 取消全选ToolStripMenuItem2
            // 
            this.取消全选ToolStripMenuItem2.Name = "取消全选ToolStripMenuItem2";
            this.取消全选ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.取消全选ToolStripMenuItem2.Text = "取消全选";
            this.取消全选ToolStripMenuItem2.Click += new System.EventHandler(this.取消全选ToolStripMenuItem2_Click);
            // 
            // grvManIll
            // 
            this.grvManIll.GridControl = this.grdManIll;
            this.grvManIll.Name = "grvManIll";
            this.grvManIll.OptionsView.ColumnAutoWidth = false;
            this.grvManIll.OptionsView.ShowGroupPanel = false;
            this.grvManIll.DataSourceChanged += new System.EventHandler(this.grvRecodes_DataSourceChanged);
            // 
            // splitContainerControl15
            // 
            this.splitContainerControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl15.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl15.Name = "splitContainerControl15";
            // 
            // splitContainerControl15.Panel1
            // 
            this.splitContainerControl15.Panel1.Controls.Add(this.groupControl25);
            this.splitContainerControl15.Panel1.Controls.Add(this.splitterControl3);
            this.splitContainerControl15.Panel1.Controls.Add(this.groupControl26);
            this.splitContainerControl15.Panel1.Text = "Panel1";
            // 
            // splitContainerControl15.Panel2
            // 
            this.splitContainerControl15.Panel2.Controls.Add(this.groupControl27);
            this.splitContainerControl15.Panel2.Controls.Add(this.splitterControl4);
            this.splitContainerControl15.Panel2.Controls.Add(this.groupControl28);
            this.splitContainerControl15.Panel2.Text = "Panel2";
            this.splitContainerControl15.Size = new System.Drawing.Size(912, 419);
            this.splitContainerControl15.SplitterPosition = 320;
            this.splitContainerControl15.TabIndex = 0;
            this.splitContainerControl15.Text = "splitContainerControl15";
            // 
            // groupControl25
            // 
            this.groupControl25.Controls.Add(this.grdIllResonForMan);
            this.groupControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl25.Location = new System.Drawing.Point(0, 151);
            this.groupControl25.Name = "groupControl25";
            this.groupControl25.Size = new System.Drawing.Size(320, 268);
            this.groupControl25.TabIndex = 2;
            this.groupControl25.Text = "形成的致病原因【双击上方】";
            // 
            // grdIllResonForMan
            // 
            this.grdIllResonForMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdIllResonForMan.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdIllResonForMan.Location = new System.Drawing.Point(2, 21);
            this.grdIllResonForMan.MainView = this.grvIllResonForMan;
            this.grdIllResonForMan.Name = "grdIllResonForMan";
            this.grdIllResonForMan.Size = new System.Drawing.Size(316, 245);
            this.grdIllResonForMan.TabIndex = 4;
            this.grdIllResonForMan.UseEmbeddedNavigator = true;
            this.grdIllResonForMan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIllResonForMan});
            // 
            // grvIllResonForMan
            // 
            this.grvIllResonForMan.GridControl = this.grdIllResonForMan;
            this.grvIllResonForMan.Name = "grvIllResonForMan";
            this.grvIllResonForMan.OptionsView.ShowGroupPanel = false;
            this.grvIllResonForMan.DoubleClick += new System.EventHandler(this.grvIllResonForMan_DoubleClick);
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl3.Location = new System.Drawing.Point(0, 146);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(320, 5);
            this.splitterControl3.TabIndex = 1;
            this.splitterControl3.TabStop = false;
            // 
            // groupControl26
            // 
            this.groupControl26.Controls.Add(this.gridControl25);
            this.groupControl26.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl26.Location = new System.Drawing.Point(0, 0);
            this.groupControl26.Name = "groupControl26";
            this.groupControl26.Size = new System.Drawing.Size(320, 146);
            this.groupControl26.TabIndex = 0;
            this.groupControl26.Text = "致病原因模板";
            // 
            // gridControl25
            // 
            this.gridControl25.ContextMenuStrip = this.cmsMaleIllReason;
            this.gridControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl25.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl25.EmbeddedNavigator.Buttons.Remove.Visible = false;
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            gridLevelNode2.RelationName = "Level1";
            this.gridControl25.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl25.Location = new System.Drawing.Point(2, 21);
            this.gridControl25.MainView = this.gridView25;
            this.gridControl25.Name = "gridControl25";
            this.gridControl25.Size = new System.Drawing.Size(316, 123);
            this.gridControl25.TabIndex = 1;
            this.gridControl25.UseEmbeddedNavigator = true;
            this.gridControl25.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView25});
            // 
            // cmsMaleIllReason
            // 
            this.cmsMaleIllReason.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加治病原因模板ToolStripMenuItem,
            this.修改致病原因模板ToolStripMenuItem,
            this.删除治病原因模板ToolStripMenuItem});
            this.cmsMaleIllReason.Name = "cmsIllReason";
            this.cmsMaleIllReason.Size = new System.Drawing.Size(173, 70);
            // 
            // 添加治病原因模板ToolStripMenuItem
            // 
            this.添加治病原因模板ToolStripMenuItem.Name = "添加治病原因模板ToolStripMenuItem";
            this.添加治病原因模板ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.添加治病原因模板ToolStripMenuItem.Text = "添加致病原因模板";
            this.添加治病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.添加治病原因模板ToolStripMenuItem_Click);
            // 
            // 修改致病原因模板ToolStripMenuItem
            // 
            this.修改致病原因模板ToolStripMenuItem.Name = "修改致病原因模板ToolStripMenuItem";
            this.修改致病原因模板ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改致病原因模板ToolStripMenuItem.Text = "修改致病原因模板";
            this.修改致病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.修改致病原因模板ToolStripMenuItem_Click);
            // 
            // 删除治病原因模板ToolStripMenuItem
            // 
            this.删除治病原因模板ToolStripMenuItem.Name = "删除治病原因模板ToolStripMenuItem";
            this.删除治病原因模板ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除治病原因模板ToolStripMenuItem.Text = "删除致病原因模板";
            this.删除治病原因模板ToolStripMenuItem.Click += new System.EventHandler(this.删除治病原因模板ToolStripMenuItem_Click);
            // 
            // gridView25
            // 
            this.gridView25.GridControl = this.gridControl25;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsBehavior.Editable = false;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            this.gridView25.DoubleClick += new System.EventHandler(this.gridView25_DoubleClick);
            // 
            // groupControl27
            // 
            this.groupControl27.Controls.Add(this.gridControl4);
            this.groupControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl27.Location = new System.Drawing.Point(0, 151);
            this.groupControl27.Name = "groupControl27";
            this.groupControl27.Size = new System.Drawing.Size(587, 268);
            this.groupControl27.TabIndex = 3;
            this.groupControl27.Text = "形成的总结内容【双击上方】";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl4.Location = new System.Drawing.Point(2, 21);
            this.gridControl4.MainView = this.gridView24;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(583, 245);
        }
    }
}
