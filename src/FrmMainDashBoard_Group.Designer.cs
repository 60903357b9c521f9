namespace CheckUpManager5
{
    partial class FrmMainDashBoard_Group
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cheShenHe = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_ShenHe = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_ShenHe = new DevExpress.XtraEditors.DateEdit();
            this.cheCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_Check = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Check = new DevExpress.XtraEditors.DateEdit();
            this.cheSignDate = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Date_End_Sign = new DevExpress.XtraEditors.DateEdit();
            this.Date_Start_Sign = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheShenHe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_ShenHe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_ShenHe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_ShenHe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_ShenHe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCheckDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cheShenHe);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.Date_End_ShenHe);
            this.groupControl1.Controls.Add(this.Date_Start_ShenHe);
            this.groupControl1.Controls.Add(this.cheCheckDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.Date_End_Check);
            this.groupControl1.Controls.Add(this.Date_Start_Check);
            this.groupControl1.Controls.Add(this.cheSignDate);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.Date_End_Sign);
            this.groupControl1.Controls.Add(this.Date_Start_Sign);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1039, 65);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // cheShenHe
            // 
            this.cheShenHe.Location = new System.Drawing.Point(643, 32);
            this.cheShenHe.Name = "cheShenHe";
            this.cheShenHe.Properties.Caption = "审核日期：";
            this.cheShenHe.Size = new System.Drawing.Size(75, 19);
            this.cheShenHe.TabIndex = 38;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(820, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 14);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "——";
            // 
            // Date_End_ShenHe
            // 
            this.Date_End_ShenHe.EditValue = null;
            this.Date_End_ShenHe.Location = new System.Drawing.Point(849, 31);
            this.Date_End_ShenHe.Name = "Date_End_ShenHe";
            this.Date_End_ShenHe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_ShenHe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_ShenHe.Size = new System.Drawing.Size(88, 20);
            this.Date_End_ShenHe.TabIndex = 36;
            // 
            // Date_Start_ShenHe
            // 
            this.Date_Start_ShenHe.EditValue = null;
            this.Date_Start_ShenHe.Location = new System.Drawing.Point(724, 32);
            this.Date_Start_ShenHe.Name = "Date_Start_ShenHe";
            this.Date_Start_ShenHe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_ShenHe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_ShenHe.Size = new System.Drawing.Size(88, 20);
            this.Date_Start_ShenHe.TabIndex = 35;
            // 
            // cheCheckDate
            // 
            this.cheCheckDate.Location = new System.Drawing.Point(324, 32);
            this.cheCheckDate.Name = "cheCheckDate";
            this.cheCheckDate.Properties.Caption = "体检日期：";
            this.cheCheckDate.Size = new System.Drawing.Size(75, 19);
            this.cheCheckDate.TabIndex = 34;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(498, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 14);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "——";
            // 
            // Date_End_Check
            // 
            this.Date_End_Check.EditValue = null;
            this.Date_End_Check.Location = new System.Drawing.Point(527, 31);
            this.Date_End_Check.Name = "Date_End_Check";
            this.Date_End_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Check.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Check.Size = new System.Drawing.Size(88, 20);
            this.Date_End_Check.TabIndex = 32;
            // 
            // Date_Start_Check
            // 
            this.Date_Start_Check.EditValue = null;
            this.Date_Start_Check.Location = new System.Drawing.Point(405, 32);
            this.Date_Start_Check.Name = "Date_Start_Check";
            this.Date_Start_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Check.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Check.Size = new System.Drawing.Size(88, 20);
            this.Date_Start_Check.TabIndex = 31;
            // 
            // cheSignDate
            // 
            this.cheSignDate.Location = new System.Drawing.Point(8, 32);
            this.cheSignDate.Name = "cheSignDate";
            this.cheSignDate.Properties.Caption = "签到日期：";
            this.cheSignDate.Size = new System.Drawing.Size(75, 19);
            this.cheSignDate.TabIndex = 30;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(944, 29);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 29;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(179, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "——";
            // 
            // Date_End_Sign
            // 
            this.Date_End_Sign.EditValue = null;
            this.Date_End_Sign.Location = new System.Drawing.Point(209, 31);
            this.Date_End_Sign.Name = "Date_End_Sign";
            this.Date_End_Sign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Sign.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_End_Sign.Size = new System.Drawing.Size(88, 20);
            this.Date_End_Sign.TabIndex = 9;
            // 
            // Date_Start_Sign
            // 
            this.Date_Start_Sign.EditValue = "";
            this.Date_Start_Sign.Location = new System.Drawing.Point(86, 31);
            this.Date_Start_Sign.Name = "Date_Start_Sign";
            this.Date_Start_Sign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Sign.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Start_Sign.Size = new System.Drawing.Size(88, 20);
            this.Date_Start_Sign.TabIndex = 8;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 65);
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1039, 653);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileView1.Appearance.ViewCaption.Options.UseFont = true;
            this.tileView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.tileView1.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumn3,
            this.tileViewColumn1});
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView1.OptionsView.ShowViewCaption = true;
            this.tileView1.ViewCaption = "标题";
            this.tileView1.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "团体名称";
            this.gridColumn1.FieldName = "团体名称";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "已检人员";
            this.layoutViewColumn1.FieldName = "已检人员";
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.Visible = true;
            this.layoutViewColumn1.VisibleIndex = 1;
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "已预约人员";
            this.layoutViewColumn2.FieldName = "已预约人员";
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewColumn2.Visible = true;
            this.layoutViewColumn2.VisibleIndex = 2;
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.Caption = "未预约人员";
            this.layoutViewColumn3.FieldName = "未预约人员";
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewColumn3.Visible = true;
            this.layoutViewColumn3.VisibleIndex = 3;
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = "团体编码";
            this.tileViewColumn1.FieldName = "团体编码";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 4;
            // 
            // FrmMainDashBoard_Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 718);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmMainDashBoard_Group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主任看板(团检)";
            this.Load += new System.EventHandler(this.FrmMainDashBoard_Group_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheShenHe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_ShenHe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_ShenHe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_ShenHe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_ShenHe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCheckDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSignDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_End_Sign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Start_Sign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit Date_End_Sign;
        private DevExpress.XtraEditors.DateEdit Date_Start_Sign;
        private DevExpress.XtraEditors.CheckEdit cheShenHe;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit Date_End_ShenHe;
        private DevExpress.XtraEditors.DateEdit Date_Start_ShenHe;
        private DevExpress.XtraEditors.CheckEdit cheCheckDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Date_End_Check;
        private DevExpress.XtraEditors.DateEdit Date_Start_Check;
        private DevExpress.XtraEditors.CheckEdit cheSignDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
    }
}
