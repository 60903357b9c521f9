/*
 * Controls use of the program through dates kept encrypted in jb_sys_para_lst: parameters 20000
 * and 21000 hold the latest date seen, and 20001 and 21001 hold the end date, for the main program
 * and for JKGL respectively. Check and CheckJKGL decrypt both dates and compare them with the
 * database server's date. They move the latest-seen date forward through SetSaveTime or
 * SetJKGLSaveTime and report days left or expiry through errstr. CheckEnd allows 30 days of grace
 * after the end date. The Set methods encrypt a date string with DataCryptoDBF and write it back
 * with a single UPDATE.
 */
using System;
using DataCrypto;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 权限管理
    /// </summary>
    public class LimitBF
    {
        /// <summary>
        /// query reads single values, tool splits the stored end-date text, and oda runs the UPDATE
        /// statements in the Set methods.
        /// </summary>
        QueryBF query;
        Common.Tools tool;
        Websharp.Data.OracleDataAccess oda;

        public LimitBF()
        {
            query = new CheckUpBF.QueryBF();
            tool = new Common.Tools();
            oda = new Websharp.Data.OracleDataAccess();
        }

        /// <summary>
        /// 软件使用权限的判断
        /// </summary>
        public bool Check(ref string errstr)
        {
            errstr = "";
            string timer = query.GetScalar("select para_values  from jb_sys_para_lst where para_id = 20000");
            string timesave = query.GetScalar("select para_values  from jb_sys_para_lst where para_id = 20001");
            // Today's date comes from the database server's sysdate as yyyy-mm-dd text, not from
            // the client clock.
            string sysTime = query.GetScalar("select to_char(sysdate ,'yyyy-mm-dd') from dual");
            timer = new DataCryptoDBF().Decrypto(timer);
            timesave = new DataCryptoDBF().Decrypto(timesave);

            string[] ts = tool.GetSplitString("@", timesave);
            string hosName = "";
            string timeOld = timesave;
            // When the decrypted end value yields several pieces, ts[2] is the date. ts[0] and
            // ts[1] joined must equal hospital_name||address of hospital_id 1, or the check fails
            // with the not-authorized message. With a single piece, the whole value is the date.
            if (ts.Length > 1)
            {
                hosName = ts[0].ToString() + ts[1].ToString();
                timeOld = ts[2].ToString();
                string hosSql = "select t.hospital_name||t.address from kh_hospital t where hospital_id=1";
                string hosNowName = query.GetScalar(hosSql);
                if (!hosNowName.Equals(hosName))
                {
                    errstr = "您使用的软件还未授权，如需继续使用请尽快联系软件供应商，电话：010-55550100，给您带来的不便敬请谅解！";
                    return false;
                }
            }

            DateTime timeS = Convert.ToDateTime(timer);
            DateTime timeZ = Convert.ToDateTime(timeOld);
            DateTime sysTimerr = Convert.ToDateTime(sysTime);
            // timeS becomes the later of the stored latest-seen date and today, and today is saved
            // as the new latest-seen date. Setting the server date back therefore cannot gain days
            // that were already counted.
            if (timeS < sysTimerr)
            {
                timeS = sysTimerr;
                SetSaveTime(sysTime);
            }

            // Reaching the end date counts as expired, because equal dates fall into the else
            // branch.
            if (timeS < timeZ)
            {
                TimeSpan timea = timeZ - timeS;
                int minute = timea.Days;
                // Fewer than 10 whole days left fills errstr with a warning but still returns
                // true. For example, 7 days before the end date gives Days 7 and a warning, while
                // 12 days leaves errstr empty.
                if (minute < 10)
                {
                    errstr = "您的软件使用期限还有" + minute + "天，如需继续使用请尽快联系软件供应商，电话：010-55550100，给您带来的不便敬请谅解！";
                }
            }
            else
            {
                errstr = "本软件使用期限已到期，如需继续使用请尽快联系软件供应商，电话：010-55550100，给您带来的不便敬请谅解！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 接口管理权限的判断
        /// </summary>
        public bool CheckJKGL(ref string errstr)
        {
            errstr = "";
            // Same flow as Check on parameters 21000 and 21001, but with no hospital prefix: the
            // decrypted end value is parsed directly as a date.
            string timer = query.GetScalar("select para_values  from jb_sys_para_lst where para_id = 21000");
            string timesave = query.GetScalar("select para_values  from jb_sys_para_lst where para_id = 21001");
            string sysTime = query.GetScalar("select to_char(sysdate ,'yyyy-mm-dd') from dual");
            timer = new DataCryptoDBF().Decrypto(timer);
            timesave = new DataCryptoDBF().Decrypto(timesave);

            DateTime timeS = Convert.ToDateTime(timer);
            DateTime timeZ = Convert.ToDateTime(timesave);
            DateTime sysTimerr = Convert.ToDateTime(sysTime);
            if (timeS < sysTimerr)
            {
                timeS = sysTimerr;
                SetJKGLSaveTime(sysTime);
            }

            if (timeS < timeZ)
            {
                TimeSpan timea = timeZ - timeS;
                int minute = timea.Days;
                // The warning window here is 30 days instead of 10, so 25 days left warns in
                // CheckJKGL but not in Check.
                if (minute < 30)
                {
                    errstr = "你的软件使用期限还有" + minute + "天，如需继续使用请尽快联系软件供应商，电话：010-55550101，给您带来的不便敬请谅解！";
                }
            }
            else
            {
                errstr = "本软件使用期限已到期，如需继续使用请尽快联系软件供应商，电话：010-55550101，给您带来的不便敬请谅解！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查系统是否到期
        /// </summary>
        public bool CheckEnd()
        {
            // Reads only the end date and today's server date. The latest-seen date in 20000 is
            // neither read nor updated here.
            string timesave = query.GetScalar("select para_values  from jb_sys_para_lst where para_id = 20001");
            string sysTime = query.GetScalar("select to_char(sysdate ,'yyyy-mm-dd') from dual");
            timesave = new DataCryptoDBF().Decrypto(timesave);
            
            string[] ts=tool.GetSplitString("@",timesave);
            string hosName = "";
            string timeOld = timesave;
            if (ts.Length > 1)
            {
                hosName = ts[0].ToString() + ts[1].ToString();
                timeOld = ts[2].ToString();
                string hosSql = "select t.hospital_name||t.address from kh_hospital t where hospital_id=1";
                string hosNowName = query.GetScalar(hosSql);
                if (!hosNowName.Equals(hosName))
                {
                    return false;
                }
            }

            DateTime timeZ = Convert.ToDateTime(timeOld);
            DateTime sysTimerr = Convert.ToDateTime(sysTime);
            // Passes before the end date and for up to 30 whole days after it: 30 days past
            // returns true, and 31 days past returns false.
            if (sysTimerr < timeZ)
            {
                return true;
            }

            TimeSpan timea = sysTimerr - timeZ;
            int minute = timea.Days;
            if (minute > 30)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置软件使用权限
        /// </summary>
        public void SetLimitTime(string sysTimeStr)
        {
            // The argument becomes the entire value of 20001. For the hospital check in Check and
            // CheckEnd to apply, it must already contain the prefix pieces ahead of the date.
            string sysTimeStrNew = new DataCryptoDBF().Encrypto(sysTimeStr);

            // Single quotes in the encrypted text are doubled so they stay inside the SQL literal.
            // A null from Encrypto is stored as an empty string.
            string sql = "update jb_sys_para_lst set para_values = '" + (sysTimeStrNew ?? "").Replace("'", "''") + "' where para_id = 20001";

            // Each Set method opens and closes oda around its single statement, so no connection
            // is held between calls.
            oda.Open();
            int result = oda.ExecuteNonQuery(sql);
            oda.Close();
        }

        /// <summary>
        /// 设置接口管理使用权限
        /// </summary>
        public void SetJKGLLimitTime(string sysTimeStr)
        {
            // Writes 21001, the end date that CheckJKGL parses as a plain date.
            string sysTimeStrNew = new DataCryptoDBF().Encrypto(sysTimeStr);

            string sql = "update jb_sys_para_lst set para_values = '" + (sysTimeStrNew ?? "").Replace("'", "''") + "' where para_id = 21001";

            oda.Open();
            int result = oda.ExecuteNonQuery(sql);
            oda.Close();
        }

        /// <summary>
        /// 把加密的系统时间储存到服务器
        /// </summary>
        public void SetSaveTime(string saveTimeStr)
        {
            // Called by Check whenever today's server date is later than the stored 20000 value.
            string saveTimeStrNew = new DataCryptoDBF().Encrypto(saveTimeStr);

            string sql = "update jb_sys_para_lst set para_values = '" + (saveTimeStrNew ?? "").Replace("'", "''") + "' where para_id = 20000";

            oda.Open();
            int result = oda.ExecuteNonQuery(sql);
            oda.Close();
        }

        /// <summary>
        /// 把加密的系统时间储存到服务器
        /// </summary>
        public void SetJKGLSaveTime(string saveTimeStr)
        {
            // Counterpart of SetSaveTime for parameter 21000, called from CheckJKGL.
            string saveTimeStrNew = new DataCryptoDBF().Encrypto(saveTimeStr);

            string sql = "update jb_sys_para_lst set para_values = '" + (saveTimeStrNew ?? "").Replace("'", "''") + "' where para_id = 21000";

            oda.Open();
            int result = oda.ExecuteNonQuery(sql);
            oda.Close();
        }
    }
}
