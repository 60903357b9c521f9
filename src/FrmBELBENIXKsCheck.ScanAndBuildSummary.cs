/*
 * Handles a check-entry form: it turns a typed or scanned code into a booking number and passes it
 * to StarCheck, builds the focused department's summary rows from item results, shows the queue
 * window, and adds, modifies or deletes result templates for the focused item. The barcode handler
 * stores the resolved number in the shared field bar, which simpleButton5_Click later reads, so
 * the record button depends on a prior scan. Several handlers check the network the same way:
 * Tools.IsConnected is required only when Get_TiJCheckisConnected returns true, and otherwise the
 * check is treated as passed. The queue window is kept in the field qt; SetPaiDuiTop clears it,
 * and the other queue methods create a new window whenever qt is null. After each template dialog
 * closes, gvCheckItem_FocusedRowChanged runs again with a null argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using System.Management;
using CheckUpBE;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpInterFace;
using DevExpress.XtraGrid.Columns;
using Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Sockets;
using System.Net.NetworkInformation;//引用命名空间

using MyControl;
using IdCardHelper;
using LogHelper;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only Enter starts a lookup, and the code's length and prefix choose how it is resolved.
        /// For example, "0123" (4 characters) is read as a short serial, "20123456789" (11
        /// characters starting "20") or an 11-character code starting "9" as a full check-in
        /// number, and 9 characters as a lab barcode when the parameter is false. Any other code
        /// goes to StarCheck, first mapped through GetBarCodeDataByCcode when
        /// TiJLR_IsPayAddItemsCanCheck returns true.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // These resets run on every key, not only on Enter. isHavePhoto is read at the end of
            // the Enter path to choose the tab, so anything that sets it must run after this
            // point.
            isHavePhoto = false;
            selectColumus = "";
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    LogHelper.LogerHelper.DebugLog("体检录入刷号开始。。");

                    labMessage.Text = "提示信息：";

                    // b is the working code and is replaced by the booking number in each branch.
                    // bar gets the same value because simpleButton5_Click reads it after the scan.
                    string b = txtBarcodeInfo.Text.ToString().Trim();
                    bar = txtBarcodeInfo.Text.ToString().Trim();

                    // When Get_TiJCheckisConnected returns false, bl is forced to true and the
                    // result of IsConnected has no effect.
                    bool bl = new Tools().IsConnected();
                    if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        bl = true;
                    }
                    if (bl)
                    {
                        // 3 or 4 characters are looked up as a check-in serial. Only the first
                        // returned row is used.
                        if (b.Length == 4 || b.Length == 3)
                        {
                            DataTable dtx = new Tj_check_inBF().GetDateByCheckInSN(b);
                            if (dtx.Rows.Count > 0)
                            {
                                // The booking number (预约编号) replaces both b and bar, and checkNO
                                // takes the check sequence (检查序号). The text box then shows checkNO
                                // instead of the serial that was typed.
                                b = dtx.Rows[0]["预约编号"].ToString();
                                bar = dtx.Rows[0]["预约编号"].ToString();
                                checkNO = dtx.Rows[0]["检查序号"].ToString().Trim();
                                txtBarcodeInfo.Text = checkNO;
                                // StarCheck receives the booking number, not the typed serial.
                                StarCheck(b, 1);



                                // Focusing and selecting the text lets the next scan overwrite the
                                // old code.
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();

                            }
                            else
                            {
                                MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                                // When nothing is found, simpleButton8_Click runs with null
                                // arguments. The return then skips the tab choice and the closing
                                // debug log.
                                simpleButton8_Click(null, null);

                                return;
                            }
                        }
                        else if (b.Length == 11 && b.Substring(0, 2).Equals("20"))
                        {
                            // Here checkNO keeps the typed 11-character code and the text box is
                            // not rewritten, unlike in the serial branch.
                            DataTable dtx = new Tj_check_inBF().GetDateByCheckInNo(b);
                            if (dtx.Rows.Count > 0)
                            {
                                checkNO = b;
                                b = dtx.Rows[0]["预约编号"].ToString();
                                bar = dtx.Rows[0]["预约编号"].ToString();
                                StarCheck(b, 1);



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
                        else if (b.Length == 11 && b.Substring(0, 1).Equals("9"))
                        {
                            // This uses the same lookup as the "20" branch. An 11-character code
                            // can start with only one of the two prefixes, so only one branch
                            // runs.
                            DataTable dtx = new Tj_check_inBF().GetDateByCheckInNo(b);
                            if (dtx.Rows.Count > 0)
                            {
                                checkNO = b;
                                b = dtx.Rows[0]["预约编号"].ToString();
                                bar = dtx.Rows[0]["预约编号"].ToString();
                                StarCheck(b, 1);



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
                        else if (b.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            // This branch runs only when TiJLR_IsPayAddItemsCanCheck is false.
                            // When it is true, a 9-character code falls through to the last
                            // branch. An empty result from GetBarcodeByLisBarcode clears
                            // tempbarcode and stops before StarCheck.
                            string barcode = "";
                            barcode = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(b);
                            if (barcode == "")
                            {
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                                return;
                            }
                            b = barcode;
                            bar = barcode;
                            StarCheck(b, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            // When the parameter is true, the code is replaced by the barcode
                            // column of the first matching row, and no match ends the handler.
                            // When it is false, the code goes to StarCheck unchanged.
                            if (sys.TiJLR_IsPayAddItemsCanCheck())
                            {
                                DataTable dt = new QianTaiBF().GetBarCodeDataByCcode(b);
                                if (dt.Rows.Count > 0)
                                {
                                    b = dt.Rows[0]["barcode"].ToString();
                                    bar = dt.Rows[0]["barcode"].ToString();
                                }
                                else
                                {
                                    MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                    simpleButton8_Click(null, null);

                                    return;
                                }
                            }

                            StarCheck(b, 1);
                            txtBarcodeInfo.Focus();
                            txtBarcodeInfo.SelectAll();
                        }
                    }
                    else
                    {
                        // After a network failure, execution still reaches the tab selection and
                        // the end log below.
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                    // Tab 2 is shown when isHavePhoto ended up true, otherwise tab 0. This is
                    // skipped after any early return.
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
            catch (MyException mye)
            {
                // A MyException shows only its s member. Any other exception shows its full text
                // with the handler name as the caption.
                MessageBox.Show(mye.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "txtBarcodeInfo_KeyDown");
            }

        }
       

        /// <summary>
        /// Refocusing the code box on activation sends the next scan or typed code there.
        /// </summary>
        private void FrmCMKsCheck_Activated(object sender, EventArgs e)
        {
            txtBarcodeInfo.Focus();
        }

        /// <summary>
        /// Rebuilds the summary grid for the focused department. It removes existing summary rows
        /// according to who last modified them, copies CHECK_RUSULT into empty ERRRESLUT cells, and
        /// looks up each ';'-separated result in v_xm_result_disc, adding a summary row where
        /// create_summary is "1". When no row is added, the department's default summary is loaded.
        /// Nothing happens when the item grid is empty.
        /// </summary>
        private void btnBuildCheckSummary_Click(object sender, EventArgs e)
        {
            Common.Tools tools=new Common.Tools();
            bool bl = tools.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bl = true;
            }
            if (bl)
            {
                if (gvCheckItem.RowCount > 0)
                {

                    // This is set as soon as the item grid has rows, before any summary is
                    // rebuilt.
                    isUpdate = true;//用来判定是否生成小结操作了


                    int creatSumcount = 0;
                    // This loop only writes to the console. Deleted rows are skipped because
                    // reading a field of a deleted DataRow throws.
                    for (int ijk = 0; ijk < summarytemp.Rows.Count; ijk++)
                    {
                        if (summarytemp.Rows[ijk].RowState != DataRowState.Deleted)
                        {
                            Console.WriteLine(ijk + "  原始的小结：" + summarytemp.Rows[ijk]["sum_content"].ToString() + "状态：" + summarytemp.Rows[ijk].RowState);
                        }
                    }
                    // Rows are walked from the last handle down to 0 (3 rows give j = 2, 1, 0), so
                    // deleting row j does not shift the handles of rows not yet visited.
                    int gvccRow = gvCheckSummary.RowCount;

                    //删除有些人不需要生成的小结
                    for (int j = gvccRow - 1; j > -1; j--)
                    {
                        DataRow rowj = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, j);

                        // If isEditOtherCheck is set, or the focused department's STATE is "未检",
                        // every row is deleted. Otherwise a row is kept only when modify_by is
                        // non-blank and differs from wkid. With wkid 15, rows with "" or "15" are
                        // deleted and a row with "22" stays.
                        if (!isEditOtherCheck)
                        {
                            // The focused department row is read on every pass, so a department
                            // must be focused.
                            if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检")
                            {
                                if (!rowj["modify_by"].ToString().Trim().Equals("") && (!rowj["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim())))
                                {

                                }
                                else
                                {
                                    gvCheckSummary.DeleteRow(j);
                                }
                            }
                            else
                            {
                                gvCheckSummary.DeleteRow(j);
                            }

                        }
                        else
                        {
                            gvCheckSummary.DeleteRow(j);
                        }

                        
                    }
                    //读取项目错误结论
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        // The copy writes into the item grid's bound rows and must run before the
                        // generation loop, which reads only ERRRESLUT. Blank results are not
                        // copied, and existing ERRRESLUT text is not overwritten.
                        if (gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim() == "" &&
                            gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim() != "")
                        {
                            gvCheckItem.GetDataRow(i)["ERRRESLUT"] =
                                gvCheckItem.GetDataRow(i)["CHECK_RUSULT"].ToString().Trim();
                        }
                    }

                    //生成小结
                    for (int i = 0; i < gvCheckItem.RowCount; i++)
                    {
                        // Each piece GetSplitString returns for ";" is trimmed and looked up on
                        // its own, so one item can add several summary rows.
                        string[] s = new Tools().GetSplitString(";", gvCheckItem.GetDataRow(i)["ERRRESLUT"].ToString().Trim());
                        //添加小结记录

                        for (int j = 0; j < s.Length; j++)
                        {
                            string itemid = gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim();
                            string resulttwo =s[j].ToString().Trim();

                            // The item id goes through ToInt, and single quotes in the result are
                            // doubled so the text stays a single SQL string literal. Only the
                            // first returned row is read.
                            DataTable dtretn = new QueryBF().GetTable("select t.create_summary,t.select_diagnosis,t.familiar_check_result from v_xm_result_disc t where  t.item_id=" + CommonAccess.StaticTool.ToInt(itemid) + " and t.result='" + resulttwo.Replace("'", "''") + "'");

                            if (dtretn.Rows.Count > 0)
                            {
                                string creatsum = dtretn.Rows[0]["create_summary"].ToString().Trim();
                                // select_diagnosis is converted with ToInt, and
                                // familiar_check_result is passed to AddSummaryRow as text.
                                if (creatsum == "1")
                                {
                                    int zdtxt = CommonAccess.StaticTool.ToInt(dtretn.Rows[0]["select_diagnosis"]);
                                    string zdvalue = dtretn.Rows[0]["familiar_check_result"].ToString().Trim();
                                    // When chkDelXmItem is unchecked, the content is prefixed with
                                    // the item name. Item "X" with result "Y" gives "X:Y", and the
                                    // checked box gives just "Y".
                                    if (!chkDelXmItem.Checked)
                                    {
                                        AddSummaryRow(gvCheckItem.GetDataRow(i)["ITEM_NAME"].ToString() + ":" + s[j].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "", 0,zdtxt,zdvalue);
                                    }
                                    else
                                    {
                                        AddSummaryRow(s[j].ToString().Trim(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(i)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(i)["ITEM_ID"].ToString().Trim(), "", 0,zdtxt,zdvalue);
                                    }
                                    // This counts the rows added. A count of zero selects the
                                    // default summary below.
                                    creatSumcount++;
                                }
                            }
                        }
                        
                    }

                    // Default rows are looked up by the focused department's KSNAMEID. With more
                    // than one row, "男" removes row 1 and any other sex removes row 0, so with 3
                    // rows the first case keeps the original rows 0 and 2 and the second keeps
                    // rows 1 and 2.
                    if (creatSumcount == 0)
                    {
                        Tj_ClientCheckBF tj = new Tj_ClientCheckBF();
                        DataTable dtr = tj.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                        if (dtr.Rows.Count > 1)
                        {
                            if (sex.Equals("男"))
                            {
                                dtr.Rows.Remove(dtr.Rows[1]);
                            }
                            else
                            {
                                dtr.Rows.Remove(dtr.Rows[0]);
                            }
                        }

                        // The grid is rebound to a copy of the table, which replaces the rows
                        // handled above.
                        gdCheckSummary.DataSource = dtr.Copy();
                        gvCheckSummary.BestFitColumns();

                        // Only the first default row is marked Added. DataRow.SetAdded is allowed
                        // only on rows in the Unchanged state.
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
            }

        }
        //删除已经存在的错误小结
        private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
        {

            // Returns false when any non-deleted row of temp has the same trimmed content,
            // is_abnormity and memo as the arguments, and true otherwise. check_result_flag_name
            // is compared as given, without trimming, while the cell is trimmed.
            bool flag = true;

            for (int i = 0; i < temp.Rows.Count; i++)
            {
                if(temp.Rows[i].RowState!=DataRowState.Deleted)
                {
                if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim() && temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name
                    && temp.Rows[i]["memo"].ToString().Trim() == advice.Trim())
                {
                    flag = false;
                }
            }
            }
            // On a match, every delSummarystr entry whose part before "@" equals the content
            // passes its part after "@" to delSummary.Remove. For example, "abc@5" with content
            // "abc" gives Remove(5). Convert.ToInt32 throws when that part is not numeric.
            if (!flag)
            {
                for (int x = 0; x < delSummarystr.Count; x++)
                {
                    if (new  Tools().GetSplitString("@", delSummarystr[x])[0].ToString() == content.Trim())
                    {
                        delSummary.Remove(Convert.ToInt32(new Tools().GetSplitString("@", delSummarystr[x])[1].ToString()));
                    }
                }
            }
            

            return flag;
        }

        private void dockPanel3_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // checkedKsNameid goes through Convert.ToInt32, so a non-numeric value throws before
            // the form opens. The form opens modeless.
            FormTest a = new FormTest(regid, Convert.ToInt32(checkedKsNameid));
            a.Show();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter with a non-blank name runs simpleButton1_Click with null arguments.
                if (txtName.Text.Trim() != "")
                {
                    simpleButton1_Click(null, null);

                }
            }
        }

        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            // Ignore the event if the row indicator isn't being drawn
            // or if the event is being called for the new row.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int number = e.RowHandle + 1;
                int s = number.ToString().Length;

                view.IndicatorWidth = (s + 1) * 10;
                e.Info.DisplayText = number.ToString();
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // bar is set only by the barcode handler, so this needs an earlier scan. With a
            // registration, FrmDangan opens with the first row's cid, otherwise with no argument.
            if (bar != "")
            {
                int cid = -1;
                Tj_ClientCheckBF tj=new Tj_ClientCheckBF();
                DataTable dtt= tj.GetTj_registByBarCode(bar);
                if(dtt.Rows.Count>0)
                {
                    cid= Convert.ToInt32(dtt.Rows[0]["cid"].ToString());
                    FrmDangan frm = new FrmDangan(cid);
                    frm.Show(); 
                }
                else
                {
                    FrmDangan frm = new FrmDangan();
                    frm.Show();      
                }
            }
            else
            {
                MessageBox.Show("请输入体检号！", "系统提示！");
                return;
            }
        }

        //显示登记排队状态

        public void simpleButton6_Click(object sender, EventArgs e)
        {
            ShowPaiduiForm();
        }

        /// <summary>
        /// The first call creates and shows the queue window. Later calls toggle its visibility,
        /// and each call places it 10 pixels from the top.
        /// </summary>
        private void ShowPaiduiForm()
        {
            try
            {
                if (qt == null)
                {
                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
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
                // Centring example: a working area 1920 wide and a window 600 wide give x = 960 -
                // 300 = 660.
                int x = Screen.PrimaryScreen.WorkingArea.Size.Width / 2;
                int w = qt.Width / 2;
                int a = x - w;
                int y = 10; //顶部
                qt.SetDesktopLocation(a, y);
            }
            catch (Exception)
            {
                // Any failure above discards the reference and builds a new window from the
                // current department value.
                qt = null;

                qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                qt.Visible = true;
                qt.Show();
            }
        }

        //顶部排队窗体关闭事件使其，qt=null;
        public void SetPaiDuiTop()
        {
            // After this, the next queue action creates a new FrmQueueTop instead of using the
            // closed one.
            qt = null;
        }



        //显示登记排队状态

        private void lDepas_EditValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored while canduchage is false. Otherwise an existing window reloads
            // its grid for the new department id and name instead of being rebuilt.
            if (canduchage)
            {
                try
                {

                    //显示大窗体
                    if (qt == null )
                    {
                        qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                        qt.Visible = true;
                        qt.Show();
                       
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                        qt.Visible = true;
                        qt.Show();
                    }

                }
                catch (Exception)
                {

                    qt = new FrmQueueTop(CommonAccess.StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim(), qs);
                    qt.Visible = true;
                    qt.Show();
                }
                finally
                {
                    // Because this is in finally, the chosen department id is written to
                    // Config/PaiDui/Department even when showing the window failed.
                    XmlControl x = new XmlControl();
                    x.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                }
            }

        }

        private void FrmCMKsCheck_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The main form's caption is restored, and the queue windows qt and qs are closed only
            // if they exist.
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
            // The popup in fm closes when the pointer leaves the tab control, unless it is null or
            // already disposed.
            if (fm == null || fm.IsDisposed)
            {
                return;
            }
            else
            {
                fm.Close();
            }
        }

        private void Strip_Add_Click(object sender, EventArgs e)
        {
            // Only Item_id is set on the new template entity. The parameter chooses a personal
            // template (Xm_wk_result_discBE) or a department one (Xm_result_discBE), and true is
            // passed as the fifth argument where Strip_Modify_Click passes false.
            if (gvCheckItem.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                string itemname = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                Query_sys_para_lstBF sys_para = new Query_sys_para_lstBF();
                bool isDoctor = sys_para.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                if (isDoctor)
                {
                    
                    Xm_wk_result_discBE xm = new Xm_wk_result_discBE();
                    xm.Item_id =Convert.ToInt32( gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString()) ;
                    FrmEditItemResult ult = new FrmEditItemResult(xm, ksnameid, itemname, wkid, true, isDoctor);
                    ult.ShowDialog();

                }
                else
                {

                    Xm_result_discBE xm = new Xm_result_discBE();
                    xm.Item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                    FrmEditItemResult ult = new FrmEditItemResult(xm, ksnameid, itemname, wkid, true, isDoctor);
                    ult.ShowDialog();
                }
                // After the modal dialog closes, the item grid's focus handler runs again with a
                // null event argument.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可添加的模板！");
            }
        }

        private void Strip_Modify_Click(object sender, EventArgs e)
        {
            // Exactly one result row must be selected. Unlike Strip_Add_Click, the name passed to
            // the dialog is the department's ksname, not the item name.
            if (gvCheckItem.RowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int xmItemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                string itemname = gvCheckks.GetFocusedDataRow()["ksname"].ToString();
                Query_sys_para_lstBF sys_para = new Query_sys_para_lstBF();
                bool isDoctor = sys_para.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int resultid = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                bool isK = false;
                DataTable dt;
                // Without personal templates, the item's department templates are loaded. With
                // them, the worker's templates for the item are tried first, and an empty result
                // falls back to all templates for the department with isK set.
                if (!isDoctor) //科室模板
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(xmItemid);
                }
                else //判断人员模板 是否 存在
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(xmItemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isK = true;
                    }

                }

                // The first row whose result_disc_id matches the focused result is copied into an
                // entity, and the loop then stops. When nothing matches, no dialog opens but the
                // refresh still runs.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (CommonAccess.StaticTool.ToInt(dt.Rows[i]["result_disc_id"]) == resultid)
                    {
                        // Only the personal entity gets Worker_id. Only the department entity gets
                        // CREATE_SUMMARY and SELECT_DIAGNOSIS.
                        if (isDoctor && !isK)
                        {
                            //人员模板
                            Xm_wk_result_discBE xm = new Xm_wk_result_discBE();
                            xm.Can_del = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            xm.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            xm.Create_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            xm.Create_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            xm.Describe = dt.Rows[i]["Describe"].ToString();
                            xm.Is_defalt_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            xm.Is_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            xm.Item_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            xm.Key = dt.Rows[i]["Key"].ToString();
                            xm.Memo = dt.Rows[i]["Memo"].ToString();
                            xm.Modify_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            xm.Modify_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            xm.Place = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Place"]);
                            xm.Pym = dt.Rows[i]["Pym"].ToString();
                            xm.Result = dt.Rows[i]["Result"].ToString();
                            xm.Result_disc_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            xm.Use_state_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            xm.Worker_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Worker_id"]);
                            xm.IS_ZYYXZB = CommonAccess.StaticTool.ToInt(dt.Rows[i]["is_zyyxzb"]);
                            xm.JB_ZYYXZB_TYPE_ID = CommonAccess.StaticTool.ToInt(dt.Rows[i]["jb_zyyxzb_type_id"]);
                            xm.AGE_DOWN = CommonAccess.StaticTool.ToInt(dt.Rows[i]["age_down"]);
                            xm.AGE_UP = CommonAccess.StaticTool.ToInt(dt.Rows[i]["age_up"]);




                            FrmEditItemResult ult = new FrmEditItemResult(xm, ksnameid, itemname, wkid, false, isDoctor);
                            ult.ShowDialog();
                        }
                        else
                        {
                            //科室模板
                            Xm_result_discBE xm = new Xm_result_discBE();
                            xm.Can_del = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                            xm.Check_result_flag_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                            xm.Create_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                            xm.Create_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                            xm.Describe = dt.Rows[i]["Describe"].ToString();
                            xm.Is_defalt_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                            xm.Is_show = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                            xm.Item_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                            xm.Key = dt.Rows[i]["Key"].ToString();
                            xm.Memo = dt.Rows[i]["Memo"].ToString();
                            xm.Modify_by = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                            xm.Modify_time = CommonAccess.StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                            xm.Place = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Place"]);
                            xm.Pym = dt.Rows[i]["Pym"].ToString();
                            xm.Result = dt.Rows[i]["Result"].ToString();
                            xm.Result_disc_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                            xm.Use_state_id = CommonAccess.StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                            xm.IS_ZYYXZB = CommonAccess.StaticTool.ToInt(dt.Rows[i]["is_zyyxzb"]);
                            xm.JB_ZYYXZB_TYPE_ID = CommonAccess.StaticTool.ToInt(dt.Rows[i]["jb_zyyxzb_type_id"]);
                            xm.AGE_DOWN = CommonAccess.StaticTool.ToInt(dt.Rows[i]["age_down"]);
                            xm.AGE_UP = CommonAccess.StaticTool.ToInt(dt.Rows[i]["age_up"]);
                            xm.CREATE_SUMMARY = CommonAccess.StaticTool.ToInt(dt.Rows[i]["create_summary"]);
                            xm.SELECT_DIAGNOSIS = CommonAccess.StaticTool.ToInt(dt.Rows[i]["select_diagnosis"]);


                            FrmEditItemResult ult = new FrmEditItemResult(xm, ksnameid, itemname, wkid, false, isDoctor);
                            ult.ShowDialog();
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

        private void Strip_Delete_Click(object sender, EventArgs e)
        {

            // Exactly one result row must be selected, and answering No ends the handler before
            // any lookup.
            if (gvItemResult.DataRowCount > 0 && gvItemResult.RowCount > 0 && gvItemResult.SelectedRowsCount == 1)
            {
                DialogResult Dr = DevExpress.XtraEditors.XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                if (Dr == DialogResult.No) return;
                Query_sys_para_lstBF sys_para = new Query_sys_para_lstBF();
                bool isDoctor = sys_para.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                int xmItemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                DataTable dt;
                bool isk = false;
                // The loaded table only decides which Delete is called. A worker with no personal
                // templates for the item sets isk, so the department template's Delete is used.
                if (!isDoctor)
                {
                    dt = new Xm_result_discBF().Get_xm_resultByItemid(xmItemid); //科室模板
                }
                else
                {
                    dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(xmItemid, wkid);
                    if (dt.Rows.Count == 0)
                    {
                        dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                        isk = true;
                    }
                }

                if (isDoctor && !isk)
                {
                    //人员模板设置可用
                    Xm_wk_result_discBE xm = new Xm_wk_result_discBE();
                    // Only Result_disc_id is set, taken from the focused result row, and wkid is
                    // passed to Delete alongside it.
                    xm.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string a = "";
                    new Xm_wk_result_discBF().Delete(xm, ref a,wkid);
                }
                else
                {
                    //科室模板设置可用
                    Xm_result_discBE xm = new Xm_result_discBE();
                    xm.Result_disc_id = CommonAccess.StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                    string a = "";
                    new Xm_result_discBF().Delete(xm, ref a, wkid);
                }
                // The focus handler runs again after either delete to refresh the item view.
                gvCheckItem_FocusedRowChanged(this, null);
            }
            else
            {
                MessageBox.Show("没有可删除的模板！");
            }
        }

        
    }
}
