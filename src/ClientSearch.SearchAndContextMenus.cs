/*
 * Looks up a client by a chosen search field, fills the client detail fields and loads that
 * client's data into the grids on the tabs. SetShowTJ runs the search and stores the chosen client
 * ID in layoutUserID.Tag. RefreshUI later reads that ID back, reloads the details and refreshes
 * only the tab that is showing. Clicks on the history grids store the focused row's code in
 * barCodeForPrint, which the bill-return dialog receives. The context menu on the visit-history
 * grid offers a full refund, printing, and result views that open in the lower split panel or in a
 * separate form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CommonAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using CheckUpBE;
using CheckUpBF;
using SurePostion;
using MyControl;
using CheckUpInterFace;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;



namespace CheckUpManager5
{
    public partial class ClientSearch : DevExpress.XtraEditors.XtraForm
    {
        #region..由主窗体调用..
        /// <summary>
        /// Called by the main window to run a search with the text in txtSearch, using the field
        /// named by barComCondtion. If no case matches, clientDateTable stays null and no field is
        /// touched. A match leads to one of three outcomes: no rows clears the form, one row fills
        /// it directly, and several rows open a picker.
        /// </summary>
        public void SetShowTJ()
        {
            DataTable clientDateTable = null;
            // The case labels are compared with the trimmed display text of the condition combo,
            // so they must equal its item texts exactly.
            switch (barComCondtion.EditValue.ToString().Trim())
            {
                case "身份证号":
                    clientDateTable = new QianTaiBF().GetClentByIdentityCard(txtSearch.EditValue.ToString());
                    break;
                case "会员卡号":
                    clientDateTable = new QianTaiBF().GetClentByCardCode(txtSearch.EditValue.ToString());
                    break;
                case "预约单号":
                    clientDateTable = new QianTaiBF().GetClentByBarCode(txtSearch.EditValue.ToString());
                    break;
                case "客户编号":
                    clientDateTable = new QianTaiBF().GetClentByCcode(txtSearch.EditValue.ToString());
                    break;
                case "姓名":
                    clientDateTable = new QianTaiBF().GetClentByName(txtSearch.EditValue.ToString());
                    break;
                case "电话号码":
                    clientDateTable = new QianTaiBF().GetClentByTel(txtSearch.EditValue.ToString());
                    break;
                case "手机号码":
                    clientDateTable = new QianTaiBF().GetClentByMobil(txtSearch.EditValue.ToString());
                    break;
                case "拼音码":
                    // The pinyin code is upper-cased before the lookup, so typing "zs" searches
                    // for "ZS". This case uses the shared qtBF instance, while the other cases
                    // create a new QianTaiBF.
                    clientDateTable = qtBF.GetClentByPym(txtSearch.EditValue.ToString().ToUpper());
                    break;	
            }

            if (clientDateTable != null)
            {
                if (clientDateTable.Rows.Count < 1)
                {
                    // Every detail field is cleared and layoutUserID.Tag is set to null, so
                    // RefreshUI and the refund menu see that no client is selected.
                    txtUserName.Text = "";
                    txtSex.Tag = "";
                    txtSex.Text = "";
                    txtBirthday.Text = "";
                    txtIdCode.Text = "";
                    txtGrade.Text = "";
                    txtNation.Text = "";
                    txtMarrState.Text = "";
                    txtAddress.Text = "";
                    txtCcode.Text = "";
                    layoutUserID.Tag = null;

                    XtraMessageBox.Show("没有找到该客户的信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (clientDateTable.Rows.Count == 1)
                {
                    // layoutUserID.Tag holds the client ID as a string. It is the single source of
                    // the current client for RefreshUI, the refund handler and the year-by-year
                    // history.
                    layoutUserID.Tag = clientDateTable.Rows[0]["客户ID"].ToString();
                    txtUserName.Text = clientDateTable.Rows[0]["客户姓名"].ToString();
                    txtSex.Tag = clientDateTable.Rows[0]["性别编码"].ToString();
                    txtSex.Text = clientDateTable.Rows[0]["性别名称"].ToString();
                    // The birth date is converted with the ToDataTime extension and shown as
                    // year-month-day, for example 1980-03-05.
                    txtBirthday.Text = clientDateTable.Rows[0]["出生日期"].ToDataTime().ToString("yyyy-MM-dd");
                    txtIdCode.Text = clientDateTable.Rows[0]["身份证号"].ToString();
                    txtGrade.Text = clientDateTable.Rows[0]["客户等级"].ToString();
                    txtNation.Text = clientDateTable.Rows[0]["民族"].ToString();
                    txtMarrState.Text = clientDateTable.Rows[0]["婚姻"].ToString();
                    txtAddress.Text = clientDateTable.Rows[0]["地址"].ToString();
                    txtCcode.Text = clientDateTable.Rows[0]["客户编号"].ToString();
                    // The dependent grids are reset first, and then the visit history of the
                    // selected client is loaded.
                    InitDataSourceAll();
                    SetDataSource_CustTJHistory(new QianTaiBF().GetRegByCid(layoutUserID.Tag.ToInt()), true);
                }
                else
                {
                    // With more than one match, the rows go to the consult control as a pick list
                    // titled "double-click to choose a client". The control also receives a column
                    // list that holds the sex code and client ID columns.
                    lW_ConSulutControl1.GridViewDataSource = clientDateTable;
                    lW_ConSulutControl1.ITitle = "双击选择客户";
                    lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                    lW_ConSulutControl1.GridViewVisibleColNameList.Add("性别编码");
                    lW_ConSulutControl1.GridViewVisibleColNameList.Add("客户ID");
                    // The picker is modal. GetRowValues returns null when no row was chosen, and
                    // then the form is left unchanged.
                    lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                    if (lW_ConSulutControl1.GetRowValues() != null)
                    {
                        // The details are read from the row returned by GetRowValues.
                        var selRow = lW_ConSulutControl1.GetRowValues();
                        // These assignments match the single-row branch field for field, but they
                        // read from the picked row.
                        layoutUserID.Tag = selRow["客户ID"].ToString();
                        txtUserName.Text = selRow["客户姓名"].ToString();
                        txtSex.Tag = selRow["性别编码"].ToString();
                        txtSex.Text = selRow["性别名称"].ToString();
                        txtBirthday.Text = selRow["出生日期"].ToDataTime().ToString("yyyy-MM-dd");
                        txtIdCode.Text = selRow["身份证号"].ToString();
                        txtGrade.Text = selRow["客户等级"].ToString();
                        txtNation.Text = selRow["民族"].ToString();
                        txtMarrState.Text = selRow["婚姻"].ToString();
                        txtAddress.Text = selRow["地址"].ToString();
                        txtCcode.Text = selRow["客户编号"].ToString();
                        InitDataSourceAll();
                        SetDataSource_CustTJHistory(new QianTaiBF().GetRegByCid(layoutUserID.Tag.ToInt()), true);
                    }
                }
            }

            // Sends Alt+F5 to the window that has focus after every search. This also happens when
            // nothing matched or no row was picked.
            SendKeys.Send("%{F5}");
        }

        #endregion

        /// <summary>
        /// Opens the bill-return dialog for the current worker and the code stored by the last grid
        /// click. The screen is refreshed after the dialog closes.
        /// </summary>
        private void barDirBillBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDirBillBack ff = new FrmDirBillBack(jb_worker,barCodeForPrint);
            ff.ShowDialog();
            this.RefreshUI();
        }

        private void barReCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the re-check dialog. Nothing on this form is reloaded afterwards.
            FrmReCheck addEditPerson = new FrmReCheck(jb_worker);
            addEditPerson.ShowDialog();
        }

        private void grvCustTipInfo_Click(object sender, EventArgs e)
        {
            // The stored code is updated only when the grid has rows, so a click on an empty grid
            // keeps the previous value. Row -1 is passed to the helper for the cell lookup.
            if (grvCustTipInfo.DataRowCount > 0)
            {
                barCodeForPrint= GridClass.DeGetRowCellValue(grvCustTipInfo, -1, "BARCODE");
            }
        }

        private void grvTj_Histroy_Click(object sender, EventArgs e)
        {
            if (grvTj_Histroy.DataRowCount > 0)
            {
                // Same as the tip grid: the visit history's BARCODE column becomes the code passed
                // to the bill-return dialog.
                barCodeForPrint = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE");
            }
        }

        private void grvBooking_Histroy_Click(object sender, EventArgs e)
        {
            if (grvBooking_Histroy.DataRowCount > 0)
            {
                barCodeForPrint = GridClass.DeGetRowCellValue(grvBooking_Histroy, -1, "BARCODE");
            }
        }

        private void grvMoney_Histroy_List_Click(object sender, EventArgs e)
        {
            if (grvMoney_Histroy_List.DataRowCount > 0)
            {
                // The payment grid has no BARCODE column, so its booking-number column is stored
                // instead.
                barCodeForPrint = GridClass.DeGetRowCellValue(grvMoney_Histroy_List, -1, "预约单号");
            }
        }

        private void grvCusBodyInfo_Click(object sender, EventArgs e)
        {
            if (grvCusBodyInfo.DataRowCount > 0)
            {
                // The body-data grid stores its check-number column.
                barCodeForPrint = GridClass.DeGetRowCellValue(grvCusBodyInfo, -1, "体检号");
            }
        }

        private void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshUI();
        }

        /// <summary>
        /// Reloads the current client from layoutUserID.Tag, then fills only the selected tab.
        /// Switching tabs therefore needs another refresh to show fresh data. It returns early when
        /// no client is set or the ID is blank.
        /// </summary>
        public void RefreshUI()
        {
            if (layoutUserID.Tag == null)
            {
                return;
            }

            if (layoutUserID.Tag.ToString().Trim() == "")
            {
                return;
            }

            int Cid = layoutUserID.Tag.ToString().Trim().ToInt();
            // Rows[0] is read without a row-count check, so the ID must still match a client row.
            // txtCcode is not set here.
            DataTable clientDateTable = new QianTaiBF().GetClentByCid2(Cid);
            layoutUserID.Tag = clientDateTable.Rows[0]["客户ID"].ToString();
            txtUserName.Text = clientDateTable.Rows[0]["客户姓名"].ToString();
            txtSex.Tag = clientDateTable.Rows[0]["性别编码"].ToString();
            txtSex.Text = clientDateTable.Rows[0]["性别名称"].ToString();
            txtBirthday.Text = clientDateTable.Rows[0]["出生日期"].ToDataTime().ToString("yyyy-MM-dd");
            txtIdCode.Text = clientDateTable.Rows[0]["身份证号"].ToString();
            txtGrade.Text = clientDateTable.Rows[0]["客户等级"].ToString();
            txtNation.Text = clientDateTable.Rows[0]["民族"].ToString();
            txtMarrState.Text = clientDateTable.Rows[0]["婚姻"].ToString();
            txtAddress.Text = clientDateTable.Rows[0]["地址"].ToString();

            #region//联系方式信息
            // The tab is chosen by the trimmed Name of the selected page, and each case loads only
            // what that page needs. A name that matches no case loads nothing.
            switch (xtraTab_CustInfos.SelectedTabPage.Name.Trim())
            {
                case "TabPage_CustExInfo":
                    // The extra-info tab needs three sources: contact methods, certificates and
                    // extended client data.
                    SetDataSource_TouchMode(new Kh_client_contactBF().GetDateByCid(Cid), true);
                    SetDataSource_PaperInfo(new Kh_client_certificateBF().GetDateByCid(Cid), true);
                    SetDataSource_CustExInfo(qtBF.GetExtByCid(Cid), true);
                    break;
                case "TabPage_CustState":
                    SetDataSource_ClientState(qtBF.getClientState(Cid), true);
                    break;
                case "TabPage_CustInfoChageHistory":
                    SetDataSource_InfoChangeHistory(qtBF.GetClientHistory(Cid), true);
                    break;
                case "TabPage_AlreadNoCheckItem":
                    // tempDt is a form-level field. It is reused here and in the questionnaire
                    // case.
                    tempDt = qtBF.GetRegIdByCid(Cid);
                    if (tempDt.Rows.Count > 0)
                    {
                        // The client's registrations go to the picker, with the
                        // registration-number column in its column list. Both item grids are
                        // filled for the one registration the user picks.
                        lW_ConSulutControl1.GridViewDataSource = tempDt;
                        lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                        lW_ConSulutControl1.GridViewVisibleColNameList.Add("登记号");
                        lW_ConSulutControl1.ITitle = "此体检号已检/未检的项目列表";
                        lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                        if (lW_ConSulutControl1.GetRowValues() != null)
                        {
                            int reg_id = lW_ConSulutControl1.GetRowValues()["登记号"].ToInt();
                            SetDataSource_AlreadOrNo_Item(qtBF.GetHasCheckItemByRegID(reg_id), qtBF.GetNotCheckItemByRegID(reg_id), true);
                            // Grouping by department name is applied after binding, because the
                            // KSNAME column only exists once the new source is set.
                            grvAlready_Item.Columns["KSNAME"].Group();
                            grvNo_Item.Columns["KSNAME"].Group();
                        }
                    }
                    break;
                case "TabPage_TJHistory":
                    SetDataSource_CustTJHistory(qtBF.GetRegByCid(Cid), true);
                    break;
                case "TabPage_ServerSortAndHistory":
                    // This tab has no data load.
                    break;
                case "TabPage_BookingHistory":
                    SetDataSource_BookingHistory(qtBF.getClientBookHistory(Cid), true);
                    break;
                case "TabPage_VipCardHistory":
                    SetDataSource_CardHistory(qtBF.GetKaClentCardHistory(Cid), true);
                    break;
                case "TabPage_VipChageGradeHistory":
                    SetDataSource_GradeChangeHistory(qtBF.GetClientClassHistory(Cid), true);
                    break;
                case "TabPage_PayHistroyList":
                    // The client ID is passed to the pay-info lookup.
                    SetDataSource_FeeHistoryList(accountBF.GetPayInfoByRegID(Cid), true);
                    break;
                case "TabPage_CustBody":
                    // The body-data grid is bound directly, with no setter call.
                    grdCusBodyInfo.DataSource = qtBF.GetChangGuiItemDate(Cid);
                    break;
                case "TabPage_CustQstHistory":
                    tempDt = qtBF.GetRegIdByCid(Cid);
                    if (tempDt.Rows.Count > 0)
                    {
                        // Unlike the checked/unchecked tab, no picker is shown. The first column
                        // of the first registration row is used as the registration ID.
                        int reg_id = tempDt.Rows[0][0].ToInt();
                        SetDataSource_Qst_History(qtBF.GetCheckQuestionByRegId(reg_id), true);
                    }
                    break;
                case "TabPage_GroupList":
                    SetDataSource_GroupUserList(qtBF.GetGroupByCid(Cid), true);
                    break;
            }
            #endregion
        }

        #region..右键菜单处理部分..

        #region..历史信息上右键菜单..
        /// <summary>
        /// Full refund for the focused visit. It needs a selected client and a visit that has not
        /// been examined. The refund is written through TuifeiremoveitemBF.Insert, and the outcome
        /// is read from ErrorMsg.
        /// </summary>
        private void 全额退费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvTj_Histroy.DataRowCount > 0)
            {
                if (layoutUserID.Tag == null)
                {
                    XtraMessageBox.Show("没有客户信息，无法进行退费操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int Cid = layoutUserID.Tag.ToString().ToInt();
                string barCode = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE").ToString();
                string comString = "";
                int comCount = 0;
                int RegID = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "REG_ID").ToInt();
                // A visit that is already examined is rejected before any price is read or
                // anything is written.
                bool isChecked=new RegBF().Is_regid_checked(RegID);
                if (isChecked==true)
                {
                    XtraMessageBox.Show("该客户已经进行体检，不能进行全额退费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                // The package price, the discount price and the booking package discount (the last
                // one noted as the booked check-up discount) are each read by a separate RegBF
                // call and converted to decimal.
                decimal tjPrice=new RegBF().getBookMealPrice(RegID).ToDecimal();
               decimal tjDiscount= new RegBF().getBookDiscontPrice(RegID).ToDecimal();
               decimal tjMealDiscount = new RegBF().getBookMealDiscont(RegID).ToDecimal();//预约体检折扣
                

                // comCount is filled by reference together with the returned combination string.
                // Both are then passed to the insert.
                comString = new AccountBF().GetComStringByRegID(barCode, ref comCount);
                string ErrorMsg = "";
                new TuifeiremoveitemBF().Insert(Cid, RegID,jb_worker.Worker_id, comString, comCount, tjPrice, tjDiscount, tjMealDiscount,tjDiscount, ref ErrorMsg, jb_worker.Worker_id);
                // Any non-empty ErrorMsg counts as failure. Only the outcome is reported, not the
                // message text.
                if (ErrorMsg != "")
                {
                    XtraMessageBox.Show("该客户全额退费失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("该客户全额退费成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            
            }
        }

        /// <summary>
        /// 打印指引单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the print dialog for the focused visit's code, when the grid has rows.
            if (grvTj_Histroy.DataRowCount > 0)
            {
                string barCode = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE").ToString();
                FrmPrintBill ff = new FrmPrintBill(jb_worker,barCode);
                ff.ShowDialog();
            }
        }

        /// <summary>
        /// 打印条形码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvTj_Histroy.DataRowCount > 0)
            {
                string barCode = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE").ToString();
                // This handler also opens FrmPrintBill with the focused visit's code.
                FrmPrintBill ff = new FrmPrintBill(jb_worker,barCode);
                ff.ShowDialog();
            }
        }

        /// <summary>
        /// 查看体检情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查询体检情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the item results of the focused visit in the lower panel of
            // splitContainerControl8.
            if (grvTj_Histroy.DataRowCount <= 0)
            {
                return;
            }
            //体检记录读取
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
            if (grdItems.DataSource != null)
            {
                // The existing columns are cleared so that columns from the previous result set
                // are not carried over when the grid is bound to a table with a different shape.
                grvItems.Columns.Clear();
            }
            string barCode = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE").ToString();

            // The code is first turned into a registration ID. The integer ID is then added to the
            // filter text that GetCheckResult receives.
            int regId = new GuideBackBF().getRegIDByBarCode(barCode);

            string where = " and REG_ID=" + regId + " ";
            grdItems.DataSource = new Illstat().GetCheckResult(where);
            // Identity and registration columns are hidden because they repeat for every row of a
            // single visit.
            CommonAccess.GridClass.SetCellVisible(grvItems, "姓名", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "性别", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "团体名称", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "登记日期", false);
            // The item check date is shown with date and time, for example 2020-01-02 08:30:00.
            grvItems.Columns["项目体检日期"].DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
            grvItems.Columns["项目体检日期"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// 关闭体检情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses the split container back to its top panel, which hides the result grid
            // opened by the other menu items.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// 个人疾病汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 个人疾病汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the illness summary and advice for the focused visit in the lower panel.
            if (grvTj_Histroy.DataRowCount <= 0)
            {
                return;
            }
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;

            string barCode = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "BARCODE").ToString();
            // The barcode is placed inside a quoted SQL literal, with single quotes doubled. For
            // example, A'1 becomes 'A''1'.
            string where = " and BARCODE ='" + barCode.Replace("'", "''") + "' ";
            if (grdItems.DataSource != null)
            {
                grvItems.Columns.Clear();
            }
            // Hidden columns are identifiers that are the same for every row of one visit. The two
            // long text columns use MemoEditTJ so their text can wrap.
            grdItems.DataSource = new Illstat().GetIllResultAndAdvice(where);
            CommonAccess.GridClass.SetCellVisible(grvItems, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "客户编号", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "姓名", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "性别", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "登记时年龄", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "GROUP_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvItems, "DWID", false);
            CommonAccess.GridClass.SetColWidth(grvItems, "主检日期", 100);
            grvItems.Columns["检查结果及主检建议"].ColumnEdit = MemoEditTJ;
            grvItems.Columns["诊断结果"].ColumnEdit = MemoEditTJ;
        }

        /// <summary>
        /// 历年历次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 历年历次ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists every item result across all visits of the current client, grouped by
            // department.
            if (grvTj_Histroy.DataRowCount <= 0)
            {
                return;
            }
            //读取历次项目结果
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
            if (grdItems.DataSource != null)
            {
                grvItems.Columns.Clear();
            }
            int cid = 0;
            // ToInt on the client tag is wrapped in try/catch. When the conversion throws, a
            // message is shown and nothing is bound.
            try
            {
                cid = layoutUserID.Tag.ToInt();
            }
            catch
            {
                XtraMessageBox.Show("没有客户信息，请确认！");
                return;
            }
            grdItems.DataSource = new Illstat().getCheckItemByCid(cid);
            // The department-name column is grouped after binding, and the item-number column is
            // hidden.
            grvItems.Columns["科室名称"].Group();
            CommonAccess.GridClass.SetCellVisible(grvItems, "项目编号", false);
        }

        /// <summary>
        /// 查看横向体检结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the focused visit's results in horizontal layout and shows them in a modal
            // export form.
            if (grvTj_Histroy.DataRowCount > 0)
            {
                int regID = GridClass.DeGetRowCellValue(grvTj_Histroy, -1, "REG_ID").ToInt();
                FrmExportHZ frmExportHZ = new FrmExportHZ();
                System.Data.DataTable table = new Illstat().GetHengCheckItemByRegId(regID);
                frmExportHZ.SetPerson_HXTJ(table);
                frmExportHZ.ShowDialog();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Follows the designer's dispose pattern: components are disposed only on an explicit
        /// dispose, and the base form always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
