/*
 * Handles the actions of the department check-entry screen. These are saving entered results,
 * toggling the history panels, reading a scanned barcode to start a check, building the summary
 * from abnormal item results, and adding, editing or deleting result templates. Most actions first
 * compute connectivity from Tools.IsConnected, and treat the link as up when the
 * connectivity-check system parameter is off. Barcode entry sets the shared bar field, which the
 * save and archive actions later reuse. Template actions end by re-running
 * gvCheckItem_FocusedRowChanged to reload the template list. One field holds the queue window and
 * is shared by the toggle button, the department selector, SetPaiDuiTop and form closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using Common;
using CommonAccess;
using CheckUpBE;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BarCodeReder;
using System.Text.RegularExpressions;

namespace CheckUpManager5
{
    public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// Saves the entered results for the barcode held in bar, which txtBarcodeInfo_KeyDown
        /// sets. It stops with a message when that barcode has no registration row, and it calls
        /// InsertCheckItemValue only when the item grid has rows. A log entry is written only after
        /// a successful insert and only when jb_wks_lst2 has a nonzero worker id.
        /// </summary>
        private void SaveTJ_Click()
        {
            try
            {
                Tools tool = new Tools();
                bool IsCon = tool.IsConnected();
                // When the connectivity-check parameter is off, the network probe result is
                // overridden so the action goes ahead anyway; the same pattern guards the other
                // actions in this file.
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    IsCon = true;
                }

                if (IsCon)
                {
                    DataTable dt = new Tj_ClientCheckBF().GetTj_registByBarCode(bar);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("条码号不正确！");
                        return;
                    }
                    if (gvCheckItem.RowCount > 0)
                    {
                        bool qq = false;

                        qq = InsertCheckItemValue();
                        if (qq)
                        {//如果插入失败，则不允许修改小结
                            int worker_id = jb_wks_lst2.Worker_id;
                            if (worker_id != 0)
                            {
                                InsertLog("体检");
                            }
                            string content = "";
                            Query_sys_para_lstBF sysBF = new Query_sys_para_lstBF();
                            string message = sysBF.GET_TJLR_TanChuWenZi();
                        }
                    }
                    // Selecting the barcode text after saving lets the next scan overwrite it
                    // instead of appending to it.
                    txtBarcodeInfo.SelectAll();
                    txtBarcodeInfo.Focus();

                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                    return;
                }
            }
            catch (MyException ex)
            {
                // MyException carries its text in its s member, so that is shown instead of
                // Message; both failure paths set the same status label text.
                this.labMessage.Text = "提示信息：保存体检信息失败！";
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {
                this.labMessage.Text = "提示信息：保存体检信息失败！";
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 历史信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool IsCon = tool.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                IsCon = true;
            }
            if (IsCon)
            {
                // Acts as a toggle: with only Panel1 showing it loads history and switches to
                // Panel2, otherwise it goes back to Panel1. Loading needs a non-empty tempbarcode
                // and at least one department row. It uses cid and the focused department's
                // KSNAMEID, converted with Convert.ToInt32, for both the item history and the
                // summary history.
                if (splitContainerControl5.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            // Grouping by check time sorted descending, then by department name,
                            // puts the most recent visit's groups first; the lookups rely on these
                            // column names being present in the returned tables.
                            gridView15.Columns["检查时间"].Group();
                            gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView15.Columns["科室名称"].Group();
                            gridView15.ExpandAllGroups();

                            //小结信息
                            gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            gridView16.Columns["检查时间"].Group();
                            gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView16.Columns["科室名称"].Group();
                            gridView16.ExpandAllGroups();
                            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else
                {
                    splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Acts only on Enter. The trimmed text is stored both locally and in the shared bar field,
        /// which SaveTJ_Click and simpleButton5_Click read later.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.labMessage.Text = "提示信息：";
                    string barcode = txtBarcodeInfo.Text.ToString().Trim();
                    bar = txtBarcodeInfo.Text.ToString().Trim();

                    Tools tool = new Tools();
                    bool IsCon = tool.IsConnected();
                    if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        IsCon = true;
                    }

                    if (IsCon)
                    {
                        // A 9-character code takes the laboratory path only when
                        // sys.TiJLR_IsPayAddItemsCanCheck() returns false. There it is mapped
                        // through GetLisBarcode, and an empty result is treated as not found. When
                        // that call returns true, a 9-character scan skips this branch and goes
                        // through the registration lookup below.
                        if (barcode.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                        {//实验室条码
                            string CtjBar = "";
                            CtjBar = new Tj_ClientCheckBF().GetLisBarcode(barcode);
                            if (CtjBar == "")
                            {
                                // Clearing tempbarcode makes btnCheckInfo_Click skip loading
                                // history until a valid code is entered.
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                StarCheck(CtjBar, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                        }
                        else
                        {

                            bool ISysfirst = true;
                            // When the setting is on, the typed value is looked up through
                            // GetBarCodeDataByCcode, and both barcode and bar are replaced by the
                            // first row's barcode column; no row stops the entry before StarCheck.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                DataTable tempbar = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                                if (tempbar.Rows.Count > 0)
                                {
                                    barcode = tempbar.Rows[0]["barcode"].ToString();
                                    bar = tempbar.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    return;
                                }
                            }

                            // StarCheck receives the resolved barcode with 1 as its second
                            // argument, the same as in the laboratory branch.
                            StarCheck(barcode, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                        return;
                    }


                }
            }
            catch (MyException myex)
            {
                MessageBox.Show(myex.s.ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Returns focus to the barcode box whenever the form is activated, so scanner input lands
        /// there.
        /// </summary>
        private void FrmKsCheck_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }
        /// <summary>
        /// Rebuilds the summary grid from the item grid. Unless the append box is checked, it first
        /// removes existing summary rows. It then adds summary rows for abnormal item results, and
        /// if nothing was added it loads the department's default summary instead.
        /// </summary>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            Tools tool = new Tools();
            bool IsCon = tool.IsConnected();
            if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                IsCon = true;
            }

            if (IsCon)
            {
                if (gvCheckItem.RowCount > 0)
                {
                    int count = 0;

                    // Only writes the non-deleted rows of summarytemp to the console; deleted rows
                    // are skipped because reading a deleted row's current values throws.
                    for (int j = 0; j < summarytemp.Rows.Count; j++)
                    {
                        if (!summarytemp.Rows[j].RowState.Equals(DataRowState.Deleted))
                        {
                            Console.WriteLine(j.ToString() + "  原始的小结：" + summarytemp.Rows[j]["sum_content"].ToString() +
                                "状态：" + summarytemp.Rows[j].RowState.ToString());
                        }
                    }
                    if (!chkZJSummary.Checked)
                    {//不追加

                        DataRow dr;
                        int count1 = gvCheckSummary.RowCount;
                        // Rows are visited from the last handle down, so that deleting one does
                        // not shift the handles still to be visited.
                        for (int rows = count1 - 1; rows > -1; rows--)
                        {
                            dr = GridClass.GetSelectRow(this.gvCheckSummary, rows);


                            // A row is kept only when editing other checks is not allowed, the
                            // focused department's STATE is not 未检, and modify_by names someone
                            // other than wkid. For example, in a department already checked, a row
                            // modified by worker 12 survives while wkid is 7. A row with empty
                            // modify_by is always deleted.
                            if (!isEditOtherCheck &&
                                (!gvCheckks.GetFocusedDataRow()["STATE"].ToString().Equals("未检")
                                && !dr["modify_by"].ToString().Trim().Equals("")
                                && !dr["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim())))
                            {
                                continue;
                            }
                            else
                            {
                                gvCheckSummary.DeleteRow(rows);
                            }
                        }
                    }

                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        // An item contributes only when its flag name is not 正常, its ERRRESLUT
                        // text is non-empty and IS_RESULT_UNCON is not 1.
                        if (!gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString().Equals("正常")
                            &&
                            !gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Equals("")
                            && !gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString().Equals("1"))
                        {
                            // With the split option checked, ERRRESLUT is split on 、 and each
                            // piece becomes its own summary row; with chkDelXmItem checked the
                            // ITEM_NAME prefix is left off. For example, item X with ERRRESLUT A、B
                            // gives the rows X:A and X:B.
                            if (chkfeigexiaojie.Checked)
                            {
                                string[] temp = new Tools().GetSplitString("、", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                                for (int k = 0; k < temp.Length; k++)
                                {
                                    if (!chkDelXmItem.Checked)
                                    {
                                        AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + temp[k].ToString().Trim(),
                            gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                            gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                            gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    else
                                    {
                                        AddSummaryRow(temp[k].ToString().Trim(),
                            gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                            gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                            gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                    }
                                    count++;
                                }
                            }
                            else
                            {

                                if (!chkDelXmItem.Checked)
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }
                                else
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(),
                                gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(),
                                gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "");
                                }

                            }
                            // count grows once per split piece and once more per item, so below it
                            // is only tested against zero; the two-piece example ends at 3.
                            count++;
                            Console.WriteLine(i.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                        }
                    }


                    // When no abnormal row was added, the department's default summary replaces
                    // the grid source. If the query returns two or more rows, a male client loses
                    // row 1 and anyone else loses row 0. With two rows, the first is kept for 男
                    // and the second otherwise, and with three rows two remain.
                    if (count == 0)
                    {

                        Tj_ClientCheckBF tjBF = new Tj_ClientCheckBF();
                        DataTable dt = tjBF.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        if (dt.Rows.Count > 1)
                        {
                            if (sex.Equals("男"))
                            {
                                dt.Rows.Remove(dt.Rows[1]);
                            }
                            else
                            {
                                dt.Rows.Remove(dt.Rows[0]);
                            }
                        }
                        // The grid is bound to a copy of the table, and its first row is marked
                        // Added so that its RowState reads Added rather than Unchanged.
                        gdCheckSummary.DataSource = dt.Copy();
                        gvCheckSummary.BestFitColumns();
                        if (gvCheckSummary.RowCount > 0)
                        {
                            gvCheckSummary.GetDataRow(0).SetAdded();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
                return;
            }
            
          
        }
        /// <summary>
        /// Returns false when temp already holds a non-deleted row whose trimmed sum_content,
        /// is_abnormity and memo equal the given content, flag name and advice; the flag name
        /// argument itself is not trimmed. On a match it goes through delSummarystr. Each entry is
        /// split on @, the first part is compared to content, and the second part is parsed as an
        /// integer and passed to delSummary.Remove.
        /// </summary>
        private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {
            bool can = true;
            for (int j = 0; j < temp.Rows.Count; j++)
            {
                if (!temp.Rows[j].RowState.Equals(DataRowState.Deleted))
                {
                    if (temp.Rows[j]["sum_content"].ToString().Trim() == content.Trim() && temp.Rows[j]["is_abnormity"].ToString().Trim() == check_result_flag_name && temp.Rows[j]["memo"].ToString().Trim() == advice.Trim())
                    {
                        can = false;
                    }
                }
            }
            if (!can)
            {//判断是否从原始小结中删除后又被选中改为正常了，
                for (int i = 0; i < delSummarystr.Count; i++)
                {
                    if (new Tools().GetSplitString("@", delSummarystr[i].ToString())[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Tools().GetSplitString("@", delSummarystr[i].ToString())[1].ToString()));
                    }
                }
            }
            return can;

        }
        private void dockPanel3_Enter(object sender, EventArgs e)
        {

        }


        private void button1_Click(object sender, EventArgs e)
        {
            // checkedKsNameid is converted with Convert.ToInt32, so a non-numeric value throws
            // before FormTest opens.
            FormTest ft = new FormTest(regid, Convert.ToInt32(checkedKsNameid));
            ft.Show();
        }
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box calls simpleButton1_Click with null sender and arguments, but
            // only when the text is not blank.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator column and sets its width to 10 per digit
        /// plus 10. For example, handle 9 shows 10, which has two digits, so the width becomes 30.
        /// Negative handles, such as group rows, keep their default drawing.
        /// </summary>
        private void gridView7_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                    return;

                int rowvalue = e.RowHandle + 1;
                int rowlength = rowvalue.ToString().Length;
                view.IndicatorWidth = (rowlength + 1) * 10;//只需要重新画指示器的宽度
                e.Info.DisplayText = rowvalue.ToString();
            }
        }



        /// <summary>
        /// Opens the archive form using the cid of the first registration row for bar. An unknown
        /// barcode opens the form without a client, and an empty bar only shows a prompt.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (bar != "")
            {
                int cid = -1;
                Tj_ClientCheckBF tjBf = new Tj_ClientCheckBF();
                DataTable tb = tjBf.GetTj_registByBarCode(bar);
                if (tb.Rows.Count > 0)
                {
                    cid = Convert.ToInt32(tb.Rows[0]["cid"].ToString());
                    FrmDangan fd = new FrmDangan(cid);
                    fd.Show();
                }
                else
                {
                    FrmDangan fd = new FrmDangan();
                    fd.Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
            }
        }

        /// <summary>
        /// Toggles the queue window: it creates and shows the window on first use, and afterwards
        /// flips its visibility. If any step throws, a new window is built from the selected
        /// department, wkid and wkName and shown in place of the old reference.
        /// </summary>
        public void simpleButton6_Click(object sender, EventArgs e)
        {

            try
            {
                if (qt == null)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                    qt.Visible = true;
                    qt.Show();
                }
                else if (qt.Visible)
                {
                    qt.Visible = false;
                }
                else
                {
                    qt.Visible = true;
                }
            }
            catch (Exception)
            {
                qt = null;
                qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                qt.Visible = true;
                qt.Show();
            }

        }

        /// <summary>
        /// Clears the queue window field, so the next toggle or department change builds a fresh
        /// window.
        /// </summary>
        public void SetPaiDuiTop()
        {
            qt = null;
        }

        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only while canduchage is true. It creates the queue window if there is none,
            // otherwise refreshes it with the new department id and name and shows it; an
            // exception replaces it with a new window.
            if (canduchage)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());

                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());

                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    // Runs in finally, so the selected department is written to
                    // Config/PaiDui/Department even when showing the window failed.
                    XmlControl xml = new XmlControl();
                    xml.SetNodeValue("Config/PaiDui/Department", this.lDepas.EditValue.ToString());
                }

            }
        }

        private void FrmKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the queue window together with this form, when one was created and not
            // cleared.
            if (qt != null)
            {
                qt.Close();
            }
        }

        private void gvCheckItem_MouseEnter(object sender, EventArgs e)
        {
        }

        private void gvCheckItem_MouseLeave(object sender, EventArgs e)
        {
        }

        private void xtraTabControl1_MouseLeave(object sender, EventArgs e)
        {
            // Calls Close on fm only when it is non-null and not yet disposed; the empty branch
            // covers the case where there is nothing to close.
            if (fm == null || fm.IsDisposed)
            {
            }
            else
                fm.Close();
        }
        /// <summary>
        /// Opens the template editor in add mode for the focused item. When
        /// Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan returns true, it passes an Xm_wk_result_discBE,
        /// otherwise an Xm_result_discBE, each carrying only the item id. After the modal dialog
        /// closes, gvCheckItem_FocusedRowChanged reloads the templates.
        /// </summary>
        private void Strip_Add_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0){
                int KsNameId = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ksnameid"].ToString());
                string itemname = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                CheckUpBF.Query_sys_para_lstBF bf = new CheckUpBF.Query_sys_para_lstBF();
                bool hiBy = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                FrmEditItemResult frmadd;
                if (hiBy)
                {
                    Xm_wk_result_discBE xcBE = new Xm_wk_result_discBE();
                    xcBE.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    frmadd = new FrmEditItemResult(xcBE, KsNameId,itemname, wkid,true, hiBy);
                }
                else
                {
                    Xm_result_discBE xcBE = new Xm_result_discBE();
                    xcBE.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    frmadd = new FrmEditItemResult(xcBE, KsNameId, itemname,wkid,true, hiBy);
                }
                
                frmadd.ShowDialog();
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }

        /// <summary>
        /// Edits the single selected template. Without the parameter, the source is the item's
        /// shared templates. With it, the source is the worker's own templates for the item,
        /// falling back to the department's shared templates when the worker has none; this
        /// fallback sets navtive.
        /// </summary>
        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            if (gvCheckItem.RowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                int KsNameId = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ksnameid"].ToString());//科室nameid
                int ItemId = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());     //项目ItemID
                string ksname = gvCheckItem.GetFocusedDataRow()["ksname"].ToString();
                CheckUpBF.Query_sys_para_lstBF bf = new CheckUpBF.Query_sys_para_lstBF();
                bool hiBy = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();//是否有权限
                int result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool navtive = false;//数据是否来自xm_result_disc表（true为默认模板）
                DataTable tb;
                if (!hiBy)
                {
                    tb = new Xm_result_discBF().Get_xm_resultByItemid(ItemId);
                }
                else
                {
                    tb = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(ItemId, wkid);
                    if (tb.Rows.Count==0)
                    {
                        tb = new Xm_result_discBF().Get_xm_resultByKsNameid(KsNameId);
                        navtive = true;
                    }
                }

                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    // The focused result_disc_id picks the matching row, and its columns are
                    // copied into the entity for that source; only the worker entity gets
                    // Worker_id. The loop stops at the first match. If nothing matches, no dialog
                    // opens, but the grid is still reloaded.
                    if (StaticTool.ToInt(tb.Rows[i]["result_disc_id"]) == result_disc_id)
                    {
                        if (hiBy && !navtive)
                        {
                            Xm_wk_result_discBE bllist = new Xm_wk_result_discBE();

                            bllist.Can_del = StaticTool.ToInt(tb.Rows[i]["Can_del"]);
                            bllist.Check_result_flag_id = StaticTool.ToInt(tb.Rows[i]["Check_result_flag_id"]);
                            bllist.Create_by = StaticTool.ToInt(tb.Rows[i]["Create_by"]);
                            bllist.Create_time = StaticTool.ToDataTime(tb.Rows[i]["Create_time"]);
                            bllist.Describe = tb.Rows[i]["Describe"].ToString();
                            bllist.Is_defalt_show = StaticTool.ToInt(tb.Rows[i]["Is_defalt_show"]);
                            bllist.Is_show = StaticTool.ToInt(tb.Rows[i]["Is_show"]);
                            bllist.Item_id = StaticTool.ToInt(tb.Rows[i]["Item_id"]);
                            bllist.Key = tb.Rows[i]["Key"].ToString();
                            bllist.Memo = tb.Rows[i]["Memo"].ToString();
                            bllist.Modify_by = StaticTool.ToInt(tb.Rows[i]["Modify_by"]);
                            bllist.Modify_time = StaticTool.ToDataTime(tb.Rows[i]["Modify_time"]);
                            bllist.Place = StaticTool.ToInt(tb.Rows[i]["Place"]);
                            bllist.Pym = tb.Rows[i]["Pym"].ToString();
                            bllist.Result = tb.Rows[i]["Result"].ToString();
                            bllist.Result_disc_id = StaticTool.ToInt(tb.Rows[i]["Result_disc_id"]);
                            bllist.Use_state_id = StaticTool.ToInt(tb.Rows[i]["Use_state_id"]);
                            bllist.Worker_id = StaticTool.ToInt(tb.Rows[i]["Worker_id"]);
                            FrmEditItemResult frmeditwk = new FrmEditItemResult(bllist,  KsNameId,ksname,wkid,false, hiBy);
                            frmeditwk.ShowDialog();
                        }
                        else
                        {
                            Xm_result_discBE bllist = new Xm_result_discBE();
                            bllist.Can_del = StaticTool.ToInt(tb.Rows[i]["Can_del"]);
                            bllist.Check_result_flag_id = StaticTool.ToInt(tb.Rows[i]["Check_result_flag_id"]);
                            bllist.Create_by = StaticTool.ToInt(tb.Rows[i]["Create_by"]);
                            bllist.Create_time = StaticTool.ToDataTime(tb.Rows[i]["Create_time"]);
                            bllist.Describe = tb.Rows[i]["Describe"].ToString();
                            bllist.Is_defalt_show = StaticTool.ToInt(tb.Rows[i]["Is_defalt_show"]);
                            bllist.Is_show = StaticTool.ToInt(tb.Rows[i]["Is_show"]);
                            bllist.Item_id = StaticTool.ToInt(tb.Rows[i]["Item_id"]);
                            bllist.Key = tb.Rows[i]["Key"].ToString();
                            bllist.Memo = tb.Rows[i]["Memo"].ToString();
                            bllist.Modify_by = StaticTool.ToInt(tb.Rows[i]["Modify_by"]);
                            bllist.Modify_time = StaticTool.ToDataTime(tb.Rows[i]["Modify_time"]);
                            bllist.Place = StaticTool.ToInt(tb.Rows[i]["Place"]);
                            bllist.Pym = tb.Rows[i]["Pym"].ToString();
                            bllist.Result = tb.Rows[i]["Result"].ToString();
                            bllist.Result_disc_id = StaticTool.ToInt(tb.Rows[i]["Result_disc_id"]);
                            bllist.Use_state_id = StaticTool.ToInt(tb.Rows[i]["Use_state_id"]);
                            FrmEditItemResult frmedit = new FrmEditItemResult(bllist,  KsNameId,ksname,wkid,false, hiBy);
                            frmedit.ShowDialog();
                        }
                        break;
                    }
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可修改的模板！");
            }

        }

        /// <summary>
        /// Deletes the selected template after a Yes answer. The table is fetched only so that its
        /// row count decides the store: the worker store when the parameter is on and the worker
        /// has templates for the item, otherwise the shared store.
        /// </summary>
        private void Strip_Delete_Click(object sender, EventArgs e)
        {
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return;
                }
                CheckUpBF.Query_sys_para_lstBF bf = new CheckUpBF.Query_sys_para_lstBF();
                bool hiBy = bf.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int KsNameId = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ksnameid"].ToString());
                int ItemId = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                bool _navtive = false;
                DataTable tb;
                if (!hiBy)
                {
                    tb = new Xm_result_discBF().Get_xm_resultByItemid(ItemId);
                }
                else
                {
                    tb = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(ItemId, wkid);
                    if (tb.Rows.Count==0)
                    {
                        tb = new Xm_result_discBF().Get_xm_resultByKsNameid(KsNameId);
                        _navtive = true;
                    }
                }
                if (hiBy && !_navtive)
                {
                    Xm_wk_result_discBE bllist = new Xm_wk_result_discBE();
                    // The entity passed to Delete carries only the focused result_disc_id, which
                    // is passed along with wkid.
                    bllist.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string msg = "";
                    new Xm_wk_result_discBF().Delete(bllist, ref msg, wkid);
                }
                else
                {
                    Xm_result_discBE bllist = new Xm_result_discBE();
                    bllist.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string msg = "";
                    new Xm_result_discBF().Delete(bllist, ref msg, wkid);
                }
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }
    }



}
