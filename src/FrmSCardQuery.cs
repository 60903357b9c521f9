using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 门禁卡统计查询: the cards made between two days with their type, holder, state and balance.
    /// </summary>
    public class FrmSCardQuery : FrmQueryByDate
    {
        private static FrmSCardQuery frmCardQuery;

        /// <summary>The one window of the cards, made again once it was closed.</summary>
        public static FrmSCardQuery Init_FrmSCardQuery()
        {
            if (frmCardQuery == null || frmCardQuery.IsDisposed)
            {
                frmCardQuery = new FrmSCardQuery();
            }
            return frmCardQuery;
        }

        private FrmSCardQuery()
        {
            Text = "门禁卡统计查询";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Ka_card_type_detailBF().GetByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "CARD_TYPE_DETAIL_ID", "CARD_STATE" }; }
        }
    }
}
