/*
 * Reveals menu, toolbar and dock-panel entries that a permission table lists, and handles the main
 * window's menu, grid and toolbar events. checkMenuItem walks a bar's item links and makes visible
 * each item whose name matches a ctrl_name row, going into sub-menus through
 * checkButtonItemInSubItem, and checkDockMenu does the same for a dock panel. The selectIndex
 * field, set when a dock panel is entered, picks which grid the context-menu handlers refresh or
 * read. Grid clicks store the clicked row's 体检号 value in PrintCodes, and several toolbar handlers
 * pass it to the forms they open.
 */
namespace CheckUpManager5
{
  using CheckUpBE;
  using CommonAccess;
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid.Views.Grid;
  using System;
  using System.Data;
  using System.Windows.Forms;
  
  public partial class ug : XtraForm
  {
    /// <summary>
    /// Only ever sets Visibility to Always, so items with no matching row keep the visibility they
    /// already had. Each link is compared against every row of controlDt by exact, case-sensitive
    /// name.
    /// </summary>
    private void checkMenuItem(DevExpress.XtraBars.Bar menuBar, System.Data.DataTable controlDt)
    {
      for (int i = 0; i < menuBar.ItemLinks.Count; i++)
      {
        // Dispatches on the runtime type name as a string, so a link of any other type, or of a
        // subclass with another name, falls through every case and is left untouched.
        switch (((object) menuBar.ItemLinks[i]).GetType().Name)
        {
          case "BarSubItemLink":
            Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
            // Sub-menu children are only examined when the sub-menu itself matches a row. If
            // ctrl_name appears twice, the sub-menu is walked twice, with the same result.
            for (int k = 0; k < controlDt.Rows.Count; k++)
              if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[k]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的菜单：" + controlDt.Rows[k]["NAME_ON_CTRL"].ToString());
                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // The cast holds because a BarSubItemLink points at a BarSubItem; the recursion
                // reveals the permitted entries inside this sub-menu.
                this.checkButtonItemInSubItem((DevExpress.XtraBars.BarSubItem) menuBar.ItemLinks[i].Item, controlDt);
              }
            // Checked after the row loop, so a worker named exactly "admin" sees barBackManager
            // even when controlDt has no row for it.
            if (this.jb_worker.Worker_name.Equals("admin") && menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
              menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            break;
          case "BarButtonItemLink":
            Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
            for (int m = 0; m < controlDt.Rows.Count; m++)
            {
              if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[m]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的菜单：" + controlDt.Rows[m]["NAME_ON_CTRL"].ToString());
                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
              }
              if (this.jb_worker.Worker_name.Equals("admin") && menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            break;
          case "BarLargeButtonItemLink":
            Console.WriteLine("工具栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
            for (int r = 0; r < controlDt.Rows.Count; r++)
            {
              if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[r]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[r]["NAME_ON_CTRL"].ToString());
                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
              }
              if (this.jb_worker.Worker_name.Equals("admin") && menuBar.ItemLinks[i].Item.Name.Equals("barBackManager"))
                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Same matching as checkMenuItem, applied to one sub-menu's links, with no admin override.
    /// Recursion goes as deep as the menus are nested and stops at sub-menus that have no matching
    /// row.
    /// </summary>
    private void checkButtonItemInSubItem(DevExpress.XtraBars.BarSubItem bsi, System.Data.DataTable controlDt)
    {
      for (int i = 0; i < bsi.ItemLinks.Count; i++)
      {
        switch (((object) bsi.ItemLinks[i]).GetType().Name)
        {
          case "BarSubItemLink":
            Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
            for (int k = 0; k < controlDt.Rows.Count; k++)
              if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[k]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的菜单：" + controlDt.Rows[k]["NAME_ON_CTRL"].ToString());
                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Nested sub-menus are opened only when they themselves are permitted, so a
                // permitted item under a non-permitted sub-menu stays as it was.
                this.checkButtonItemInSubItem((DevExpress.XtraBars.BarSubItem) bsi.ItemLinks[i].Item, controlDt);
              }
            break;
          case "BarButtonItemLink":
            Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
            for (int m = 0; m < controlDt.Rows.Count; m++)
              if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[m]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的菜单：" + controlDt.Rows[m]["NAME_ON_CTRL"].ToString());
                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
              }
            break;
          case "BarLargeButtonItemLink":
            Console.WriteLine("工具栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
            for (int r = 0; r < controlDt.Rows.Count; r++)
              if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[r]["ctrl_name"].ToString()))
              {
                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[r]["NAME_ON_CTRL"].ToString());
                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
              }
            break;
        }
      }
    }

    /// <summary>
    /// A matching panel is set to AutoHide, not Visible, so it collapses to an edge tab instead of
    /// opening docked. Non-matching panels are not changed.
    /// </summary>
    private void checkDockMenu(DevExpress.XtraBars.Docking.DockPanel dock, System.Data.DataTable controlDt)
    {
      for (int i = 0; i < controlDt.Rows.Count; i++)
      {
        if (dock.Name == controlDt.Rows[i]["ctrl_name"].ToString())
          dock.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
      }
    }

    /// <summary>
    /// selectIndex records the last dock panel entered; the context-menu handlers below switch on
    /// it to choose a grid.
    /// </summary>
    private void dockPanel3_Enter(object sender, System.EventArgs e)
    {
      this.selectIndex = 3;
    }

    private void 浮动窗口ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      string today = "";
      // Reloads the grid that belongs to the current selectIndex. Index 7 and any index not listed
      // do nothing here.
      switch (this.selectIndex)
      {
        case 2:
          this.grdMealViewAll.DataSource = (object) new CheckUpBF.MealBF().GetMealViewAll();
          // Groups the meal list by MEAL_TYPE_NAME after each reload, then sizes the columns to
          // fit.
          this.gridView1.Columns["MEAL_TYPE_NAME"].Group();
          this.gridView1.BestFitColumns();
          break;
        case 3:
          // The same date string is used as start and end, so the query covers one day, taken from
          // GetCurrentDate rather than the local clock.
          today = new CheckUpBF.Tj_Query_QT().GetCurrentDate();
          this.grdJRPJXX.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllRegArrangeByTime(today, today);
          break;
        case 4:
          this.gridControl2.DataSource = (object) new CheckUpBF.Ka_client_class_discBF().GetAllForShow();
          this.gridView3.BestFitColumns();
          break;
        case 5:
          today = new CheckUpBF.Tj_Query_QT().GetCurrentDate();
          this.grdJRSHQK.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllRegStateByTime(1, today, today);
          break;
        case 6:
          today = new CheckUpBF.Tj_Query_QT().GetCurrentDate();
          // Passes state code 0x17, where the case above it passes 1, to the same by-time query.
          this.grdJRDJQK.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllRegStateByTime(0x17, today, today);
          break;
      }
    }

    private void 查询体检情况ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      ClientSearch form = ClientSearch.InitClientSearch(this.jb_worker);
      form.MdiParent = this;
      string barCode = "";
      int regID = 0;
      // Built before the switch, but shown only for indexes 3, 5, 6 and 7 and only when that grid
      // has rows; otherwise it is never displayed.
      FrmYesNoItem item = new FrmYesNoItem(this.jb_worker);
      switch (this.selectIndex)
      {
        case 2:
          break;
        case 3:
          if (this.gridView6.DataRowCount > 0)
          {
            // Reads the 体检号 cell, passing -1 as the row argument, turns that code into a
            // registration id, and fills the popup with that person's check-item states, with an
            // empty second filter.
            barCode = GridClass.DeGetRowCellValue(this.gridView6, -1, "体检号");
            regID = new CheckUpBF.GuideBackBF().getRegIDByBarCode(barCode);
            item.SetItemsDataSource(new CheckUpBF.Illstat().getPersonByCheckItemState(regID, ""));
            item.Show();
          }
          break;
        case 4:
          break;
        case 5:
          if (this.gridView4.DataRowCount > 0)
          {
            // Index 5 reads gridView4, index 6 reads gridView5 and index 3 reads gridView6, so
            // changing a panel's index means changing the grid it reads here too.
            barCode = GridClass.DeGetRowCellValue(this.gridView4, -1, "体检号");
            regID = new CheckUpBF.GuideBackBF().getRegIDByBarCode(barCode);
            item.SetItemsDataSource(new CheckUpBF.Illstat().getPersonByCheckItemState(regID, ""));
            item.Show();
          }
          break;
        case 6:
          if (this.gridView5.DataRowCount > 0)
          {
            barCode = GridClass.DeGetRowCellValue(this.gridView5, -1, "体检号");
            regID = new CheckUpBF.GuideBackBF().getRegIDByBarCode(barCode);
            item.SetItemsDataSource(new CheckUpBF.Illstat().getPersonByCheckItemState(regID, ""));
            item.Show();
          }
          break;
        case 7:
          if (this.gridView7.DataRowCount > 0)
          {
            barCode = GridClass.DeGetRowCellValue(this.gridView7, -1, "体检号");
            regID = new CheckUpBF.GuideBackBF().getRegIDByBarCode(barCode);
            item.SetItemsDataSource(new CheckUpBF.Illstat().getPersonByCheckItemState(regID, ""));
            item.Show();
          }
          break;
      }
    }

    private void barDirBillBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void barButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens inside the main window through MdiParent; barLargeButtonItem9 opens the same form as
      // a separate window.
      FrmReCheck check = new FrmReCheck(this.jb_worker);
      check.MdiParent = this;
      check.Show();
    }

    private void dockPanel5_Click(object sender, System.EventArgs e)
    {
    }

    private void cheCust_CheckedChanged(object sender, System.EventArgs e)
    {
      // The two checkboxes act as a pair: checking one clears the other. Clearing re-enters the
      // other handler, which does nothing because its box is now unchecked, so no loop results.
      if (this.cheCust.Checked)
      {
        this.cheSystem.Checked = false;
        // Custom mode disables the count combo, makes the date and time pickers editable, and
        // resets both dates to the current time.
        this.comPJ_Nums.Enabled = false;
        this.datePJ_Start.Properties.ReadOnly = false;
        this.timePJ_Start.Properties.ReadOnly = false;
        this.datePJ_End.Properties.ReadOnly = false;
        this.timePJ_End.Properties.ReadOnly = false;
        this.datePJ_Start.DateTime = System.DateTime.Now;
        this.datePJ_End.DateTime = System.DateTime.Now;
      }
    }

    private void cheSystem_CheckedChanged(object sender, System.EventArgs e)
    {
      if (this.cheSystem.Checked)
      {
        this.cheCust.Checked = false;
        // System mode reverses this, but leaves the dates at whatever they last held.
        this.comPJ_Nums.Enabled = true;
        this.datePJ_Start.Properties.ReadOnly = true;
        this.timePJ_Start.Properties.ReadOnly = true;
        this.datePJ_End.Properties.ReadOnly = true;
        this.timePJ_End.Properties.ReadOnly = true;
      }
    }

    private void hideContainerLeft_Click(object sender, System.EventArgs e)
    {
    }

    private void barLargeButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // FrmDinner, FrmCheck, FrmPrintBill and FrmDirBillBack receive PrintCodes, the 体检号 last
      // stored by a grid click, or its earlier value if no row has been clicked since.
      FrmDinner dinner = FrmDinner.InitFrmDinner(this.jb_worker, this.PrintCodes);
      dinner.Show();
    }

    private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmClientPay pay = new FrmClientPay(this.jb_worker);
      // Forms given this window as MdiParent open inside it; the others shown below open as
      // separate windows.
      pay.MdiParent = this;
      pay.Show();
    }

    private void barLargeButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmReCheck check = new FrmReCheck(this.jb_worker);
      check.Show();
    }

    private void dockPanel7_Enter(object sender, System.EventArgs e)
    {
      this.selectIndex = 7;
      // Loads data only while gridView7 is empty, so re-entering the panel keeps results already
      // on screen.
      if (this.gridView7.RowCount <= 0)
      {
        this.dteStateStart.DateTime = System.DateTime.Now;
        this.dteStateEnd.DateTime = System.DateTime.Now;
        // Fills the state list and loads today's rows for state 1 into grdJRSHQK, the grid that
        // index 5 refreshes as well.
        this.gridControl4.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllTjState();
        string todayTime = new CheckUpBF.Tj_Query_QT().GetCurrentDate();
        this.grdJRSHQK.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllRegStateByTime(1, todayTime, todayTime);
      }
    }

    private void gridView8_Click(object sender, System.EventArgs e)
    {
      // Stays 0 when no row is selected, so the query then runs with state 0.
      int tj_state = 0;
      DataRow row = GridClass.GetSelectRow(this.gridView8, -1);
      if (row != null)
        tj_state = StaticTool.ToInt(row["状态编号"]);
      // Only the date parts are compared, so a start later in the day than the end on the same
      // date still passes. A start day after the end day shows the warning and runs no query.
      if (this.dteStateStart.DateTime.Date > this.dteStateEnd.DateTime.Date)
      {
        MessageBox.Show("起始时间不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        // Dates go to the query as yyyy-MM-dd strings with no time part.
        string strStart = this.dteStateStart.DateTime.ToString("yyyy-MM-dd");
        string strEnd = this.dteStateEnd.DateTime.ToString("yyyy-MM-dd");
        this.gridControl3.DataSource = (object) new CheckUpBF.Tj_Query_QT().GetAllRegStateByTime(tj_state, strStart, strEnd);
      }
    }

    private void barLargeButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmQueryPayCount count = new FrmQueryPayCount(this.jb_worker);
      count.MdiParent = this;
      count.Show();
    }

    private void barLargeButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmQueryPayCountDetail detail = FrmQueryPayCountDetail.InitFrmQueryPayCountDetail(this.jb_worker);
      detail.MdiParent = this;
      detail.Show();
    }

    private void barLargeButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmAccountReport report = new FrmAccountReport(this.jb_worker);
      report.MdiParent = this;
      report.Show();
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
      FrmMealComInfo info = new FrmMealComInfo();
      info.Show();
    }

    private void barLargeButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmReportQuery query = new FrmReportQuery(this.jb_worker);
      query.Show();
    }

    private void barLargeButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmCheck check = FrmCheck.InitFrmCheck(this.jb_worker, this.PrintCodes);
      check.Show();
    }

    private void MainForm_Shown(object sender, System.EventArgs e)
    {
    }

    private void barLargeButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The login window is created and shown first. The worker is then logged out by id, and this
      // form is disposed last.
      FrmLogin login = FrmLogin.InitFrmLogin();
      login.InitText();
      login.Show();
      new CheckUpBF.LoginBF().UnLogin(this.jb_worker.Worker_id);
      base.Dispose();
    }

    private void barLargeButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmReport report = new FrmReport(this.jb_worker);
      report.MdiParent = this;
      report.Show();
    }

    private void 团体信息修改ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      FrmPrintBill frmPrintBill = new FrmPrintBill(this.jb_worker, this.PrintCodes);
      frmPrintBill.Show();
    }

    private void gridView5_Click(object sender, System.EventArgs e)
    {
      // Clicking an empty grid, or one with no selected row, leaves PrintCodes at its previous
      // value; the last grid clicked among the four decides the value.
      if (this.gridView5.DataRowCount > 0)
      {
        DataRow row = GridClass.GetSelectRow(this.gridView5, -1);
        if (row != null)
          this.PrintCodes = row["体检号"].ToString();
      }
    }

    private void gridView4_Click(object sender, System.EventArgs e)
    {
      if (this.gridView4.DataRowCount > 0)
      {
        DataRow row = GridClass.GetSelectRow(this.gridView4, -1);
        if (row != null)
          this.PrintCodes = row["体检号"].ToString();
      }
    }

    private void gridView7_Click(object sender, System.EventArgs e)
    {
      if (this.gridView7.DataRowCount > 0)
      {
        DataRow row = GridClass.GetSelectRow(this.gridView7, -1);
        if (row != null)
          this.PrintCodes = row["体检号"].ToString();
      }
    }

    private void gridView6_Click(object sender, System.EventArgs e)
    {
      if (this.gridView6.DataRowCount > 0)
      {
        DataRow row = GridClass.GetSelectRow(this.gridView6, -1);
        if (row != null)
          this.PrintCodes = row["体检号"].ToString();
      }
    }

    private void 打印条形码ToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      FrmPrintBill frmPrintBill = new FrmPrintBill(this.jb_worker, this.PrintCodes);
      frmPrintBill.Show();
    }

    private void barLargeButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmQueryTotal info = new FrmQueryTotal(this.jb_worker);
      info.MdiParent = this;
      info.Show();
    }

    private void barLargeButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmPwd pwd = new FrmPwd(this.jb_worker);
      pwd.Show();
    }

    private void barLargeButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Receives the worker and the current PrintCodes; an empty string is passed if no grid row
      // has been clicked yet.
      FrmDirBillBack back = FrmDirBillBack.InitFrmDirBillBack(this.jb_worker, this.PrintCodes);
      back.Show();
    }

    private void barLargeButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmMealAndDiscountDetail detail = new FrmMealAndDiscountDetail();
      detail.Show();
    }

    private void barLargeButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmCustLevelAndDiscount discount = new FrmCustLevelAndDiscount();
      discount.Show();
    }

    private void barLargeButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmPJState state = new FrmPJState();
      state.Show();
    }

    private void barLargeButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmAnyHistory history = new FrmAnyHistory();
      history.Show();
    }

    private void barLargeButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmTodayCheck check = new FrmTodayCheck();
      check.Show();
    }

    private void barLargeButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmTodayRegister register = new FrmTodayRegister();
      register.Show();
    }

    private void barLargeButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void barLargeButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmUsersInfo info = new FrmUsersInfo(this.jb_worker);
      info.Show();
    }

    private void barLargeButtonItem35_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmIllUsersList list = new FrmIllUsersList(this.jb_worker);
      list.Show();
    }

    private void barLargeButtonItem36_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmTJResult result = new FrmTJResult(this.jb_worker);
      result.Show();
    }

    private void barLargeButtonItem37_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmHealthSum sum = new FrmHealthSum(this.jb_worker);
      sum.Show();
    }

    private void barLargeButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmPersonIllSum sum = new FrmPersonIllSum(this.jb_worker);
      sum.MdiParent = this;
      sum.Show();
    }

    private void barLargeButtonItem39_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmTjStateQuery query = new FrmTjStateQuery(this.jb_worker);
      query.Show();
    }

    private void barLargeButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmXtabGroup group = new FrmXtabGroup(this.jb_worker);
      group.Show();
    }

    private void barLargeButtonItem41_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Receives only the worker id, not the whole worker object like the other forms.
      FrmKsWorkLoad load = new FrmKsWorkLoad(this.jb_worker.Worker_id);
      load.Show();
    }

    private void barLargeButtonItem42_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmdoctorWorkLoad load = new FrmdoctorWorkLoad(this.jb_worker.Worker_id);
      load.Show();
    }

    private void barLargeButtonItem43_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmXtabGroup group = new FrmXtabGroup(this.jb_worker);
      group.Show();
    }

    private void barLargeButtonItem44_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmNPort port = new FrmNPort(this.jb_worker);
      port.Show();
    }

    private void barLargeButtonItem45_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      FrmXueLiuBian bian = new FrmXueLiuBian(this.jb_worker);
      bian.Show();
    }

    private void barLargeButtonItem46_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Only one booking window is kept: while the stored instance exists and is not disposed, it
      // is maximized and brought forward instead of being opened a second time.
      if ((this.clientYY != null) && !this.clientYY.IsDisposed)
      {
        this.clientYY.WindowState = FormWindowState.Maximized;
        this.clientYY.Activate();
      }
      else
      {
        // Each shared SelectRow key is removed and added back with an empty string. Removing first
        // means the add never meets an existing entry, and the new window starts with no client,
        // registration, trade or business selected.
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
        // Both shared ClientAccess modes are set to booking before the new window is built, and
        // are kept as they are when an existing window is reused.
        ClientAccess.qAcs = ClientAccess.QueryAcs.booking;
        ClientAccess.bOr = ClientAccess.BookOrReg.booking;
        this.clientYY = new ClientAccess(this.jb_worker, ClientAccess.ShowArea.登记预约);
        this.clientYY.Text = "客户预约";
        this.clientYY.Show();
      }
    }
  }
}
