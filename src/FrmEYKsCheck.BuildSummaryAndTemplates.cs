/*
 * Drives one department's exam-entry screen. Entering a barcode (a nine-character laboratory code
 * is first translated) starts a check through StarCheck. Other handlers toggle a past-visit
 * history panel, rebuild summary rows from the abnormal results in the item grid, and add, modify
 * or delete result templates for the focused item. Template actions pick a per-worker or a shared
 * source from a system parameter, then reload the grids through gvCheckItem_FocusedRowChanged. The
 * form also manages a single queue window held in qt and saves checkbox and department choices to
 * the XML config. Shared fields such as cid, barcodes, tempbarcode, wkid, summarytemp and
 * delSummarystr link these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using CheckUpManager5;
using CheckUpBF;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraNavBar;
using PortDLL;
using ReportBF;
using Common;
using CheckUpBE;
using LogHelper;

namespace CheckUpManager5
{
    public partial class FrmEYKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 查历次体检

        /// <summary>
        /// Toggles the split container between showing only Panel1 and showing the history panel.
        /// History opens only when tempbarcode is non-empty and the department grid has rows;
        /// otherwise the click does nothing. Any panel state other than Panel1 is switched back to
        /// Panel1.
        /// </summary>
        private void btnCheckInfo_Click(object sender, EventArgs e)
        {
            Common.Tools cb = new Common.Tools();
            Boolean b = cb.IsConnected();
            // The network result only blocks the action when this system parameter returns true;
            // when it returns false, b is forced to true, so the action runs whatever IsConnected
            // reported.
            if (!(new Query_sys_para_lstBF().Get_TiJCheckisConnected()))
            {
                b = true;
            }
            if (b)
            {
                if (splitContainerControl5.PanelVisibility == SplitPanelVisibility.Panel1) //隐藏
                {
                    if (tempbarcode != "")
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            // Item history and summary history are both fetched for the cid field
                            // and the KSNAMEID of the focused department row, so a department row
                            // must have focus.
                            gdCheckItemLst.DataSource = new Tj_ClientCheckBF().GetKHCheckLiShiItemDate(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            // Grouping by check time before department name makes visit dates the
                            // outer level, newest first. ExpandAllGroups opens every group so all
                            // rows show without extra clicks.
                            gridView15.Columns["检查时间"].Group();
                            gridView15.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView15.Columns["科室名称"].Group();
                            gridView15.ExpandAllGroups();
                            gdSummaryLst.DataSource = new Tj_ClientCheckBF().GetKhKsLiShiSummarys(cid, Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                            gridView16.Columns["检查时间"].Group();
                            gridView16.Columns["检查时间"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                            gridView16.Columns["科室名称"].Group();
                            gridView16.ExpandAllGroups();
                            // Switching to Panel2 is what makes the next click take the else
                            // branch and hide the history again.
                            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
                        }
                    }
                }
                else
                {
                    splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }


        }
        #endregion

        #region textEdit1_KeyDown
        /// <summary>
        /// The handler has no body, so key presses in textEdit1 have no effect here.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        #endregion
        #region  条码源回车响应函数

        /// <summary>
        /// Acts only on Enter. The trimmed text goes into the barcodes field before anything else,
        /// so the field holds the typed value even if the network check fails. Focus and select-all
        /// after each attempt let the next scan overwrite the old text.
        /// </summary>
        private void txtBarcodeInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                 
                if (e.KeyCode == Keys.Enter)
                {

                    labMessage.Text = "提示信息：";
                    barcodes = txtBarcodeInfo.Text.ToString().Trim();
                    Common.Tools cb = new Common.Tools();
                    Boolean b = cb.IsConnected();
                    if (!(new Query_sys_para_lstBF().Get_TiJCheckisConnected()))
                    {
                        b = true;
                    }
                    if (b)
                    {

                        // A value of exactly nine characters, for example "123456789", is treated
                        // as a laboratory barcode and mapped to an exam barcode. Values of any
                        // other length, including empty, go straight to StarCheck.
                        if (barcodes.Length == 9)
                        {
                            string tjbarc = "";
                            tjbarc = new Tj_ClientCheckBF().GetLisBarcode(barcodes);
                            if (tjbarc == "")
                            {
                                // Clearing tempbarcode also disables the history toggle in
                                // btnCheckInfo_Click, which requires a non-empty tempbarcode.
                                tempbarcode = "";
                                MessageBox.Show("实验室条码不存在！");
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }
                            else
                            {
                                // The barcodes field is overwritten with the translated value, so
                                // StarCheck and any later reader of the field see the exam barcode
                                // rather than the scanned laboratory code.
                                barcodes = tjbarc;
                                StarCheck(barcodes,1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                            }

                        }
                        else
                        {
                                StarCheck(barcodes,1);
                                txtBarcodeInfo.Focus();
                                txtBarcodeInfo.SelectAll();
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                }
            }
            catch (MyException me)
            {
                // MyException carries its text in member s. The catch must stay ahead of the
                // general Exception catch, because C# rejects a more specific catch placed after a
                // general one.
                MessageBox.Show(me.s.ToString());
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message.ToString());
            }
        }
        #endregion

           private void FrmEYKsCheck_Activated(object sender, EventArgs e)
           {
               // Each time the form becomes active, focus returns to the barcode box so scanner
               // input lands there.
               txtBarcodeInfo.Focus();
           }

           //刷新小结 保存所有小结
           private void btnBuildCheckSummary_Click(object sender, EventArgs e)
           {
               // Rebuilds the summary grid from the item grid, and does nothing when the item grid
               // is empty. Unless chkZJSummary is checked, old summary rows are removed first.
               // Each abnormal item then adds rows through AddSummaryRow. When no item qualifies,
               // the grid is rebound to the department's default summary.
               Common.Tools cb = new Common.Tools();
               Boolean b = cb.IsConnected();
               if (!(new Query_sys_para_lstBF().Get_TiJCheckisConnected()))
               {
                   b = true;
               }
               if (b)
               {
                   if (gvCheckItem.RowCount > 0)
                   {
                       int allcount = 0;
                       // This loop only prints the current summarytemp rows to the console.
                       // Deleted rows are skipped because reading a field of a Deleted DataRow
                       // throws DeletedRowInaccessibleException.
                       for (int i = 0; i < summarytemp.Rows.Count; i++)
                       {
                           if (summarytemp.Rows[i].RowState != DataRowState.Deleted)
                           {
                               Console.WriteLine(i.ToString()+"  原始的小结：" + summarytemp.Rows[i]["sum_content"].ToString()+"状态："+summarytemp.Rows[i].RowState.ToString());
                           }
                           
                       }
                       //1项目汇总小结
                       //2保留个人小结
                       if (!chkZJSummary.Checked)//不保留中检小结
                       {
                           // Rows are deleted from the last index down so removing one does not
                           // shift rows still to visit; with 3 rows, i runs 2, 1, 0.
                           int cx = gvCheckSummary.RowCount;
                           for (int i = cx - 1; i > -1; i--)//删除进行一致性修改
                           {
                               DataRow dra = GridClass.GetSelectRow(gvCheckSummary, i);
                               // A row survives only when isEditOtherCheck is false, the
                               // department state is not "未检", and modify_by is non-empty and
                               // differs from wkid. In other words, rows last changed by another
                               // worker on an already checked department are kept.
                               if (!isEditOtherCheck && gvCheckks.GetFocusedDataRow()["STATE"].ToString() != "未检" && !(dra["modify_by"].ToString().Trim().Equals("")) && !(dra["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))) { continue; }
                               gvCheckSummary.DeleteRow(i);
                           }
                       }
                       for (int ii = 0; ii < gvCheckItem.RowCount; ii++)//项目循环把小节读出来
                       {
                           // An item contributes only if its flag name is not "正常", its ERRRESLUT
                           // text is non-empty, and IS_RESULT_UNCON is not "1".
                           if (gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_NAME"].ToString() != "正常" && gvCheckItem.GetDataRow(ii)["ERRRESLUT"].ToString() != "" && gvCheckItem.GetDataRow(ii)["IS_RESULT_UNCON"].ToString() != "1")
                           {
                               if (chkfeigexiaojie.Checked)
                               {
                                   // With splitting on, ERRRESLUT is cut at "、" and each trimmed
                                   // piece becomes its own row; "A、B" yields two summary rows for
                                   // the same ITEM_ID.
                                   string[] strsumarray = new Common.Tools().GetSplitString("、", gvCheckItem.GetDataRow(ii)["ERRRESLUT"].ToString().Trim());
                                   for (int kk = 0; kk < strsumarray.Length; kk++)//取出所有异常小结循环
                                   {
                                       if (!chkDelXmItem.Checked)//保留项目名称
                                       {
                                           // Keeping the item name prefixes it with a colon, so
                                           // item "X" with piece "A" produces "X:A"; the flag
                                           // name, flag id and item id are passed with every row.
                                           AddSummaryRow(gvCheckItem.GetDataRow(ii)["ITEM_NAME"].ToString() + ":" + strsumarray[kk].ToString().Trim(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(ii)["ITEM_ID"].ToString().Trim(),"");
                                       }
                                       else
                                       {//去除项目名称
                                           AddSummaryRow(strsumarray[kk].ToString().Trim(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(ii)["ITEM_ID"].ToString().Trim(), "");
                                       }
                                       // allcount rises once per piece and once more per item
                                       // below. It is only compared with zero, so the exact total
                                       // does not matter; two pieces raise it by 3.
                                       allcount++;
                                   }
                               }
                               else
                               {
                                   if (!chkDelXmItem.Checked)//保留项目名称
                                   {
                                       AddSummaryRow(gvCheckItem.GetDataRow(ii)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(ii)["ERRRESLUT"].ToString().Trim(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(ii)["ITEM_ID"].ToString().Trim(), "");
                                   }
                                   else
                                   {//去除项目名称
                                       AddSummaryRow(gvCheckItem.GetDataRow(ii)["ERRRESLUT"].ToString().Trim(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_NAME"].ToString(), gvCheckItem.GetDataRow(ii)["CHECK_RESULT_FLAG_ID"].ToString(), gvCheckItem.GetDataRow(ii)["ITEM_ID"].ToString().Trim(), "");
                                   }
                               }

                               allcount++;
                               // Console trace only; it always prints the unsplit ERRRESLUT text
                               // with the item name, whatever the checkbox settings.
                               Console.WriteLine(ii.ToString() + "  添加的小结：" + gvCheckItem.GetDataRow(ii)["ITEM_NAME"].ToString() + ":" + gvCheckItem.GetDataRow(ii)["ERRRESLUT"].ToString().Trim());
                           }
                       }//项目循环完成
                       // Zero means no item qualified. The grid then takes the department's
                       // default summary instead of AddSummaryRow output, so any rows kept or
                       // added above stop being displayed.
                       if (allcount == 0)
                       {
                        
                                Tj_ClientCheckBF buf = new Tj_ClientCheckBF();

                               DataTable mydt1 = buf.GetKhKsDefaultSummary(Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));

                               // With two or more default rows, "男" removes index 1 and keeps
                               // index 0, and any other sex removes index 0. With three rows, for
                               // example, a male keeps the first and third rows.
                               if (mydt1.Rows.Count > 1)
                               {
                                   if (sex.Equals("男"))
                                   {
                                       mydt1.Rows.Remove(mydt1.Rows[1]);
                                   }
                                   else
                                   {
                                       mydt1.Rows.Remove(mydt1.Rows[0]);
                                   }
                               }

                               // Binding a copy leaves mydt1 untouched; row states are carried
                               // over by DataTable.Copy.
                               gdCheckSummary.DataSource = mydt1.Copy();
                               gvCheckSummary.BestFitColumns();

                               if (gvCheckSummary.RowCount > 0)
                               {
                                   // Only the first row is marked Added so a row-state-based save
                                   // inserts it. DataRow.SetAdded works only on an Unchanged row
                                   // and throws otherwise.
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

           //判定小结是否只要处理过：
           private bool IsInErrSummary(string content, string check_result_flag_name, string advice, DataTable temp)
           {
               // Returns true when no non-deleted row of temp matches the content, flag name and
               // advice, so a false result means the summary already exists. Content and advice
               // are trimmed on both sides, while the flag name is compared as passed. Every row
               // is scanned; no break follows a match.
               bool b = true;
               for (int i = 0; i < temp.Rows.Count; i++)
               {
                   if (temp.Rows[i].RowState != DataRowState.Deleted)
                   {
                       if (temp.Rows[i]["sum_content"].ToString().Trim() == content.Trim() && temp.Rows[i]["is_abnormity"].ToString().Trim() == check_result_flag_name && temp.Rows[i]["memo"].ToString().Trim() == advice.Trim())
                       { b = false; }

                   }
               }
               if (!b)
               {
                   // On a match, every delSummarystr entry of the form "content@number" whose part
                   // before "@" equals the content has its number passed to delSummary.Remove. For
                   // example, "X:A@15" leads to Remove(15).
                   for (int k = 0; k < delSummarystr.Count; k++)
                   {
                       if (new Common.Tools().GetSplitString("@", delSummarystr[k].ToString())[0].ToString() == content.Trim())
                       {
                           delSummary.Remove(Convert.ToInt32(new Common.Tools().GetSplitString("@", delSummarystr[k].ToString())[1].ToString()));
                       }
                   }
               }

               return b;
           }

           private void dockPanel3_Enter(object sender, EventArgs e)
           {
              
           }

           private void button1_Click(object sender, EventArgs e)
           {
               // Opens FormTest non-modally for regid and checkedKsNameid, which is converted with
               // Convert.ToInt32 and throws if it is not numeric.
               FormTest ft = new FormTest(regid, Convert.ToInt32(checkedKsNameid));
               ft.Show();
           }

           private void txtName_KeyDown(object sender, KeyEventArgs e)
           {
               if (e.KeyCode == Keys.Enter)
               {
                   // Enter with a non-blank name runs the search button's handler with null sender
                   // and args, so that handler must not depend on either.
                   if (txtName.Text.Trim() != null && txtName.Text.Trim() != "")
                   {
                       simpleButton1_Click(null,null);
                   }
               }
           }

           /// <summary>
           /// Numbers the row indicator from 1 and widens it to fit. Row handle 99 shows "100",
           /// which has 3 digits, so the width becomes (3+1)*10 = 40. Negative handles, used for
           /// group and special rows, are left undrawn.
           /// </summary>
           private void gridView7_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
           {
               GridView view = (GridView)sender;
               if (e.Info.IsRowIndicator)
               {
                   if (e.RowHandle < 0) return;
                   int index = e.RowHandle + 1;
                   int length = index.ToString().Length;
                   view.IndicatorWidth = (length + 1) * 10;
                   e.Info.DisplayText = index.ToString();
               }
           }

           private void simpleButton5_Click(object sender, EventArgs e)
           {
               // Opens the client file window: with cid from the first registration row found for
               // the barcode, or blank when none is found. The local cid shadows the field of the
               // same name, so the field is not changed.
               if (txtBarcodeInfo.Text.Trim() != "")
               {
                   int cid = -1;
                   Tj_ClientCheckBF cb = new Tj_ClientCheckBF();
                   DataTable dt = cb.GetTj_registByBarCode(txtBarcodeInfo.Text.Trim());
                   if (dt.Rows.Count > 0)
                   {
                       cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                       FrmDangan f = new FrmDangan(cid);
                       f.Show();
                   }
                   else
                   {
                       //体检号没有办理先去体检办理
                       FrmDangan f = new FrmDangan();
                       f.Show();
                   }
               }
               else
               {
                   MessageBox.Show("请输入体检号！", "系统提示！");
               }
               
           }
           public  void simpleButton6_Click(object sender, EventArgs e)
           {
               // Shows, hides or creates the single queue window held in qt. If touching an
               // existing window throws, for example after it was disposed, the catch replaces it
               // with a fresh one.
               try
               {
                   // A missing window is created. An existing one has its visibility flipped.
                   if (qt == null)
                   {
                       // The window takes the department id from lDepas.EditValue via
                       // StaticTool.ToInt, the worker id and name, and the department's display
                       // text.
                       qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                       qt.Visible = true;
                       qt.Show();
                   }
                   else if (qt.Visible)
                   {
                       qt.Visible = false;
                   }
                   else {
                       qt.Visible = true;
                   }
               }
               catch (Exception)
               {
                   qt = null;
                   qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                   qt.Visible = true;
                   qt.Show();
               }
           }
           /// <summary>
           /// 把排队窗口对象设置为NUll
           /// </summary>
           public void SetPaiDuiTop ()
           {
               // After qt is cleared, the next simpleButton6_Click or department change creates a
               // new window instead of reusing the old reference.
               qt  = null;
           }
           private void lDepas_EditValueChanged(object sender, EventArgs e)
           {
               // Runs only while canduchage is true. A department change reloads an existing queue
               // window with the new department, or creates one, and always shows it.
               if (canduchage == true)
               {
                   #region 排队窗
                   try
                   {

                       if (qt == null)
                       {
                           qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                           qt.Visible = true;
                           qt.Show();
                       }
                       else
                       {
                           qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                           qt.Visible = true;
                           qt.Show();
                       }
                   }
                   catch (Exception)
                   {

                       qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                       qt.Visible = true;
                       qt.Show();
                   }
                   finally
                   {
                       // The finally block saves the chosen department to Config/PaiDui/Department
                       // even when updating the window failed, so the choice is stored either way.
                       XmlControl xcl = new XmlControl();
                       xcl.SetNodeValue("Config/PaiDui/Department", lDepas.EditValue.ToString());
                   }
                   #endregion 
               }
           }

           private void FrmEYKsCheck_FormClosing(object sender, FormClosingEventArgs e)
           {
               // Closes the queue window with this form so it does not stay open on its own.
               if (qt!=null)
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
               // Closes the fm popup when the mouse leaves the tab control, but only if it exists
               // and is not yet disposed.
               if (fm == null || fm.IsDisposed)
               { }
               else
                   fm.Close();
           }

           /// <summary>
           /// Opens the template editor for the focused item in add mode (the true argument).
           /// Afterwards gvCheckItem_FocusedRowChanged is called directly to reload the item's
           /// templates. A focused department row and a focused item row are both required.
           /// </summary>
           private void Strip_Add_Click(object sender, EventArgs e)
           {
               //查询项目ID
              
               if( gvCheckItem.RowCount>0){
                   
                   int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                   string itemname = gvCheckItem.GetFocusedDataRow()["ITEM_NAME"].ToString();
                   Query_sys_para_lstBF sp =new Query_sys_para_lstBF();
                   bool IsMBGxcs = sp.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                   FrmEditItemResult ger;
                   // When this parameter is true the new template is a per-worker entity;
                   // otherwise it is a shared one. Only Item_id is filled before the dialog opens.
                   if (IsMBGxcs)
                   {
                        Xm_wk_result_discBE xm_wk_result_discBE= new Xm_wk_result_discBE();
                       xm_wk_result_discBE.Item_id=Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                       ger
                          = new FrmEditItemResult(xm_wk_result_discBE, ksnameid, itemname, wkid, true, IsMBGxcs);
                   }
                   else
                   {
                        Xm_result_discBE xm_result_discBE= new Xm_result_discBE();
                       xm_result_discBE.Item_id=Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                       ger
                          = new FrmEditItemResult(xm_result_discBE, ksnameid, itemname, wkid, true, IsMBGxcs);
                   }
                   ger
                      .ShowDialog();
                   gvCheckItem_FocusedRowChanged(this, null);
               }
               else
               {
                   MessageBox.Show("没有可添加的模板！");
               }
          
               
           }

           private void Strip_Modify_Click(object sender, EventArgs e)
           {
               // Needs exactly one selected template row. The template list is reloaded, the row
               // whose result_disc_id matches the focused one is found, and all its columns are
               // copied into an entity. The editor then opens in edit mode (the false argument).
               // If no row matches, no dialog opens, but the refresh still runs.
               if ((gvCheckItem.RowCount > 0) && (gvItemResult.RowCount > 0) && (gvItemResult.SelectedRowsCount == 1))
               {
                   int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                   int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                   string ksname = gvCheckks.GetFocusedDataRow()["ksname"].ToString();
                   Query_sys_para_lstBF sp = new Query_sys_para_lstBF();
                   bool IsMBGxcs = sp.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                   int result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                   DataTable dt;
                   bool IsUserDefault = false;
                   if (!IsMBGxcs)
                   {//是否不支持个性
                       dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                   }
                   else
                   {
                       // In per-worker mode, a worker with no templates for this item falls back
                       // to the department's shared templates. IsUserDefault then routes the edit
                       // to the shared entity type.
                       dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                       if (dt.Rows.Count == 0)
                       {
                           dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                           IsUserDefault = true;

                       }
                   }

                   for (int i = 0; i < dt.Rows.Count; i++)
                   {
                       if (StaticTool.ToInt(dt.Rows[i]["result_disc_id"]) == result_disc_id)
                       {
                           // The per-worker entity is used only when per-worker mode is on and the
                           // worker's own list was non-empty. Worker_id is copied only in this
                           // branch.
                           if (IsMBGxcs && !IsUserDefault)
                           {
                               Xm_wk_result_discBE xm_wk_result_discBE = new Xm_wk_result_discBE();
                               xm_wk_result_discBE.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                               xm_wk_result_discBE.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                               xm_wk_result_discBE.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                               xm_wk_result_discBE.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                               xm_wk_result_discBE.Describe = dt.Rows[i]["Describe"].ToString();
                               xm_wk_result_discBE.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                               xm_wk_result_discBE.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                               xm_wk_result_discBE.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                               xm_wk_result_discBE.Key = dt.Rows[i]["Key"].ToString();
                               xm_wk_result_discBE.Memo = dt.Rows[i]["Memo"].ToString();
                               xm_wk_result_discBE.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                               xm_wk_result_discBE.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                               xm_wk_result_discBE.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                               xm_wk_result_discBE.Pym = dt.Rows[i]["Pym"].ToString();
                               xm_wk_result_discBE.Result = dt.Rows[i]["Result"].ToString();
                               xm_wk_result_discBE.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                               xm_wk_result_discBE.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                                xm_wk_result_discBE.Worker_id=StaticTool.ToInt(dt.Rows[i]["Worker_id"]);
                               FrmEditItemResult ger
                           = new FrmEditItemResult(xm_wk_result_discBE, ksnameid, ksname, wkid, false, IsMBGxcs);
                               ger.ShowDialog();
                           }
                           else
                           {
                               Xm_result_discBE xm_result_discBE = new Xm_result_discBE();
                               xm_result_discBE.Can_del = StaticTool.ToInt(dt.Rows[i]["Can_del"]);
                               xm_result_discBE.Check_result_flag_id = StaticTool.ToInt(dt.Rows[i]["Check_result_flag_id"]);
                               xm_result_discBE.Create_by = StaticTool.ToInt(dt.Rows[i]["Create_by"]);
                               xm_result_discBE.Create_time = StaticTool.ToDataTime(dt.Rows[i]["Create_time"]);
                               xm_result_discBE.Describe = dt.Rows[i]["Describe"].ToString();
                               xm_result_discBE.Is_defalt_show = StaticTool.ToInt(dt.Rows[i]["Is_defalt_show"]);
                               xm_result_discBE.Is_show = StaticTool.ToInt(dt.Rows[i]["Is_show"]);
                               xm_result_discBE.Item_id = StaticTool.ToInt(dt.Rows[i]["Item_id"]);
                               xm_result_discBE.Key = dt.Rows[i]["Key"].ToString();
                               xm_result_discBE.Memo = dt.Rows[i]["Memo"].ToString();
                               xm_result_discBE.Modify_by = StaticTool.ToInt(dt.Rows[i]["Modify_by"]);
                               xm_result_discBE.Modify_time = StaticTool.ToDataTime(dt.Rows[i]["Modify_time"]);
                               xm_result_discBE.Place = StaticTool.ToInt(dt.Rows[i]["Place"]);
                               xm_result_discBE.Pym = dt.Rows[i]["Pym"].ToString();
                               xm_result_discBE.Result = dt.Rows[i]["Result"].ToString();
                               xm_result_discBE.Result_disc_id = StaticTool.ToInt(dt.Rows[i]["Result_disc_id"]);
                               xm_result_discBE.Use_state_id = StaticTool.ToInt(dt.Rows[i]["Use_state_id"]);
                               FrmEditItemResult ger
                          = new FrmEditItemResult(xm_result_discBE, ksnameid, ksname, wkid, false, IsMBGxcs);
                               ger.ShowDialog();
                           }
                           // break stops after the first matching result_disc_id, so at most one
                           // dialog opens.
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
               // Asks for confirmation, then deletes the focused template by result_disc_id alone.
               // The per-worker-or-shared choice follows the same rules as Strip_Modify_Click; dt
               // is used here only to learn whether the worker's list is empty.
               if ((gvItemResult.DataRowCount >0) && (gvItemResult.RowCount > 0) && (gvItemResult.SelectedRowsCount == 1))
               {
                   DialogResult dr = XtraMessageBox.Show("确认删除该模板吗？", "提示", MessageBoxButtons.YesNo);
                   if (dr == DialogResult.No)
                   {
                       return ;
                   }
                   Query_sys_para_lstBF sp = new Query_sys_para_lstBF();
                   bool IsMBGxcs =sp.Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan();
                   int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["ksnameid"].ToString());
                   int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString());
                   DataTable dt;
                   bool IsUserDefault = false;
                   if (!IsMBGxcs)
                   {
                       dt = new Xm_result_discBF().Get_xm_resultByItemid(itemid);
                   }
                   else
                   {
                       dt = new Xm_wk_result_discBF().Getxm_wk_result_discByItemid(itemid, wkid);
                       if (dt.Rows.Count == 0)
                       {
                           dt = new Xm_result_discBF().Get_xm_resultByKsNameid(ksnameid);
                           IsUserDefault = true;
                       }
                   }
                   if (IsMBGxcs&&!IsUserDefault)
                   {
                       Xm_wk_result_discBE xm_wk_result_discBE= new Xm_wk_result_discBE();
                       xm_wk_result_discBE.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                       string msg = "";
                       // The message returned through msg is not shown to the user; the grid is
                       // refreshed regardless of the outcome.
                       new Xm_wk_result_discBF().Delete(xm_wk_result_discBE, ref msg, wkid);
                   }
                   else
                   {
                       Xm_result_discBE xm_result_discBE= new Xm_result_discBE();
                      xm_result_discBE.Result_disc_id = StaticTool.ToInt(gvItemResult.GetFocusedDataRow()["result_disc_id"]);
                      string msg = "";
                      new Xm_result_discBF().Delete(xm_result_discBE, ref msg, wkid);
                   }
                   
                   gvCheckItem_FocusedRowChanged(this, null);
               }
               else
               {
                   MessageBox.Show("没有可删除的模板！");
               }
          
              
           }

           private void InsertLog()
           {
               // Builds one log text holding each item row as "[name result abnormal] " and each
               // summary row as "{content flag memo}". It is stored through Jb_logBF with the
               // worker id and name from wkid and wkName. The logged-in identity comes from
               // jb_wks_lst2, while wkName names the worker the save was made for.
               int wksid =this.jb_wks_lst2.Worker_id;
               string wkname = this.jb_wks_lst2.Real_name;
               string userName = this.jb_wks_lst2.Worker_name;
               DataTable datitems = (DataTable)gdCheckItems.DataSource;
               DataTable dtsummary = (DataTable)gdCheckItems.DataSource;
               string strItems = "";
               string strsummary = "";
               string itemname = "";
               string result = "";
               string erroresult = "";
               //项目
               foreach (DataRow dr in datitems.Rows)
               {
                   itemname = dr["item_name"].ToString();
                   result = dr["CHECK_RUSULT"].ToString();
                   erroresult = dr["ERRRESLUT"].ToString();
                   strItems = strItems + "[" + itemname + "  " + result + "  " + erroresult + "] ";
               }
               //小结
               DataTable dr1 = (DataTable)gdCheckSummary.DataSource;
               string strSummarys = "";
               foreach (DataRow dr2 in dr1.Rows)
               {
                   strSummarys = strSummarys + "{" + dr2["SUM_CONTENT"].ToString() + " " + dr2["IS_ABNORMITY"].ToString() + " " + dr2["memo"].ToString() + "}";
               }
           
               string ksnames = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString();

               // The text joins the login name and real name from jb_wks_lst2, the wkName worker,
               // the barcode box text, the department name, and then the item and summary strings.
               string contentafteroperate = string.Format("{0}/{1}替{2}保存客户{3} {4} 信息: 项目{5}; 小节 {6}", userName, wkname,wkName , txtBarcodeInfo.Text, ksnames,  strItems, strSummarys);
               Jb_logBF jblogbf = new Jb_logBF();
               Jb_logBE jblogBE = new Jb_logBE();
               jblogBE.Operate_type_id = 1;
               jblogBE.Log_type_id = 5;
               jblogBE.Worker_id = wkid;
               jblogBE.Wks_id = 3;
               jblogBE.Worker_name = wkName;
               jblogBE.Content_after_operate = contentafteroperate;
               string msg2 = "";
               jblogbf.Insert(jblogBE, ref msg2, wkid);
           }

           private void chkfeigexiaojie_CheckedChanged(object sender, EventArgs e)
           {
                // Saves chkfeigexiaojie as "1" or "0" under Config/Form/tjlrcfxj. That checkbox
                // decides whether btnBuildCheckSummary_Click splits abnormal text at "、".
                XmlControl xcl = new XmlControl();
                if (chkfeigexiaojie.Checked)
                {
                    xcl.SetNodeValue("Config/Form/tjlrcfxj", "1");
                }
                else {
                    xcl.SetNodeValue("Config/Form/tjlrcfxj", "0");
                }
           }

           private void chkZJSummary_CheckedChanged(object sender, EventArgs e)
           {
                // Saves chkZJSummary as "1" or "0" under Config/Form/tjlrzjxj. That checkbox
                // decides whether btnBuildCheckSummary_Click keeps the existing summary rows.
                XmlControl xcl = new XmlControl();
                if (chkZJSummary.Checked)
                {
                    xcl.SetNodeValue("Config/Form/tjlrzjxj", "1");
                }
                else {
                    xcl.SetNodeValue("Config/Form/tjlrzjxj", "0");
                }
           }
    }
}
