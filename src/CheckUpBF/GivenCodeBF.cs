using System;
using System.Data;
using CheckUpInterFace;

namespace CheckUpBF
{
    /// <summary>
    /// Hands out the numbers of the check-up: a barcode (体检号) is the date (yyyyMMdd, or yyMMdd
    /// when the parameter 条码号是否用4位年份 is off) and a running number of five digits; the
    /// last one given is kept in the parameter 最大体检号.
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
            string highest = query.GetScalar("select max(barcode) from tj_regist where barcode like ? and length(barcode) = ?", prefix + "%", prefix.Length + 5);
            if (highest != "")
            {
                last = Convert.ToInt32(highest.Substring(prefix.Length));
            }
            string given = para.Get_TJH_ZuiDaTiJianHao();
            if (given.Length == prefix.Length + 5 && given.StartsWith(prefix))
            {
                last = Math.Max(last, Convert.ToInt32(given.Substring(prefix.Length)));
            }
            string barcode = prefix + (last + 1).ToString("00000");
            para.SET_TJH_ZuiDaTiJianHao(barcode, 0);
            return barcode;
        }



        /// <summary>
        /// Hands the client's changed particulars to the check-up interface; his archive number when
        /// it took them, "" with errorMessage set when it did not.
        /// </summary>
        public string EditCcodeInfoByOnly(ref string errorMessage, ICheckUp checkUp)
        {
            errorMessage = checkUp.OutputPersonBaseInfo() ?? "";
            if (errorMessage != "" || checkUp.Kh_client == null)
            {
                if (errorMessage == "")
                {
                    errorMessage = "没有客户信息";
                }
                return "";
            }
            return checkUp.Kh_client.Ccode ?? "";
        }

        /// <summary>
        /// The next archive number (档案号) of a new client: the text prefix (档案号字符前缀内容) when
        /// 档案号是否要字符前缀 is on, today's date when 档案号是否要日期前缀 is on, and a running
        /// number of six digits, kept in 最大档案号 (with the date) or 不要日期前缀的最大档案号.
        /// </summary>
        public string NewCCode()
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            bool withDate = para.Get_DAH_ShiFouYaoRiQiQianZui();
            string prefix = (para.Get_DAH_ShiFouYaoZiFuQianZui() ? para.Get_DAH_ZiFuQianZuiNeiRong().Trim() : "")
                + (withDate ? Convert.ToDateTime(query.GetServerDateShortString()).ToString("yyyyMMdd") : "");
            string last = withDate ? para.Get_DAH_ZuiDaDangAnHao() : para.Get_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao();
            int number = last.StartsWith(prefix) && last.Length > prefix.Length ? Convert.ToInt32("0" + last.Substring(prefix.Length)) : 0;
            string ccode;
            do
            {
                number++;
                ccode = prefix + number.ToString("000000");
            }
            while (query.GetInt("select count(*) from kh_client where ccode = ?", ccode) > 0);
            if (withDate)
            {
                para.SET_DAH_ZuiDaDangAnHao(ccode, 0);
            }
            else
            {
                para.SET_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao(ccode, 0);
            }
            return ccode;
        }
    }
}
