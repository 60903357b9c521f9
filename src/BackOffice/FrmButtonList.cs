using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// A back-office list with a row of buttons over it; the list is read again when the screen
    /// opens and after each change.
    /// </summary>
    public abstract class FrmButtonList : XtraForm
    {
        protected readonly GridControl grdList = new GridControl();
        protected readonly GridView grvList = new GridView();
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };

        protected FrmButtonList(string caption)
        {
            Text = caption;
            Size = new Size(760, 480);
            grdList.Name = "grdList";
            grdList.MainView = grvList;
            grvList.GridControl = grdList;
            grvList.OptionsBehavior.Editable = false;
            grvList.OptionsView.ShowGroupPanel = false;
            grdList.Dock = DockStyle.Fill;
            Controls.Add(grdList);
            Controls.Add(buttons);
        }

        /// <summary>Adds a button to the row.</summary>
        protected void AddButton(string caption, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = caption;
            button.Click += click;
            buttons.Controls.Add(button);
        }

        /// <summary>The rows of the list.</summary>
        protected abstract DataTable Rows();

        /// <summary>Reads the list again.</summary>
        protected void Reload()
        {
            grdList.DataSource = Rows();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Reload();
        }
    }
}
