using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 职业病结论模板: the occupational conclusions a chief check chooses from (the dictionary's
    /// 职业病体检主检结论, each with its advice as memo); choosing one closes with Yes and leaves it
    /// in check_Result and advice.
    /// </summary>
    public class FrmZYBTEMPLATE : XtraForm
    {
        /// <summary>The chosen conclusion.</summary>
        public string check_Result = "";
        /// <summary>The chosen conclusion's advice.</summary>
        public string advice = "";
        private GridControl grdTemplate;
        private GridView grvTemplate;

        public FrmZYBTEMPLATE()
        {
            grdTemplate = new GridControl { Name = "grdTemplate", Dock = DockStyle.Fill };
            grvTemplate = new GridView(grdTemplate) { Name = "grvTemplate" };
            grvTemplate.OptionsBehavior.Editable = false;
            grvTemplate.OptionsView.ShowGroupPanel = false;
            grdTemplate.MainView = grvTemplate;
            grdTemplate.DataSource = new QueryBF().GetTable("select name 结论, memo 建议 from wz_zdb where wz_zdflb_id = 100011 and nvl(use_state_id, 1) = 1 order by place, wz_zdb_id");
            grvTemplate.DoubleClick += new EventHandler(grvTemplate_DoubleClick);
            Controls.Add(grdTemplate);
            Text = "选择职业病结论模板";
            ClientSize = new System.Drawing.Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void grvTemplate_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grvTemplate.GetFocusedDataRow();
            if (row == null) return;
            check_Result = row["结论"].ToString();
            advice = row["建议"].ToString();
            DialogResult = DialogResult.Yes;
            Close();
        }
    }
}
