using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室核对: each combo of the registrations of two days with how many take it and have it
    /// checked; a double click lists those clients (FrmComCheckedUserList).
    /// </summary>
    public class FrmComCheckedInfo : FrmQueryByDate
    {
        private static FrmComCheckedInfo frmComChecked;

        /// <summary>The one window of the combos, made again once it was closed.</summary>
        public static FrmComCheckedInfo Init_FrmComCheckedInfo(int workID)
        {
            if (frmComChecked == null || frmComChecked.IsDisposed)
            {
                frmComChecked = new FrmComCheckedInfo();
            }
            return frmComChecked;
        }

        private FrmComCheckedInfo()
        {
            Text = "科室核对";
            grvList.DoubleClick += new EventHandler(grvList_DoubleClick);
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_itemBF().GetComCheckedByTime(start, end);
        }

        private void grvList_DoubleClick(object sender, EventArgs e)
        {
            DataRow com = CommonAccess.GridClass.GetSelectRow(grvList);
            if (com == null)
            {
                return;
            }
            FrmComCheckedUserList users = FrmComCheckedUserList.Init_FrmComCheckedUserList(com["组合名称"].ToString());
            users.Init_Grid(new CheckUpBF.Tj_check_itemBF().GetComCheckedUsers(dateStart.DateTime.Date, dateEnd.DateTime.Date.AddDays(1).AddSeconds(-1),
                CommonAccess.StaticTool.ToInt(com["组合编码"])));
            users.Show();
            users.Activate();
        }
    }
}
