/*
 * Fills the client-search grids from data tables and handles the toolbar buttons that open client,
 * booking, registration, add/subtract, scheduling, printing and meal dialogs. The client the form
 * is showing is read from layoutUserID.Tag, where an empty string means no client. A non-empty
 * tempbarCode selects one record directly; otherwise the user picks a record in
 * lW_ConSulutControl1. The dialog handlers write their inputs into the static
 * ClientAccess.SelectRow and the static mode fields before they create a ClientAccess dialog. Most
 * handlers then call barRefresh_ItemClick(this, null) once the modal dialog closes, so the search
 * view reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CommonAccess;
using DevExpress.XtraTreeList.Nodes;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;

namespace CheckUpManager5
{
    public partial class ClientSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds the client-information change history to its grid, then sets captions, hidden
        /// columns and column order. With isFresh false the call does nothing if the grid is
        /// already bound, so repeated calls keep the first table; with isFresh true the new table
        /// always replaces it.
        /// </summary>
        private void SetDataSource_InfoChangeHistory(System.Data.DataTable dt, bool isFresh)
        {
            // Skips only when both conditions hold. A first call with isFresh false still binds,
            // because the DataSource is null then.
            if (isFresh == false && grdCustInfo_Change_Histroy.DataSource != null)
            {
                //just set when not refesh
                return;
            }
            // A null table leaves any current binding and layout untouched, even when isFresh is
            // true.
            if (dt != null)
            {
                // The table is bound before the caption, visibility and index calls, so the
                // columns they name come from this table.
                grdCustInfo_Change_Histroy.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CCODE", "客户编号");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "NAME", "客户姓名");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "BIRTHDAY", "生日");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "PYM", "拼音码");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "C_HST_ID", "客户历史ID");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "IS_PIGEONHOLE", "是否归档");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "COUNTRY_TYPE_NAME", "国家类型");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "NATION_TYPE_NAME", "民族类型");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "MARRIAGE_TYPE_NAME", "婚姻类型");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "GROUP_NAME", "操作员组名称");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CLIENT_USE_STATE_NAME", "客户使用状态");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "ADDRESS", "地址");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "IDENTITY_CARD", "身份证号");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CLIENT_CLASS_TYPE_ID", "客户等级类型ID");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CLIENT_CLASS_TYPE_NAME", "客户等级类型");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "CLASS_NAME", "级别名称");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grvCustInfo_Change_Histroy, "WORKER_NAME", "操作人账号");

                // These six columns stay in the bound table and are only hidden, so code that
                // reads them from the rows still works.
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "C_HST_ID", false);
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "CLIENT_CLASS_TYPE_ID", false);
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "PYM", false);
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "IS_PIGEONHOLE", false);
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "GROUP_NAME", false);
                GridClass.SetCellVisible(grvCustInfo_Change_Histroy, "PLACE", false);

                // Visible positions run 0 through 12 over thirteen columns; hidden columns get no
                // index. To insert a column, shift the indexes of the columns after it.
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "CCODE", 0);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "NAME", 1);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "BIRTHDAY", 2);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "CLASS_NAME", 3);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "CLIENT_CLASS_TYPE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "COUNTRY_TYPE_NAME", 5);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "MARRIAGE_TYPE_NAME", 6);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "NATION_TYPE_NAME", 7);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "IDENTITY_CARD", 8);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "ADDRESS", 9);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "MEMO", 10);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "CREATE_TIME", 11);
                GridClass.DeSetColVisibleIndex(grvCustInfo_Change_Histroy, "WORKER_NAME", 12);

                // Widths are fitted last, after captions, hiding and ordering, so the fitted
                // widths take the final captions into account.
                grvCustInfo_Change_Histroy.BestFitColumns();

            }
        }
        /// <summary>
        /// Binds the client-state tips grid with the same isFresh guard, gives four columns
        /// captions and shows TIME as a full date and time.
        /// </summary>
        private void SetDataSource_ClientState(System.Data.DataTable dt, bool isFresh)
        {
            if (isFresh == false && grdCustTipInfo.DataSource != null)
            {
                //just set when not refesh
                return;
            }
            if (dt != null)
            {
                grdCustTipInfo.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvCustTipInfo, "BARCODE", "预约单号");
                GridClass.DeSetHeaderCaption(grvCustTipInfo, "TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvCustTipInfo, "CHECK_STATE_NAME", "状态");
                GridClass.DeSetHeaderCaption(grvCustTipInfo, "CREATE_BY_NAME", "创建人");
                // This assumes the bound table has a TIME column, because the column is reached
                // through the Columns indexer rather than a GridClass helper.
                grvCustTipInfo.Columns["TIME"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // With this format a value shows as, for example, 2-digit month and day with
                // 24-hour time, such as 09:05:07 for seven seconds past 9:05.
                grvCustTipInfo.Columns["TIME"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                grvCustTipInfo.BestFitColumns();

            }
        }

        /// <summary>
        /// Binds the booking history grid with the same isFresh guard. Only captions are set, so
        /// column order, visibility and widths stay as the grid produces them.
        /// </summary>
        private void SetDataSource_BookingHistory(System.Data.DataTable dt, bool isFresh)
        {
            if (isFresh == false && grdBooking_Histroy.DataSource != null)
            {
                //just set when not refesh
                return;
            }
            if (dt != null)
            {
                grdBooking_Histroy.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvBooking_Histroy, "BARCODE", "预约单号");
                GridClass.DeSetHeaderCaption(grvBooking_Histroy, "TIME", "预约时间");
                GridClass.DeSetHeaderCaption(grvBooking_Histroy, "CHECK_STATE_NAME", "状态");
                GridClass.DeSetHeaderCaption(grvBooking_Histroy, "CREATE_BY_NAME", "创建人");
            }
        }

        /// <summary>
        /// Binds the VIP grade change history grid with the same isFresh guard and captions for
        /// three columns. There is no ordering or width fitting here.
        /// </summary>
        private void SetDataSource_GradeChangeHistory(System.Data.DataTable dt, bool isFresh)
        {
            if (isFresh == false && grdChage_VipGrade_Histroy.DataSource != null)
            {
                //just set when not refesh
                return;
            }
            if (dt != null)
            {
                grdChage_VipGrade_Histroy.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvChage_VipGrade_Histroy, "CREATE_TIME", "变更时间");
                GridClass.DeSetHeaderCaption(grvChage_VipGrade_Histroy, "CLIENT_CLASS_TYPE_NAME", "等级类型");
                GridClass.DeSetHeaderCaption(grvChage_VipGrade_Histroy, "CLASS_NAME", "等级名称");
            }
        }

        /// <summary>
        /// Loads both fee grids for one payment ID. There is no isFresh guard, so each call rebinds
        /// both grids. The fee list hides its detail-record-number and occurrence-time columns by
        /// their Chinese column names.
        /// </summary>
        private void SetDataSource_FeeItem(int check_pay_id)
        {
            // The item grid is bound before the detail list. If the second call throws, the item
            // grid already shows the new payment while the list still shows the old one.
            grd_FeeItem.DataSource = accountBF.GetComByCheckPayID(check_pay_id);
            grd_FeeList.DataSource = accountBF.getSfCheckPayDetailByCheckPayID(check_pay_id);
            GridClass.SetCellVisible(grv_FeeList, "明细记录编号", false);
            GridClass.SetCellVisible(grv_FeeList, "发生时间", false);
            grv_FeeList.BestFitColumns();
        }
        #region 各种按钮的响应动作

        /// <summary>
        /// Opens the client dialog for a new client. It first clears the keys that a previous
        /// registration or booking may have left in the shared SelectRow.
        /// </summary>
        private void barCreate_Cust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //修改的时候用CId为访问键
            ClientAccess.SelectRow["cId"] = "";
            // Each key is removed before it is added, so the Add call never meets an existing key.
            ClientAccess.SelectRow.Remove("barCode");
            ClientAccess.SelectRow.Add("barCode", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("meal_Name");
            ClientAccess.SelectRow.Add("meal_Name", "");
            //表示是从客户信息界面进来的
            ClientAccess.qAcs = ClientAccess.QueryAcs.cust;
            ClientAccess custBrowser = new ClientAccess(jb_worker, ClientAccess.ShowArea.客户信息区);
            custBrowser.ShowDialog();
        }

        /// <summary>
        /// Opens the check dialog for the barcode in barCodeForPrint, then refreshes the search
        /// view once the modal dialog returns.
        /// </summary>
        private void barCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCheck custBrowser = new FrmCheck(jb_worker, barCodeForPrint);
            custBrowser.ShowDialog();
            // Null event arguments are passed, so the refresh handler must work without an
            // ItemClickEventArgs.
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// Starts a new booking. It blanks the client, registration, meal, barcode, trade and
        /// salesperson keys in SelectRow so that no value from an earlier record reaches the new
        /// booking.
        /// </summary>
        private void barBooking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //登记号传空
            ClientAccess.SelectRow.Remove("cId");
            ClientAccess.SelectRow.Add("cId", "");
            ClientAccess.SelectRow.Remove("RegId");
            ClientAccess.SelectRow.Add("RegId", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("meal_Name");
            ClientAccess.SelectRow.Add("meal_Name", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("barCode");
            ClientAccess.SelectRow.Add("barCode", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("Trade_Id");
            ClientAccess.SelectRow.Add("Trade_Id", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("Trade_Name");
            ClientAccess.SelectRow.Add("Trade_Name", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("bus_Id");
            ClientAccess.SelectRow.Add("bus_Id", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("bus_Name");
            ClientAccess.SelectRow.Add("bus_Name", "");
            //表示从那个方面进来修改
            ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
            //表示进行预约
            ClientAccess.bOr = ClientAccess.BookOrReg.booking;
            // The dialog opens on the registration/booking area and has its title set before
            // ShowDialog. The refresh runs only after the modal dialog closes.
            ClientAccess bf = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
            bf.Text = "客户预约";
            bf.ShowDialog();
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// Starts a new registration. It matches the booking handler except for the register mode,
        /// the reg flag and the window title; keep the two key lists in step when changing either.
        /// </summary>
        private void barRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //登记号传空
            ClientAccess.SelectRow.Remove("cId");
            ClientAccess.SelectRow.Add("cId", "");
            ClientAccess.SelectRow.Remove("RegId");
            ClientAccess.SelectRow.Add("RegId", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("meal_Name");
            ClientAccess.SelectRow.Add("meal_Name", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("barCode");
            ClientAccess.SelectRow.Add("barCode", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("Trade_Id");
            ClientAccess.SelectRow.Add("Trade_Id", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("Trade_Name");
            ClientAccess.SelectRow.Add("Trade_Name", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("bus_Id");
            ClientAccess.SelectRow.Add("bus_Id", "");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("bus_Name");
            ClientAccess.SelectRow.Add("bus_Name", "");
            //表示从那个方面进来修改
            ClientAccess.qAcs = ClientAccess.QueryAcs.register;
            //表示登记
            ClientAccess.bOr = ClientAccess.BookOrReg.reg;
            ClientAccess bf = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
            bf.Text = "客户登记";
            bf.ShowDialog();
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// Opens the add/subtract-items dialog for one record of the current client. The record is
        /// the one matching tempbarCode when that is set, or else the row the user picks from the
        /// client's records.
        /// </summary>
        private void barAddSubtract_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty Tag means no client is loaded, and the handler stops before any lookup.
            if (layoutUserID.Tag.ToString() == "")
            {
                XtraMessageBox.Show("没有客户相关信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string cID = layoutUserID.Tag.ToString().Trim();

            // These defaults never reach SelectRow. Every path below either overwrites all eight
            // values or returns.
            int regID = -1;
            int check_State_ID = -1;
            string mealName = "";
            string barCode_temp = "";

            string trade_Id = "";
            string trade_Name = "";
            string bus_Id = "";
            string bus_Name = "";
            DataTable dt1 = null;
            // The client-level query comes first. If it finds no rows the handler stops, even when
            // tempbarCode is set, so the barcode lookup never runs for a client with no such
            // records.
            dt1 = new RegBF().GetGuideNotBackRegByCid(StaticTool.ToInt(cID));
            if (dt1.Rows.Count == 0)
            {
                XtraMessageBox.Show("没有要进行加减项的记录，请确定！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //先从tempbarCode，如果没值再从查询列表中找数据
            if (tempbarCode != "" )
            {
                // The barcode result replaces dt1 and only its first row is read. An empty result
                // shows its own message and returns.
                dt1 = new RegBF().GetGuideNotBackRegByBarCode(tempbarCode);
                if (!(dt1.Rows.Count > 0))
                {
                    XtraMessageBox.Show("该体检号指引单已经回收，不能进行加减项操作！", "提示");
                    return;
                }
                regID = StaticTool.ToInt(dt1.Rows[0]["登记号"]);
                check_State_ID = StaticTool.ToInt(dt1.Rows[0]["体检ID"]);
                mealName = dt1.Rows[0]["套餐名称"].ToString();
                barCode_temp = dt1.Rows[0]["预约单号"].ToString();
                trade_Id = dt1.Rows[0]["行业ID"].ToString();
                trade_Name = dt1.Rows[0]["行业"].ToString();
                bus_Id = dt1.Rows[0]["业务员ID"].ToString();
                bus_Name = dt1.Rows[0]["业务员"].ToString();
            }
            else
            {
                // The picker is filled with the client-level rows, and its title and column name
                // list are set before it is shown.
                this.lW_ConSulutControl1.GridViewDataSource = dt1;
                this.lW_ConSulutControl1.ITitle = "请选择要加减项目的记录";
                lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("登记号");//如果不需要过滤某列则不必赋值本参数
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("客户ID");
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("体检ID");
                lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                // A null row means the picker closed without a choice, so nothing is written to
                // SelectRow and no dialog opens.
                if (lW_ConSulutControl1.GetRowValues() != null)
                {
                    regID = StaticTool.ToInt(lW_ConSulutControl1.GetRowValues()["登记号"]);
                    check_State_ID = StaticTool.ToInt(lW_ConSulutControl1.GetRowValues()["体检ID"]);
                    mealName = lW_ConSulutControl1.GetRowValues()["套餐名称"].ToString();
                    barCode_temp = lW_ConSulutControl1.GetRowValues()["预约单号"].ToString();
                    trade_Id = lW_ConSulutControl1.GetRowValues()["行业ID"].ToString();
                    trade_Name = lW_ConSulutControl1.GetRowValues()["行业"].ToString();
                    bus_Id = lW_ConSulutControl1.GetRowValues()["业务员ID"].ToString();
                    bus_Name = lW_ConSulutControl1.GetRowValues()["业务员"].ToString();
                }
                else
                {
                    return;
                }
            }

            // All eight values are now filled from the same source row and written to the shared
            // SelectRow before any dialog is created.
            ClientAccess.SelectRow.Remove("cId");
            ClientAccess.SelectRow.Add("cId", cID);
            ClientAccess.SelectRow.Remove("RegId");
            ClientAccess.SelectRow.Add("RegId", regID);
            ClientAccess.SelectRow.Remove("meal_Name");
            ClientAccess.SelectRow.Add("meal_Name", mealName);
            ClientAccess.SelectRow.Remove("barCode");
            ClientAccess.SelectRow.Add("barCode", barCode_temp);
            ClientAccess.SelectRow.Remove("Trade_Id");
            ClientAccess.SelectRow.Add("Trade_Id", trade_Id);
            ClientAccess.SelectRow.Remove("Trade_Name");
            ClientAccess.SelectRow.Add("Trade_Name", trade_Name);
            ClientAccess.SelectRow.Remove("bus_Id");
            ClientAccess.SelectRow.Add("bus_Id", bus_Id);
            ClientAccess.SelectRow.Remove("bus_Name");
            ClientAccess.SelectRow.Add("bus_Name", bus_Name);

            // The dialog depends on state 22 and the meal name. For example, state 22 with an
            // empty meal name opens the booking dialog; state 22 with a meal name opens
            // add/subtract in book-to-register Modify mode; any other state, such as 5, opens
            // add/subtract in register mode.
            if (check_State_ID == 22)
            {
                // The meal name is trimmed before the test, so a name made only of spaces counts
                // as empty and takes the booking path.
                if (mealName.Trim() == "")
                {
                    ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
                    //表示进行预约
                    ClientAccess.bOr = ClientAccess.BookOrReg.booking;
                    ClientAccess barBooking = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
                    barBooking.Text = "客户预约";
                    barBooking.ShowDialog();
                }
                else
                {
                    //表示已预约转入登记状态
                    ClientAccess.bOr = ClientAccess.BookOrReg.bookToreg;
                    ClientAccess.bAcs = ClientAccess.BookAccess.Modify;
                    ClientAccess bookToreg = new ClientAccess(jb_worker, ClientAccess.ShowArea.加减项区);
                    // The item list for the registration is loaded into the dialog before
                    // ShowDialog, so it is already present when the dialog appears.
                    bookToreg.SetDataSource_AddSubtract_Item(regID);
                    bookToreg.Text = "加减项";
                    bookToreg.ShowDialog();
                }
            }
            else
            {
                //表示登记
                ClientAccess.bOr = ClientAccess.BookOrReg.reg;
                ClientAccess reg = new ClientAccess(jb_worker, ClientAccess.ShowArea.加减项区);
                reg.SetDataSource_AddSubtract_Item(regID);
                reg.Text = "加减项";
                reg.ShowDialog();
            }
            // This refresh runs after any of the three dialogs closes. The early returns above
            // skip it.
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// Opens the scheduling dialog for one of the current client's scheduling rows, picked
        /// through tempbarCode or the picker as in the add/subtract handler. It chooses Add or
        /// Modify mode from whether the row already has a start time.
        /// </summary>
        private void barSortTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (layoutUserID.Tag.ToString() == "")
            {
                XtraMessageBox.Show("没有客户相关信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string cID = layoutUserID.Tag.ToString().Trim();

            DataTable dt1 = null;
            // No scheduling row for the client stops the handler before tempbarCode is checked.
            dt1 = new Tj_arrangeBF().GetArrangeByCid(StaticTool.ToInt(cID));
            if (!(dt1.Rows.Count > 0))
            {
                XtraMessageBox.Show("只有在预约或登记后在可以进行排检操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // As in the add/subtract handler, these defaults are overwritten on every path that
            // goes on to open the dialog.
            int regID = 0;
            int state_ID = 0;
            string start_time = "";
            string end_time = "";
            string arrage_id = "";
            //先从tempbarCode，如果没值再从查询列表中找数据
            if (tempbarCode != "")
            {
                // Row 0 is read only when the barcode has a scheduling row.
                dt1 = new Tj_arrangeBF().GetArrangeByBarcode(tempbarCode);
                if (!(dt1.Rows.Count > 0))
                {
                    XtraMessageBox.Show("只有在预约或登记后在可以进行排检操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                regID = StaticTool.ToInt(dt1.Rows[0]["登记号"]);
                state_ID = StaticTool.ToInt(dt1.Rows[0]["体检状态ID"]);
                // Start time, end time and scheduling ID are trimmed, so a value made only of
                // spaces becomes empty. An empty start time then selects Add mode below.
                start_time = dt1.Rows[0]["排检开始时间"].ToString().Trim();
                end_time = dt1.Rows[0]["排检结束时间"].ToString().Trim();
                arrage_id = dt1.Rows[0]["排检ID"].ToString().Trim();
            }
            else
            {
                this.lW_ConSulutControl1.GridViewDataSource = dt1;
                this.lW_ConSulutControl1.ITitle = "请选择要排检项目的记录";
                lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("登记号");//如果不需要过滤某列则不必赋值本参数
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("排检ID");
                lW_ConSulutControl1.GridViewVisibleColNameList.Add("体检状态ID");
                lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
                // Cancelling the picker returns before any shared state is changed.
                if (lW_ConSulutControl1.GetRowValues() != null)
                {
                    regID = StaticTool.ToInt(lW_ConSulutControl1.GetRowValues()["登记号"]);
                    state_ID = StaticTool.ToInt(lW_ConSulutControl1.GetRowValues()["体检状态ID"]);
                    start_time = lW_ConSulutControl1.GetRowValues()["排检开始时间"].ToString().Trim();
                    end_time = lW_ConSulutControl1.GetRowValues()["排检结束时间"].ToString().Trim();
                    arrage_id = lW_ConSulutControl1.GetRowValues()["排检ID"].ToString().Trim();
                }
                else
                {
                    return;
                }
            }
            //决定是什么操作
            if (state_ID == 22)
            {
                ClientAccess.bOr = ClientAccess.BookOrReg.booking;
            }
            else
            {
                ClientAccess.bOr = ClientAccess.BookOrReg.reg;
            }
            ClientAccess.SelectRow.Remove("cId");
            ClientAccess.SelectRow.Add("cId", cID);

            ClientAccess.SelectRow.Remove("RegId");
            ClientAccess.SelectRow.Add("RegId", regID);

            // Both time keys are removed before either is added, so their Add calls never meet an
            // existing key.
            ClientAccess.SelectRow.Remove("start_time");
            ClientAccess.SelectRow.Remove("end_time");
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Add("start_time", start_time);
            ClientAccess.SelectRow.Add("end_time", end_time);
            //强制清除那么值，登记，预约的成功登记值的时候会出现这个值
            ClientAccess.SelectRow.Remove("arrage_id");
            ClientAccess.SelectRow.Add("arrage_id", arrage_id);

            // For example, a row whose start time is empty after trimming opens the dialog to add
            // a schedule, while a row with any start time opens it to modify the existing one.
            if (start_time == "")
            {
                ClientAccess.sorttimeAcs = ClientAccess.SortTimeAccess.Add;
            }
            else
            {
                ClientAccess.sorttimeAcs = ClientAccess.SortTimeAccess.Modify;
            }
            // All SelectRow keys and static modes are written before this dialog is constructed.
            // The refresh follows the modal close.
            ClientAccess custBrowser = new ClientAccess(jb_worker, ClientAccess.ShowArea.排检区);
            custBrowser.ShowDialog();
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// Opens the bill printing dialog for barCodeForPrint. Unlike the check and dinner
        /// handlers, it does not refresh the view afterwards.
        /// </summary>
        private void barPrintBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPrintBill custBrowser = new FrmPrintBill(jb_worker, barCodeForPrint);
            custBrowser.ShowDialog();
        }

        /// <summary>
        /// Opens the meal and item information dialog. It takes no worker or barcode and is
        /// followed by no refresh.
        /// </summary>
        private void barMealComInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMealComInfo custBrowser = new FrmMealComInfo();
            custBrowser.ShowDialog();
        }

        /// <summary>
        /// Opens the client dialog on the current client for editing. Only cId is replaced in
        /// SelectRow, so other keys keep whatever earlier handlers left in them.
        /// </summary>
        private void barModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (layoutUserID.Tag.ToString() == "")
            {
                XtraMessageBox.Show("没有要修改的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string cID = layoutUserID.Tag.ToString().Trim();
            ClientAccess.SelectRow.Remove("cId");
            ClientAccess.SelectRow.Add("cId", cID);
            ClientAccess.qAcs = ClientAccess.QueryAcs.cust;
            ClientAccess custBrowser = new ClientAccess(jb_worker, ClientAccess.ShowArea.客户信息区);
            //客户历史及操作历史区域的DataSource数据显示
            custBrowser.RefreshCustExInfo(CommonAccess.StaticTool.ToInt(cID));
            custBrowser.ShowDialog();
            barRefresh_ItemClick(this, null);
        }
        #endregion

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the dinner dialog for barCodeForPrint and refreshes the search view after it
        /// closes.
        /// </summary>
        private void barDinner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDinner custBrowser = new FrmDinner(jb_worker, barCodeForPrint);
            custBrowser.ShowDialog();
            barRefresh_ItemClick(this, null);
        }

        /// <summary>
        /// When the focused payment row changes, reads its 编号 cell as the payment ID and reloads
        /// both fee grids for that payment.
        /// </summary>
        private void grvMoney_Histroy_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                int ck_pay_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMoney_Histroy_List, -1, "编号"));
                SetDataSource_FeeItem(ck_pay_id);
            }
            catch (Exception)
            {
            }
        }
    }
}
