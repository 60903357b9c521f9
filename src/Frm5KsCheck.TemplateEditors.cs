/*
 * Handles events on the department check form: two checkboxes save their state to XML config
 * nodes, two grid clicks switch tabs, and one grid click also loads department results. A button
 * opens the item-result or department-summary template editor, depending on which template tab is
 * selected. When the summary editor raises its update event, the summary grid is reloaded. Results
 * and templates are keyed by the form's shared regid, wkid, bar and checkedKsNameid values.
 */
using System;
using System.Windows.Forms;

using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes "1" when checked and "0" when unchecked to Config/Form/tjlrzjxj,
            // so the checkbox state is saved and not just held in memory.
            XmlControl xr = new XmlControl();
            if (chkZJSummary.Checked)
            {
                xr.SetNodeValue("Config/Form/tjlrzjxj", "1");
            }
            else
            {
                xr.SetNodeValue("Config/Form/tjlrzjxj", "0");
            }
        }

        private void chkDelXmItem_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the summary checkbox, but the flag is stored under
            // Config/Form/tjlrqxmmc.
            XmlControl xr = new XmlControl();
            if (chkDelXmItem.Checked)
            {
                xr.SetNodeValue("Config/Form/tjlrqxmmc", "1");
            }
            else
            {
                xr.SetNodeValue("Config/Form/tjlrqxmmc", "0");
            }
        }
     
        private void gdCheckAllItemLst_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right-click returns to the first tab page; left clicks leave the tab
            // unchanged.
            if (e.Button == MouseButtons.Right)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
        private void gridView5_Click(object sender, EventArgs e)
        {
            // The RowCount guard keeps GetFocusedDataRow from being read on an empty grid. The
            // KSID text is trimmed and then parsed, and Convert.ToInt32 throws if it is not
            // numeric.
            if (gridView5.RowCount>0)
            {
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                gdCheckOtherKS.DataSource = bf.GetKHCheckResultByRegid_ksnameid(regid,Convert.ToInt32(gridView5.GetFocusedDataRow()["KSID"].ToString().Trim()));
                // These lines rely on the new data source having columns named 时间 and 科室名称.
                gridView11.Columns["时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridView11.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // The view is grouped by department name and every group is expanded, so all rows
                // show without manual expanding.
                gridView11.Columns["科室名称"].Group();
                gridView11.BestFitColumns();
                gridView11.ExpandAllGroups();
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                
            }
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // The branch is picked by the caption of the selected template tab. Nothing happens
            // when bar is empty or the caption matches neither branch.
            if (this.xtcXgmb.SelectedTabPage.Text == "项目模板" && bar != "")
            {

                if (gvCheckItem.RowCount>0)
                {
                    int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                    string ksname=gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                    Query_sys_para_lstBF Sys_para_lstBF = new Query_sys_para_lstBF();
                    // This system parameter picks which entity is built. True gives
                    // Xm_wk_result_discBE and false gives Xm_result_discBE. Both carry only the
                    // focused ITEM_ID, and the flag is also passed to the editor.
                    bool blIsCommon = Sys_para_lstBF.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                    FrmEditItemResult frm;
                    if (blIsCommon)
                    {
                        Xm_wk_result_discBE Xm_wk_result_discBE = new Xm_wk_result_discBE();
                        Xm_wk_result_discBE.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                        frm = new FrmEditItemResult(Xm_wk_result_discBE, ksnameid, ksname, wkid, true, blIsCommon);
                    }
                    else
                    {
                        Xm_result_discBE Xm_result_discIndex = new Xm_result_discBE();
                        Xm_result_discIndex.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                        frm = new FrmEditItemResult(Xm_result_discIndex, ksnameid, ksname, wkid, true, blIsCommon);
                    }
                   
                    // ShowDialog blocks until the editor closes. After that, the focused-row
                    // handler runs again, with null event args.
                    frm.ShowDialog();
                    gvCheckItem_FocusedRowChanged(this, null);
                    
                }
                else
                {
                    MessageBox.Show("没有可添加的模板！");
                }
               

            }
            else if (this.xtcXgmb.SelectedTabPage.Text == "科室小结模板" && bar != "")
            {

                // The department id comes from checkedKsNameid, not from the focused row, while
                // the name is read from gvCheckks' focused row.
                FrmEditSummary frm = new FrmEditSummary(Convert.ToInt32(checkedKsNameid), gvCheckks.GetFocusedDataRow()["KSNAME"].ToString(), wkid,true,false);
                // The handler is attached before the modal dialog opens, so updates made inside
                // the editor reload the summary grid.
                frm.EvenUpdate += new FrmEditSummary.UpdateSummary(frmEditSummay_EvenUpdate);
                frm.ShowDialog();
                
            }
        }

        private void frmEditSummay_EvenUpdate(int summaryID)
        {
            // Summaries are reloaded for the department focused in gvCheckks together with wkid,
            // and then the second template tab is selected.
            int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
            gdSummary.DataSource = bf.GetCheckSummarydisc(ksid, wkid);
            this.xtcXgmb.SelectedTabPageIndex = 1;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose with a non-null
            // container. The base dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
