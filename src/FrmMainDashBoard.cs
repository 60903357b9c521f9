/*
 * Shows one day's figures in a two-column grid of name and number. The form is reached through
 * Init_FrmMainDashBoard, which keeps a single instance in a static field and makes a new one once
 * the old one is disposed. Loading the form and pressing the refresh button both run the same
 * rebuild, using the day in dateDay, which starts at today.
 */
using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检看板: a day's figures: where the clients registered for it are (not signed in, signed in
    /// and not checked, being checked, done), the sign-ins, the bookings and the money taken.
    /// </summary>
    public partial class FrmMainDashBoard : DevExpress.XtraEditors.XtraForm
    {
        private static FrmMainDashBoard frmDashBoard;

        /// <summary>The one dashboard, made again once it was closed.</summary>
        public static FrmMainDashBoard Init_FrmMainDashBoard()
        {
            // A closed form is disposed while the field still holds it, so IsDisposed is checked
            // as well; showing a disposed form throws.
            if (frmDashBoard == null || frmDashBoard.IsDisposed)
            {
                frmDashBoard = new FrmMainDashBoard();
            }
            return frmDashBoard;
        }

        /// <summary>
        /// Private, so the only way to get the form is Init_FrmMainDashBoard.
        /// </summary>
        private FrmMainDashBoard()
        {
            InitializeComponent();
            dateDay.DateTime = DateTime.Today;
        }

        private void FrmMainDashBoard_Load(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Each ranged call gets this same text as both from and to, so those figures cover
            // this one day only.
            string day = dateDay.DateTime.ToString("yyyy-MM-dd");
            CheckUpBF.MainDashBoardBF board = new CheckUpBF.MainDashBoardBF();
            decimal money = 0;
            // Money is the sum of 收费价格 over every returned row; with no rows it stays 0.
            foreach (DataRow row in board.GetMoney_Data(day, day).Rows)
            {
                money += Convert.ToDecimal(row["收费价格"]);
            }
            DataTable figures = new DataTable();
            figures.Columns.Add("项目", typeof(string));
            figures.Columns.Add("数量", typeof(decimal));
            // Each state figure is the row count of its table, while the sign-in and booking
            // figures are taken as returned.
            figures.Rows.Add("未签到", board.GetTodayCheckInfo_BeforeCheck(day).Rows.Count);
            figures.Rows.Add("已签到未检", board.GetTodayCheckInfo_NotCheck(day).Rows.Count);
            figures.Rows.Add("检查中", board.GetTodayCheckInfo_Checking(day).Rows.Count);
            figures.Rows.Add("已检完", board.GetTodayCheckInfo_Checked(day).Rows.Count);
            figures.Rows.Add("签到人数", board.GetCheckInCount(day, day));
            figures.Rows.Add("团体签到人数", board.GetCheckInCount_Group(day, day));
            figures.Rows.Add("网上预约", board.GetBookingCount_Up(day, day));
            figures.Rows.Add("现场预约", board.GetBookingCount_Down(day, day));
            figures.Rows.Add("收费金额", money);
            // A fresh table is built on every refresh and replaces the grid's data as a whole.
            grdList.DataSource = figures;
        }
    }
}
