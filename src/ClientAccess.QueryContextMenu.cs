/*
 * Handles the client form's context menus, view toggles, grid focus changes and buttons. The
 * handlers write the focused client's booking barcode to a card, export horizontal results, load
 * today's bookings or registrations, edit arrangement times, delete registrations, preview barcode
 * labels and print guide sheets. Most of them read the current client from grvQuery. They share
 * form fields: SelectRow passes the selected client and registration ids to the server-setting
 * buttons, qianTaiBF is created once and then reused, and isHaiShenHe is reloaded by the delete
 * handler and read by the preview and guide-sheet handlers. After a deletion the form goes back to
 * an empty state: lists are unbound, print controls are hidden and add/subtract actions are
 * disabled.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using System.Management;
using LogHelper;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检客户信息窗体
    /// 1.处理客户排检，加减项
    /// 2.打印条码及打印收费凭证
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 右键菜单点击事件
        private void 创建体检卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetFocusedDataRow gives null when no row has focus, and then the handler does
            // nothing.
            DataRow drv = grvQuery.GetFocusedDataRow();
            if (drv != null)
            {
                string regBarCode = drv["预约单号"].ToString();
                string errInfo = "";
                // The magnetic card manager comes from GetInstance rather than being constructed,
                // so every click works on the same instance.
                BarCodeReder.MagneticManager manager = BarCodeReder.MagneticManager.GetInstance();
                // An empty booking number means the client is not yet registered, so nothing is
                // written to the card.
                if (regBarCode != "")
                {
                    try
                    {
                        // Write returns false and fills errInfo on failure. Throwing that text
                        // lets a failed write and any exception from the writer share one catch,
                        // which shows the message.
                        if (manager.Write(regBarCode, ref errInfo))
                        {
                            MessageBox.Show("创建体检卡成功！");
                        }
                        else
                        {
                            throw new Exception(errInfo);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("此客户未登记，请登记后创建！");
                }
            }
        }

        /// <summary>
        /// 客户信息：导出所选客户横向体检结果
        /// </summary>
        private void 查看客户横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount > 0)
            {
                //选中个人
                int regid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                FrmExportHZ frmexport = new FrmExportHZ();
                Illstat crr = new Illstat();
                DataTable dt = crr.GetHengCheckItemByRegId(regid);
                frmexport.SetPerson_HXTJ(dt);
                frmexport.ShowDialog();
            }
        }

        #endregion

        private void lookUp_UseState_All_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each of the view-mode items sets listView1.View. All except the plain List mode also
        /// turn label wrapping on.
        /// </summary>
        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1.View = View.LargeIcon;
            listView1.LabelWrap = true;
        }

        private void 小图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1.View = View.SmallIcon;
            listView1.LabelWrap = true;
        }

        private void 详细列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1.View = View.Details;
            listView1.LabelWrap = true;
        }

        private void 列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listView1.View = View.List;
        }

        private void grvQuery_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With rows present, the focused client's lists are loaded and the form switches
                // to the third customer-info tab, where only the third meal-item page stays
                // visible. With an empty grid, that page is hidden.
                if (grvQuery.DataRowCount > 0)
                {

                    int regid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                    Init_List(regid);

                    xtraTab_CustInfo.SelectedTabPageIndex = 2;
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;
                    xtraTab_MealItem.TabPages[2].PageVisible = true;
                }
                else
                {
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
            }
            catch { }
        }
        private void btnSetServer_Click(object sender, EventArgs e)
        {
            // SelectRow["cId"] is filled elsewhere in the form. It goes into the static
            // FrmSetuserServer.cId before the form is built, so the new dialog can read it.
            if (SelectRow["cId"] != null)
            {
                FrmSetuserServer.cId = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                FrmSetuserServer finger = new FrmSetuserServer(jb_worker);
                finger.ShowDialog();
            }
        }
        private void btnSetRegServer_Click(object sender, EventArgs e)
        {
            if (SelectRow["RegId"] != null)
            {
                // Same pattern as the client server setting. The registration id saved in
                // SelectRow["RegId"], for example by the arrangement menu, goes into a static
                // field before the modal dialog opens.
                FrmSetRegServer.regId = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                FrmSetRegServer finger = new FrmSetRegServer(jb_worker);
                finger.ShowDialog();
            }
        }
        private void 复制条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The booking number of the current row is trimmed and put on the clipboard as plain
            // text.
            string regBarCode = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").ToString().Trim();
            Clipboard.SetDataObject(regBarCode.Trim());
        }

        /// <summary>
        /// 输入拼音回车查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtComPym_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                if (txtComPym.Text.Trim() != "")
                {
                    // The filter is applied to a copy's DefaultView, so the original
                    // MealNoSelectDT stays unfiltered and can be bound again when the search box
                    // is cleared.
                    DataTable dt = MealNoSelectDT.Copy();
                    DataView dv = dt.DefaultView;
                    // Single quotes are doubled so the RowFilter expression stays valid. Input o'k
                    // becomes the pattern '%o''k%', which matches any pinyin code containing o'k.
                    dv.RowFilter = " pym like '%" + txtComPym.Text.Trim().Replace("'", "''") + "%' ";
                    grdMeal_NoSelect.DataSource = dv;

                }
                else
                {
                    grdMeal_NoSelect.DataSource = MealNoSelectDT;
                }
                // After the meal list is rebound, the groups of the subtract-item grid are
                // collapsed.
                grvSubtractList.CollapseAllGroups();
            }
        }

        #region ****界面控件事件****

        /// <summary>
        /// 证件号回车自动生成性别和生日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardId_All_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves off the ID field, ending its edit, before txtCardID_QID_SFZAuto
                // fills in sex and birthday from the ID number.
                lookUp_NationType.Focus();
                textEdit3.Focus();
                txtCardID_QID_SFZAuto();
            }
        }



        private void lookUp_Grade_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        #region 今日预约、登记、体检将已选择的客户分类显示/隐藏排检区
        private void btnBookToday_Click(object sender, EventArgs e)
        {
            // qianTaiBF is created on the first use of either "today" button and then reused by
            // both.
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            DataTable dt = null;
            dt = qianTaiBF.GetTodayBook();
            FillGridByCust(dt);
            // After the grid is filled from the day's bookings, the form switches to the second
            // customer-info tab so the list is visible.
            xtraTab_CustInfo.SelectedTabPageIndex = 1;
        }

        private void btnRegToday_Click(object sender, EventArgs e)
        {
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            DataTable dt = null;
            dt = qianTaiBF.GetTodayReg();
            FillGridByCust(dt);
            xtraTab_CustInfo.SelectedTabPageIndex = 1;
        }

        private void 此客户排检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            barItem_SortTime.Caption = "隐藏排检区";
            string _closeCode = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").ToString();
            // The registration id is found from the booking barcode and saved in
            // SelectRow["RegId"]. The registration server button reads it from there later.
            int regId = new RegBF().getRegIDByBarCode(_closeCode);
            SelectRow["RegId"] = regId;
            DataTable dt = new Tj_arrangeBF().GetArrangeByRegID(regId);
            if (dt.Rows.Count > 0)
            {
                // Columns 2 and 3 of the first arrangement row are read by position as the start
                // and end times. An empty start time is treated as "no arrangement yet".
                string startTime = dt.Rows[0][2].ToString().Trim();
                string endTime = dt.Rows[0][3].ToString().Trim();
                if (startTime == "")
                {
                    dateSetPJ_Start.DateTime = DateTime.Now;
                    dateSetPJ_End.DateTime = DateTime.Now;
                    // Both date editors are set to now before the prompt and again after it. If
                    // the user declines, the handler returns with the dates already changed.
                    DialogResult ret = XtraMessageBox.Show("此客户没有排检信息，要确定此客户排检吗？",
                                              "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ret == DialogResult.No)
                        return;
                    dateSetPJ_Start.DateTime = DateTime.Now;
                    dateSetPJ_End.DateTime = DateTime.Now;
                    // A new arrangement gets default start and end times of day, while the dates
                    // stay today.
                    timeSetPJ_Start.EditValue = "07:45:00";
                    timeSetPJ_End.EditValue = "08:15:59";
                    txtSetPJ_Start.Text = "07:45:00";
                    txtSetPJ_End.EditValue = "08:15:00";

                    // In both branches the save, save-and-continue, booking and register items are
                    // hidden, and both split panels are shown, so the arrangement area can be used
                    // without entering booking details.
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                    //不允许填写预约客户信息，变相不允许预约
                    emptySpaceItem3.Width = 700;

                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemSaveAndContinue, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemBooking, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItemRegister, false);
                    //不允许填写预约客户信息，变相不允许预约
                    emptySpaceItem3.Width = 700;

                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                    // Both the date editor and the time editor are filled from the same stored
                    // string, and the text boxes show only the time of day. A stored start of
                    // 08:30 today shows "08:30:00".
                    dateSetPJ_Start.DateTime = CommonAccess.StaticTool.ToDataTime(startTime);
                    dateSetPJ_End.DateTime = CommonAccess.StaticTool.ToDataTime(endTime);
                    timeSetPJ_Start.Time = CommonAccess.StaticTool.ToDataTime(startTime);
                    timeSetPJ_End.Time = CommonAccess.StaticTool.ToDataTime(endTime);
                    txtSetPJ_Start.Text = timeSetPJ_Start.Time.TimeOfDay.ToString();
                    txtSetPJ_End.Text = timeSetPJ_End.Time.TimeOfDay.ToString();
                }
            }
        }




        #endregion




        private void txtSj_Money_Item_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textEdit3_Enter(object sender, EventArgs e)
        {

        }

        private void spinDisCount_Item_Enter(object sender, EventArgs e)
        {
            // isChangeDiscount is true only while the item discount editor has focus. It is
            // cleared again on Leave.
            isChangeDiscount = true;
        }

        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            isChangeDiscount = false;
        }

        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The discount is the actual amount divided by the item total. Actual 80 against
                // total 100 gives 0.8.
                if (CommonAccess.StaticTool.ToDecimal(txtSj_Money_Item.Text) >= 0 && !txtSj_Money_Item.Text.Equals(""))
                {
                    // If the total is zero, decimal division throws. The empty catch absorbs that
                    // and any parse error, leaving the discount as it was.
                    spinDisCount_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(txtSj_Money_Item.Text) / CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text));
                }
                else
                {
                    MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch
            {

            }

        }

        #region 删除此客户此次登记点击事件

        private void 删除此客户此次体检信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles. They are used twice: once to check every row
            // and once to delete.
            int[] selectRows = grvQuery.GetSelectedRows();
            if (selectRows.Length == 0)
            {
                XtraMessageBox.Show("没有要操作的客户信息", "提示");
                return;
            }
            DialogResult re = XtraMessageBox.Show("是否要删除所选择客户的登记信息？", "提醒", MessageBoxButtons.YesNo);
            if (re == DialogResult.No)
            {
                return;
            }
            string barcode = "";
            string _regId = "";
            string s = "";
            string cid = string.Empty;
            string _operatorname = string.Empty;
            string _sex = string.Empty;
            string _group = string.Empty;
            string errmsg = "";
            Query_sys_para_lstBF paraBF = new Query_sys_para_lstBF();
            // The audit mode is reloaded from system parameters on each delete. It also decides
            // which state blocks the first pass and is later read by the preview and guide-sheet
            // handlers.
            isHaiShenHe = paraBF.ShenH_IsHaiShenHe();
            //-----------------------------------------------------------------
            for (int i = 0; i < selectRows.Length; i++)
            {
                barcode = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "预约单号").ToString().Trim();//查找条码
                _regId = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "登记顺序").ToString().Trim();

                if (barcode.Trim() != "")
                {
                    int regId = CommonAccess.StaticTool.ToInt(_regId);
                    // In audit mode a registration that has already passed the account check
                    // blocks deletion. Otherwise a registration that has already signed in blocks
                    // it.
                    if (isHaiShenHe)
                    {
                        bool temp = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountCheck_state(regId.ToString().Trim());
                        if (temp)
                        {
                            s += barcode + " 已经审核!\r\n";
                        }

                    }
                    else
                    {
                        bool temp = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AndAuditing_state(regId.ToString().Trim());
                        if (temp)
                        {
                            s += barcode + " 已经签到!\r\n";
                        }
                    }
                    // A settled account stops the whole operation at once, whatever the audit mode
                    // or the operator, and nothing is deleted.
                    bool ss = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_AccountEnd_state(regId.ToString().Trim());
                    if (ss)
                    {
                        MessageBox.Show(barcode + " 已经结账，不能删除!");
                        return;
                    }
                }
                else
                {
                    // A selected row with an empty booking number also ends the handler, without a
                    // message.
                    return;
                }


            }
            // Worker id 6 skips the audited or signed-in block. Settled accounts were already
            // rejected in the first pass.
            if (jb_worker.Worker_id == 6)//超级管理员删除
            {

            }
            else if (!s.Equals(""))
            {
                MessageBox.Show("不能删除,原因：" + s.Trim());
                return;
            }
            // The second pass re-reads each row's details, because only the barcode and
            // registration id were kept in the first pass.
            DelRegOrClientBF bf = new DelRegOrClientBF();
            for (int i = 0; i < selectRows.Length; i++)
            {
                barcode = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "预约单号").ToString().Trim();//查找条码
                _regId = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "登记顺序").ToString().Trim();
                cid = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "客户编号").ToString().Trim();
                _operatorname = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "姓名").ToString().Trim();
                _sex = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "性别").ToString().Trim();
                _group = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, selectRows[i], "团体").ToString().Trim();
                if (barcode.Trim() != "")
                {
                    int regId = CommonAccess.StaticTool.ToInt(_regId);
                    // The text describing the removed person (record number, exam number, name,
                    // sex and unit) is passed to delReg together with the operator id.
                    string content = string.Format("删除人员  档案号：{0}  体检号：{1}  姓名：{2}  性别：{3}  单位：{4}"
                      , cid, barcode, _operatorname, _sex, _group);
                    // Each row's error is added to errmsg, so after the loop it holds the errors
                    // of every failed delReg.
                    string rowErr;
                    bf.delReg(regId, out rowErr, jb_worker.Worker_id, content);
                    if (!string.IsNullOrEmpty(rowErr))
                    {
                        errmsg += barcode + " " + rowErr + "\r\n";
                    }
                }
            }

            // Grid rows are removed only when no delReg call reported an error. If any row fails,
            // the grid and the form are left as they are.
            if (!errmsg.Equals(""))
            {
                XtraMessageBox.Show("未删除成功，原因：" + errmsg);
                return;
            }
            else
            {
                // DeleteSelectedRows removes the rows from the grid's data. The view is refreshed
                // before the next focused client is loaded.
                grvQuery.DeleteSelectedRows();
                grvQuery.RefreshData();
                XtraMessageBox.Show("删除成功！");

            }

            // This repeats the focus-change handling, so the next remaining client's lists are
            // shown.
            if (grvQuery.DataRowCount > 0)
            {

                //选中个人
                int regid = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                Init_List(regid);

                xtraTab_CustInfo.SelectedTabPageIndex = 2;
                xtraTab_MealItem.TabPages[0].PageVisible = false;
                xtraTab_MealItem.TabPages[1].PageVisible = false;
                xtraTab_MealItem.TabPages[2].PageVisible = true;
            }
            else
            {
                xtraTab_MealItem.TabPages[2].PageVisible = false;
            }
            //-------------------------ui初始化
            for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
            {
                bar_ExternInfo.Manager.Items[i].Enabled = false;

            }
            for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
            {
                bar_PaperInfo.Manager.Items[i].Enabled = false;


            }
            for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
            {
                bar_TouchType.Manager.Items[i].Enabled = false;


            }
            grd_ExternInfo.DataSource = null;
            grd_PaperInfo.DataSource = null;
            grd_TouchMode.DataSource = null;

            //-----------------------------
            CommonAccess.MyLayoutControl.InitPageControls(layoutCusInfo, "");
            SelectRow["cId"] = "";
            SelectRow["RegId"] = "";

            //清空footers
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";
            pictureBox1.Image = null;
            //恢复原来的交易类型
            lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
            btnEditBusPersons.Tag = null;
            btnEditBusPersons.Text = "";
            txtBarCode.Text = "";
            //清空套餐
            txtMealName.Text = "";
            treeMealGroup.DataSource = null;
            grdMeal_NoSelect.DataSource = null;
            grdMeal_Select.DataSource = null;
            grvMeal_Select.Columns.Clear();
            grvMeal_NoSelect.Columns.Clear();
            txtMoney_Item.Text = "0.0";
            txtSj_Money_Item.Text = "0.0";
            spinMealdiscount.Text = "0.0";
            txtYJMoney_item.Text = "0.0";
            M_bookDT.Rows.Clear();
            AlradyTJ1.Clear();
            //托盘
            btnNewAddBorR.Enabled = false;
            //体检项目加减
            btnAddAndSubtract.Enabled = false;
            //排检时间
            btnSortTime.Enabled = false;
            // The print controls are disabled or hidden. Only layoutControlItem100 is shown, and
            // the print group shrinks to a height of 55.
            btnPrintDireBill_Select.Enabled = false;
            btnPrintBarCode_Select.Enabled = false;
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);

            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);

            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);
            com_Print_direction.Enabled = false;

            com_Print_BarCode.Enabled = false;

            chePrvDirBill_Select.Checked = false;

            chePrvDirBill_Select.Enabled = false;
            chePrvbarCode_Select.Checked = false;

            chePrvbarCode_Select.Enabled = false;
            txtBarCodeNums.Enabled = false;
            groupPrintAcs.Height = 55;
            btnSetRegServer.Enabled = false;
            //---------------------
        }
        #endregion

        #region 打印相关
        private void lueGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // lueGroupName.Tag must hold an integer string. Convert.ToInt32 throws on other text,
            // and a null Tag fails at ToString.
            Init_Pici(Convert.ToInt32(lueGroupName.Tag.ToString()));
        }
        #endregion

        private void grvSelect_AddSubtract_Item_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }




        private void 预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three preview items at this point behave the same way. Each reads the barcode
            // from the add/subtract box, loads that barcode's label rows and opens the preview
            // without a modal dialog.
            string TJNO = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                TJNO = txtBarCode_AddSub.Text.Trim();
                CheckUpBF.Tj_Barcode_InfoBF bf = new CheckUpBF.Tj_Barcode_InfoBF();
                DataTable dt = null;
                dt = bf.GetBarcodeInfoByDataTable(TJNO);
                FrmShowBarcode ShwoBarcode = new FrmShowBarcode(dt);
                // frmBarCode_EvenSetSelectSource is subscribed to the preview's
                // EvenSetSelectSource event, so the preview form can call back into this form.
                ShwoBarcode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                ShwoBarcode.Show();
            }
        }

        private void 预览条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string TJNO = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                TJNO = txtBarCode_AddSub.Text.Trim();
                CheckUpBF.Tj_Barcode_InfoBF bf = new CheckUpBF.Tj_Barcode_InfoBF();
                DataTable dt = null;
                dt = bf.GetBarcodeInfoByDataTable(TJNO);
                FrmShowBarcode ShwoBarcode = new FrmShowBarcode(dt);
                ShwoBarcode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                ShwoBarcode.Show();
            }
        }

        private void 预览条形码ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string TJNO = "";
            if (txtBarCode_AddSub.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                TJNO = txtBarCode_AddSub.Text.Trim();
                CheckUpBF.Tj_Barcode_InfoBF bf = new CheckUpBF.Tj_Barcode_InfoBF();
                DataTable dt = bf.GetBarcodeInfoByDataTable(TJNO);
                FrmShowBarcode ShwoBarcode = new FrmShowBarcode(dt);
                ShwoBarcode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);

                ShwoBarcode.Show();
            }
        }

        private void 预览条形码ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount != 0)
            {
                // The grid helper's return value is trimmed directly here, so it is used as a
                // string.
                string tjno = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
                if (tjno != "")
                {
                    // In audit mode, only group registrations are checked. A group registration
                    // that has not passed the account check cannot be previewed.
                    if (isHaiShenHe)
                    {
                        string regid = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                        bool isRet = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                        if (isRet)
                        {

                            bool temp = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                            if (!temp)
                            {
                                MessageBox.Show("此客户未审核不能打印或预览！");
                                return;
                            }
                        }
                    }
                    // IsContiuePrint(100) can cancel the preview before any label data is loaded.
                    if (!IsContiuePrint(100))
                    {
                        return;
                    }
                    CheckUpBF.Tj_Barcode_InfoBF bf = new CheckUpBF.Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    // The printed-barcode box selects every label. Otherwise, the no-blood-label
                    // box selects the labels from GetNOLisBarcodeInfoByDataTable. With neither
                    // checked, the standard label set is used.
                    if (chkCBarcode.Checked)
                        dt = bf.GetBarcodeInfoAllByDataTable(tjno);
                    else
                    {
                        if (chkNoBloodLabel.Checked)
                            dt = bf.GetNOLisBarcodeInfoByDataTable(tjno);
                        else
                            dt = bf.GetBarcodeInfoByDataTable(tjno);
                    }

                    FrmShowBarcode ShwoBarcode = new FrmShowBarcode(dt);
                    ShwoBarcode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    ShwoBarcode.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        private void txtUserCode_EditValueChanged(object sender, EventArgs e)
        {

        }
        #region 打指引单
        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //指引单 
            if (isHaiShenHe)
            {
                string regid = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                bool isRet = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                if (isRet)
                {

                    bool temp = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                    if (!temp)
                    {
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            }

            // PrintZYD receives a one-row table holding the client id and the registration order
            // taken from the current grid row.
            DataTable AAAA = new DataTable();
            DataRow Row_Assist = AAAA.NewRow();
            AAAA.Columns.Add("cid");
            AAAA.Columns.Add("regid");
            Row_Assist["cid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID").ToString().Trim();
            Row_Assist["regid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "登记顺序").ToString().Trim();
            AAAA.Rows.Add(Row_Assist);
            // An empty client id or registration order is reported and stops printing. The client
            // id is checked first.
            if (Row_Assist["cid"].ToString().Trim() == "")
            {
                MessageBox.Show("cid为空");
                return;
            }
            else if (Row_Assist["regid"].ToString().Trim() == "")
            {
                MessageBox.Show("regid为空");
                return;
            }
            // The value 2 and the English option (chkEN.Checked) are passed to PrintZYD together
            // with the one-row table.
            PrintZYD(AAAA, 2, chkEN.Checked);
        }
        #endregion
    }

}
