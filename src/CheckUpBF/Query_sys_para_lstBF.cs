using System;

namespace CheckUpBF
{
    /// <summary>
    /// The system parameters (jb_sys_para_lst), each read by its name.
    /// </summary>
    public class Query_sys_para_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The value of the parameter of that name; "" when it is not set.</summary>
        string GetValue(string paraName)
        {
            return query.GetScalar("select para_values from jb_sys_para_lst where para_name = ?", paraName);
        }

        /// <summary>界面风格: the title of the login and main windows.</summary>
        public string Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi()
        {
            return GetValue("登录与主界面标题文字");
        }
    }
}
