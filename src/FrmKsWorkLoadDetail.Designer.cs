namespace CheckUpManager5
{
    partial class FrmKsWorkLoadDetail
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.sex_neme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ksname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.real_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.worker_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reg_age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checktime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.com_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pay_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.book_meal_discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.disprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.group_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sex_neme
            // 
            this.sex_neme.Caption = "性别";
            this.sex_neme.FieldName = "SEX_NAME";
            this.sex_neme.Name = "sex_neme";
            this.sex_neme.Visible = true;
            this.sex_neme.VisibleIndex = 4;
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1116, 427);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.UseEmbeddedNavigator = true;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ksname,
            this.real_name,
            this.worker_name,
            this.name,
            this.sex_neme,
            this.reg_age,
            this.barcode,
            this.checktime,
            this.com_name,
            this.pay_price,
            this.book_meal_discount,
            this.disprice,
            this.group_name});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "BARCODE", null, "(此组的人数 = {0})")});
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            // 
            // ksname
            // 
            this.ksname.Caption = "科室";
            this.ksname.FieldName = "KSNAME";
            this.ksname.Name = "ksname";
            this.ksname.Visible = true;
            this.ksname.VisibleIndex = 0;
            // 
            // real_name
            // 
            this.real_name.Caption = "医生姓名";
            this.real_name.FieldName = "REAL_NAME";
            this.real_name.Name = "real_name";
            this.real_name.Visible = true;
            this.real_name.VisibleIndex = 1;
            // 
            // worker_name
            // 
            this.worker_name.Caption = "医生账号";
            this.worker_name.FieldName = "WORKER_NAME";
            this.worker_name.Name = "worker_name";
            this.worker_name.Visible = true;
            this.worker_name.VisibleIndex = 2;
            // 
            // name
            // 
            this.name.Caption = "姓名";
            this.name.FieldName = "NAME";
            this.name.Name = "name";
            this.name.Visible = true;
            this.name.VisibleIndex = 3;
            // 
            // reg_age
            // 
            this.reg_age.Caption = "年龄";
            this.reg_age.FieldName = "REG_AGE";
            this.reg_age.Name = "reg_age";
            this.reg_age.Visible = true;
            this.reg_age.VisibleIndex = 5;
            // 
            // barcode
            // 
            this.barcode.Caption = "条码号";
            this.barcode.FieldName = "BARCODE";
            this.barcode.Name = "barcode";
            this.barcode.Visible = true;
            this.barcode.VisibleIndex = 6;
            // 
            // checktime
            // 
            this.checktime.Caption = "检查日期";
            this.checktime.FieldName = "CHECKTIME";
            this.checktime.Name = "checktime";
            this.checktime.Visible = true;
            this.checktime.VisibleIndex = 7;
            // 
            // com_name
            // 
            this.com_name.Caption = "体检收费项目";
            this.com_name.FieldName = "COM_NAME";
            this.com_name.Name = "com_name";
            this.com_name.Visible = true;
            this.com_name.VisibleIndex = 8;
            // 
            // pay_price
            // 
            this.pay_price.Caption = "应收价格";
            this.pay_price.FieldName = "PAY_PRICE";
            this.pay_price.Name = "pay_price";
            this.pay_price.Visible = true;
            this.pay_price.VisibleIndex = 9;
            // 
            // book_meal_discount
            // 
            this.book_meal_discount.Caption = "个人折扣";
            this.book_meal_discount.FieldName = "BOOK_MEAL_DISCOUNT";
            this.book_meal_discount.Name = "book_meal_discount";
            this.book_meal_discount.Visible = true;
            this.book_meal_discount.VisibleIndex = 10;
            // 
            // disprice
            // 
            this.disprice.Caption = "折扣金额";
            this.disprice.FieldName = "DISPRICE";
            this.disprice.Name = "disprice";
            this.disprice.Visible = true;
            this.disprice.VisibleIndex = 11;
            // 
            // group_name
            // 
            this.group_name.Caption = "所属单位";
            this.group_name.FieldName = "GROUP_NAME";
            this.group_name.Name = "group_name";
            this.group_name.Visible = true;
            this.group_name.VisibleIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.simpleButton12);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl5);
            this.splitContainer1.Size = new System.Drawing.Size(1116, 466);
            this.splitContainer1.SplitterDistance = 35;
            this.splitContainer1.TabIndex = 3;
            // 
            // simpleButton12
            // 
            this.simpleButton12.Location = new System.Drawing.Point(12, 9);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(75, 23);
            this.simpleButton12.TabIndex = 6;
            this.simpleButton12.Text = "导出";
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            // 
            // FrmKsWorkLoadDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 466);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmKsWorkLoadDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科室工作量明细";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn sex_neme;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn ksname;
        private DevExpress.XtraGrid.Columns.GridColumn com_name;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn reg_age;
        private DevExpress.XtraGrid.Columns.GridColumn group_name;
        private DevExpress.XtraGrid.Columns.GridColumn barcode;
        private DevExpress.XtraGrid.Columns.GridColumn checktime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraGrid.Columns.GridColumn real_name;
        private DevExpress.XtraGrid.Columns.GridColumn worker_name;
        private DevExpress.XtraGrid.Columns.GridColumn pay_price;
        private DevExpress.XtraGrid.Columns.GridColumn book_meal_discount;
        private DevExpress.XtraGrid.Columns.GridColumn disprice;
    }
}
