using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Hands out the numbers of the check-up: a barcode is the date (yyMMdd, or yyyyMMdd when the
    /// parameter 条码号是否用4位年份 is set) and a running number of three digits; the last one
    /// given is kept in the parameter 最大体检号.
    /// </summary>
    public class GivenCodeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The next free barcode of today.</summary>
        public string GetBarCode()
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            string prefix = Convert.ToDateTime(query.GetServerDateShortString()).ToString(para.Get_TMHSFY4WNF() ? "yyyyMMdd" : "yyMMdd");
            int last = 0;
            string highest = query.GetScalar("select max(barcode) from tj_regist where barcode like ? and length(barcode) = ?", prefix + "%", prefix.Length + 3);
            if (highest != "")
            {
                last = Convert.ToInt32(highest.Substring(prefix.Length));
            }
            string given = para.Get_TJH_ZuiDaTiJianHao();
            if (given.Length == prefix.Length + 3 && given.StartsWith(prefix))
            {
                last = Math.Max(last, Convert.ToInt32(given.Substring(prefix.Length)));
            }
            string barcode = prefix + (last + 1).ToString("000");
            para.SET_TJH_ZuiDaTiJianHao(barcode, 0);
            return barcode;
        }
    }
}
