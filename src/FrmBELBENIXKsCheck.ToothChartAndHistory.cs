/*
 * Partial form logic for a checkup workstation screen. It covers a tooth chart, the check-item
 * grid and the patient tabs. Tooth labels on tab page 3 toggle between green and red.
 * Right-clicking the chart turns the red labels into quadrant-prefixed text and appends it to the
 * focused check item's result. The check-item grid clears a result on double-click and, on
 * right-click, picks panels and the tooth page from window_type_id. A search button lists examined
 * people with date and name filters. Tab clicks load questionnaires, history results (also pivoted
 * into a date-by-column table), history images, checked items or occupational hazard factors,
 * using form state such as cid, regid, bar, oleRegTjjg and isSelectCurrItemResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using CheckUpBF;
using Common;
using CheckUpBE;
using PageEditor;
using CommonAccess;
using MyControl;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 顿牙
        //右键单击右侧牙齿图片弹出顿牙录入页面
        private void pic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right mouse button acts on the tooth chart; any other button does nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                // With no data rows in gvCheckItem there is no item result to append the tooth
                // text to.
                if (gvCheckItem.DataRowCount > 0)
                {

                    //右键点击获取的牙齿值呈现
                    string teeth = ReturnToothValues();

                    // Reads the current result text through GridClass with the same -1 row
                    // argument that the two write calls below use.
                    string ErrMsg = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                    // Every full-width and ASCII period becomes a full-width semicolon before the
                    // tooth text is appended. For example, an existing result "X。" plus selected
                    // upper-left teeth reads "X；" followed by the quadrant text.
                    ErrMsg = ErrMsg.Replace("。", "；").Replace(".", "；");
                    // The combined text goes into both CHECK_RUSULT and ERRRESLUT, so the two
                    // columns hold the same value after a tooth entry. If no tooth is red, teeth
                    // is empty and only the period replacement changes the text.
                    teeth = ErrMsg + teeth;
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT", teeth);
                    GridClass.DeSetRowCellValue(gvCheckItem, -1, "ERRRESLUT", teeth);
                    // Hides the tooth page (index 3) that gvCheckItem_MouseDown opened and returns
                    // to the first tab, ending the entry.
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }

            }
        }

        /// <summary>
        /// Toggles a tooth label. Red marks a selected tooth and is the only colour
        /// ReturnToothValues reads. Any colour other than red, including the green set when the
        /// page opens, becomes red.
        /// </summary>
        public void SetLblColor(Label lbl)
        {
            if (lbl.ForeColor == System.Drawing.Color.Red)
                lbl.ForeColor = System.Drawing.Color.Green;
            else
                lbl.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Shared click handler for the tooth labels; the cast requires the sender to be a Label.
        /// </summary>
        private void lLU1_Click(object sender, EventArgs e)
        {
            Label lblCurr = (Label)sender;
            SetLblColor(lblCurr);

        }

        /// <summary>
        /// 右键单击页面时，获取的牙齿值呈现
        /// </summary>
        /// <returns></returns>
        private string ReturnToothValues()
        {
            // Builds one string from the red labels. There is one group per quadrant, taken in the
            // fixed order upper-left, upper-right, lower-left, lower-right. Groups with no red
            // label contribute nothing.
            string result = "";

            string leftToothup = "";
            string rightToothUp = "";
            string leftToothDown = "";
            string rightToothDown = "";

            // Quadrant prefixes, written only in front of a group that has at least one selected
            // tooth.
            string LTUP = "左上";
            string RTUP = "右上";
            string LTDOWN = "左下";
            string RTDOWN = "右下";

            // Each red label adds its Text plus a comma, in label order 1 to 8, whatever order the
            // user clicked them in.
            if (lLU1.ForeColor == System.Drawing.Color.Red)
                leftToothup += lLU1.Text + ",";
            if (lLU2.ForeColor == System.Drawing.Color.Red)
                leftToothup += lLU2.Text + ",";
            if (Lu3.ForeColor == System.Drawing.Color.Red)
                leftToothup += Lu3.Text + ",";
            if (LU4.ForeColor == System.Drawing.Color.Red)
                leftToothup += LU4.Text + ",";
            if (LU5.ForeColor == System.Drawing.Color.Red)
                leftToothup += LU5.Text + ",";
            if (LU6.ForeColor == System.Drawing.Color.Red)
                leftToothup += LU6.Text + ",";
            if (LU7.ForeColor == System.Drawing.Color.Red)
                leftToothup += LU7.Text + ",";
            if (LU8.ForeColor == System.Drawing.Color.Red)
                leftToothup += LU8.Text + ",";



            // Prefix and comma trimming run only when something was selected. Example: if the red
            // upper-left labels show 1 and 3, the group is "1,3,", then the prefix is added, then
            // the trailing comma is cut, giving the prefix followed by "1,3".
            if (leftToothup != "")
            {
                leftToothup = LTUP + leftToothup;
                // After the prefix is added the length is always above zero, so this test always
                // passes.
                if (leftToothup.Length > 0)
                {
                    string lastlisStr = leftToothup.Substring(leftToothup.Length - 1, 1);
                    if (lastlisStr == ",")
                    {
                        leftToothup = leftToothup.Substring(0, leftToothup.Length - 1);
                    }
                }
            }

            // Upper-right group, built the same way from RU1 and ru2 to ru8.
            if (RU1.ForeColor == System.Drawing.Color.Red)
                rightToothUp += RU1.Text + ",";
            if (ru2.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru2.Text + ",";
            if (ru3.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru3.Text + ",";
            if (ru4.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru4.Text + ",";
            if (ru5.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru5.Text + ",";
            if (ru6.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru6.Text + ",";
            if (ru7.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru7.Text + ",";
            if (ru8.ForeColor == System.Drawing.Color.Red)
                rightToothUp += ru8.Text + ",";

            if (rightToothUp != "")
            {
                rightToothUp = RTUP + rightToothUp;
            }
            // Here the comma trim sits outside the prefix block. An empty group fails the length
            // test, so the result matches the upper-left handling.
            if (rightToothUp.Length > 0)
            {
                string lastlisStr = rightToothUp.Substring(rightToothUp.Length - 1, 1);
                if (lastlisStr == ",")
                {
                    rightToothUp = rightToothUp.Substring(0, rightToothUp.Length - 1);
                }
            }


            // Lower-left group from ld1 to ld8, same pattern.
            if (ld1.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld1.Text + ",";
            if (ld2.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld2.Text + ",";
            if (ld3.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld3.Text + ",";
            if (ld4.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld4.Text + ",";
            if (ld5.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld5.Text + ",";
            if (ld6.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld6.Text + ",";
            if (ld7.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld7.Text + ",";
            if (ld8.ForeColor == System.Drawing.Color.Red)
                leftToothDown += ld8.Text + ",";
            if (leftToothDown != "")
            {
                leftToothDown = LTDOWN + leftToothDown;
            }
            if (leftToothDown.Length > 0)
            {
                string lastlisStr = leftToothDown.Substring(leftToothDown.Length - 1, 1);
                if (lastlisStr == ",")
                {
                    leftToothDown = leftToothDown.Substring(0, leftToothDown.Length - 1);
                }
            }

            // Lower-right group from rd1 to rd8, same pattern.
            if (rd1.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd1.Text + ",";
            if (rd2.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd2.Text + ",";
            if (rd3.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd3.Text + ",";
            if (rd4.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd4.Text + ",";
            if (rd5.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd5.Text + ",";
            if (rd6.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd6.Text + ",";
            if (rd7.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd7.Text + ",";
            if (rd8.ForeColor == System.Drawing.Color.Red)
                rightToothDown += rd8.Text + ",";
            if (rightToothDown != "")
            {
                rightToothDown = RTDOWN + rightToothDown;
            }
            if (rightToothDown.Length > 0)
            {
                string lastlisStr = rightToothDown.Substring(rightToothDown.Length - 1, 1);
                if (lastlisStr == ",")
                {
                    rightToothDown = rightToothDown.Substring(0, rightToothDown.Length - 1);
                }
            }

            // Groups are joined with no separator between them. For example, upper-left 1,3 and
            // lower-right 2 give the upper-left prefix with "1,3" directly followed by the
            // lower-right prefix with "2".
            if (!leftToothup.Equals(""))
            {
                result = result + leftToothup;
            }

            if (!rightToothUp.Equals(""))
            {
                result = result + rightToothUp;

            }
            if (!leftToothDown.Equals(""))
            {
                result = result + leftToothDown;

            }
            if (!rightToothDown.Equals(""))
            {
                result = result + rightToothDown;

            }
            // Returns an empty string when no label is red.
            return result;
        }
        #endregion

        #region 项目结果录入
        /// <summary>
        /// 双击清除，相当于单选按钮取消的一个样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckItem_DoubleClick(object sender, EventArgs e)
        {
            //清空填写信息
            if (gvCheckItem.DataRowCount > 0)
            {
                // The focused row is the one cleared. The ownership check below reads it before
                // any field is reset.
                DataRow CurrRow = gvCheckItem.GetFocusedDataRow();

                //非复诊医生修改其他医生项目，需要提醒
                if (!isEditOtherCheck)
                {
                    //如果项目已经被检查，工作站修改需要提醒，如果未检查，不需要提醒了
                    if (CurrRow["CHECKED"].ToString().Equals("True"))
                    {
                        // When isEditOtherCheck is false, an item already marked checked can only
                        // be cleared by the worker named in worker_name. Both names are trimmed
                        // before comparing. On a mismatch the user is told and the row is left
                        // unchanged.
                        if (!CurrRow["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            MessageBox.Show("项目：" + CurrRow["ITEM_NAME"].ToString() + "的内容只能由账号为：" + CurrRow["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        // An unchecked item is stamped with the current worker's name before being
                        // cleared. The stamp is written to CurrRow, which is the same focused row
                        // the resets below write to.
                        CurrRow["worker_name"] = workName.ToString();
                    }
                }
                // Resets result text, error text, checked and give-up flags and result state. The
                // flag name is set to the fixed string used by this screen, not emptied.
                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = "";
                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = false;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = "异常";
                gvCheckItem.GetFocusedDataRow()["RESULT_STATE"] = "";
                // Refreshes the grid so the cleared values show. isUpdate records that the item
                // list was changed.
                gdCheckItems.RefreshDataSource();
                isUpdate = true;
              

            }

        }
        #endregion

        #region 弹出提示信息
       
        /// <summary>
        /// Clicking a row in the result-template grid shows that row's DESCRIBE text as a hint.
        /// </summary>
        private void gvItemResult_Click(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0)
            {
                string strMsg = GridClass.DeGetRowCellValue(gvItemResult, -1, "DESCRIBE");
                ShowTipMsg(strMsg);
            }


        }

        private void ShowTipMsg(string Msg)
        {
            // Texts shorter than 20 characters show no hint at all, including an empty
            // description.
            if (Msg.Length < 20)
                return;
            string strTip = "";
            // StringCut.StringCutSize, called with 20 and 20, yields the pieces. Each piece is
            // trimmed and placed on its own line so the hint wraps.
            IEnumerator parts = StringCut.StringCutSize(20, 20, Msg);
            while (parts.MoveNext())
            {
                strTip += parts.Current.ToString().Trim() + Environment.NewLine;
            }

            toolTipController1.ShowHint(strTip);
           
        }

        /// <summary>
        /// A right-click on a check item chooses the layout for that item's entry style, read from
        /// window_type_id.
        /// </summary>
        private void gvCheckItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (gvCheckItem.DataRowCount > 0)
                {
                    DataRow CurrRow = gvCheckItem.GetFocusedDataRow();

                    // Type "3" shows both panels of splitContainerControl8. Every other type shows
                    // only Panel1.
                    if (CurrRow["window_type_id"].ToString().Trim() == "3")
                    {
                         splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                         splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                        // Type "2" opens the tooth page (index 3) and makes every label on it
                        // green, clearing any earlier selection since only red counts. Only direct
                        // children whose exact type is Label are reset; labels nested inside other
                        // containers keep their colour.
                        if (CurrRow["window_type_id"].ToString().Trim() == "2")
                        {
                            xtraTabControl1.TabPages[3].PageVisible = true;
                            xtraTabControl1.SelectedTabPageIndex = 3;
                            foreach (Control ctl in xtraTabControl1.TabPages[3].Controls)
                            {
                                if (ctl.GetType() == typeof(Label))
                                {
                                    ctl.ForeColor = System.Drawing.Color.Green;
                                }
                            }
                        }
                        else
                        {
                            // Any other type hides the tooth page and returns to the first tab.
                            xtraTabControl1.TabPages[3].PageVisible = false;
                            xtraTabControl1.SelectedTabPageIndex = 0;
                        }
                    }
                }
            }
        }
        #endregion
        #region 人员登记信息查询相关
        //查询查体登记人员信息
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing is queried if no department is selected.
            if (lookUpEdit1.EditValue != null && lookUpEdit1.EditValue.ToString().Trim() != "")
            {
                // The search runs only when the network check passes or the system parameter turns
                // that check off.
                Tools iTool = new Tools();
                bool bIsConnected = iTool.IsConnected();//判断系统网络是否不通
                //判断查询参数设置中是否进行连接网络查询（如果输入不和网络查询，即使网络不通，也让执行；)
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    // When the parameter says not to check the network, the result of IsConnected
                    // is ignored.
                    bIsConnected = true;
                }
                if (bIsConnected)
                {

                    string strWhere = "";
                    // Builds the date part of the filter. Both boxes checked gives a range, and
                    // the start must not be after the end. Only start checked gives a lower bound.
                    // Otherwise, including when neither box is checked, the end-date bound is
                    // used.
                    if (chkStar.Checked && chkEnd.Checked)
                    {
                        if (dateEnd.DateTime.Date < dateStar.DateTime.Date)
                        {
                            MessageBox.Show("开始日期不能大与结束日期！", "系统提示！");
                            return;
                        }
                        // The start is taken from 00:00:00 and the end through 23:59:59 so both
                        // whole days are included. The to_date mask expects the short date string
                        // to be in year-month-day order.
                        strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss')  and v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                    }
                    else
                    {
                        if (chkStar.Checked)
                        {
                            strWhere = " and (v_llr_tj_check_items.check_time >= to_date('" + dateStar.DateTime.ToShortDateString() + " 00:00:00','yyyy-MM-dd hh24:mi:ss') )";
                        }
                        else
                        {
                            strWhere = " and ( v_llr_tj_check_items.check_time <=  to_date('" + dateEnd.DateTime.ToShortDateString() + " 23:59:59','yyyy-MM-dd hh24:mi:ss'))";
                        }
                    }

                    if (txtName.Text.Trim() != "")
                    {
                        // Name matching is a contains search. Single quotes are doubled so the
                        // name stays inside the SQL string literal.
                        strWhere += " and v_client_base_info.NAME like '%" + txtName.Text.Trim().Replace("'", "''") + "%'";
                    }
                    // Columns are cleared so the grid builds its columns again from the new result
                    // set.
                    gridView7.Columns.Clear();
                    groupControl8.Text = "已检查的人员信息";
                    // The list is limited to worker wkid and the department chosen in lookUpEdit1,
                    // plus the filter text built above.
                    dgDayCheckLst.DataSource = new Tj_ClientCheckBF().GetDocCheckUserList(wkid, CommonAccess.StaticTool.ToInt(lookUpEdit1.EditValue), strWhere);
                    if (gridView7.DataRowCount > 0)
                    {
                        // Only the first row's check status decides the colour: light grey when it
                        // reads as examined, light green otherwise.
                        string StrRow = GridClass.DeGetRowCellValue(gridView7, 0, "检查状态").Trim();

                        if (StrRow == "已检")
                        {
                            gridView7.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(239, 240, 242);
                        }
                        else
                        {
                            gridView7.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGreen;
                        }
                    }



                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
        #endregion

        #region 查询问卷信息相关刷新
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

            // Same network gate as the search button. A failure shows a message and loads nothing.
            Tools iTool = new Tools();
            bool bIsConnected = iTool.IsConnected();//判断系统网络是否不通
            //判断查询参数设置中是否进行连接网络查询（如果输入不返回网络查询，即使网络不通，也让执行；)
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                bIsConnected = true;
            }
            if (bIsConnected)
            {
                // Nothing loads until a client id is set. Every tab branch below also needs a
                // non-empty bar, and the branch is chosen by the selected page's caption.
                if (cid > 0)
                {
                    Tj_ClientCheckBF ClientCheckBF = new Tj_ClientCheckBF();
                    if (xtraTabControl1.SelectedTabPage.Text == "问卷信息" && bar != "")
                    {
                        // Questionnaire list for client cid and registration regid. The id columns
                        // are hidden and two headers are renamed.
                        DataTable dtPage = new PageEditor.Manager().GetMains(cid, regid);
                        grdQuestion.DataSource = dtPage;
                        GridClass.SetCellVisible(grvQuestion, "ID", false);
                        GridClass.SetCellVisible(grvQuestion, "PAGEID", false);
                        GridClass.DeSetHeaderCaption(grvQuestion, "NAME", "问卷名称");
                        GridClass.DeSetHeaderCaption(grvQuestion, "CREATETIME", "创建时间");

                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检结果" && bar != "")
                    {
                        // History results load only when the grid is empty or oleRegTjjg is 0.
                        // After a load the flag is 1, so later clicks reuse the data unless the
                        // grid is empty or the flag is reset.
                        if (gridView12.RowCount <= 0 || oleRegTjjg == 0)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在查询历史体检结果，请稍侯...");

                                DataTable dt = null;

                                // Index 0 of radioHistory calls the overload with regid and 2. Any
                                // other index loads by cid alone.
                                if (radioHistory.SelectedIndex == 0)
                                {
                                    dt = ClientCheckBF.GetKhCheckDataByCid(cid, regid, 2);
                                }
                                else
                                {
                                    dt = ClientCheckBF.GetKhCheckDataByCid(cid);
                                }
                                gdCheckAllItemLst.DataSource = dt;

                                // The same table also feeds the pivoted view in grdHistoryTJ2.
                                // That method works on a sorted copy, so the columns it adds do
                                // not appear in dt.
                                Init_MulitTableHeaderForCheckResult(dt);

                                //这里采用全局标记的方式，只刷新一次就行了。
                                oleRegTjjg = 1;
                                // Groups the history list by its department column and fits column
                                // widths after binding.
                                gridView12.Columns["科室"].Group();
                                gridView12.BestFitColumns();
                            }
                            finally
                            {
                                // The wait tip is closed in finally, so it also goes away when a
                                // query throws.
                                FrmWaiting.CloseTip();
                            }
                        }
                    }
                    //历史图像页面
                    if (xtraTabControl1.SelectedTabPage.Text == "历史体检图像" && bar != "")
                    {
                        try
                        {
                            // The old images are unbound before loading, so a failed query leaves
                            // the grid empty.
                            grdHistoryPhoto.DataSource = null;
                            FrmWaiting.ShowTip("正在查询历史体检图像，请稍侯...");
                            DataTable dtTEST = ClientCheckBF.GetClientHistoryPhoto(cid);
                            //加载图片
                            dtTEST.Columns.Add("Picture", typeof(System.Byte[]));
                            string ImgSaveType = string.Empty;
                            string ImgType = string.Empty;
                            Byte[] photoByte = null;
                            Byte[] imgByte = null;
                            for (int i = 0; i < dtTEST.Rows.Count; i++)
                            {
                                ImgSaveType = dtTEST.Rows[i]["IMAGESAVETYPE"].ToString().Trim();
                                ImgType = dtTEST.Rows[i]["IMAGETYPE"].ToString().Trim();
                                string fileName = dtTEST.Rows[i]["file_name"].ToString().Trim();
                                string ftpUserName = dtTEST.Rows[i]["FTPUSERID"].ToString().Trim();
                                string ftpPasswrod = dtTEST.Rows[i]["FTPPASSWORD"].ToString().Trim();
                                string photo = dtTEST.Rows[i]["photo"].ToString().Trim();
                                string Barcode = dtTEST.Rows[i]["BARCODE"].ToString().Trim();
                                photoByte = null;
                                // Stored photo bytes are passed only when the photo column has
                                // content. The cast requires that value to be a byte array.
                                if (photo != string.Empty)
                                {
                                    photoByte = (Byte[])dtTEST.Rows[i]["photo"];
                                }
                                string errMsg = string.Empty;

                                // ImageHelper picks the image source from IMAGESAVETYPE and the
                                // row's file and FTP fields, and reports problems through errMsg.
                                imgByte = CheckUpBF.ImageHelper.GetImageByType(ImgSaveType, fileName, ImgType,
                                    ftpUserName, ftpPasswrod, photoByte, ref errMsg);
                                // On success the bytes go to Picture. On failure the error text
                                // replaces TITLE, so the tile header shows the error and Picture
                                // stays empty.
                                if (errMsg == string.Empty)
                                {
                                    dtTEST.Rows[i]["Picture"] = imgByte;

                                }
                                else
                                {
                                    string msg = errMsg;
                                    dtTEST.Rows[i]["TITLE"] = msg;
                                }
                            }

                            grdHistoryPhoto.DataSource = dtTEST;

                            // The tile template is built after binding so the TITLE and Picture
                            // columns exist in the view. Tiles are then grouped by PACS_HIT and
                            // laid out vertically.
                            SetupView();
                            tileView_HistroyPhoto.ColumnSet.GroupColumn = tileView_HistroyPhoto.Columns["PACS_HIT"];
                            tileView_HistroyPhoto.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
                        }
                        finally
                        {
                            FrmWaiting.CloseTip();
                        }
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "已检项目" && bar != "")
                    {

                        // Both branches load the same checked-item data for regid. Only the first
                        // load groups by department and fits widths, and then it sets
                        // isSelectCurrItemResult so later loads just rebind.
                        if (isSelectCurrItemResult)
                        {
                            gdCheckOtherKS.DataSource = ClientCheckBF.GetKHCheckAllItemDate(regid);

                        }
                        else
                        {
                            gdCheckOtherKS.DataSource = ClientCheckBF.GetKHCheckAllItemDate(regid);
                            gridView11.Columns["科室名称"].Group();
                            gridView11.BestFitColumns();

                            isSelectCurrItemResult = true;
                        }
                    }
                    else
                    {
                        // This else belongs only to the checked-items test, so selecting any other
                        // tab unbinds gdCheckOtherKS.
                        gdCheckOtherKS.DataSource = null;
                    }
                    if (xtraTabControl1.SelectedTabPage.Text == "职业危险因素" && bar != "")
                    {
                        Tj_zyb_whysBF Tj_zyb_whys = new Tj_zyb_whysBF();
                        // The full hazard-factor table is kept in dtZywhyy as well as bound to
                        // gridControl1 and grouped by factor type.
                        dtZywhyy = Tj_zyb_whys.GetAll();//职业危害因素

                        gridControl1.DataSource = dtZywhyy;

                        gridView3.Columns["因素类型"].Group();
                        gridView11.BestFitColumns();

                        //为已选择职业危害因素赋值
                        Tj_zyb_wxys_resultBF Tj_zyb_wxys_resultBF = new Tj_zyb_wxys_resultBF();
                        // Factors already recorded for registration regid; their id and audit
                        // columns are hidden below.
                        gridControl2.DataSource = Tj_zyb_wxys_resultBF.GetWhysByRegid(regid);

                        GridClass.SetCellVisible(gridView9, "CREAT_BY", false);
                        GridClass.SetCellVisible(gridView9, "GROUP_ID", false);
                        GridClass.SetCellVisible(gridView9, "REG_ID", false);
                        GridClass.SetCellVisible(gridView9, "因素ID", false);
                    }
                } //if (cid > 0)
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }
        }

        private void SetupView()
        {
            try
            {
                // The template is cleared first so repeated calls do not stack extra elements on
                // each tile.
                this.tileView_HistroyPhoto.TileTemplate.Clear();

                // BeginUpdate is matched by EndUpdate in finally, so the view resumes drawing even
                // if setup throws.
                tileView_HistroyPhoto.BeginUpdate();
                // Two rows of 300 by 320 tiles: a 20-pixel header plus a 300-pixel image gives the
                // 320 height.
                this.tileView_HistroyPhoto.OptionsTiles.RowCount = 2;
                this.tileView_HistroyPhoto.OptionsTiles.Padding = new Padding(0);
                this.tileView_HistroyPhoto.OptionsTiles.ItemPadding = new Padding(0);
                this.tileView_HistroyPhoto.OptionsTiles.IndentBetweenItems = 20;
                this.tileView_HistroyPhoto.OptionsTiles.ItemSize = new Size(300, 320); // Make the tile Wider and taller
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BorderColor = Color.White; // Make the tile's border lighter (derived from the default border).
                this.tileView_HistroyPhoto.Appearance.ItemNormal.BackColor = Color.Transparent;

                TileViewItemElement headerItemElement = new TileViewItemElement();
                TileViewItemElement pictureItemElement = new TileViewItemElement();

                this.tileView_HistroyPhoto.TileTemplate.Add(headerItemElement);
                this.tileView_HistroyPhoto.TileTemplate.Add(pictureItemElement);

                // The header shows TITLE, which holds the image title or the load error, in a
                // 20-pixel band at the top.
                headerItemElement.Column = tileView_HistroyPhoto.Columns["TITLE"];
                headerItemElement.Width = 300;
                headerItemElement.StretchHorizontal = true;
                headerItemElement.TextLocation = new Point(10, 0);
                headerItemElement.Height = 20;
                headerItemElement.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI Semilight", 10.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                pictureItemElement.Column = tileView_HistroyPhoto.Columns["Picture"];
                pictureItemElement.ImageSize = new Size(300, 300);
                pictureItemElement.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                pictureItemElement.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                // The image starts at y=20, just under the header, and is squeezed into 300 by
                // 300.
                pictureItemElement.ImageLocation = new Point(0, 20);

            }
            finally
            {
                tileView_HistroyPhoto.EndUpdate();
            }

        }

        #region 体检结果横版显示


        //结果查询用动态加载的查询TABLE
        private void Init_MulitTableHeaderForCheckResult(DataTable checkResultDT)
        {

            // The source is set to null and the columns are cleared first, so the null test below
            // always passes and the columns come from the new table.
            grdHistoryTJ2.DataSource = null;

            if (grvHistoryTJ2.Columns.Count > 0)
                grvHistoryTJ2.Columns.Clear();
            //加载历史体检结果数据
            if (checkResultDT != null)
            {
                if (grdHistoryTJ2.DataSource == null)
                {
                    // Sorting by check time and copying with ToTable gives ascending dates. Later
                    // date columns and sparkline values follow that order. The copy, not the
                    // caller's table, receives the two new columns.
                    checkResultDT.DefaultView.Sort = "检查时间";
                    checkResultDT = checkResultDT.DefaultView.ToTable();
                    checkResultDT.Columns.Add("CheckYear", typeof(string));
                    checkResultDT.Columns.Add("CheckYMD", typeof(string));

                    for (int i = 0; i < checkResultDT.Rows.Count; i++)
                    {

                        // Rows with no check time keep CheckYear and CheckYMD empty; they are
                        // gathered later under a single-space column.
                        if (checkResultDT.Rows[i]["检查时间"].ToString() != string.Empty)
                        {
                            checkResultDT.Rows[i]["CheckYear"] = StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).Year.ToString();
                            checkResultDT.Rows[i]["CheckYMD"] = StaticTool.ToDataTime(checkResultDT.Rows[i]["检查时间"]).ToString("yyyy-MM-dd");
                        }
                    }
                    DataTable year = checkResultDT.DefaultView.ToTable(true, "CheckYear");

                    // One group per item name. The department comes from the group's first row,
                    // and each group's rows are copied into their own table. Groups appear in
                    // order of their first row in the sorted table.
                    var Result = checkResultDT.AsEnumerable()
                                        .GroupBy(t => t.Field<string>("项目名称"))
                                        .Select(g => new
                                        {
                                            ItemName = g.Key,
                                            KSName = g.First().Field<string>("科室"),
                                            DataTable = g.CopyToDataTable()
                                        });
                    #region 测试历史体检结果功能
                    //结果集中横排显示时需要的表头
                    DataTable Date = new DataTable();
                    // Fixed columns are department, item name, detail label and the sparkline
                    // column at index 3. Date columns follow from index 4.
                    Date.Columns.Add("科室", typeof(string));
                    Date.Columns.Add("项目名称", typeof(string));
                    Date.Columns.Add("详情", typeof(string));
                    Date.Columns.Add("图例", typeof(object));
                    DataRow dr = null;
                    foreach (var i in Result)
                    {
                        string itemName = i.ItemName;
                        DataTable item = i.DataTable;

                        //动态获取日期列(有人进行过体检就需要加载表头)
                        for (int f = 0; f < item.Rows.Count; f++)
                        {
                            // A blank date becomes a single space, so all undated results share
                            // one column and the Select below can match them.
                            string currColName = item.Rows[f]["CheckYMD"].ToString().Trim();
                            if (currColName == string.Empty)
                            {
                                currColName = " ";
                                item.Rows[f]["CheckYMD"] = " ";
                            }
                            // Date columns are shared by all items and are added only once, in
                            // order of first appearance. nCount is read after this item's dates
                            // are added, so rows of earlier items leave later dates empty.
                            if (!Date.Columns.Contains(currColName))
                            {
                                Date.Columns.Add(currColName, typeof(string));
                            }
                        }

                        //循环每个项目的日期，横向拼接成一个表
                        int nCount = Date.Columns.Count;

                        // Numeric results for this item, in date order, feed the sparkline.
                        // Example: results 5.1 and 5.6 on two dates give the series [5.1, 5.6].
                        List<double> dd = new List<double>();

                        // Each item gets six rows: abnormal flag, result, result state, reference
                        // range, examiner, and a blank spacer. Three items give 18 rows.
                        for (int yy = 0; yy < 6; yy++)
                        {
                            dr = Date.NewRow();
                            dr["科室"] = i.KSName;
                            dr["项目名称"] = i.ItemName;

                            switch (yy)
                            {
                                case 0:
                                    dr["详情"] = "是否异常";
                                    for (int u = 3; u < nCount; u++)
                                    {
                                        string ColName = Date.Columns[u].ColumnName;
                                        // The loops start at index 3, the sparkline column. No row
                                        // has that name as its date, so that column is skipped.
                                        // When one date has several rows, only the first is used.
                                        DataRow[] rows = item.Select("CheckYMD='" + ColName + "'");
                                        if (rows.Length > 0)
                                            dr[ColName] = rows[0]["是否异常"].ToString();
                                    }
                                    break;
                                case 1:
                                    dr["详情"] = "检查结果";
                                    for (int u = 3; u < nCount; u++)
                                    {
                                        string ColName = Date.Columns[u].ColumnName;
                                        DataRow[] rows = item.Select("CheckYMD='" + ColName + "'");
                                        if (rows.Length > 0)
                                        {
                                            dr[ColName] = rows[0]["检查结果"].ToString();
                                            if (rows[0]["检查结果"].ToString().Trim() != string.Empty)
                                            {
                                                try
                                                {
                                                    // A result that fails conversion throws, the
                                                    // exception is swallowed, and that value is left out
                                                    // of the series.
                                                    dd.Add(StaticTool.ToDouble(rows[0]["检查结果"]));
                                                }
                                                catch { }

                                                // The list object itself is stored, so the cell
                                                // always shows the whole series. It is set only when
                                                // at least one result is non-empty.
                                                dr["图例"] = dd;
                                            }

                                        }
                                    }
                                    break;
                                case 2:
                                    dr["详情"] = "结果状态";
                                    for (int u = 3; u < nCount; u++)
                                    {
                                        string ColName = Date.Columns[u].ColumnName;
                                        DataRow[] rows = item.Select("CheckYMD='" + ColName + "'");
                                        if (rows.Length > 0)
                                            dr[ColName] = rows[0]["结果状态"].ToString();
                                    }
                                    break;
                                case 3:
                                    dr["详情"] = "参考范围";
                                    for (int u = 3; u < nCount; u++)
                                    {
                                        string ColName = Date.Columns[u].ColumnName;
                                        DataRow[] rows = item.Select("CheckYMD='" + ColName + "'");
                                        if (rows.Length > 0)
                                            dr[ColName] = rows[0]["参考范围"].ToString();
                                    }
                                    break;
                                case 4:
                                    dr["详情"] = "检查人";
                                    for (int u = 3; u < nCount; u++)
                                    {
                                        string ColName = Date.Columns[u].ColumnName;
                                        DataRow[] rows = item.Select("CheckYMD='" + ColName + "'");
                                        if (rows.Length > 0)
                                            dr[ColName] = rows[0]["检查人"].ToString();
                                    }
                                    break;
                                case 5:
                                    // The spacer row has an empty detail label and no values.
                                    dr["详情"] = string.Empty;
                                    break;
                                default:

                                    break;
                            }
                            Date.Rows.Add(dr);
                        }

                    }
                    grdHistoryTJ2.DataSource = Date;

                    // The sparkline editor draws the stored list in each result row.
                    grvHistoryTJ2.Columns["图例"].ColumnEdit = this.SparklineEdit1;
                    UpdateColors();

                    // Merging is turned off from index 3 onward, so only department, item name and
                    // detail keep the view's merge setting.
                    for (int i = 3; i < Date.Columns.Count; i++)
                    {
                        grvHistoryTJ2.Columns[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                    }
                    // Every column's cells and header are centred.
                    for (int i = 0; i < grvHistoryTJ2.Columns.Count; i++)
                    {
                        GridClass.SetCellHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                        GridClass.SetHeaderHAlignment(grvHistoryTJ2, i, GridClass.HAlignment.Center);
                    }
                }
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
