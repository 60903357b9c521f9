namespace CheckUpManager5
{
    partial class FrmSupply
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupply));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dateStartCheck = new DevExpress.XtraEditors.DateEdit();
            this.lab = new System.Windows.Forms.Label();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.grdIll = new DevExpress.XtraGrid.GridControl();
            this.grvIll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoResult = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkEdit1);
            this.splitContainer1.Panel1.Controls.Add(this.btnModify);
            this.splitContainer1.Panel1.Controls.Add(this.btnQuery);
            this.splitContainer1.Panel1.Controls.Add(this.btnOK);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.dateStartCheck);
            this.splitContainer1.Panel1.Controls.Add(this.lab);
            this.splitContainer1.Panel1.Controls.Add(this.txtBarCode);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdIll);
            this.splitContainer1.Size = new System.Drawing.Size(1365, 446);
            this.splitContainer1.SplitterDistance = 66;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(31, 22);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "签到序号";
            this.checkEdit1.Size = new System.Drawing.Size(100, 22);
            this.checkEdit1.TabIndex = 35;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(969, 18);
            this.btnModify.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(136, 29);
            this.btnModify.TabIndex = 34;
            this.btnModify.Text = "修改记录";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(1269, 18);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(93, 29);
            this.btnQuery.TabIndex = 33;
            this.btnQuery.Text = "转到查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(813, 18);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(136, 29);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "添加到补检列表";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(544, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 31;
            this.label1.Text = "补检时间";
            // 
            // dateStartCheck
            // 
            this.dateStartCheck.EditValue = null;
            this.dateStartCheck.Location = new System.Drawing.Point(636, 20);
            this.dateStartCheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dateStartCheck.Name = "dateStartCheck";
            this.dateStartCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStartCheck.Size = new System.Drawing.Size(157, 24);
            this.dateStartCheck.TabIndex = 30;
            // 
            // lab
            // 
            this.lab.AutoSize = true;
            this.lab.Location = new System.Drawing.Point(195, 29);
            this.lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(52, 15);
            this.lab.TabIndex = 12;
            this.lab.Text = "体检号";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(283, 22);
            this.txtBarCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.MaxLength = 30;
            this.txtBarCode.Size = new System.Drawing.Size(253, 24);
            this.txtBarCode.TabIndex = 11;
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // grdIll
            // 
            this.grdIll.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.grdIll.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdIll.Location = new System.Drawing.Point(0, 0);
            this.grdIll.MainView = this.grvIll;
            this.grdIll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdIll.Name = "grdIll";
            this.grdIll.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memoResult});
            this.grdIll.Size = new System.Drawing.Size(1365, 375);
            this.grdIll.TabIndex = 3;
            this.grdIll.UseEmbeddedNavigator = true;
            this.grdIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIll});
            // 
            // grvIll
            // 
            this.grvIll.GridControl = this.grdIll;
            this.grvIll.Name = "grvIll";
            this.grvIll.OptionsBehavior.Editable = false;
            this.grvIll.OptionsView.RowAutoHeight = true;
            // 
            // memoResult
            // 
            this.memoResult.Name = "memoResult";
            // 
            // FrmSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1365, 446);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmSupply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补检安排";
            this.Load += new System.EventHandler(this.FrmSupply_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lab;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dateStartCheck;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl grdIll;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIll;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoResult;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
