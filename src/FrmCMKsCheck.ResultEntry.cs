/*
 * Handles the result-entry side of the form. It colours rows in the daily check list and the
 * result grids from status flags, and opens a page viewer from the question grid. It turns a face
 * photo into an identity card, finds that client's newest uncompleted registration, and, if the
 * client has checked in, replays the barcode through the barcode key handler. It reloads history
 * results for the chosen scope and filters the entry-user lookup by typed text. Return in the item
 * grid opens the editor and starts timer1, whose tick moves the caret to the end. Leaving the
 * editor recomputes every expression item, then in cross-row mode flags text results as normal or
 * abnormal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using CheckUpInterFace;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using MyControl;
using Common;
namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 每日检查

        /// <summary>
        /// Paints each daily-check row: a 检查状态 of 已检 gives light grey and any other value gives
        /// light green. Nothing changes when the bound table lacks that column, and the empty catch
        /// swallows any error, such as a source that is not a DataTable, so row painting does not
        /// throw.
        /// </summary>
        private void gridView7_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (gridView7.DataRowCount != 0)
            {
                try
                {
                    DataTable dt = (DataTable)dgDayCheckLst.DataSource;

                    if (dt.Columns.Contains("检查状态"))
                    {
                        // BackColor below is only applied when UseBackColor is set on the
                        // appearance options.
                        e.Appearance.Options.UseBackColor = true;
                        if (GridClass.DeGetRowCellValue(gridView7, e.RowHandle, "检查状态").Trim() == "已检")
                        {
                            e.Appearance.BackColor = Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.LightGreen;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets the view-wide focused-row colour to match the newly focused row's status, so the
        /// selected row keeps the grey or green of its state instead of the default focus colour.
        /// </summary>
        private void gridView7_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView7.DataRowCount != 0)
            {
                try
                {
                    DataTable dt = (DataTable)dgDayCheckLst.DataSource;

                    if (dt.Columns.Contains("检查状态"))
                    {
                        if (GridClass.DeGetRowCellValue(gridView7, gridView7.FocusedRowHandle, "检查状态").Trim() == "已检")
                        {
                            gridView7.Appearance.FocusedRow.BackColor = Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            gridView7.Appearance.FocusedRow.BackColor = Color.LightGreen;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void grvQuestion_DoubleClick(object sender, EventArgs e)
        {
            if (grvQuestion.DataRowCount == 0)
                return;

            // Both values are read with row handle -1, the same handle this file uses when reading
            // and writing the current result row; PAGEID is passed to the viewer first and ID
            // second.
            string pageEditorId = GridClass.DeGetRowCellValue(grvQuestion, -1, "ID");
            string strPatientId = GridClass.DeGetRowCellValue(grvQuestion, -1, "PAGEID");
            PageEditor.UI.FrmView fw = new PageEditor.UI.FrmView(strPatientId, pageEditorId);
            fw.ShowDialog();
        } 
        #endregion

        #region 人脸

        /// <summary>
        /// 是否启用人脸自动录入体检人员检查状况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFace_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice in the UserFace config node as "1" or "0". The face button is
            // enabled only while the box is ticked.
            XmlControl xc = new XmlControl();
            if (chkFace.Checked)
            {
                xc.SetNodeValue("Config/RegForm/UserFace","1");
                simpleButton8.Enabled = true;
            }
            else
            {
                xc.SetNodeValue("Config/RegForm/UserFace", "0");
                simpleButton8.Enabled = false;
            }
        }

        /// <summary>
        /// 人脸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // The tick is checked again, so an enabled button does nothing while the option is
            // off.
            bool autoFace = chkFace.Checked;
            if (autoFace)
            {
                FaceMainForm facef = new FaceMainForm();
                DialogResult result = facef.ShowDialog();
                // The photo path is read before the dialog is cleared, closed and disposed,
                // because the form object is released right after.
                string facephotoPath = facef.facePhotoPath;
                facef.ClearFrom();
                facef.Close();
                facef.Dispose();
                facef = null;
                // Only a Yes result starts the lookup; No shows the not-found message and any
                // other result does nothing.
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    string strIdentityCard = "";
                    // QueryFace fills strIdentityCard through ref, and an empty value after the
                    // call is treated as no face match.
                    CheckUpBF.Face.FaceBF.QueryFace(facephotoPath, ref strIdentityCard);
                    if (string.IsNullOrEmpty(strIdentityCard))
                    {
                        MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                        return;
                    }
                    // Takes the newest uncompleted registration for the identity card (highest
                    // reg_id, cut to one row by rownum). Check-in is left-joined, so a registered
                    // client who has not checked in still returns a row with an empty
                    // tj_check_in_id. Single quotes in the card are doubled before concatenation.
                    DataTable dt = new QueryBF().GetTable("select barcode," +
                        "tj_check_in_id from ( " +
                        "select r.barcode,i.tj_check_in_id " +
                        "from kh_client_info t " +
                        "inner join tj_regist r  on r.cid=t.cid " +
                        "left join tj_check_in i on r.reg_id = i.reg_id " +
                        "where t.identity_card = '" + strIdentityCard.Replace("'", "''") + "' and r.is_completed = 0 " +
                        "order by r.reg_id desc) " +
                        "where rownum <= 1");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("没有找到该客户的登记信息，请到前台登记、签到后、再体检！", "系统提示");
                    }
                    else
                    {
                        // With a check-in present, the barcode is put in the text box and the scan
                        // handler is called with a null sender and a synthetic Return key, reusing
                        // the normal scan path.
                        if (!string.IsNullOrEmpty((dt.Rows[0]["tj_check_in_id"].ToString().Trim())))
                        {
                            txtBarcodeInfo.Text = dt.Rows[0]["barcode"].ToString();
                            KeyEventArgs e2 = new KeyEventArgs(Keys.Return);
                            txtBarcodeInfo_KeyDown(null, e2);
                        }
                        else
                        {
                            MessageBox.Show("没有找到该客户的签到信息，请到前签到后再体检！", "系统提示");
                            return;
                        }
                    }
                }
                else if (result == DialogResult.No)
                {
                    MessageBox.Show("没有找到该客户人脸信息，请扫体检号录入检查结果！", "系统提示");
                }
                else { }

            }
            else
            {
                return;
            }
        }
        #endregion

        #region 历史体检结果

        private void radioHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo gvi =
                grvHistoryTJ2.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;

            var gv = gvi.GetGridCellInfo(grvHistoryTJ2.FocusedRowHandle, grvHistoryTJ2.FocusedColumn);

            string x = gv == null ? string.Empty : gv.Bounds.X.ToString();

            string y = gv == null ? string.Empty : gv.Bounds.Y.ToString();

            try
            {
                // The wait tip is shown before loading, and the finally block closes it even if a
                // query throws.
                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");
                gdCheckAllItemLst.DataSource = null;
                grdHistoryTJ2.DataSource = null;
                DataTable dtAllItem = null;
                // Index 0 loads results for cid with regid and the argument 2; any other index
                // loads every result for cid.
                if (radioHistory.SelectedIndex == 0)
                {
                    dtAllItem = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid, regid, 2);
                }
                else 
                {
                    dtAllItem = new Tj_ClientCheckBF().GetKhCheckDataByCid(cid);
                }
                gdCheckAllItemLst.DataSource = dtAllItem;
                Init_MulitTableHeaderForCheckResult(dtAllItem);
                oleRegTjjg = 1;
                // Results are grouped by the 科室 column and the column widths are fitted after the
                // data is bound.
                gridView12.Columns["科室"].Group();
                gridView12.BestFitColumns();
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        #endregion

        #region 检查结果录入

        private void gvCheckItem_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

        }

        #region 结果录入

        private void lookEdit_InputUser_BeforePopup(object sender, EventArgs e)
        {
            // An empty box restores the full WaitInputUserDT list as the dropdown source, undoing
            // any filter left by the KeyDown handler.
            if (lookEdit_InputUser.Text.Trim() == string.Empty)
            {
                lookEdit_InputUser.Properties.DataSource = WaitInputUserDT;
            }
        }

        private void lookEdit_InputUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lookEdit_InputUser.Text.Trim() != string.Empty)
                {
                    string str = lookEdit_InputUser.Text.Trim().ToUpper();
                    // The uppercased text is matched with LIKE '%…%' against PYM or REAL_NAME,
                    // with quotes doubled. For example, typing "zs" becomes "ZS" and matches every
                    // row whose PYM contains ZS.
                    DataRow[] drsHide = WaitInputUserDT.Select(string.Format(" PYM like '%{0}%' or REAL_NAME like '%{0}%' ", str.Replace("'", "''")));
                    if (drsHide.Length == 0)
                    {
                        lookEdit_InputUser.EditValue = null;
                        MessageBox.Show("未查询到此人");
                        lookEdit_InputUser.Focus();
                        return;
                    }
                    else
                    {
                        // Clone copies only the schema; the matches are imported into the new
                        // table, bound as the source, and the value in column 0 of the first match
                        // is selected.
                        DataTable dt = WaitInputUserDT.Clone();
                        for (int i = 0; i < drsHide.Length; i++)
                        {
                            dt.ImportRow(drsHide[i]);
                        }
                        lookEdit_InputUser.Properties.DataSource = dt;
                        lookEdit_InputUser.EditValue = dt.Rows[0][0];
                    }
                }
            }
        }

        private void lookEdit_InputUser_KeyUp(object sender, KeyEventArgs e)
        {
            // Clearing the text also clears the value, so a stale selection is not kept once the
            // box is emptied.
            if (lookEdit_InputUser.Text.Trim() == string.Empty)
            {
                lookEdit_InputUser.EditValue = null;
            }
        }

        private void lookEdit_InputUser_Leave(object sender, EventArgs e)
        {
            // On leaving, the text must equal a REAL_NAME exactly, or the value is cleared and a
            // message shown. When several workers share the name, the current value is kept only
            // if it is one of their WORKER_IDs; otherwise the first match is chosen.
            string str = lookEdit_InputUser.Text.Trim();
            if (str != string.Empty)
            {
                DataRow[] drsInputUser = WaitInputUserDT.Select(" REAL_NAME='" + str.Replace("'", "''") + "' ");
                if (drsInputUser.Length == 0)
                {
                    lookEdit_InputUser.EditValue = null;
                    MessageBox.Show("没有 " + str + " 的信息，请确认！");
                    return;
                }
                else
                {
                    if (lookEdit_InputUser.EditValue == null)
                    {
                        //如果没有选至少选第一个
                        lookEdit_InputUser.EditValue = drsInputUser[0]["WORKER_ID"];
                        return;
                    }
                    else
                    {
                        bool isOK = false;
                        for (int i = 0; i < drsInputUser.Length; i++)
                        {
                            // Both sides go through StaticTool.ToInt before comparing, so the IDs
                            // are matched as integers.
                            if (StaticTool.ToInt(drsInputUser[i]["WORKER_ID"]) == StaticTool.ToInt(lookEdit_InputUser.EditValue))
                            {
                                isOK = true;
                            }
                        }
                        if (!isOK)
                        {
                            lookEdit_InputUser.EditValue = drsInputUser[0]["WORKER_ID"];
                            return;
                        }
                    }
                }
            }
        }

        #endregion

        #region 体检结果

        #region 体检结果（编辑）

        /// <summary>
        /// 体检结果
        /// </summary>
        private void gvItemResult_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Painting is skipped with no data and for negative handles such as group rows.
            if (gdItemResult.DataSource == null)
                return;

            if (gvItemResult.DataRowCount == 0)
                return;

            if (e.RowHandle < 0)
                return;

            e.Appearance.Options.UseBackColor = true;

            #region 涂色

            // Only rows with IS_ZYYXZB "1" are coloured. Type ids 1 to 4 map to pink, orange,
            // coral and powder blue, and any other id leaves the default colour.
            if (GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "IS_ZYYXZB").Trim() == "1")
            {
                switch (GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "JB_ZYYXZB_TYPE_ID").Trim())
                {
                    case "1":
                        e.Appearance.BackColor = System.Drawing.Color.Pink;
                        break;
                    case "2":
                        e.Appearance.BackColor = System.Drawing.Color.Orange;

                        break;
                    case "3":
                        e.Appearance.BackColor = System.Drawing.Color.Coral;
                        break;
                    case "4":
                        e.Appearance.BackColor = System.Drawing.Color.PowderBlue;
                        break;
                }
            }

            #endregion
        }

        #endregion


        #region 检查项目

        private void repositoryItemMemoEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // In cross-row mode Return moves focus one row down and stays put on the last row.
                // For example, with 5 rows and focus on handle 4, nextIndex is 5, which is greater
                // than 4, so the handler returns.
                if (cheEnterNextRow.Checked)
                {
                    int curIndex = gvCheckItem.FocusedRowHandle;
                    int nextIndex = curIndex + 1;

                    if (nextIndex > gvCheckItem.DataRowCount - 1)
                    {
                        return;
                    }

                    gvCheckItem.FocusedRowHandle = nextIndex;
                }
            }
        }

        #region 回车
        /// <summary>
        /// Return on the CHECK_RUSULT column opens the editor and starts timer1, so the caret move
        /// to the end happens in a later tick rather than inside this key event.
        /// </summary>
        private void gvCheckItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cheEnterNextRow.Checked)
                {
                    //当 启用“回车自动换行”且为检查结果所在的列时
                    if (gvCheckItem.FocusedColumn.FieldName.Trim() == "CHECK_RUSULT")
                    {
                        //焦点定位进入编辑状态
                        gvCheckItem.ShowEditor();
                        //定时器开启
                        this.timer1.Enabled = true;
                        this.timer1.Start();

                    }
                }
            }
        }
        #endregion

        #region 失去焦点
        private void repositoryItemMemoEdit1_Leave(object sender, EventArgs e)
        {
            // Posts the edited value to the data source first, so the expressions below read the
            // just-typed result from gdCheckItems.DataSource.
            gvCheckItem.CloseEditor();


            //遍历处理表达式
            for (int i = 0; i < existsItemExpressList.Rows.Count; i++)
            {
                // Each existsItemExpressList row gives an ITEM_ID, the grid row to fill
                // (ROWINDEX), a rounding precision and an expression. A non-empty result is
                // written into that row's CHECK_RUSULT, and an empty one leaves it unchanged. This
                // runs in single-item and cross-row mode alike.
                int item_signup_id = StaticTool.ToInt(existsItemExpressList.Rows[i]["ITEM_ID"]);
                int rowIndex = StaticTool.ToInt(existsItemExpressList.Rows[i]["ROWINDEX"]);
                int zeroCount = StaticTool.ToInt(existsItemExpressList.Rows[i]["PRECISION_VALUE"]);
                string strExp = existsItemExpressList.Rows[i]["EXPRESSIONS"].ToString().Trim();
                string result = GetCalculationResult(item_signup_id, zeroCount, strExp, (DataTable)gdCheckItems.DataSource);
                if (result != string.Empty)
                {
                    GridClass.DeSetRowCellValue(gvCheckItem, rowIndex, "CHECK_RUSULT", result);
                }
            }


            //录入模式是否是“跨行录入”
            if (!cheEnterNextRow.Checked)
            {
                return;//单项录入模式 直接返回
            }

            //现有检查结果是否存在异常
            DataTable dtResult = (DataTable)gdItemResult.DataSource;

            // Classification is skipped when there are no reference results or no row has focus.
            if (dtResult.Rows.Count == 0 || gvCheckItem.FocusedRowHandle < 0)
            {
                return;
            }
            //关闭编辑状态
            gvCheckItem.CloseEditor();

            //如果录入的检查结果为空
            string itemResult = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT").Trim();

            if (itemResult == string.Empty)
            {
                return;

            }
            //如果是数字类型 直接返回
            if (StaticTool.IsInt(itemResult) || decimal.TryParse(itemResult, out _))
            {
                return;
            }
            //如果是文字类型，按设置把检查结果写入异常结果栏
            if (cheCreateResult.Checked)
            {
                GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT",  itemResult);
            }
            //是否是异常？
            DataRow[] drs = dtResult.Select(" check_result_flag_id=1 ");
            bool hasExist = false;
            for (int i = 0; i < drs.Length; i++)
            {
                if (drs[i]["Result"].ToString().Trim() == itemResult)
                {
                    hasExist = true;
                    break;
                }
            }
            //若是异常
            if (!hasExist)
            {
                GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RESULT_FLAG_NAME", "异常");
            }
            else
            {
                GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RESULT_FLAG_NAME", "正常");
            }
            //更新当前项
            gvCheckItem.UpdateCurrentRow();
            if (chkDoubleToSummay.Checked)
            {
                btnBuildCheckSummary_Click(this, null);
            }
        }
        #endregion



        #endregion
        /// <summary>
        /// 计算中间值
        /// </summary>
        /// <param name="item_id">检查项目ID</param>
        /// <param name="dt">检查项信息</param>
        /// <returns></returns>
        private string GetCalculationResult(int item_id, DataTable dt)
        {
            // Takes the first itemExpressionsDT expression for item_id and substitutes values the
            // same way as the four-argument overload, but without rounding. It returns empty when
            // the table has no rows or no expression for the item.
            string result = string.Empty;
            bool bCan = true;
            if (itemExpressionsDT.Rows.Count == 0)
                return result;

            DataRow[] drs = itemExpressionsDT.Select(" item_id=" + item_id);
            if (drs.Length == 0)
                return result;

            string expression = drs[0]["expressions"].ToString().Trim();
            string itemID = string.Empty;
            string itemName = string.Empty;
            string itemResult = string.Empty;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                itemID = dt.Rows[i]["ITEM_ID"].ToString().Trim();
                // The search includes the opening bracket and colon, so looking for item 5 finds
                // "[5:" and not "[15:".
                if (expression.Contains("[" + itemID + ":"))
                {
                    itemResult = dt.Rows[i]["CHECK_RUSULT"].ToString().Trim();
                    if (itemResult == string.Empty)
                    {
                        bCan = false;//不能计算
                        break;//退出
                    }
                    itemName = dt.Rows[i]["ITEM_NAME"].ToString().Trim();
                    expression = expression.Replace("[" + itemID + ":", itemResult);
                    expression = expression.Replace(itemName, string.Empty);
                }
            }
            expression = expression.Replace("[", "").Replace("]", "");
            expression = expression.Replace(":", "");
            if (bCan)
            {
                try
                {
                    // A parse or evaluation error leaves an empty string, the same result as a
                    // missing input value.
                    result = new System.Data.DataTable().Compute(expression, "").ToString();
                }
                catch
                {
                    result = string.Empty;
                }
            }
            return result;
        }

        /// <summary>
        /// 算中间项
        /// </summary>
        /// <param name="item_id"></param>
        /// <param name="item_zeroCount"></param>
        /// <param name="strExpression"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string GetCalculationResult(int item_id, int item_zeroCount, string strExpression, DataTable dt)
        {
            string result = string.Empty;
            bool bCan = true;
            // The loop below swaps the "[ID:" part of a reference like "[ID:NAME]" for the result
            // and deletes the name; the remaining "[", "]" and ":" are removed afterwards, leaving
            // only the number in place.
            string itemID = string.Empty;
            string itemName = string.Empty;
            string itemResult = string.Empty;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                itemID = dt.Rows[i]["ITEM_ID"].ToString().Trim();
                if (strExpression.Contains("[" + itemID + ":"))
                {
                    itemResult = dt.Rows[i]["CHECK_RUSULT"].ToString().Trim();
                    if (itemResult == string.Empty)
                    {
                        bCan = false;//不能计算
                        break;//退出
                    }
                    itemName = dt.Rows[i]["ITEM_NAME"].ToString().Trim();


                    strExpression = strExpression.Replace("[" + itemID + ":", itemResult);
                    strExpression = strExpression.Replace(itemName, string.Empty);
                }
            }
            strExpression = strExpression.Replace("[", "").Replace("]", "");
            strExpression = strExpression.Replace(":", "");
            if (bCan)
            {
                try
                {
                    // DataTable.Compute evaluates the substituted text. Any reference with an
                    // empty result makes the whole call return an empty string, and so does a
                    // parse or evaluation error. Example: "[5:W]*2" becomes "3.456W]*2", then
                    // "3.456]*2", then "3.456*2", which gives 6.912; with a precision of 2 this is
                    // returned as "6.91".
                    result = new System.Data.DataTable().Compute(strExpression, "").ToString();
                    // AwayFromZero makes midpoints round up in magnitude, so with precision 0 a
                    // value of 2.5 gives 3 rather than 2. A non-numeric Compute result is handled
                    // by the catch below.
                    result = Math.Round(StaticTool.ToDouble(result), item_zeroCount, MidpointRounding.AwayFromZero).ToString();
                }
                catch
                {
                    result = string.Empty;
                }
            }
            return result;
        }


        #endregion



        #region 前端带手指功能

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each Return gives one tick. The editor is reopened
            // and End is sent, which puts the caret after the existing text.
            this.timer1.Stop();
            gvCheckItem.ShowEditor();
            System.Windows.Forms.SendKeys.Send("{END}");//行尾移动焦点
        }

        #endregion

        private void cheEnterNextRow_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xc = new XmlControl();
            // Saves the cross-row entry setting as "1" or "0" under TJLR_EnterNextRow.
            xc.SetNodeValue("Config/Form/TJLR_EnterNextRow", cheEnterNextRow.Checked ? "1" : "0");
        }
        #region 标黄
        private void gvItemResult_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gdItemResult.DataSource == null)
                return;

            if (gvItemResult.DataRowCount == 0)
                return;

            if (e.RowHandle < 0)
                return;

            // Only RESULT cells are marked yellow, and only when the row is flagged 异常 and
            // ISEXITSMAINCHECKADVICE is "0", meaning no summary exists for it.
            if (e.Column.FieldName.ToString().Trim() == "RESULT")
            {
                string itemType = GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "CHECK_RESULT_FLAG_NAME").Trim();//是否是异常 如果是异常才标黄

                string exitsconclusion = GridClass.DeGetRowCellValue(gvItemResult, e.RowHandle, "ISEXITSMAINCHECKADVICE").Trim();//是否存在小结

                if (itemType == "异常" && exitsconclusion == "0")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                }

            }

        }
        #endregion
        #region 检查结果录入的填写策略
        private void repositoryItemMemoEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 结果录入是否生成中文结果

        private void cheCreateResult_CheckedChanged(object sender, EventArgs e)
        {
            XmlControl xc = new XmlControl();
            // Saves the setting that the editor's Leave handler reads through
            // cheCreateResult.Checked before copying text results into ERRRESLUT.
            xc.SetNodeValue("Config/Form/TJLR_CreateResult", cheCreateResult.Checked ? "1" : "0");
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization, before base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
