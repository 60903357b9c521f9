namespace CheckUpManager5
{
    partial class ClientAccess_SelectHistroyMeal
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
            this.grdHistroyMeal = new DevExpress.XtraGrid.GridControl();
            this.grvHistroyMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistroyMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistroyMeal)).BeginInit();
            this.SuspendLayout();
            // 
            // grdHistroyMeal
            // 
            this.grdHistroyMeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdHistroyMeal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdHistroyMeal.Location = new System.Drawing.Point(0, 0);
            this.grdHistroyMeal.MainView = this.grvHistroyMeal;
            this.grdHistroyMeal.Name = "grdHistroyMeal";
            this.grdHistroyMeal.Size = new System.Drawing.Size(762, 583);
            this.grdHistroyMeal.TabIndex = 16;
            this.grdHistroyMeal.UseEmbeddedNavigator = true;
            this.grdHistroyMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistroyMeal});
            // 
            // grvHistroyMeal
            // 
            this.grvHistroyMeal.GridControl = this.grdHistroyMeal;
            this.grvHistroyMeal.Name = "grvHistroyMeal";
            this.grvHistroyMeal.OptionsBehavior.Editable = false;
            this.grvHistroyMeal.OptionsCustomization.AllowColumnMoving = false;
            this.grvHistroyMeal.OptionsCustomization.AllowFilter = false;
            this.grvHistroyMeal.OptionsCustomization.AllowGroup = false;
            this.grvHistroyMeal.OptionsCustomization.AllowSort = false;
            this.grvHistroyMeal.OptionsMenu.EnableColumnMenu = false;
            this.grvHistroyMeal.OptionsMenu.EnableFooterMenu = false;
            this.grvHistroyMeal.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvHistroyMeal.OptionsSelection.MultiSelect = true;
            this.grvHistroyMeal.OptionsView.ShowGroupPanel = false;
            this.grvHistroyMeal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvHistroyMeal_KeyDown);
            this.grvHistroyMeal.DoubleClick += new System.EventHandler(this.grvHistroyMeal_DoubleClick);
            // 
            // ClientAccess_SelectHistroyMeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 583);
            this.Controls.Add(this.grdHistroyMeal);
            this.Name = "ClientAccess_SelectHistroyMeal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "既往套餐列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdHistroyMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistroyMeal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdHistroyMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistroyMeal;
    }
}
