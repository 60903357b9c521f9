/*
 * Handles a barcode scan that opens a patient's department check, rebuilds the department summary
 * from abnormal item results, and runs several form events: the queue window, the result-template
 * dialogs, the archive lookup and row numbering. A scan is turned into a booking number according
 * to its length and prefix. That number is stored in the shared fields bar and checkNO and passed
 * to StarCheck. The summary button reads gvCheckItem rows and feeds AddSummaryRow, or loads the
 * department's default summary when no row qualifies. The queue window is held in qt, which
 * ShowPaiduiForm, lDepas_EditValueChanged, SetPaiDuiTop and FormClosing all share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The scan decides the lookup. Three or four characters are a short number looked up with
        /// GetDateByCheckInSN. Eleven characters starting with "20" or "9" are a check-in number.
        /// Nine characters are a laboratory barcode, but only while TiJLR_IsPayAddItemsCanCheck is
        /// false. Anything else is passed on as a barcode, first mapped through its ccode when that
        /// parameter is true.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // These resets run on every key press, not only on Return. isHavePhoto is read at the
            // end to choose the tab, and nothing in this method sets it to true, so any true value
            // comes from the calls made in between.
            isHavePhoto = false;
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    LogHelper.LogerHelper.DebugLog("体检录入刷号开始。。");
                    labMessage.Text = "提示信息：";
                    // barcode is the local working value that gets rewritten to the booking
                    // number. bar is the form-level copy that other handlers, such as
                    // simpleButton5_Click, read later.
                    string barcode = txtBarcodeInfo.Text.ToString().Trim();
                    bar = txtBarcodeInfo.Text.ToString().Trim();
                    Common.Tools tool = new Common.Tools();
                    // The network check only counts when Get_TiJCheckisConnected is true;
                    // otherwise flag is forced to true and scanning goes ahead without it.
                    bool flag = tool.IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        // Example: "123" is looked up as a short number. The first returned row
                        // supplies the booking number for StarCheck and the check number for
                        // checkNO.
                        if (barcode.Length == 4 || barcode.Length == 3)
                        {
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInSN(barcode);
                            if (dt.Rows.Count > 0)
                            {
                                barcode = dt.Rows[0]["预约编号"].ToString();
                                bar = dt.Rows[0]["预约编号"].ToString();
                                checkNO = dt.Rows[0]["检查序号"].ToString().Trim();
                                // The short number in the box is replaced by the full check
                                // number, and the box is then selected so the next scan overwrites
                                // it.
                                txtBarcodeInfo.Text = checkNO;
                                StarCheck(barcode, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                // On a miss, simpleButton8_Click runs with null arguments, and the
                                // return skips the tab switch and the closing log line.
                                simpleButton8_Click(null, null);
                                return;
                            }
                        }
                        else if (barcode.Length == 11 && barcode.Substring(0, 2).Equals("20"))
                        {
                            //用体检号
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                            // The typed eleven-character value itself becomes checkNO; only the
                            // booking number comes from the table.
                            if (dt.Rows.Count > 0)
                            {
                                checkNO = barcode;
                                barcode = dt.Rows[0]["预约编号"].ToString();
                                bar = dt.Rows[0]["预约编号"].ToString();
                                StarCheck(barcode, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                simpleButton8_Click(null, null);
                                return;
                            }
                        }
                        else if (barcode.Length == 11 && barcode.Substring(0, 1).Equals("9"))
                        {
                            //用体检号
                            DataTable dt = new Tj_check_inBF().GetDateByCheckInNo(barcode);
                            // Same handling as the "20" branch, for check-in numbers that start
                            // with "9".
                            if (dt.Rows.Count > 0)
                            {
                                checkNO = barcode;
                                barcode = dt.Rows[0]["预约编号"].ToString();
                                bar = dt.Rows[0]["预约编号"].ToString();
                                StarCheck(barcode, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                simpleButton8_Click(null, null);
                                return;
                            }
                        }
                        else if (barcode.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                        {

                            // An empty string back from GetBarcodeByLisBarcode means no match.
                            // Unlike the other misses, this one clears tempbarcode and reselects
                            // the box instead of calling simpleButton8_Click.
                            string bc = "";
                            bc = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(barcode);
                            if (bc == "")
                            {
                                tempbarcode = "";

                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                                return;
                            }
                            else
                            {
                                barcode = bc;
                                bar = bc;
                                StarCheck(barcode, 1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                        }
                        else
                        {
                            // This branch catches every other length, and also nine-character
                            // input while the parameter is true. With the parameter on, the input
                            // is treated as a ccode and replaced by the first matching barcode;
                            // with it off, the raw input goes straight to StarCheck.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                //根据传入的ccode判断对应的barcode
                                DataTable dtbarcode = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                                if (dtbarcode.Rows.Count > 0)
                                {
                                    barcode = dtbarcode.Rows[0]["barcode"].ToString();
                                    bar = dtbarcode.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    simpleButton8_Click(null, null);
                                    return;
                                }
                            }
                            StarCheck(barcode, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }
                    // Tab 2 is shown when a photo was found, otherwise tab 0. This also runs after
                    // the network-failure message, since only the lookup misses return early.
                    if (isHavePhoto)
                    {
                        xtcXgmb.SelectedTabPageIndex = 2;
                    }
                    else
                    {
                        xtcXgmb.SelectedTabPageIndex = 0;
                    }
                    LogHelper.LogerHelper.DebugLog("体检录入刷号结束。。");
                }
            }
            catch (MyException ex)
            {
                // MyException carries its text in the s member, which is shown instead of the full
                // exception.
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "txtBarcodeInfo_KeyDown");
            }
        }
        private void FrmCMKsCheck_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus goes back to the barcode box so the next scan
            // lands there.
            txtBarcodeInfo.Focus();
        }
        /// <summary>
        /// The summary is built only when the network check passes (or is switched off) and the
        /// item grid has data rows. With no items, the method does nothing.
        /// </summary>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            Common.Tools tool = new Common.Tools();
            bool flag = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                flag = true;
            }
            if (flag)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    isUpdate = true;
                    int n = 0;
                    // This loop only writes the current summary rows to the console. Deleted rows
                    // are skipped because reading a field of a deleted DataRow throws.
                    for (int i = 0; i < summarytemp.Rows.Count; i++)
                    {
                        if (summarytemp.Rows[i].RowState != DataRowState.Deleted)
                        {
                            Console.WriteLine(i.ToString() + "  原始的小结：" + summarytemp.Rows[i]["sum_content"].ToString() + "状态：" + summarytemp.Rows[i].RowState.ToString());
                        }
                    }
                    // With chkZJSummary unchecked, existing summary rows are cleared before new
                    // ones are added; with it checked, new rows are appended to the kept ones. The
                    // loop runs backwards so each deletion does not shift the rows still to be
                    // visited.
                    if (!chkZJSummary.Checked)
                    {
                        for (int i = gvCheckSummary.RowCount - 1; i > -1; i--)
                        {
                            DataRow dr22 = GridClass.GetSelectRow(gvCheckSummary, i);
                            // A row is kept only when all of these hold: the form is not editing
                            // another check, the focused department's STATE is not "未检", and
                            // modify_by is non-blank and differs from wkid. Every other row is
                            // deleted.
                            if (!(isEditOtherCheck) && gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检" && !dr22["modify_by"].ToString().Trim().Equals("") && !dr22["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                            {

                            }
                            else
                            {
                                gvCheckSummary.DeleteRow(i);
                            }
                        }
                    }
                    // Items with a plain result but no abnormal text get the result copied into
                    // ERRRESLUT, so the next loop has text for them.
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        if (gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim() == "" && gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim() != "")
                        {
                            gvCheckItem.GetDataRow(i)["ERRRESLUT"] = gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim();
                        }
                    }
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        // An item qualifies when its flag name is not "正常", ERRRESLUT is non-blank
                        // and IS_RESULT_UNCON is not "1".
                        if (gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常" && gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString() != "" && gvCheckItem.GetDataRow(i)["IS_RESULT_UNCON"].ToString() != "1")
                        {
                            // In split mode each ";"-separated part becomes its own summary row.
                            // Example: ITEM_NAME "A" with ERRRESLUT "x;y" gives "A:x" and "A:y",
                            // or just "x" and "y" when chkDelXmItem is checked.
                            if (chkfeigexiaojie.Checked)
                            {
                                var de = new Common.Tools().GetSplitString(";", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                                for (int j = 0; j < de.Length; j++)
                                {
                                    if (!chkDelXmItem.Checked)
                                    {
                                        AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + de[j].ToString().Trim()
                                        , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString()
                                        , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString()
                                        , gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim()
                                        , "", 0);
                                    }
                                    else
                                    {
                                        AddSummaryRow(de[j].ToString().Trim()
                                        , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString()
                                        , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString()
                                        , gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim()
                                        , "", 0);
                                    }
                                    n++;
                                }
                            }
                            else
                            {
                                if (!chkDelXmItem.Checked)
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim()
                                    , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString()
                                    , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString()
                                    , gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim()
                                    , "", 0);
                                }
                                else
                                {
                                    AddSummaryRow(gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim()
                                    , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString()
                                    , gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString()
                                    , gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim()
                                    , "", 0);
                                }
                            }
                            // n only matters for the zero test below. In split mode it is
                            // incremented once per part plus once more per item.
                            n++;
                            Console.WriteLine(i.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                        }
                    }
                    // When no item qualified, the department's default summary is loaded using the
                    // focused department's KSNAMEID.
                    if (n == 0)
                    {
                        Tj_ClientCheckBF tj = new Tj_ClientCheckBF();
                        DataTable dt = tj.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        // When more than one default row exists, one is dropped by sex. For "男"
                        // the row at index 1 is removed and index 0 kept; for any other value
                        // index 0 is removed. With three rows, two remain.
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
                        
                        // The grid's data source is replaced by a copy of the default table, so
                        // any rows kept by the protected-deletion loop are no longer shown.
                        gdCheckSummary.DataSource = dt.Copy();
                        gvCheckSummary.BestFitColumns();
                        // Only the first row is marked Added; SetAdded throws if that row's state
                        // is not Unchanged.
                        if (gvCheckSummary.RowCount > 0)
                            gvCheckSummary.GetDataRow(0).SetAdded();
                    }
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        /// <summary>
        /// Returns true when no non-deleted row of temp matches all three of content, flag name and
        /// memo. Content and memo are trimmed on both sides, but check_result_flag_name is compared
        /// untrimmed. Several matches give the same result as one. On a match, it also removes the
        /// matching entries from delSummary.
        /// </summary>
        private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {
            bool isera = true;
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                if (temp.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim()
                        && temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name
                        && temp.Rows[i]["memo"].ToString().Trim() == advice.Trim())
                    {
                        isera = false;
                    }
                }
            }
            if (!isera)
            {
                // Each delSummarystr entry is split on "@": part 0 is compared with the content
                // and part 1 is parsed as an int. Example: entry "cyst@5" with content "cyst"
                // passes 5 to delSummary.Remove. A non-numeric part 1 makes Convert.ToInt32 throw.
                for (int i = 0; i < delSummarystr.Count; i++)
                {
                    if (new Common.Tools().GetSplitString("@", delSummarystr[i].ToString())[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Common.Tools().GetSplitString("@", delSummarystr[i].ToString())[1].ToString()));
                    }
                }
            }
            return isera;
        } 

        private void dockPanel3_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // checkedKsNameid must hold an integer, or Convert.ToInt32 throws before FormTest
            // opens.
            new FormTest(regid,Convert.ToInt32(checkedKsNameid)).Show();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank names are ignored; any other name with Return runs the search handler
                // directly.
                if (txtName.Text.Trim() != "")
                    simpleButton1_Click(null, null);
            }
        }

        /// <summary>
        /// Numbers the rows from 1 and widens the indicator to fit the digits. Example: handle 99
        /// shows "100", which has 3 digits, so the width becomes (3+1)*10 = 40. Negative handles
        /// are not data rows and are skipped.
        /// </summary>
        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                    return;
                int rowindex = e.RowHandle + 1;
                int len = rowindex.ToString().Length;
                gridView1.IndicatorWidth = (len + 1) * 10;
                e.Info.DisplayText = rowindex.ToString();
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // bar is only filled by a successful scan. If the registration has no row, the archive
            // form opens without a client id.
            if (bar != "")
            {
                int cid = -1;
                Tj_ClientCheckBF tj_clientCheckBF = new Tj_ClientCheckBF();
                DataTable dt = tj_clientCheckBF.GetTj_registByBarCode(bar);
                if (dt.Rows.Count > 0)
                {
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    FrmDangan frd = new FrmDangan(cid);
                    frd.Show();
                }
                else
                {
                    FrmDangan frd = new FrmDangan();
                    frd.Show();
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
            }
        }

        public void simpleButton6_Click(object sender, EventArgs e)
        {//客户端排队
            ShowPaiduiForm();
        }

        /// <summary>
        /// The first call creates the queue window from the selected department, the worker and qs.
        /// Each later call flips the window's visibility.
        /// </summary>
        private void ShowPaiduiForm()
        {
            try
            {
                if (qt == null)//如果是第一次点击客户端排队
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(),qs);
                    qt.Visible = true;
                    qt.Show();
                }
                // Each later call flips the window's visibility.
                else if (qt.Visible)        //如果没关闭
                {
                    qt.Visible = false;
                }
                else
                {
                    qt.Visible = true;
                }
                // The window is centred horizontally near the top of the primary screen's working
                // area. Example: a width of 1920 and a window 400 wide give x = 960 - 200 = 760, y
                // = 10.
                int x = Screen.PrimaryScreen.WorkingArea.Size.Width / 2;//X坐标
                int w = qt.Width / 2; //窗口一半的宽度
                int Ax = x - w;//最后的X坐标
                int Ay = 10;
                qt.SetDesktopLocation(Ax, Ay);//屏幕设置
            }
            catch (Exception)
            {
                // If using the old window throws, a new one is created and shown. The positioning
                // above is skipped on this path.
                qt = null;
                qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                qt.Visible = true;
                qt.Show();
            }
        }
        public void SetPaiDuiTop()
        {
            // Clearing qt makes the next ShowPaiduiForm or department change build a fresh window
            // instead of toggling the old one.
            qt = null;
        }
        //改变科室
        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // While canduchage is false, department changes are ignored completely, including the
            // config write.
            if (canduchage == true)
            {
                try
                {
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                        qt.Visible = true;
                        qt.Show();
                    }
                    else
                    {
                        // An existing window is retargeted to the new department and forced
                        // visible rather than recreated.
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }
                }
                catch (Exception)
                {
                    qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    // The finally block saves the chosen department to the XML config even when
                    // creating the window failed.
                    XmlControl xml = new XmlControl();
                    //科室
                    xml.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }
        }
        private void FrmCMKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing restores the main form's title from mianfrmtext and closes the queue windows
            // qt and qs if they exist.
            frmian.Text = mianfrmtext;
            if (qt != null)
            {
                qt.Close();
            }
            if (qs != null)
            {
                qs.Close();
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
            // fm is closed only while it still exists and is not disposed.
            if (fm == null || fm.IsDisposed)
            { }
            else
                fm.Close();
        }
        //仅仅是添加操作
        private void Strip_Add_Click(object sender, EventArgs e)
        {
            // Whether personal templates are in use decides which entity is passed; both carry
            // only the focused item's Item_id. Here the fifth argument is true, where Strip_Modify
            // passes false.
            if (this.gvCheckItem.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string itemname = this.gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                Query_sys_para_lstBF sp = new Query_sys_para_lstBF();
                bool ismb = sp.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                FrmEditItemResult fe;
                if (ismb)
                {
                    Xm_wk_result_discBE wk = new Xm_wk_result_discBE();
                    wk.Item_id = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fe = new FrmEditItemResult(wk, ksnameid, itemname, wkid, true, ismb);
                }
                else
                {
                    Xm_result_discBE xm = new Xm_result_discBE();
                    xm.Item_id = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    fe = new FrmEditItemResult(xm, ksnameid, itemname, wkid, true, ismb);
                }
                fe.ShowDialog();
                // After the modal dialog closes, the focused-row handler runs again with null
                // arguments.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }
        //仅仅是修改操作
        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            // Modifying needs items, result rows and exactly one selected result row; otherwise
            // the "nothing to modify" message is shown.
            if (this.gvCheckItem.RowCount > 0 && this.gvItemResult.RowCount > 0 && this.gvItemResult.SelectedRowsCount == 1)
            {//检验是否有模板
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int itemid = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string ksname = this.gvCheckks.GetFocusedDataRow()["ksname"].ToString();
                Query_sys_para_lstBF sp = new Query_sys_para_lstBF();
                bool ismb = sp.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int Result_disc_id = StaticTool.ToInt(this.gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool iOPEN_PERSON_TEMPLATE_MOREN_USE = false;
                DataTable dtXuanJF;
                // Public mode reads templates by item id. Personal mode reads the worker's
                // templates for the item; if there are none, it falls back to public templates for
                // the whole department, and the flag makes the public entity be built.
                if (!ismb)
                {//公用模板
                    dtXuanJF = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                }
                else
                {//个人模板
                    dtXuanJF = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                    if (dtXuanJF.Rows.Count == 0)
                    {
                        dtXuanJF = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        iOPEN_PERSON_TEMPLATE_MOREN_USE = true;//当前位置用的是公用模板，所以设置为默认的个人模板
                    }
                }
                // The focused result's result_disc_id is searched for linearly. The first match
                // opens the dialog and stops the loop; with no match no dialog opens, but the
                // refresh below still runs.
                for (int i = 0; i < dtXuanJF.Rows.Count; i++)
                {
                    if (StaticTool.ToInt(dtXuanJF.Rows[i]["result_disc_id"]) == Result_disc_id)
                    {
                        // The personal entity is built only when personal rows were actually
                        // found. It copies the same columns as the public one, plus Worker_id.
                        if (ismb && !iOPEN_PERSON_TEMPLATE_MOREN_USE)
                        {
                            Xm_wk_result_discBE wk = new Xm_wk_result_discBE();
                            wk.Can_del = StaticTool.ToInt(dtXuanJF.Rows[i]["Can_del"]);
                            wk.Check_result_flag_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Check_result_flag_id"]);
                            wk.Create_by = StaticTool.ToInt(dtXuanJF.Rows[i]["Create_by"]);
                            wk.Create_time = StaticTool.ToDataTime(dtXuanJF.Rows[i]["Create_time"]);
                            wk.Describe = dtXuanJF.Rows[i]["Describe"].ToString();
                            wk.Is_defalt_show = StaticTool.ToInt(dtXuanJF.Rows[i]["Is_defalt_show"]);
                            wk.Is_show = StaticTool.ToInt(dtXuanJF.Rows[i]["Is_show"]);
                            wk.Item_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Item_id"]);
                            wk.Key = dtXuanJF.Rows[i]["Key"].ToString();
                            wk.Memo = dtXuanJF.Rows[i]["Memo"].ToString();
                            wk.Modify_by = StaticTool.ToInt(dtXuanJF.Rows[i]["Modify_by"]);
                            wk.Modify_time = StaticTool.ToDataTime(dtXuanJF.Rows[i]["Modify_time"]);
                            wk.Place = StaticTool.ToInt(dtXuanJF.Rows[i]["Place"]);
                            wk.Pym = dtXuanJF.Rows[i]["Pym"].ToString();
                            wk.Result = dtXuanJF.Rows[i]["Result"].ToString();
                            wk.Result_disc_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Result_disc_id"]);
                            wk.Use_state_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Use_state_id"]);
                            wk.Worker_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Worker_id"]);
                            wk.IS_ZYYXZB = StaticTool.ToInt(dtXuanJF.Rows[i]["is_zyyxzb"]);
                            wk.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dtXuanJF.Rows[i]["jb_zyyxzb_type_id"]);
                            wk.AGE_DOWN = StaticTool.ToInt(dtXuanJF.Rows[i]["age_down"]);
                            wk.AGE_UP = StaticTool.ToInt(dtXuanJF.Rows[i]["age_up"]);

                            // In this position the department name is passed, where Strip_Add
                            // passes the item name.
                            FrmEditItemResult fe = new FrmEditItemResult(wk, ksnameid, ksname, wkid, false, ismb);
                            fe.ShowDialog();
                        }
                        else
                        {
                            Xm_result_discBE xm = new Xm_result_discBE();
                            xm.Can_del = StaticTool.ToInt(dtXuanJF.Rows[i]["Can_del"]);
                            xm.Check_result_flag_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Check_result_flag_id"]);
                            xm.Create_by = StaticTool.ToInt(dtXuanJF.Rows[i]["Create_by"]);
                            xm.Create_time = StaticTool.ToDataTime(dtXuanJF.Rows[i]["Create_time"]);
                            xm.Describe = dtXuanJF.Rows[i]["Describe"].ToString();
                            xm.Is_defalt_show = StaticTool.ToInt(dtXuanJF.Rows[i]["Is_defalt_show"]);
                            xm.Is_show = StaticTool.ToInt(dtXuanJF.Rows[i]["Is_show"]);
                            xm.Item_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Item_id"]);
                            xm.Key = dtXuanJF.Rows[i]["Key"].ToString();
                            xm.Memo = dtXuanJF.Rows[i]["Memo"].ToString();
                            xm.Modify_by = StaticTool.ToInt(dtXuanJF.Rows[i]["Modify_by"]);
                            xm.Modify_time = StaticTool.ToDataTime(dtXuanJF.Rows[i]["Modify_time"]);
                            xm.Place = StaticTool.ToInt(dtXuanJF.Rows[i]["Place"]);
                            xm.Pym = dtXuanJF.Rows[i]["Pym"].ToString();
                            xm.Result = dtXuanJF.Rows[i]["Result"].ToString();
                            xm.Result_disc_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Result_disc_id"]);
                            xm.Use_state_id = StaticTool.ToInt(dtXuanJF.Rows[i]["Use_state_id"]);
                            xm.IS_ZYYXZB = StaticTool.ToInt(dtXuanJF.Rows[i]["is_zyyxzb"]);
                            xm.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dtXuanJF.Rows[i]["jb_zyyxzb_type_id"]);
                            xm.AGE_DOWN = StaticTool.ToInt(dtXuanJF.Rows[i]["age_down"]);
                            xm.AGE_UP = StaticTool.ToInt(dtXuanJF.Rows[i]["age_up"]);

                            FrmEditItemResult fe = new FrmEditItemResult(xm, ksnameid, ksname, wkid, false, ismb);
                            fe.ShowDialog();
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
    }
}
