/*
 * Lists, through the date-range query form, what each department checked between two chosen days,
 * with the department key column hidden. A double click on a row loads that department's detail
 * for the same range into a new detail window.
 */
using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室工作量: the people and items each department checked between two days; a double click
    /// shows the department's check-ups and combos in detail (FrmKsWorkLoadDetail).
    /// </summary>
    public class FrmKsWorkLoad : FrmQueryByDate
    {
        public FrmKsWorkLoad()
        {
            Text = "科室工作量";
            grvList.DoubleClick += new EventHandler(grvList_DoubleClick);
        }

        public FrmKsWorkLoad(int workID)
            : this()
        {
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_itemBF().GetKsWorkLoad(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new[] { "KS_ID" }; }
        }

        private void grvList_DoubleClick(object sender, EventArgs e)
        {
            DataRow ks = CommonAccess.GridClass.GetSelectRow(grvList);
            if (ks == null)
            {
                return;
            }
            FrmKsWorkLoadDetail detail = new FrmKsWorkLoadDetail();
            // The start keeps only its date part, and the end day D becomes D 23:59:59, so records
            // made at any time on the last chosen day are included. KS_ID comes from the hidden
            // column.
            detail.FillData(new CheckUpBF.Tj_check_itemBF().GetKsWorkLoadDetail(dateStart.DateTime.Date, dateEnd.DateTime.Date.AddDays(1).AddSeconds(-1),
                CommonAccess.StaticTool.ToInt(ks["KS_ID"])));
            detail.Show();
        }
    }
}
