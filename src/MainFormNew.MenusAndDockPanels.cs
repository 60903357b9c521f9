/*
 * Applies login permissions to the menu bar and dock panels, and handles the main form's menu,
 * toolbar, dock-panel and grid events. Permission rows from a DataTable are matched by control
 * name against bar items and dock panels, and each match is made visible. When a dock panel is
 * entered, its number is stored in the shared selectIndex field, and the refresh and query menu
 * handlers branch on that value to reload or drill into the matching grid. Grid clicks store the
 * selected exam number in PrintCodes, which later handlers pass to FrmPrintBill, FrmDinner,
 * FrmCheck and FrmDirBillBack. Most toolbar handlers only build a form with the current jb_worker
 * and show it, some as MDI children of this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;
using BarCodeReder;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraCharts;
namespace CheckUpManager5
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainFormNew : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 根据权限显示相应菜单
        /// </summary>
        private void checkButtonItemInSubItem(DevExpress.XtraBars.BarSubItem bsi, System.Data.DataTable controlDt)
        {
            // Walks the direct links of one sub-menu and makes an item visible when its Name
            // equals some row's ctrl_name. Items with no match keep whatever visibility they
            // already had, because nothing here hides an item. A matched sub-menu is searched
            // recursively, so items inside a sub-menu are reached only when the sub-menu itself is
            // listed in controlDt.
            for (int x = 0; x < bsi.ItemLinks.Count; x++)
            {
                // Dispatch is on the runtime type's simple name as a string, so any other link
                // type, including a differently named subclass, falls to default and is skipped.
                switch (bsi.ItemLinks[x].GetType().Name)
                {
                    case "BarSubItemLink":
                        Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[x].Item.Name.ToString());
                        // Every row is scanned with no break, so if a ctrl_name appears twice the
                        // item is set visible twice and a sub-menu is walked twice.
                        for (int a = 0; a < controlDt.Rows.Count; a++)
                        {
                            // Exact, case-sensitive comparison; a DBNull ctrl_name becomes an
                            // empty string through ToString and can match only an item whose Name
                            // is empty.
                            if (bsi.ItemLinks[x].Item.Name.Equals(controlDt.Rows[a]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[a]["NAME_ON_CTRL"].ToString());

                                bsi.ItemLinks[x].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                // The as-cast gives a BarSubItem because this branch runs only for
                                // a BarSubItemLink. The recursion stops at any level where no link
                                // matches a row.
                                checkButtonItemInSubItem((bsi.ItemLinks[x].Item) as DevExpress.XtraBars.BarSubItem, controlDt);
                            }
                        }
                        break;
                    case "BarButtonItemLink":
                        Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[x].Item.Name.ToString());
                        for (int a = 0; a < controlDt.Rows.Count; a++)
                        {
                            if (bsi.ItemLinks[x].Item.Name.Equals(controlDt.Rows[a]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[a]["NAME_ON_CTRL"].ToString());

                                bsi.ItemLinks[x].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    // Large toolbar buttons get the same treatment as plain buttons; only the
                    // console label differs.
                    case "BarLargeButtonItemLink":
                        Console.WriteLine("工具栏名称：" + bsi.ItemLinks[x].Item.Name.ToString());
                        for (int a = 0; a < controlDt.Rows.Count; a++)
                        {
                            if (bsi.ItemLinks[x].Item.Name.Equals(controlDt.Rows[a]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[a]["NAME_ON_CTRL"].ToString());

                                bsi.ItemLinks[x].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 根据登录人的权限显示相应的菜单
        /// </summary>
        private void checkDockMenu(DevExpress.XtraBars.Docking.DockPanel dock, System.Data.DataTable controlDt)
        {



            // A permitted dock panel is set to AutoHide, so it shows as a collapsed tab rather
            // than fully docked. Unmatched panels keep their current visibility, and nothing here
            // hides a panel.
            for (int x = 0; x < controlDt.Rows.Count; x++)
            {
                if (dock.Name == controlDt.Rows[x]["ctrl_name"].ToString())
                {
                    dock.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                }

            }
        }


        private void dockPanel3_Enter(object sender, EventArgs e)
        {
            // Marks panel 3 as active; the refresh and query handlers read selectIndex to pick the
            // grid they act on.
            selectIndex = 3;
        }

        //刷新
        private void 浮动窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sDate holds the date returned by GetCurrentDate and is passed as both start and end,
            // so each query covers that single day.
            string sDate = "";
            // Reloads the grid for the panel recorded in selectIndex. Case 1, and any value not
            // listed here such as 7, leaves everything unchanged.
            switch (selectIndex)
            {
                case 1:
                     break;
                case 2:
                    grdMealViewAll.DataSource = (new CheckUpBF.MealBF()).GetMealViewAll();
                    // Grouping by MEAL_TYPE_NAME needs that column in the data just bound;
                    // BestFitColumns then sizes the columns to the new content.
                    gridView1.Columns["MEAL_TYPE_NAME"].Group();
                    gridView1.BestFitColumns();
                    break;
                case 3:
                    // Each call builds a new Tj_Query_QT, and no instance is kept between
                    // refreshes.
                    sDate = (new CheckUpBF.Tj_Query_QT()).GetCurrentDate();
                    grdJRPJXX.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllRegArrangeByTime(sDate, sDate);
                    break;
                case 4:
                    gridControl2.DataSource = (new CheckUpBF.Ka_client_class_discBF()).GetAllForShow();
                    gridView3.BestFitColumns();
                    break;
                case 5:
                    sDate = (new CheckUpBF.Tj_Query_QT()).GetCurrentDate();
                    // Cases 5 and 6 call the same query and differ only in the state ID they pass,
                    // 1 or 23, and in the grid they bind.
                    grdJRSHQK.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllRegStateByTime(1, sDate, sDate);
                    break;
                case 6:
                    sDate = (new CheckUpBF.Tj_Query_QT()).GetCurrentDate();
                    grdJRDJQK.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllRegStateByTime(23, sDate, sDate);
                    break;
            }
        }
        //下站查询
        private void 查询体检情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClientSearch clientsch = ClientSearch.InitClientSearch(this.jb_worker);
            clientsch.MdiParent = this;
            string A = "";
            int regid = 0;
            FrmYesNoItem YesFrm = new FrmYesNoItem(this.jb_worker);
            // Maps the active panel to its grid: 3 uses gridView6, 5 uses gridView4, 6 uses
            // gridView5 and 7 uses gridView7, while 1, 2 and 4 do nothing. An empty grid also does
            // nothing, so YesFrm is never shown in that case.
            switch (selectIndex)
            {
                case 1:                    
                    break;
                case 2:
                    break;
                case 3:
                    if (gridView6.DataRowCount > 0)
                    { 
                        // Reads the 体检号 column through the shared helper and converts that code to
                        // a registration ID with getRegIDByBarCode. YesFrm is then filled with
                        // what getPersonByCheckItemState returns for that ID, with an empty second
                        // argument, and shown modelessly.
                        A = CommonAccess.GridClass.DeGetRowCellValue(gridView6, -1, "体检号");                       
                        regid = (new CheckUpBF.GuideBackBF()).getRegIDByBarCode(A);
                        YesFrm.SetItemsDataSource((new CheckUpBF.Illstat()).getPersonByCheckItemState(regid, ""));
                        YesFrm.Show();

                    }
                    break;
                case 4:
                    break;
                case 5:
                    if (gridView4.DataRowCount > 0)
                    {
                        A = CommonAccess.GridClass.DeGetRowCellValue(gridView4, -1, "体检号");
                        regid = (new CheckUpBF.GuideBackBF()).getRegIDByBarCode(A);
                        YesFrm.SetItemsDataSource((new CheckUpBF.Illstat()).getPersonByCheckItemState(regid, ""));
                        YesFrm.Show();
                    }
                    break;
                case 6:
                    if (gridView5.DataRowCount > 0)
                    {
                        A = CommonAccess.GridClass.DeGetRowCellValue(gridView5, -1, "体检号");
                        regid = (new CheckUpBF.GuideBackBF()).getRegIDByBarCode(A);
                        YesFrm.SetItemsDataSource((new CheckUpBF.Illstat()).getPersonByCheckItemState(regid, ""));
                        YesFrm.Show();
                    }
                    break;
                case 7:
                    if (gridView7.DataRowCount > 0)
                    {
                        A = CommonAccess.GridClass.DeGetRowCellValue(gridView7, -1, "体检号");
                        regid = (new CheckUpBF.GuideBackBF()).getRegIDByBarCode(A);
                        YesFrm.SetItemsDataSource((new CheckUpBF.Illstat()).getPersonByCheckItemState(regid, ""));
                        YesFrm.Show();
                    }
                    break;
            }

        }

        private void barDirBillBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens FrmReCheck as an MDI child; barLargeButtonItem9 opens the same form type as a
            // separate top-level window.
            FrmReCheck re = new FrmReCheck(jb_worker);
            re.MdiParent = this;
            re.Show();
        }

        private void dockPanel5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// cheCust and cheSystem act like a radio pair: checking one clears the other, whose
        /// CheckedChanged then runs with Checked false and does nothing. Custom mode unlocks the
        /// start and end date and time editors, disables comPJ_Nums and resets both dates to now.
        /// Unchecking a box directly changes nothing, so both boxes can end up unchecked.
        /// </summary>
        private void cheCust_CheckedChanged(object sender, EventArgs e)
        {
            if (cheCust.Checked == true)
            {
                cheSystem.Checked = false;
                comPJ_Nums.Enabled = false;
                datePJ_Start.Properties.ReadOnly = false;
                timePJ_Start.Properties.ReadOnly = false;
                datePJ_End.Properties.ReadOnly = false;
                timePJ_End.Properties.ReadOnly = false;
                datePJ_Start.DateTime = DateTime.Now;
                datePJ_End.DateTime = DateTime.Now;
            }
        }

        private void cheSystem_CheckedChanged(object sender, EventArgs e)
        {
            // System mode locks the date and time editors and enables comPJ_Nums; unlike custom
            // mode, it leaves the dates as they were.
            if (cheSystem.Checked == true)
            {
                cheCust.Checked = false;
                comPJ_Nums.Enabled = true;
                datePJ_Start.Properties.ReadOnly = true;
                timePJ_Start.Properties.ReadOnly = true;
                datePJ_End.Properties.ReadOnly = true;
                timePJ_End.Properties.ReadOnly = true;
            }
        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {

        }

        private void barLargeButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the exam number last picked in a grid; PrintCodes keeps its earlier value if
            // no grid row has been clicked since.
            FrmDinner f = FrmDinner.InitFrmDinner(jb_worker, PrintCodes);
            f.Show();
        }

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmClientPay frm = new FrmClientPay(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReCheck frm = new FrmReCheck(jb_worker);
            frm.Show();
        }



        private void dockPanel7_Enter(object sender, EventArgs e)
        {
            // The guard tests gridView7, so these loads repeat on each entry for as long as that
            // view has no rows. Both date pickers are reset to now, gridControl4 gets the full
            // state list, and grdJRSHQK gets today's state-1 list, the same query as refresh case
            // 5.
            selectIndex = 7;
            if (gridView7.RowCount <= 0)
            {
                string sDate = "";
                dteStateStart.DateTime = DateTime.Now;
                dteStateEnd.DateTime = DateTime.Now;
                gridControl4.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllTjState();
                sDate = (new CheckUpBF.Tj_Query_QT()).GetCurrentDate();
                grdJRSHQK.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllRegStateByTime(1, sDate, sDate);
            }

        }

        private void gridView8_Click(object sender, EventArgs e)
        {
            // With no selected row, iStateID stays 0, and that 0 is still passed to the query
            // below.
            int iStateID = 0;
            int rowindex = -1;

            System.Data.DataRow SelRow = CommonAccess.GridClass.GetSelectRow(gridView8, rowindex);
            if (SelRow != null)
            {
                iStateID = CommonAccess.StaticTool.ToInt(SelRow["状态编号"]);
            }
            // Only the date parts are compared, so a range within one day passes whatever the
            // times are. An inverted range shows a message and leaves gridControl3 unchanged.
            if (dteStateStart.DateTime.Date > dteStateEnd.DateTime.Date)
            {
                MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Dates are sent as yyyy-MM-dd strings with the time part dropped.
                string sDateStart = dteStateStart.DateTime.ToString("yyyy-MM-dd");
                string sDateEnd = dteStateEnd.DateTime.ToString("yyyy-MM-dd");
                gridControl3.DataSource = (new CheckUpBF.Tj_Query_QT()).GetAllRegStateByTime(iStateID, sDateStart, sDateEnd);
            }
        }

        private void barLargeButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryPayCount frm = new FrmQueryPayCount(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryPayCountDetail frm = FrmQueryPayCountDetail.InitFrmQueryPayCountDetail(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountReport frm = new FrmAccountReport(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barButtonItem56_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMealComInfo frm = new FrmMealComInfo();
            frm.Show();
        }

        private void barLargeButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReportQuery frm = new FrmReportQuery(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like FrmDinner, FrmCheck comes from a static Init method that takes the current
            // PrintCodes, and it is not made an MDI child.
            FrmCheck f = FrmCheck.InitFrmCheck(jb_worker, PrintCodes);
            f.Show();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
        }

        private void barLargeButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows a new login form first, then records the logout for the current worker ID, and
            // finally disposes this main form. Worker_id is read before Dispose tears the form
            // down.
            FrmLogin newfrom = FrmLogin.InitFrmLogin();
            newfrom.InitText();
            newfrom.Show();
            CheckUpBF.LoginBF new1 = new CheckUpBF.LoginBF();
            new1.UnLogin(jb_worker.Worker_id);
            this.Dispose();
        }

        private void barLargeButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReport frm = new FrmReport(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void 团体信息修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does the same as 打印条形码ToolStripMenuItem_Click: it opens a FrmPrintBill for the
            // current PrintCodes.
            FrmPrintBill pubill = new FrmPrintBill(jb_worker, PrintCodes);
            pubill.Show();
        }

        private void gridView5_Click(object sender, EventArgs e)
        {

            // An empty grid returns at once and leaves PrintCodes as it was. Otherwise, the
            // selected row's 体检号 becomes the exam number used by later print and form handlers.
            // gridView4, gridView7 and gridView6 follow the same pattern.
            if (gridView5.DataRowCount <= 0)
            {

                return;
            }
            DataRow SelRow = CommonAccess.GridClass.GetSelectRow(gridView5, -1);
            if (SelRow != null)
            {
                PrintCodes = SelRow["体检号"].ToString();
            }
        }

        private void gridView4_Click(object sender, EventArgs e)
        {
            if (gridView4.DataRowCount <= 0)
            {

                return;
            }
            DataRow SelRow = CommonAccess.GridClass.GetSelectRow(gridView4, -1);
            if (SelRow != null)
            {
                PrintCodes = SelRow["体检号"].ToString();
            }
        }

        private void gridView7_Click(object sender, EventArgs e)
        {
            if (gridView7.DataRowCount <= 0)
            {

                return;
            }
            DataRow SelRow = CommonAccess.GridClass.GetSelectRow(gridView7, -1);
            if (SelRow != null)
            {
                PrintCodes = SelRow["体检号"].ToString();
            }
        }

        private void gridView6_Click(object sender, EventArgs e)
        {
            if (gridView6.DataRowCount <= 0)
            {

                return;
            }
            DataRow SelRow = CommonAccess.GridClass.GetSelectRow(gridView6, -1);
            if (SelRow != null)
            {
                PrintCodes = SelRow["体检号"].ToString();
            }
        }

        private void 打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPrintBill pubill = new FrmPrintBill(jb_worker, PrintCodes);
            pubill.Show();
        }

        private void barLargeButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueryTotal frm = new FrmQueryTotal(jb_worker);
            frm.MdiParent = this;
            frm.Show();

        }

		private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmPwd pwd = new FrmPwd(jb_worker);
			pwd.Show();
		}

        private void barLargeButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FrmDirBillBack is obtained from its static Init method rather than a constructor,
            // with the current PrintCodes.
            FrmDirBillBack frm = FrmDirBillBack.InitFrmDirBillBack(jb_worker, PrintCodes);
            frm.Show();
        }

        private void barLargeButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMealAndDiscountDetail frm = new FrmMealAndDiscountDetail();
            frm.Show();
        }

        private void barLargeButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCustLevelAndDiscount frm = new FrmCustLevelAndDiscount();
            frm.Show();
        }

        private void barLargeButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPJState frm = new FrmPJState();
            frm.Show();
        }

        private void barLargeButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAnyHistory frm = new FrmAnyHistory();
            frm.Show();
        }

        private void barLargeButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTodayCheck frm = new FrmTodayCheck();
            frm.Show();
        }

        private void barLargeButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTodayRegister frm = new FrmTodayRegister();
            frm.Show();
        }

        private void barLargeButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }


        private void barLargeButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUsersInfo frm = new FrmUsersInfo(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem35_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmIllUsersList frm = new FrmIllUsersList(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem36_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTJResult frm = new FrmTJResult(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem37_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHealthSum frm = new FrmHealthSum(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPersonIllSum frm = new FrmPersonIllSum(jb_worker);
            frm.MdiParent = this;
            frm.Show();
        }

        private void barLargeButtonItem39_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTjStateQuery frm = new FrmTjStateQuery(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmXtabGroup frm = new FrmXtabGroup(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem41_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmKsWorkLoad frm = new FrmKsWorkLoad();
            frm.Show();
        }

        private void barLargeButtonItem42_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the worker ID is passed here, not the whole jb_worker object.
            FrmdoctorWorkLoad frm = new FrmdoctorWorkLoad(jb_worker.Worker_id);
            frm.Show();
        }

        private void barLargeButtonItem43_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens FrmXtabGroup, the same form type that barLargeButtonItem40 opens.
            FrmXtabGroup frm = new FrmXtabGroup(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem44_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmNPort frm = new FrmNPort(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem45_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmXueLiuBian frm = new FrmXueLiuBian(jb_worker);
            frm.Show();
        }

        private void barLargeButtonItem46_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Keeps a single booking window: a live clientYY is maximized and activated instead of
            // opening another, and a null or disposed one is rebuilt.
            if (clientYY == null || clientYY.IsDisposed)
            {
                //首先清理登记预约客户信息类 ClientAccess.cs 中的静态变量，以免每次打开时沿用上个客户信息
                ClientAccess.SelectRow.Remove("cId");
                // Each key is removed before it is added back with an empty value, so Add never
                // meets an existing key. SelectRow, qAcs and bOr are static and shared with the
                // registration window held in client, so this reset also clears the values and
                // switches the modes that window sees.
                ClientAccess.SelectRow.Add("cId", "");
                ClientAccess.SelectRow.Remove("RegId");
                ClientAccess.SelectRow.Add("RegId", "");
                ClientAccess.SelectRow.Remove("meal_Name");
                ClientAccess.SelectRow.Add("meal_Name", "");
                ClientAccess.SelectRow.Remove("barCode");
                ClientAccess.SelectRow.Add("barCode", "");
                ClientAccess.SelectRow.Remove("Trade_Id");
                ClientAccess.SelectRow.Add("Trade_Id", "");
                ClientAccess.SelectRow.Remove("Trade_Name");
                ClientAccess.SelectRow.Add("Trade_Name", "");
                ClientAccess.SelectRow.Remove("bus_Id");
                ClientAccess.SelectRow.Add("bus_Id", "");
                ClientAccess.SelectRow.Remove("bus_Name");
                ClientAccess.SelectRow.Add("bus_Name", "");
                // The booking modes are set before the constructor runs, so the new ClientAccess
                // starts with them already in place.
                ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
                ClientAccess.bOr = ClientAccess.BookOrReg.booking;
                clientYY = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
                clientYY.Text = "客户预约";
                clientYY.Show();
            }
            else
            {
                clientYY.WindowState = FormWindowState.Maximized;
                clientYY.Activate();
            }
        }

        private void barLargeButtonItem47_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A value of "1" from GetIllNameByXmlNode for Form and lwdj selects
            // FrmSimpleBookAndReg, which opens as a new window on each click. Otherwise, isUseZyb
            // chooses between the ClientAccess and ZhiYeClientAccess registration windows.
            string St = GetIllNameByXmlNode("Form", "lwdj");
            if (St == "1")
            {
                FrmSimpleBookAndReg frm = new FrmSimpleBookAndReg(jb_worker);
                frm.Show();
            }
            else
            {
                if (!isUseZyb)
                {
                    // Follows the same single-instance and static-reset pattern as
                    // barLargeButtonItem46, but with the register and reg modes. As a result, this
                    // window and clientYY overwrite each other's shared static state whenever
                    // either one is opened.
                    if (client == null || client.IsDisposed)
                    {
                        //首先清理登记预约客户信息类 ClientAccess.cs 中的静态变量，以免每次打开时沿用上个客户信息
                        ClientAccess.SelectRow.Remove("cId");
                        ClientAccess.SelectRow.Add("cId", "");
                        ClientAccess.SelectRow.Remove("RegId");
                        ClientAccess.SelectRow.Add("RegId", "");
                        ClientAccess.SelectRow.Remove("meal_Name");
                        ClientAccess.SelectRow.Add("meal_Name", "");
                        ClientAccess.SelectRow.Remove("barCode");
                        ClientAccess.SelectRow.Add("barCode", "");
                        ClientAccess.SelectRow.Remove("Trade_Id");
                        ClientAccess.SelectRow.Add("Trade_Id", "");
                        ClientAccess.SelectRow.Remove("Trade_Name");
                        ClientAccess.SelectRow.Add("Trade_Name", "");
                        ClientAccess.SelectRow.Remove("bus_Id");
                        ClientAccess.SelectRow.Add("bus_Id", "");
                        ClientAccess.SelectRow.Remove("bus_Name");
                        ClientAccess.SelectRow.Add("bus_Name", "");
                        ClientAccess.qAcs = ClientAccess.QueryAcs.register;
                        ClientAccess.bOr = ClientAccess.BookOrReg.reg;
                        client = new ClientAccess(jb_worker, ClientAccess.ShowArea.登记预约);
                        client.Text = "客户登记";
                        client.Show();
                    }
                    else
                    {
                        client.WindowState = FormWindowState.Maximized;
                        client.Activate();
                    }
                }
                else
                {
                    if (zybclient == null || zybclient.IsDisposed)
                    {
                        //首先清理登记预约客户信息类 ClientAccess.cs 中的静态变量，以免每次打开时沿用上个客户信息
                        ZhiYeClientAccess.SelectRow.Remove("cId");
                        ZhiYeClientAccess.SelectRow.Add("cId", "");
                        ZhiYeClientAccess.SelectRow.Remove("RegId");
                        ZhiYeClientAccess.SelectRow.Add("RegId", "");
                        ZhiYeClientAccess.SelectRow.Remove("meal_Name");
                        ZhiYeClientAccess.SelectRow.Add("meal_Name", "");
                        ZhiYeClientAccess.SelectRow.Remove("barCode");
                        ZhiYeClientAccess.SelectRow.Add("barCode", "");
                        ZhiYeClientAccess.SelectRow.Remove("Trade_Id");
                        ZhiYeClientAccess.SelectRow.Add("Trade_Id", "");
                        ZhiYeClientAccess.SelectRow.Remove("Trade_Name");
                        ZhiYeClientAccess.SelectRow.Add("Trade_Name", "");
                        ZhiYeClientAccess.SelectRow.Remove("bus_Id");
                        ZhiYeClientAccess.SelectRow.Add("bus_Id", "");
                        ZhiYeClientAccess.SelectRow.Remove("bus_Name");
                        ZhiYeClientAccess.SelectRow.Add("bus_Name", "");
                        ZhiYeClientAccess.qAcs = ZhiYeClientAccess.QueryAcs.register;
                        ZhiYeClientAccess.bOr = ZhiYeClientAccess.BookOrReg.reg;
                        zybclient = new ZhiYeClientAccess(jb_worker, ZhiYeClientAccess.ShowArea.登记预约);
                        zybclient.Text = "客户登记";
                        zybclient.Show();
                    }
                    else
                    {
                        // A live zybclient is brought forward maximized instead of opening a
                        // second one.
                        zybclient.WindowState = FormWindowState.Maximized;
                        zybclient.Activate();
                    }
                }
            }
        }

        private void barLargeButtonItem48_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler and the ones below open a fresh top-level form with the current worker
            // on every click, so repeated clicks produce several windows.
            FrmStateALL frm = new FrmStateALL(jb_worker);
            frm.Show();
        }

        private void barButtonItem81_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueSpace frm = new FrmQueueSpace(jb_worker);
            frm.Show();
        }

        private void barButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmComVsDept frm = new FrmComVsDept(jb_worker);
            frm.Show();
        }

        private void barButtonItem83_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPreprandial frm = new FrmPreprandial(jb_worker);
            frm.Show();
        }

        private void barButtonItem84_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueInOut frm = new FrmQueueInOut(jb_worker);
            frm.Show();
        }

        private void barButtonItem85_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmQueueState frm = new FrmQueueState(jb_worker);
            frm.Show();
        }

    }
}
