/*
 * Shows today's check-up attendees in four grids, one per stage, and loads each grid only when its
 * tab is shown. The Load handler stores today's date first and fills the first tab. After that,
 * every tab change reruns the matching query with the stored date, so returning to a tab refreshes
 * it. Each loader shows a waiting tip, queries, binds the returned DataTable to its grid, reports
 * any exception in a message box and closes the tip in finally.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class FrmUserCheckState_Today : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the Load handler as a yyyy-MM-dd string and passed to every query; a loader
        /// called before Load would pass an empty string.
        /// </summary>
        private string strTodayDate = string.Empty;  //当天日期
        private MainDashBoardBF mainDashBoardBF;
        #region 构造函数
            /// <summary>
            /// Holds the one instance handed out by Init_FrmUserCheckState_Today.
            /// </summary>
            private  static  FrmUserCheckState_Today   frmUserCheckState_Today;

             public FrmUserCheckState_Today()
            {
                InitializeComponent();

                mainDashBoardBF = new MainDashBoardBF();
            }

             /// <summary>
             /// Returns the cached form and builds a new one only when none exists or the previous
             /// one has been disposed, for example after it was closed. Callers therefore reuse an
             /// open window instead of opening a duplicate.
             /// </summary>
             public static FrmUserCheckState_Today  Init_FrmUserCheckState_Today()
		  {
			if (frmUserCheckState_Today==null ||frmUserCheckState_Today.IsDisposed)
				{
					frmUserCheckState_Today =new FrmUserCheckState_Today();
				}
			return frmUserCheckState_Today;
          }
         #endregion

        #region 检前已登记但是还没有签到的人员
              /// <summary>
             /// 检前已登记但是还没有签到的人员
             /// </summary>
            private void Init_BeforeCheckData()
            {

                // A failure while querying or binding is caught here and shown as the full
                // exception text under this tab's caption; the grid keeps its previous DataSource.
                try
                {
                    FrmWaiting.ShowTip("查询中,请稍后...");

                    DataTable m_DBTable = mainDashBoardBF.GetTodayCheckInfo_BeforeCheck(this.strTodayDate);

                    this.grdBeforeCheck.DataSource = m_DBTable;
                
                }
                catch (Exception e)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), "检前");
                }
                finally
                {
                    // Closing the tip in finally keeps it from staying on screen when the query
                    // throws.
                    FrmWaiting.CloseTip();
                }
            }

        #endregion

        #region 检前已经签到但是还没有检查的人数
            /// <summary>
            /// 检前已经签到但是还没有检查的人数
            /// </summary>
            private void Init_NotCheckData()
            {

                try
                {
                    FrmWaiting.ShowTip("查询中,请稍后...");

                    DataTable m_DBNotCheckTable = mainDashBoardBF.GetTodayCheckInfo_NotCheck(this.strTodayDate);

                    this.grdNotCheck.DataSource = m_DBNotCheckTable;

  
                }
                catch (Exception e)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), "未检");
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }

        #endregion

            #region  已经签到但是还没有回收指引单
            /// <summary>
            /// 已经签到但是还没有回收指引单
            /// </summary>
            private void Init_CheckingData()
            {

                try
                {
                    FrmWaiting.ShowTip("查询中,请稍后...");

                    DataTable m_DBCheckingTable = mainDashBoardBF.GetTodayCheckInfo_Checking(this.strTodayDate);

                    this.grdChecking.DataSource = m_DBCheckingTable;
   
                }
                catch (Exception e)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), "检中");
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }

            #endregion

            #region  检完（签到 指引单已回收）
            /// <summary>
            /// 检完（签到 指引单已回收）
            /// </summary>
            private void Init_CheckedData()
            {

                try
                {
                    FrmWaiting.ShowTip("查询中,请稍后...");

                    DataTable m_DBCheckedTable = mainDashBoardBF.GetTodayCheckInfo_Checked(this.strTodayDate);

                    this.grdChecked.DataSource = m_DBCheckedTable;
  
                }
                catch (Exception e)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), "检完");
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
            }

            #endregion
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The index follows the TabPages order set in the designer, not the page names: 0 is
            // xtraTabPage4, 1 is xtraTabPage1, 2 is xtraTabPage2 and 3 is xtraTabPage3. Reordering
            // the tabs means updating these cases.
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                    
                case 0:
                    this.Init_BeforeCheckData();
                    break;
                case 1:
                    this.Init_NotCheckData();
                    break;
                case 2:
                    this.Init_CheckingData();
                    break;
                case 3:
                    this.Init_CheckedData();
                    break; 
            }
        }

        private void FrmUserCheckState_Today_Load(object sender, EventArgs e)
        {
            // The date must be set before the first query and stays fixed while the form is open,
            // so a form left open past midnight keeps querying the earlier day.
            strTodayDate = DateTime.Now.ToString("yyyy-MM-dd");
            // The designer already selects the before-check tab, so it is loaded directly here
            // rather than through the page-change handler.
            this.Init_BeforeCheckData();
        }

    }
}
