/*
 * Saves the results entered for one examination department, moves the client through the
 * department queue, and loads a client from whatever code is typed into the barcode box. MyKeyDown
 * turns the typed text into a registration barcode, stores it in bar and loads the client with
 * StarCheck. btnSaveCheckedMark_Click relies on bar being set that way: it checks the
 * registration, saves through InsertCheckedMark, updates the queue either through a web API or the
 * local queue service, shows the next-department text and writes a process record. The "input for
 * other" controls switch wkid, wkName, workName and jb_wks_lst2 between the logged-in worker and a
 * chosen worker, and then reload the current barcode. The remaining handlers filter the history
 * grid and colour grid cells and rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using FastReport;
using IdCardHelper;
using LogHelper;
using PortDLL;
using ReportBF;
using SignHelper;
using SurePostion;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检科室录入
    /// </summary>
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {

      /// <summary>
      /// Saves the focused department's results for the client held in bar, then handles queueing
      /// and prompts. Whenever the connection check passes, the barcode box and client labels are
      /// reset at the end, whether or not anything was saved.
      /// </summary>
      private void btnSaveCheckedMark_Click(object sender, EventArgs e)
      {
          try
          {
              // Cleared on every save so a tip from the previous client cannot be stripped from
              // this client's Next_Node_Tip.
              strSpecailTip = string.Empty;
              // Besides 1 and 2, the value 0 is also used below, when the client is queued in a
              // different department from the one selected.
              int bSaveOrSkip = 1; //1保存,2跳过
              Common.Tools t1 = new Common.Tools();
              bool v = t1.IsConnected();
              bool bInlineMessageshow = false; //显示已外是否在提促
              bool bInlineAgainchecked = false;
              // When the connection-check parameter is off, v is forced to true, so the
              // IsConnected result is ignored.
              if (new Query_sys_para_lstBF().Get_TiJCheckisConnected()==false)
              {
                  v = true;
              }
              if (v==true)
              {
                  // Uses bar, the barcode resolved by MyKeyDown, not the raw box text, which may
                  // hold a check-in serial or a check-in number.
                  if (!new Tj_CxBF().IsHaveRegRecord(bar))
                  {
                      MessageBox.Show("条码号不正确！");
                      return;
                  }
                  // With no item rows nothing is saved, but the reset after this block still runs.
                  if (this.gvCheckItem.RowCount > 0)
                  {
                      bool bresultSave = false;
                      // Logging, queueing, messages and the process record below all depend on
                      // this save returning true.
                      bresultSave= InsertCheckedMark();
                      if (bresultSave == true)
                      {
                          int intwkid = jb_wks_lst2.Worker_id;     
                          // jb_wks_lst2.Worker_id is non-zero only after SetWork1AndWork2Value
                          // picks another worker, so the entry log is written only when entering
                          // on someone else's behalf.
                          if(intwkid!=0)
                          {
                            this.InsertLog();//进行录入日志记录
                          }
                          string s = "";
                          if (pd.usePaidui())//使用排队 更新排队
                          {
                              if(isWebApi=="1")
                              {
                                  // depa_id becomes 0 when no department is selected in lDepas.
                                  pdReqeustNext pdRequestJson = new pdReqeustNext()
                                  { barcode = bar, depa_id = lDepas.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt(lDepas.EditValue), is_check = is_check_ks };
                                 pdResult pdResultJson= pd.SaveAndGotoNextKs(strWebApiUrl, pdRequestJson);
                                  if(pdResultJson.success)
                                  {
                                      s = pdResultJson.result.info;
                                      if (s != string.Empty)
                                      {

                                          // Keeps the text from the first "(" to the end. For
                                          // example, an info of "Room B(note)" gives strSpecailTip
                                          // "(note)", which is later stripped from Next_Node_Tip.
                                          if (s.IndexOf("(") >= 0)
                                          {
                                              strSpecailTip = s.Substring(s.IndexOf("("));
                                          }
                                      }
                                  }
                                  else
                                  {
                                      // On failure s stays empty, so no next-department message is
                                      // shown and the process record gets an empty tip.
                                      MessageBox.Show(string.Format("{0}:{1}", pdResultJson.code, pdResultJson.message), "排队api");
                                  }
                              }
                              else
                              {

                                  // The local queue path runs only when pd.isPaiDui reports the
                                  // client queued for the selected department.
                                  if (pd.isPaiDui(bar, StaticTool.ToInt(lDepas.EditValue)))
                                  {
                                      if (Jb_department_lstdt.Rows.Count > 0)
                                      {
                                          // When this parameter is on, the queue handling below
                                          // runs even if bInlineMessageshow stays false.
                                          bInlineAgainchecked = q_para.GET_Tj_not_inline_Department_Save_No_Queuing();

                                          string strDepaname = "";
                                          // With department linkage, the client's current queue
                                          // row decides the mode: same department as selected
                                          // gives 1, another department gives 0 (ask the user),
                                          // and no queue row gives 2 (skip).
                                          if (is_check_ks) //只有有检查科室联动的时候才判断
                                          {
                                              DataTable dtpaiudBarcode = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                              if (dtpaiudBarcode.Rows.Count > 0)
                                              {
                                                  int pddepaid = StaticTool.ToInt(dtpaiudBarcode.Rows[0]["部门ID"]);
                                                  strDepaname = dtpaiudBarcode.Rows[0]["部门"].ToString();
                                                  if (pddepaid == StaticTool.ToInt(lDepas.EditValue))
                                                  {
                                                      bSaveOrSkip = 1;
                                                      bInlineMessageshow = true;
                                                  }
                                                  else
                                                  {
                                                      bSaveOrSkip = 0;
                                                  }
                                              }
                                              else
                                              {
                                                  bSaveOrSkip = 2;
                                              }
                                          }
                                          else
                                          {
                                              // Without linkage the mode is always 1; the queue
                                              // row only decides whether bInlineMessageshow is
                                              // set.
                                              DataTable dtpaiudBarcode = new PaiDuiBF().GetPaiduiStateByBarcode(bar);
                                              if (dtpaiudBarcode.Rows.Count > 0)
                                              {
                                                  int pddepaid = StaticTool.ToInt(dtpaiudBarcode.Rows[0]["部门ID"]);
                                                  if (pddepaid == StaticTool.ToInt(lDepas.EditValue))
                                                  {
                                                      bInlineMessageshow = true;
                                                  }
                                              }
                                              bSaveOrSkip = 1;
                                          }

                                          if (bInlineMessageshow || bInlineAgainchecked)
                                          {
                                          // Becomes false as soon as any item row has a blank
                                          // CHECK_RUSULT; FinishKsShowNext receives it.
                                          bool bAllcheckItemsCheckorAbandon = true;
                                          DataTable dcrPhoto = (DataTable)this.gdCheckItems.DataSource;
                                          foreach (DataRow drH in dcrPhoto.Rows)
                                          {
                                              if (drH["CHECK_RUSULT"].ToString().Trim() == "")
                                              {
                                                  bAllcheckItemsCheckorAbandon = false;
                                                  break;
                                              }
                                          }
                                          // Mode 2 never updates the queue and mode 1 always does.
                                          // Mode 0 asks the user, with No as the default button,
                                          // when the focused department is still "未检". Otherwise
                                          // it asks only if the saved-department-can-requeue
                                          // parameter allows it, and skips if not.
                                          bool bTodeal = false;
                                          if (bSaveOrSkip == 2)
                                          {
                                              bTodeal = false;
                                          }
                                          else if (bSaveOrSkip == 1)
                                          {
                                              bTodeal = true;
                                          }
                                          else if (bSaveOrSkip == 0)
                                          {
                                              if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                                              {
                                                  DialogResult dialogConfirm = MessageBox.Show("客户已经在“" + strDepaname + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                  if (dialogConfirm == DialogResult.Yes)
                                                  {
                                                      bTodeal = true;
                                                  }
                                                  else
                                                  {
                                                      bTodeal = false;
                                                  }
                                              }
                                              else
                                              {
                                                  if (q_para.GET_Tj_Saved_Department_can_inline_again())
                                                  {
                                                      DialogResult dialogConfirm = MessageBox.Show("客户已经在“" + strDepaname + "”科室排队，是否重新排队？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                                      if (dialogConfirm == DialogResult.Yes)
                                                      {
                                                          bTodeal = true;
                                                      }
                                                      else
                                                      {
                                                          bTodeal = false;
                                                      }
                                                  }
                                                  else
                                                  {
                                                      bTodeal = false;
                                                  }
                                              }

                                          }
                                          else
                                          {
                                              bTodeal = false;
                                          }
                                          if (bTodeal)
                                          {
                                              QueryBF pdqene = new QueryBF();
                                              int intreg_id2 = pdqene.GetRegIDByBarcode(bar);
                                              // If the department's items are finished,
                                              // FinishKsShowNext builds the next-step text.
                                              // Otherwise the user is asked whether to continue in
                                              // this department.
                                              if(pd.IsFinishedDepaCom(StaticTool.ToInt(lDepas.EditValue),bar))
                                              {
                                                  s = pd.FinishKsShowNext(bar, wkid, StaticTool.ToInt(lDepas.EditValue), bAllcheckItemsCheckorAbandon);
                                              }
                                              else
                                              {
                                                  DialogResult dialogResult = MessageBox.Show("您是否在本部门继续检查", "提示", MessageBoxButtons.YesNo);
                                                  // Answering Yes leaves s empty and the client stays
                                                  // in this department. Any other answer requeues the
                                                  // client and builds a "next department" message.
                                                  if (dialogResult != DialogResult.Yes)  //默认情况下是yes
                                                  {
                                                      pd.RuDui_SEVEN(bar, wkid);
                                                      // Reads the next department name for the
                                                      // registration id from the wv_depa_dispose_kh view.
                                                      string sqlTemp1 = " select depa_name from wv_depa_dispose_kh  where reg_id= " + intreg_id2;
                                                      bool bIsenbale = new Query_sys_para_lstBF().IsEnableSpacailTip();
                                                      if (bIsenbale)
                                                      {
                                                          // The special tip is stored in strSpecailTip as well
                                                          // as appended to s, so it can be removed again when
                                                          // the process record is written.
                                                          strSpecailTip = pd.GetSpecailTip(intreg_id2);
                                                          s = "请您去下一体检科室：" + pdqene.GetScalar(sqlTemp1) + strSpecailTip;
                                                      }
                                                      else
                                                      {
                                                          s = "请您去下一体检科室：" + pdqene.GetScalar(sqlTemp1);
                                                      }
                                                  }
                                              }
                                          }
                                          }
                                      }
                                  }

                              }

                              #region 排队轮询刷新
                              // Refreshes the open queue windows qt and qs for the selected
                              // department. Errors are swallowed so that a failed refresh does not
                              // send a successful save into the "保存失败" handler.
                              if(qt != null)
                              {
                                  if (!qt.IsDisposed)
                                  {
                                      if (Jb_department_lstdt.Rows.Count > 0)
                                      {
                                          try
                                          {
                                              qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                          }
                                          catch { }
                                      }
                                  }
                              }
                              if (qs != null)
                              {
                                  if (!qs.IsDisposed)
                                  {
                                      if (Jb_department_lstdt.Rows.Count > 0)
                                      {
                                          try
                                          {
                                              qs.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(lDepas.EditValue), lDepas.Text.Trim());
                                          }
                                          catch { }
                                      }
                                  }
                              }
                              #endregion
                          }
                          // The focused department's id, name and state are read before Clear()
                          // runs, so the process record below uses the row that was focused at
                          // save time.
                          int intcurrKsId = CommonAccess.StaticTool.ToInt(gvCheckks.GetFocusedDataRow()["KSNAMEID"]);
                          string str_CurrCheckDepaName = gvCheckks.GetFocusedDataRow()["KSNAME"].ToString().Trim();
                          string strState = gvCheckks.GetFocusedDataRow()["State"].ToString().Trim();
                          Clear();
                          Query_sys_para_lstBF query_sys_para = new Query_sys_para_lstBF();
                          // A configured popup text is shown with s appended on a new line. When
                          // it is empty, the department list is reloaded for wkid and regid and
                          // the status label reports success instead.
                          string TanChuWenZi = query_sys_para.GET_TJLR_TanChuWenZi();
                          if (!TanChuWenZi.Equals(""))
                          {
                              if (s.Trim() != "")
                              {
                                  TanChuWenZi = TanChuWenZi + "\r\n" + s;
                              }
                              MessageBox.Show(TanChuWenZi, "系统提示！");
                          }
                          else
                          {
                              dgCheckKsLis.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                              labMessage.Text = "提示信息：保存成功！";
                          }

                          // This runs after both branches, so with a configured popup text and a
                          // non-empty s, s appears in the popup and again in its own box.
                          if (s.Trim() != "") MessageBox.Show(s, "系统提示！");

                          // A process record is written only when the department was "未检" before
                          // this save.
                          if (strState == "未检")
                          {

                              tj_process_recordBE processNed = new tj_process_recordBE();
                              // Any failure here is swallowed, including the case where no
                              // registration row comes back for bar.
                              try
                              {
                                  // The registration is looked up from the resolved barcode in
                                  // bar, not from the text box.
                                  processNed.Reg_Id = CommonAccess.StaticTool.ToInt(new QianTaiBF().GetRegIdByBarCode(bar.Trim()).Rows[0][0]);
                                  processNed.Modify_By = wkid;
                                  processNed.Curr_KsId = intcurrKsId;
                                  // With s "请您去下一体检科室：X(note)" and strSpecailTip "(note)", the
                                  // prefix and then the tip are removed, leaving "X".
                                  processNed.Next_Node_Tip = s.Replace("请您去下一体检科室：", "");
                                  if (!string.IsNullOrEmpty(strSpecailTip)) processNed.Next_Node_Tip = processNed.Next_Node_Tip.Replace(strSpecailTip, "");
                                  string strError = string.Empty;
                                  new tj_process_recordBF().UpdateKs(processNed, ref strError, wkid);
                              }
                              catch { }
                          }

                      }


                  }
                  // Prepares the form for the next client: reselects the barcode box and clears
                  // the photo and client labels.
                  txtBarcodeInfo.SelectAll();
                  txtBarcodeInfo.Focus();
                  pictureBox1.Image = null;
                  labName.Text = "";
                  labsex.Text = "";
                  labage.Text = "";
                  labdengji.Text = "";
                  labdanwei.Text = "";
                  simpleButton8_Click(null, null);
              }
              else
              {
                  MessageBox.Show("网络连接失败，请检测网络状态！");
              }
          }
          catch (MyException ex)
          {
              labMessage.Text = "提示信息：保存失败！";
              MessageBox.Show(ex.s);
          }
          catch (Exception ex)
          {
              labMessage.Text = "提示信息：保存失败！";
              MessageBox.Show(ex.Message);
          }
      }
        /// <summary>
        /// Opens the history photo under the double-clicked tile in a separate viewer form. It
        /// stops if the Picture column is missing, the cell is null or empty, or the byte array has
        /// length zero.
        /// </summary>
        private void tileView_HistroyPhoto_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {

            GridColumn col = this.tileView_HistroyPhoto.Columns["Picture"];
            if (col == null) return;
            if (this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, col) != null)
            {
                // DBNull.Value.ToString() is an empty string, so database nulls stop here before
                // the cast to byte[].
                if (this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, col).ToString() != string.Empty)
                {
                    // The cast assumes the Picture column holds byte arrays; any other non-empty
                    // type throws InvalidCastException.
                    byte[] imgbyte = (byte[])this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, col);

                    if (imgbyte.Length == 0)
                        return;
                    // The cell value is read again and converted; bytes that are not a valid image
                    // make the Bitmap constructor throw rather than return null.
                    Bitmap img = ArrayToPhoto((byte[])this.tileView_HistroyPhoto.GetRowCellValue(e.Item.RowHandle, col));

                    if (img == null) return;
                    FrmCheckMainPhoto ff = new FrmCheckMainPhoto(img);
                    ff.Show();
                }
            }
 
        }

        /// <summary>
        /// 字节数组转换为图片
        /// </summary>
        /// <param name="PhotoByte">图像字节数组</param>
        /// <returns></returns>
        public Bitmap ArrayToPhoto(byte[] PhotoByte)
        {
            //实例化文件读写操作类MemoryStream
            MemoryStream ms = new MemoryStream();
            //将字节数组写入到操作区域
            ms.Write(PhotoByte, 0, PhotoByte.Length);
            // Write leaves the position at the end of the data, so it is rewound for the Bitmap
            // constructor to read from the start.
            ms.Position = 0;
            //实例化图片并将数据源指向MemoryStream
            Bitmap StrPhoto = new Bitmap(ms);
            // The stream is left open, since GDI+ needs the source stream to stay open for as long
            // as the Bitmap is used.
            return StrPhoto;
        }

        private void gvCheckItem_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Filters the history grid by department name, item name or both, using QuickFind on the
        /// "科室" and "项目名称" columns. With both boxes empty, the existing filter is only cleared.
        /// </summary>
        private void btnItemFind_Click(object sender, EventArgs e)
        {
            // Both a null data source and an empty table count as nothing to search.
            if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
            {
                MessageBox.Show("没有可以查找的记录，请确认！");
                return;
            }
            grvHistoryTJ2.ClearColumnsFilter();
            if (this.txtKsName.Text.Trim() != string.Empty && this.txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                // With both boxes filled, the two column filters are applied one after the other
                // on the same view.
                CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.All);
                CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.All);
            }
            else if (this.txtKsName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.All);
            }
            else if (this.txtItemName.Text.Trim() != string.Empty)
            {
                grvHistoryTJ2.ClearColumnsFilter();
                CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.All);
            }
        }

        /// <summary>
        /// On Enter, filters the history grid by item name alone, first clearing any department
        /// filter. An empty box just removes all column filters.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtItemName.Text.Trim() != string.Empty)
                {
                    if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "项目名称", this.txtItemName.Text.Trim(), CommonAccess.GridClass.Postion.All);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }
        /// <summary>
        /// Same as the item-name handler, but filters on the "科室" column.
        /// </summary>
        private void txtKsName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtKsName.Text.Trim() != string.Empty)
                {
                    if (grdHistoryTJ2.DataSource == null || ((DataTable)grdHistoryTJ2.DataSource).Rows.Count == 0)
                    {
                        MessageBox.Show("没有可以查找的记录，请确认！");
                        return;
                    }
                    grvHistoryTJ2.ClearColumnsFilter();
                    CommonAccess.GridClass.QuickFind(grvHistoryTJ2, "科室", this.txtKsName.Text.Trim(), CommonAccess.GridClass.Postion.All);
                }
                else
                {
                    grvHistoryTJ2.ClearColumnsFilter();
                }
            }
        }
        /// <summary>
        /// Each of the four sparkline point colours is saved, set to a fixed colour, then set back,
        /// so after the call all four colours equal their values before it.
        /// </summary>
        private void UpdateColors()
        {
            Color oldColor = SparklineEdit1.View.MaxPointColor;
            SparklineEdit1.View.MaxPointColor = Color.Red;
            SparklineEdit1.View.MaxPointColor = oldColor;
            oldColor = SparklineEdit1.View.MinPointColor;
            SparklineEdit1.View.MinPointColor = Color.Orange;
            SparklineEdit1.View.MinPointColor = oldColor;
            oldColor = SparklineEdit1.View.StartPointColor;
            SparklineEdit1.View.StartPointColor = Color.Black;
            SparklineEdit1.View.StartPointColor = oldColor;
            oldColor = SparklineEdit1.View.EndPointColor;
            SparklineEdit1.View.EndPointColor = Color.Black;
            SparklineEdit1.View.EndPointColor = oldColor;
        }

        /// <summary>
        /// In the history grid the "详情" column labels each row. The row labelled "检查结果" is
        /// remembered in checkResultRow and drawn grey. The row labelled "是否异常" is remembered in
        /// checkFlagRow. Both fields are kept between calls, so the other columns only take the row
        /// colouring once the label cell of that row has been drawn.
        /// </summary>
        private void grvHistoryTJ2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "检查结果")
                {
                    checkResultRow = e.RowHandle;
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            // Columns whose field name contains "-", plus the "图例" column, are greyed on the
            // check-result row.
            if (e.Column.FieldName.Contains("-") || e.Column.FieldName == "图例")
            {
                if (StaticTool.ToInt(e.RowHandle) == checkResultRow)
                {
                    e.Appearance.BackColor = Color.Silver;
                }
            }
            if (e.Column.FieldName == "详情")
            {
                if (e.CellValue.ToString() == "是否异常")
                {
                    checkFlagRow = e.RowHandle;
                }
            }
            // On the abnormal-flag row, "-" column cells are green for "正常", red for any other
            // non-empty text, and left unchanged when blank.
            if (e.Column.FieldName.Contains("-"))
            {
                if (StaticTool.ToInt(e.RowHandle) == checkFlagRow)
                {
                    if (e.CellValue.ToString().Trim() == "正常")
                    {
                        e.Appearance.BackColor = Color.Green;
                    }
                    else if (e.CellValue.ToString().Trim() != string.Empty)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Colours the IMPORTANTTIPVALUE cell from the same row's IMPORTANTTIP value: "0"
        /// transparent, "1" orange, "2" red. Any other value keeps the default appearance.
        /// </summary>
        private void gvCheckItem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "IMPORTANTTIPVALUE")
            {
                string importantTipType = CommonAccess.GridClass.DeGetRowCellValue(gvCheckItem, e.RowHandle, "IMPORTANTTIP");
                switch (importantTipType)
                {
                    case "0":
                        e.Appearance.BackColor = Color.Transparent;
                        break;
                    case "1":
                        e.Appearance.BackColor = Color.Orange;
                        break;
                    case "2":
                        e.Appearance.BackColor = Color.Red;
                        break;
                    default:
                        break;
                }
            }
        }
        private void gvCheckItem_RowStyle(object sender, RowStyleEventArgs e)
        {
            int handle = e.RowHandle;
            // Negative handles are not data rows and have no DataRow, so they are skipped.
            if (handle < 0) return;
            DataRow dr = gvCheckItem.GetDataRow(handle);
            if (dr == null) return;
            // A row with IS_IMPORTANT_FLAG "1" gets the RGB (0,128,192) background; all other rows
            // keep their default style.
            if (dr["IS_IMPORTANT_FLAG"].ToString().Trim() == "1")
            {
                e.Appearance.BackColor = Color.FromArgb(0, 128, 192);
            }


        }
        private void hideContainerLeft_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right click on gdZDYX switches xtraTabControl1 to its first page; any error doing so
        /// is ignored.
        /// </summary>
        private void gdZDYX_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                catch { }
            }
        }
        private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor's Delete button clears the value; other buttons are left to their
            // default handling.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)// 清空控件上的信息
            {
                DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
                lookUpEdit.EditValue = null;// 注掉这行代码可以避免第二下的异常错误，但规范性质的代码还是要加上 
            }
        }

        /// <summary>
        /// Changes to the worker picker take effect only while "input for other" is checked.
        /// </summary>
        private void lookEdit_InputUser_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cheInputForOther.Checked == false)
            {
                return;
            }
            SetWork1AndWork2Value();


        }

        /// <summary>
        /// Checking the box only clears the picker, and the worker identity changes once a worker
        /// is picked. Unchecking it restores the logged-in worker, sets jb_wks_lst2's id to 0
        /// (which turns off the entry log on save) and reloads the current barcode.
        /// </summary>
        private void cheInputForOther_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cheInputForOther.Checked == true)
            {
                this.lookEdit_InputUser.EditValue = null;
                this.lookEdit_InputUser.Text = string.Empty;
            }
            else
            {
                this.lookEdit_InputUser.EditValue = null;
                this.lookEdit_InputUser.Text = string.Empty;
                wkid = workerId_Login;
                wkName = workerRName_Login;
                workName = workerName_Login;
                jb_wks_lst2 = new CheckUpBE.Jb_worker_lstBE() { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
                // Inside this branch Checked is already false, so only the barcode box being
                // non-empty decides the reload.
                if (this.txtBarcodeInfo.Text.Trim() != string.Empty && cheInputForOther.Checked == false)
                {
                    MyKeyDown();
                }

            }
        }
        /// <summary>
        /// An empty picker or worker id 0 puts the logged-in identity back. Otherwise the chosen
        /// worker becomes the entering worker and jb_wks_lst2 holds the logged-in worker. For
        /// example, with worker 15 chosen and login 3, wkid becomes 15 and jb_wks_lst2.Worker_id 3,
        /// so the save writes the log.
        /// </summary>
        private void SetWork1AndWork2Value()
        {
            if (this.lookEdit_InputUser.EditValue == null)
            {
                wkid = workerId_Login;
                wkName = workerRName_Login;
                workName = workerName_Login;
                jb_wks_lst2 = new CheckUpBE.Jb_worker_lstBE() { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
            }
            else
            {
                int intworkid = CommonAccess.StaticTool.ToInt(this.lookEdit_InputUser.EditValue);
                // WORKER_NAME comes from the picker's selected row, while realName is the picker's
                // display text.
                string workname = this.lookEdit_InputUser.GetColumnValue("WORKER_NAME").ToString().Trim();
                string realName = this.lookEdit_InputUser.Text.Trim();
                if (intworkid == 0)
                {
                    wkid = workerId_Login;
                    wkName = workerRName_Login;
                    workName = workerName_Login;
                    jb_wks_lst2 = new CheckUpBE.Jb_worker_lstBE() { Worker_id = 0, Worker_name = string.Empty, Real_name = string.Empty };
                }
                else
                {

                    wkid = intworkid;
                    wkName = realName;
                    workName = workname;
                    jb_wks_lst2 = new CheckUpBE.Jb_worker_lstBE() { Worker_id = workerId_Login, Worker_name = workerName_Login, Real_name = workerRName_Login };
                    // The reload runs only when another worker is actually chosen and a barcode is
                    // present.
                    if (this.txtBarcodeInfo.Text.Trim() != string.Empty)
                    {
                        MyKeyDown();
                    }

                }
            }
        }
        /// <summary>
        /// Loads the client for the code in txtBarcodeInfo. It first clears the lists and fills the
        /// department lookup for the current wkid, selecting the first entry if there is one.
        /// </summary>
        private void MyKeyDown()
        {
            dgCheckKsLis.DataSource = null;
            Clear();
            dgDayCheckLst.DataSource = null;
            lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }
            // isHavePhoto is reset here, and its value after the lookup decides whether photo tab
            // 2 or tab 0 is shown.
            isHavePhoto = false;
            selectColumus = "";
            try
            {
                LogHelper.LogerHelper.DebugLog("自动体检录入刷号开始。。");
                labMessage.Text = "提示信息：";
                string barcode;
                barcode = this.txtBarcodeInfo.Text.ToString().Trim();
                // bar starts as the raw text and is replaced with the resolved registration
                // barcode in the branches below.
                bar = this.txtBarcodeInfo.Text.ToString().Trim();
                Common.Tools t1 = new Common.Tools();
                bool v = t1.IsConnected();
                if (new Query_sys_para_lstBF().Get_TiJCheckisConnected() == false)
                {
                    v = true;
                }
                if (v == true)//判断网络  体检结果录入时，在未上传检查信息之前，可以通过检查序号录入
                {
                    // A 3- or 4-character input is looked up as a check-in serial. The box text is
                    // then replaced with the full check-in number, and bar becomes the booking
                    // number.
                    if (barcode.Length == 4 || barcode.Length == 3)//序号刷号
                    {

                        Tj_check_inBF checkInBF = new Tj_check_inBF();
                        DataTable dtCheckInfo = checkInBF.GetDateByCheckInSN(barcode);
                        if (dtCheckInfo.Rows.Count > 0)
                        {
                            barcode = dtCheckInfo.Rows[0]["预约编号"].ToString();
                            bar = dtCheckInfo.Rows[0]["预约编号"].ToString();
                            checkNO = dtCheckInfo.Rows[0]["检查序号"].ToString().Trim();
                            this.txtBarcodeInfo.Text = checkNO;
                            this.StarCheck(barcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                        }
                       else 
                        {  
                            MessageBox.Show(this, "该体检短号没有登记信息，请确认后继续体检！");
                            return;
                        }

                    }
                     else if (barcode.Length == 11  && barcode.Substring(0,2).Equals("20"))
                    {


                        Tj_check_inBF checkinbf = new Tj_check_inBF();
                        DataTable dtCheckinBarcode = checkinbf.GetDateByCheckInNo(barcode);
                        if (dtCheckinBarcode.Rows.Count>0)
                        {
                            checkNO = barcode;
                            barcode = dtCheckinBarcode.Rows[0]["预约编号"].ToString();
                            bar = dtCheckinBarcode.Rows[0]["预约编号"].ToString();
                            this.StarCheck(barcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                        }
                        else 
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }

                    }
                      else if (barcode.Length ==11 && barcode.Substring(0,1).Equals("9"))//体检号刷号
                    {
                        Tj_check_inBF checkinbf = new Tj_check_inBF();
                        DataTable dtCheckinBarcode = checkinbf.GetDateByCheckInNo(barcode);
                        if (dtCheckinBarcode.Rows.Count > 0)
                        {
                            checkNO = barcode;
                            barcode = dtCheckinBarcode.Rows[0]["预约编号"].ToString();
                            bar = dtCheckinBarcode.Rows[0]["预约编号"].ToString();
                            this.StarCheck(barcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                        }
                        else
                        {
                            MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                            return;
                        }
                        

                    }            
                    else if (barcode.Length == 9 && !sys.TiJLR_IsPayAddItemsCanCheck())
                    {
                        string s = "";
                        s = new Tj_ClientCheckBF().GetBarcodeByLisBarcode(barcode);
                        if (s == "")
                        {
                            tempbarcode = "";
                            MessageBox.Show("实验室条码不存在！");
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                            return;
                        }
                        else
                        {
                            barcode = s;
                            bar = s;
                            this.StarCheck(barcode, 1);
                            this.txtBarcodeInfo.Focus();
                            this.txtBarcodeInfo.SelectAll();
                        }
                    }
                    else
                    {
                        bool isbarcode = true;

                        // With the paid-add-items parameter on, every remaining input, including
                        // 9-character ones, is mapped through GetBarCodeDataByCcode. With it off,
                        // the raw text is used as the barcode.
                        if (sys.TiJLR_IsPayAddItemsCanCheck())
                        {
                            DataTable dtbarcode = new QianTaiBF().GetBarCodeDataByCcode(barcode);
                            if (dtbarcode.Rows.Count > 0)
                            {
                                barcode = dtbarcode.Rows[0]["barcode"].ToString();
                                bar = dtbarcode.Rows[0]["barcode"].ToString();
                            }
                            else
                            {
                                MessageBox.Show(this, "该体检号没有登记信息，请确认后继续体检！");
                                return;
                            }
                        }
                        this.StarCheck(barcode, 1);
                        this.txtBarcodeInfo.Focus();
                        this.txtBarcodeInfo.SelectAll();

                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

                // Early returns for unknown codes skip this tab choice and the closing debug log.
                if (this.isHavePhoto)
                {
                    this.xtcXgmb.SelectedTabPageIndex = 2;
                }
                else
                {
                    this.xtcXgmb.SelectedTabPageIndex = 0;
                }
                LogHelper.LogerHelper.DebugLog("体检录入刷号结束。。");

            }
            catch (MyException ex)
            {
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
