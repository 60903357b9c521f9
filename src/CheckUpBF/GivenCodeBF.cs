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
    }
}
