namespace CheckUpManager5
{
    partial class AddAndStract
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

        private DevExpress.XtraGrid.GridControl grd_AddSubtract;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_AddSubtract;
        private void InitializeComponent()
        {
            this.grd_AddSubtract = new DevExpress.XtraGrid.GridControl();
            this.grv_AddSubtract = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grd_AddSubtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_AddSubtract)).BeginInit();
            this.SuspendLayout();
            this.grd_AddSubtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_AddSubtract.EmbeddedNavigator.Name = "";
            this.grd_AddSubtract.Location = new System.Drawing.Point(0, 0);
            this.grd_AddSubtract.MainView = this.grv_AddSubtract;
            this.grd_AddSubtract.Name = "grd_AddSubtract";
            this.grd_AddSubtract.Size = new System.Drawing.Size(463, 209);
            this.grd_AddSubtract.TabIndex = 0;
            this.grd_AddSubtract.UseEmbeddedNavigator = true;
            this.grd_AddSubtract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_AddSubtract});
            this.grv_AddSubtract.GridControl = this.grd_AddSubtract;
            this.grv_AddSubtract.Name = "grv_AddSubtract";
            this.grv_AddSubtract.OptionsBehavior.Editable = false;
            this.grv_AddSubtract.OptionsView.ShowGroupPanel = false;
            // AddAndStract
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 209);
            this.Controls.Add(this.grd_AddSubtract);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddAndStract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "你选择体检记录";
            this.Load += new System.EventHandler(this.AddAndStract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd_AddSubtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_AddSubtract)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
