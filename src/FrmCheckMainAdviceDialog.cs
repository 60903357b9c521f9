/*
 * Shows a given table of advice templates in a read-only grid cut down to four columns. A double
 * click or Enter passes the focused row to the caller's callback and then closes the dialog with
 * OK. The caller owns the table and decides what the chosen row does; the dialog only picks it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 选择建议模板: the advice templates that the text typed into an advice line finds; a double
    /// click (or Enter) hands the chosen one to the caller.
    /// </summary>
    public class FrmCheckMainAdviceDialog : XtraForm
    {
        /// <summary>
        /// Called once with the chosen row, just before the dialog closes. It is never called when
        /// no data row is focused.
        /// </summary>
        readonly Action<DataRow> choose;
        private GridControl grdAdvice;
        private GridView grvAdvice;

        public FrmCheckMainAdviceDialog(DataTable advices, Action<DataRow> choose)
        {
            this.choose = choose;
            grdAdvice = new GridControl { Name = "grdAdvice", Dock = DockStyle.Fill };
            grvAdvice = new GridView(grdAdvice) { Name = "grvAdvice" };
            grvAdvice.OptionsBehavior.Editable = false;
            grvAdvice.OptionsView.ShowGroupPanel = false;
            grdAdvice.MainView = grvAdvice;
            grdAdvice.DataSource = advices;
            string[] shown = { "ITEM_NAME", "FAMILIAR_CHECK_RESULT", "ADVICENAME", "ADVICE" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grvAdvice.Columns)
            {
                // Field names are upper-cased before matching, so a column named item_name still
                // shows. Every other column stays in the grid, hidden.
                column.Visible = Array.IndexOf(shown, column.FieldName.ToUpper()) >= 0;
            }
            grvAdvice.DoubleClick += new EventHandler(grvAdvice_DoubleClick);
            grvAdvice.KeyDown += new KeyEventHandler(grvAdvice_KeyDown);
            Controls.Add(grdAdvice);
            Text = "选择建议模板";
            ClientSize = new System.Drawing.Size(640, 300);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void grvAdvice_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grvAdvice.GetFocusedDataRow();
            // A double click on a header or on an empty grid leaves no focused data row. In that
            // case nothing is chosen and the dialog stays open.
            if (row == null) return;
            choose(row);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void grvAdvice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the double-click path, so the keyboard gets the same null check
            // and close.
            if (e.KeyCode == Keys.Return) grvAdvice_DoubleClick(sender, e);
        }
    }
}
