using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The system parameters (jb_sys_para_lst), each read and written by its name. A yes/no
    /// parameter holds "1" for yes and "0" for no.
    /// </summary>
    public class Query_sys_para_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The value of the parameter of that name; "" when it is not set.</summary>
        string GetValue(string paraName)
        {
            return query.GetScalar("select para_values from jb_sys_para_lst where para_name = ?", paraName);
        }

        /// <summary>Stores the value of the parameter of that name, adding the parameter when it is missing.</summary>
        void SetValue(string paraName, string value, int workID)
        {
            if (query.GetInt("select count(*) from jb_sys_para_lst where para_name = ?", paraName) == 0)
            {
                query.execSql("insert into jb_sys_para_lst (para_id, para_name, para_values, modify_by, modify_date) values (seq_jb_sys_para_lst.nextval, ?, ?, ?, sysdate)", paraName, value ?? "", workID);
            }
            else
            {
                query.execSql("update jb_sys_para_lst set para_values = ?, modify_by = ?, modify_date = sysdate where para_name = ?", value ?? "", workID, paraName);
            }
        }

        /// <summary>报表: the department types (xm_item nodes of note type 科室类型), ITEM_ID and ITEM_NAME.</summary>
        public DataTable GetKsTypeList()
        {
            return query.GetTable("select item_id, item_name from xm_item where note_type_id = 1 order by place, item_id");
        }

        /// <summary>系统提示: whether leaving the program asks first.</summary>
        public bool XTTCCS_IsShowExitMessBox()
        {
            return GetValue("是否提示退出") == "1";
        }

        /// <summary>系统提示: stores whether leaving the program asks first.</summary>
        public void SET_XTTCCS_IsShowExitMessBox(bool value, int workID)
        {
            SetValue("是否提示退出", value ? "1" : "0", workID);
        }

        /// <summary>系统提示: whether changed content is saved without asking.</summary>
        public bool XTTCCS_IsAutoSaveChanageConent()
        {
            return GetValue("是否自动保存修改内容") == "1";
        }

        /// <summary>系统提示: stores whether changed content is saved without asking.</summary>
        public void SET_XTTCCS_IsAutoSaveChanageConent(bool value, int workID)
        {
            SetValue("是否自动保存修改内容", value ? "1" : "0", workID);
        }

        /// <summary>界面显示: the default font.</summary>
        public string JMXSCS_Font_GetDefultFont()
        {
            return GetValue("默认字体");
        }

        /// <summary>界面显示: stores the default font.</summary>
        public void SET_JMXSCS_Font_GetDefultFont(string value, int workID)
        {
            SetValue("默认字体", value, workID);
        }

        /// <summary>界面显示: the default font size.</summary>
        public string JMXSCS_Font_GetDefultFontSize()
        {
            return GetValue("默认字体尺寸");
        }

        /// <summary>界面显示: stores the default font size.</summary>
        public void SET_JMXSCS_Font_GetDefultFontSize(string value, int workID)
        {
            SetValue("默认字体尺寸", value, workID);
        }

        /// <summary>界面风格: the default skin.</summary>
        public string Get_JMFG_MORenDeJieMianFengGe()
        {
            return GetValue("默认的界面风格");
        }

        /// <summary>界面风格: stores the default skin.</summary>
        public void SET_JMFG_MORenDeJieMianFengGe(string value, int workID)
        {
            SetValue("默认的界面风格", value, workID);
        }

        /// <summary>界面风格: the title of the login and main windows.</summary>
        public string Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi()
        {
            return GetValue("登录与主界面标题文字");
        }

        /// <summary>界面风格: stores the title of the login and main windows.</summary>
        public void SET_JMFG_DengLuYuZhuJieMianBiaoTiWenZi(string value, int workID)
        {
            SetValue("登录与主界面标题文字", value, workID);
        }

        /// <summary>打印机: the barcode printer for single clients.</summary>
        public string JMXSCS_Printer_GetGeJianBarCodePrinter()
        {
            return GetValue("个检条码打印机");
        }

        /// <summary>打印机: stores the barcode printer for single clients.</summary>
        public void SET_JMXSCS_Printer_GetGeJianBarCodePrinter(string value, int workID)
        {
            SetValue("个检条码打印机", value, workID);
        }

        /// <summary>打印机: the barcode printer for groups.</summary>
        public string JMXSCS_Printer_GetTuanJianBarCodePrinter()
        {
            return GetValue("团检条码打印机");
        }

        /// <summary>打印机: stores the barcode printer for groups.</summary>
        public void SET_JMXSCS_Printer_GetTuanJianBarCodePrinter(string value, int workID)
        {
            SetValue("团检条码打印机", value, workID);
        }

        /// <summary>打印机: the guide-sheet printer for single clients.</summary>
        public string JMXSCS_Printer_GetSinglePopleZhiYinDanPrinter()
        {
            return GetValue("个人指引单打印机");
        }

        /// <summary>打印机: stores the guide-sheet printer for single clients.</summary>
        public void SET_JMXSCS_Printer_GetSinglePopleZhiYinDanPrinter(string value, int workID)
        {
            SetValue("个人指引单打印机", value, workID);
        }

        /// <summary>打印机: the guide-sheet printer for groups.</summary>
        public string JMXSCS_Printer_GetGroupZhiYinDanPrinter()
        {
            return GetValue("团体指引单打印机");
        }

        /// <summary>打印机: stores the guide-sheet printer for groups.</summary>
        public void SET_JMXSCS_Printer_GetGroupZhiYinDanPrinter(string value, int workID)
        {
            SetValue("团体指引单打印机", value, workID);
        }

        /// <summary>打印机: the report printer.</summary>
        public string JMXSCS_Printer_GetCheckReportPrinter()
        {
            return GetValue("体检报告打印机");
        }

        /// <summary>打印机: stores the report printer.</summary>
        public void SET_JMXSCS_Printer_GetCheckReportPrinter(string value, int workID)
        {
            SetValue("体检报告打印机", value, workID);
        }

        /// <summary>打印机: the label printer.</summary>
        public string JMXSCS_Printer_GetBiaoQianBarCodePrinter()
        {
            return GetValue("标签条码打印机");
        }

        /// <summary>打印机: stores the label printer.</summary>
        public void SET_JMXSCS_Printer_GetBiaoQianBarCodePrinter(string value, int workID)
        {
            SetValue("标签条码打印机", value, workID);
        }

        /// <summary>登记: whether the single registration screen may register group members.</summary>
        public bool Get_JMXSCS_QT_IsVisi()
        {
            return GetValue("是否允许在个人登记界面登记团体人员信息") == "1";
        }

        /// <summary>登记: stores whether the single registration screen may register group members.</summary>
        public void SET_JMXSCS_QT_IsVisi(bool value, int workID)
        {
            SetValue("是否允许在个人登记界面登记团体人员信息", value ? "1" : "0", workID);
        }

        /// <summary>系统启动: after how many wrong passwords the program ends.</summary>
        public string Get_XTQDCS_IsErrorPwdExitSys()
        {
            return GetValue("密码错误几次后退出系统");
        }

        /// <summary>系统启动: stores after how many wrong passwords the program ends.</summary>
        public void SET_XTQDCS_IsErrorPwdExitSys(string value, int workID)
        {
            SetValue("密码错误几次后退出系统", value, workID);
        }

        /// <summary>系统启动: the shortest password allowed.</summary>
        public string Get_XTQDCS_IsPwdLenght()
        {
            return GetValue("密码最小长度");
        }

        /// <summary>系统启动: stores the shortest password allowed.</summary>
        public void SET_XTQDCS_IsPwdLenght(string value, int workID)
        {
            SetValue("密码最小长度", value, workID);
        }

        /// <summary>系统启动: whether the program looks for a new version.</summary>
        public bool XTQDCS_ShiFouShengJi()
        {
            return GetValue("是否升级") == "1";
        }

        /// <summary>系统启动: stores whether the program looks for a new version.</summary>
        public void SET_XTQDCS_IsUpdate(bool value, int workID)
        {
            SetValue("是否升级", value ? "1" : "0", workID);
        }

        /// <summary>系统启动: whether a new version is installed without asking.</summary>
        public bool Get_XTQDCS_IsUpdate()
        {
            return GetValue("是否自动升级") == "1";
        }

        /// <summary>系统启动: stores whether a new version is installed without asking.</summary>
        public void SET_XTQDCS_IsAutoUpdate(bool value, int workID)
        {
            SetValue("是否自动升级", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: whether cards are managed.</summary>
        public bool KHGLCS_IsOpenKaGL()
        {
            return GetValue("是否开启卡管理") == "1";
        }

        /// <summary>客户管理: stores whether cards are managed.</summary>
        public void SET_KHGLCS_IsOpenKaGL(bool value, int workID)
        {
            SetValue("是否开启卡管理", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: whether client grades are kept.</summary>
        public bool KHGLCS_IsOpenLavelZD()
        {
            return GetValue("是否开启等级制度") == "1";
        }

        /// <summary>客户管理: stores whether client grades are kept.</summary>
        public void SET_KHGLCS_IsOpenLavelZD(bool value, int workID)
        {
            SetValue("是否开启等级制度", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: stores whether client grades are kept.</summary>
        public void SET_KHGLCS_IsOpenLavelManage(bool value, int workID)
        {
            SetValue("是否开启等级制度", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: whether a card decides the client's grade.</summary>
        public bool SET_KHGLCS_IsKaAndLavelAssociate()
        {
            return GetValue("卡与等级是否关联") == "1";
        }

        /// <summary>客户管理: stores whether a card decides the client's grade.</summary>
        public void SET_KHGLCS_IsKaAndLavelAssociate(bool value, int workID)
        {
            SetValue("卡与等级是否关联", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: whether the card wins when registration and card disagree.</summary>
        public bool Get_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu()
        {
            return GetValue("登记和卡进行关联时是否以卡为主") == "1";
        }

        /// <summary>客户管理: stores whether the card wins when registration and card disagree.</summary>
        public void SET_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu(bool value, int workID)
        {
            SetValue("登记和卡进行关联时是否以卡为主", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: whether a registration has a card by default.</summary>
        public bool KHGLCS_IsReginfoHasKa()
        {
            return GetValue("登记信息是否默认有卡") == "1";
        }

        /// <summary>客户管理: stores whether a registration has a card by default.</summary>
        public void SET_KHGLCS_IsReginfoHasKa(bool value, int workID)
        {
            SetValue("登记信息是否默认有卡", value ? "1" : "0", workID);
        }

        /// <summary>客户管理: the check code of cards.</summary>
        public string Get_KHGLCS_IsKaCalidateBarCode()
        {
            return GetValue("卡的验证码");
        }

        /// <summary>客户管理: stores the check code of cards.</summary>
        public void SET_KHGLCS_IsKaCalidateBarCode(string value, int workID)
        {
            SetValue("卡的验证码", value, workID);
        }

        /// <summary>客户管理: where an interface hands out new archive numbers.</summary>
        public string GetInterFaceNewCcodePathString()
        {
            return GetValue("接口生成档案号的地址");
        }

        /// <summary>客户管理: stores where an interface hands out new archive numbers.</summary>
        public void SET_InterFace_NewCcode_PathString(string value, int workID)
        {
            SetValue("接口生成档案号的地址", value, workID);
        }

        /// <summary>档案号: whether a blank archive number is made automatically.</summary>
        public bool Get_DAH_BuTianXieShiShiFouZiDongShengCheng()
        {
            return GetValue("档案号不填写时是否自动生成") == "1";
        }

        /// <summary>档案号: stores whether a blank archive number is made automatically.</summary>
        public void SET_DAH_BuTianXieShiShiFouZiDongShengCheng(bool value, int workID)
        {
            SetValue("档案号不填写时是否自动生成", value ? "1" : "0", workID);
        }

        /// <summary>档案号: whether archive numbers start with a text prefix.</summary>
        public bool Get_DAH_ShiFouYaoZiFuQianZui()
        {
            return GetValue("档案号是否要字符前缀") == "1";
        }

        /// <summary>档案号: stores whether archive numbers start with a text prefix.</summary>
        public void SET_DAH_ShiFouYaoZiFuQianZui(bool value, int workID)
        {
            SetValue("档案号是否要字符前缀", value ? "1" : "0", workID);
        }

        /// <summary>档案号: whether archive numbers start with the date.</summary>
        public bool Get_DAH_ShiFouYaoRiQiQianZui()
        {
            return GetValue("档案号是否要日期前缀") == "1";
        }

        /// <summary>档案号: stores whether archive numbers start with the date.</summary>
        public void SET_DAH_ShiFouYaoRiQiQianZui(bool value, int workID)
        {
            SetValue("档案号是否要日期前缀", value ? "1" : "0", workID);
        }

        /// <summary>档案号: the highest archive number given without a date prefix.</summary>
        public string Get_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao()
        {
            return GetValue("不要日期前缀的最大档案号");
        }

        /// <summary>档案号: stores the highest archive number given without a date prefix.</summary>
        public void SET_DAH_BuYaoRiQiQianZuiDeZuiDaDangAnHao(string value, int workID)
        {
            SetValue("不要日期前缀的最大档案号", value, workID);
        }

        /// <summary>档案号: the highest archive number given.</summary>
        public string Get_DAH_ZuiDaDangAnHao()
        {
            return GetValue("最大档案号");
        }

        /// <summary>档案号: stores the highest archive number given.</summary>
        public void SET_DAH_ZuiDaDangAnHao(string value, int workID)
        {
            SetValue("最大档案号", value, workID);
        }

        /// <summary>档案号: the text prefix.</summary>
        public string Get_DAH_ZiFuQianZuiNeiRong()
        {
            return GetValue("档案号字符前缀内容");
        }

        /// <summary>档案号: stores the text prefix.</summary>
        public void SET_DAH_ZiFuQianZuiNeiRong(string value, int workID)
        {
            SetValue("档案号字符前缀内容", value, workID);
        }

        /// <summary>档案号: the length of the text prefix.</summary>
        public string Get_DAH_ZiFuQianZuiWeiShu()
        {
            return GetValue("档案号字符前缀位数");
        }

        /// <summary>档案号: stores the length of the text prefix.</summary>
        public void SET_DAH_ZiFuQianZuiWeiShu(string value, int workID)
        {
            SetValue("档案号字符前缀位数", value, workID);
        }

        /// <summary>档案号: the check digit.</summary>
        public string Get_DAH_XiaoYanWei()
        {
            return GetValue("档案号校验位");
        }

        /// <summary>档案号: stores the check digit.</summary>
        public void SET_DAH_XiaoYanWei(string value, int workID)
        {
            SetValue("档案号校验位", value, workID);
        }

        /// <summary>体检号: the check digit.</summary>
        public string Get_TJH_XiaoYanWei()
        {
            return GetValue("体检号校验位");
        }

        /// <summary>体检号: stores the check digit.</summary>
        public void SET_TJH_XiaoYanWei(string value, int workID)
        {
            SetValue("体检号校验位", value, workID);
        }

        /// <summary>体检号: the highest check-up number given.</summary>
        public string Get_TJH_ZuiDaTiJianHao()
        {
            return GetValue("最大体检号");
        }

        /// <summary>体检号: stores the highest check-up number given.</summary>
        public void SET_TJH_ZuiDaTiJianHao(string value, int workID)
        {
            SetValue("最大体检号", value, workID);
        }

        /// <summary>登记: whether registering checks the client's grade.</summary>
        public bool KHGLCS_IsReginfoPDLavel()
        {
            return GetValue("登记时是否判断等级") == "1";
        }

        /// <summary>登记: stores whether registering checks the client's grade.</summary>
        public void SET_KHGLCS_IsReginfoPDLavel(bool value, int workID)
        {
            SetValue("登记时是否判断等级", value ? "1" : "0", workID);
        }

        /// <summary>模板: whether doctors may keep templates of their own.</summary>
        public bool Get_MBGXCS_hiFouKeYiYongYouGeRenMoBan()
        {
            return GetValue("是否可以拥有个人模板") == "1";
        }

        /// <summary>模板: stores whether doctors may keep templates of their own.</summary>
        public void SET_MBGXCS_ShiFouKeYiYongYouGeRenMoBan(bool value, int workID)
        {
            SetValue("是否可以拥有个人模板", value ? "1" : "0", workID);
        }

        /// <summary>模板: whether doctors may change the shared templates.</summary>
        public bool Get_MBGXCS_YiShengShiFouKeYiXiouGaiGongGongMoBan()
        {
            return GetValue("医生是否可以修改公共模板") == "1";
        }

        /// <summary>模板: stores whether doctors may change the shared templates.</summary>
        public void SET_MBGXCS_YiShengShiFouKeYiXiouGaiGongGongMoBan(bool value, int workID)
        {
            SetValue("医生是否可以修改公共模板", value ? "1" : "0", workID);
        }

        /// <summary>数据交换: whether exchanges follow HL7.</summary>
        public bool Get_SJJKCS_ShiFouCaiQuHL7BiaoZhun()
        {
            return GetValue("是否采取HL7标准") == "1";
        }

        /// <summary>数据交换: stores whether exchanges follow HL7.</summary>
        public void SET_SJJKCS_ShiFouCaiQuHL7BiaoZhun(bool value, int workID)
        {
            SetValue("是否采取HL7标准", value ? "1" : "0", workID);
        }

        /// <summary>其他: the most check-ups a day.</summary>
        public string Get_QTCS_CheckNumber()
        {
            return GetValue("每日体检人数上限");
        }

        /// <summary>其他: stores the most check-ups a day.</summary>
        public void SET_QTCS_CheckNumber(string value, int workID)
        {
            SetValue("每日体检人数上限", value, workID);
        }

        /// <summary>其他: the most personal bookings through the website.</summary>
        public string Get_WebPersonalBookingCount()
        {
            return GetValue("网站个人预约数上限");
        }

        /// <summary>其他: stores the most personal bookings through the website.</summary>
        public void SET_WebPersonalBookingCount(string value, int workID)
        {
            SetValue("网站个人预约数上限", value, workID);
        }

        /// <summary>其他: the number of arranged clients that raises a warning.</summary>
        public string Get_QTCS_CheckArrangeNumber()
        {
            return GetValue("排检提醒人数");
        }

        /// <summary>其他: stores the number of arranged clients that raises a warning.</summary>
        public void SET_QTCS_CheckArrangeNumber(string value, int workID)
        {
            SetValue("排检提醒人数", value, workID);
        }

        /// <summary>其他: after how many days a client is reminded to come back.</summary>
        public string Get_QTCS_BlackCheckDays()
        {
            return GetValue("回检提醒天数");
        }

        /// <summary>其他: stores after how many days a client is reminded to come back.</summary>
        public void SET_QTCS_BlackCheckDays(string value, int workID)
        {
            SetValue("回检提醒天数", value, workID);
        }

        /// <summary>其他: the most days until the report is ready.</summary>
        public string Get_QTCS_HuoQuTiJianBaoGaoZuiDaTianShu()
        {
            return GetValue("获取体检报告最大天数");
        }

        /// <summary>其他: stores the most days until the report is ready.</summary>
        public void SET_QTCS_HuoQuTiJianBaoGaoZuiDaTianShu(string value, int workID)
        {
            SetValue("获取体检报告最大天数", value, workID);
        }

        /// <summary>其他: after how many days an unfetched report is pointed out.</summary>
        public string Get_QTCS_HintReport()
        {
            return GetValue("体检报告提醒天数");
        }

        /// <summary>其他: stores after how many days an unfetched report is pointed out.</summary>
        public void SET_QTCS_HintReport(string value, int workID)
        {
            SetValue("体检报告提醒天数", value, workID);
        }

        /// <summary>其他: the hospital code of the centre.</summary>
        public string Get_QTCS_TiJianZhongXinSheDingDeYiYuanBianHao()
        {
            return GetValue("体检中心设定的医院编号");
        }

        /// <summary>其他: stores the hospital code of the centre.</summary>
        public void SET_QTCS_TiJianZhongXinSheDingDeYiYuanBianHao(string value, int workID)
        {
            SetValue("体检中心设定的医院编号", value, workID);
        }

        /// <summary>问卷: whether the questionnaire shows on the result entry screens.</summary>
        public bool Get_WJXXLR_ShiFouXianShiZaiTiJianLuRuJieMianShang()
        {
            return GetValue("问卷信息是否显示在体检录入界面上") == "1";
        }

        /// <summary>问卷: stores whether the questionnaire shows on the result entry screens.</summary>
        public void SET_WJXXLR_ShiFouXianShiZaiTiJianLuRuJieMianShang(bool value, int workID)
        {
            SetValue("问卷信息是否显示在体检录入界面上", value ? "1" : "0", workID);
        }

        /// <summary>预约: whether a booking lists the meal's items for the client.</summary>
        public bool YuY_IsBuildPrivateMealDetail()
        {
            return GetValue("预约后是否生成个人套餐项目明细") == "1";
        }

        /// <summary>预约: stores whether a booking lists the meal's items for the client.</summary>
        public void SET_YuY_IsBuildPrivateMealDetail(bool value, int workID)
        {
            SetValue("预约后是否生成个人套餐项目明细", value ? "1" : "0", workID);
        }

        /// <summary>预约: whether a booking must be paid.</summary>
        public bool Get_YuY_IsYuYueMustPay()
        {
            return GetValue("是否必须预约时收费") == "1";
        }

        /// <summary>预约: stores whether a booking must be paid.</summary>
        public void SET_YuY_IsYuYueMustPay(bool value, int workID)
        {
            SetValue("是否必须预约时收费", value ? "1" : "0", workID);
        }

        /// <summary>预约: whether cancelling a booking deletes the client.</summary>
        public bool Get_YuY_IsCancelYuYueDelCanDelClientManager()
        {
            return GetValue("取消预约时是否删除客户信息") == "1";
        }

        /// <summary>预约: stores whether cancelling a booking deletes the client.</summary>
        public void SET_YuY_IsCancelYuYueDelCanDelClientManager(bool value, int workID)
        {
            SetValue("取消预约时是否删除客户信息", value ? "1" : "0", workID);
        }

        /// <summary>预约: whether a check-up must be booked first.</summary>
        public bool Get_YuY_IsMustYuYue()
        {
            return GetValue("是否必须预约") == "1";
        }

        /// <summary>预约: stores whether a check-up must be booked first.</summary>
        public void SET_YuY_IsMustYuYue(bool value, int workID)
        {
            SetValue("是否必须预约", value ? "1" : "0", workID);
        }

        /// <summary>排检: whether check-ups are arranged.</summary>
        public bool PaiJ_IsHasAllocationFunction()
        {
            return GetValue("是否有排检流程") == "1";
        }

        /// <summary>排检: stores whether check-ups are arranged.</summary>
        public void SET_PaiJ_IsHasPaiJian(bool value, int workID)
        {
            SetValue("是否有排检流程", value ? "1" : "0", workID);
        }

        /// <summary>排检: whether arranging waits for full payment.</summary>
        public bool Get_PaiJ_IsHasPayAllToPaiJian()
        {
            return GetValue("是否所有费用缴完后才能排检") == "1";
        }

        /// <summary>排检: stores whether arranging waits for full payment.</summary>
        public void SET_PaiJ_IsHasPayAllToPaiJian(bool value, int workID)
        {
            SetValue("是否所有费用缴完后才能排检", value ? "1" : "0", workID);
        }

        /// <summary>排检: stores whether arranging waits for a payment.</summary>
        public void SET_PaiJ_IsHasPaySomeToPaiJian(bool value, int workID)
        {
            SetValue("是否有缴费记录后才能排检", value ? "1" : "0", workID);
        }

        /// <summary>排检: whether clients come at the booked time.</summary>
        public bool PaiJ_IsBooking_CheckTime()
        {
            return GetValue("是否按预约时间体检") == "1";
        }

        /// <summary>排检: stores whether clients come at the booked time.</summary>
        public void SET_PaiJ_IsBooking_CheckTime(bool value, int workID)
        {
            SetValue("是否按预约时间体检", value ? "1" : "0", workID);
        }

        /// <summary>排检: whether arrangements have time slots.</summary>
        public bool PaiJ_IsHasBookingIdiographicTime()
        {
            return GetValue("是否有排检具体时间段") == "1";
        }

        /// <summary>排检: stores whether arrangements have time slots.</summary>
        public void SET_PaiJ_IsHasBookingIdiographicTime(bool value, int workID)
        {
            SetValue("是否有排检具体时间段", value ? "1" : "0", workID);
        }

        /// <summary>导入: whether an Excel row without archive number is imported.</summary>
        public bool PaiJ_IsInBookingToCheck()
        {
            return GetValue("导入excel时档案号为空时是否导入人员信息") == "1";
        }

        /// <summary>导入: stores whether an Excel row without archive number is imported.</summary>
        public void SET_PaiJ_IsInBookingToCheck(bool value, int workID)
        {
            SetValue("导入excel时档案号为空时是否导入人员信息", value ? "1" : "0", workID);
        }

        /// <summary>排检: whether only paid clients are arranged.</summary>
        public bool Get_PJ_ShiFouZhiJinXingPaiJianJiaoGuoFeiDeRenYuanDeXinXi()
        {
            return GetValue("是否只进行排检缴完费用的人员信息") == "1";
        }

        /// <summary>排检: stores whether only paid clients are arranged.</summary>
        public void SET_PJ_ShiFouZhiJinXingPaiJianJiaoGuoFeiDeRenYuanDeXinXi(bool value, int workID)
        {
            SetValue("是否只进行排检缴完费用的人员信息", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether registering waits for payment.</summary>
        public bool DengJ_IsPayCanRegInfo()
        {
            return GetValue("是否缴费后才能登记") == "1";
        }

        /// <summary>登记: stores whether registering waits for payment.</summary>
        public void SET_DengJ_IsPayCanRegInfo(bool value, int workID)
        {
            SetValue("是否缴费后才能登记", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether guide sheets and barcodes wait for full payment.</summary>
        public bool Get_DengJ_IsPaySomeCanRegInfo()
        {
            return GetValue("是否全部收费之后才可以开单") == "1";
        }

        /// <summary>登记: stores whether guide sheets and barcodes wait for full payment.</summary>
        public void SET_DengJ_IsPaySomeCanRegInfo(bool value, int workID)
        {
            SetValue("是否全部收费之后才可以开单", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether the registration screen shows items in four styles.</summary>
        public bool Get_DengJ_IsShowFourStyle()
        {
            return GetValue("登记项目是否按四种样式显示") == "1";
        }

        /// <summary>登记: stores whether the registration screen shows items in four styles.</summary>
        public void SET_DengJ_IsShowFourStyle(bool value, int workID)
        {
            SetValue("登记项目是否按四种样式显示", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether the salesman may be changed after registering.</summary>
        public bool Get_ModifyYwyAfterReg()
        {
            return GetValue("登记后是否可以修改业务员") == "1";
        }

        /// <summary>登记: stores whether the salesman may be changed after registering.</summary>
        public void Set_ModifyYwyAfterReg(bool value, int workID)
        {
            SetValue("登记后是否可以修改业务员", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether every salesman is listed (else only those in use).</summary>
        public bool Get_ShowAllorOnlyYwy()
        {
            return GetValue("是否显示所有业务员") == "1";
        }

        /// <summary>登记: stores whether every salesman is listed (else only those in use).</summary>
        public void Set_ShowAllorOnlyYwy(bool value, int workID)
        {
            SetValue("是否显示所有业务员", value ? "1" : "0", workID);
        }

        /// <summary>登记: whether an identity card number is required.</summary>
        public bool Get_IsMustIdCard()
        {
            return GetValue("登记时是否必须填写身份证号") == "1";
        }

        /// <summary>登记: stores whether an identity card number is required.</summary>
        public void Set_IsMustIdCard(bool value, int workID)
        {
            SetValue("登记时是否必须填写身份证号", value ? "1" : "0", workID);
        }

        /// <summary>指引单: the default guide-sheet layout.</summary>
        public string ZhiYD_GetDefultManner()
        {
            return GetValue("指引单默认样式");
        }

        /// <summary>指引单: stores the default guide-sheet layout.</summary>
        public void SET_ZhiYD_GetDefultManner(string value, int workID)
        {
            SetValue("指引单默认样式", value, workID);
        }

        /// <summary>指引单: whether guide sheets print onto preprinted paper.</summary>
        public bool PaiJ_IsTaoDa()
        {
            return GetValue("指引单是否嵌套打印") == "1";
        }

        /// <summary>指引单: stores whether guide sheets print onto preprinted paper.</summary>
        public void SET_PaiJ_IsTaoDa(bool value, int workID)
        {
            SetValue("指引单是否嵌套打印", value ? "1" : "0", workID);
        }

        /// <summary>指引单: the main title.</summary>
        public string Get_ZhiYDZhiYinDanWenJianTouZhu()
        {
            return GetValue("指引单标题(主)");
        }

        /// <summary>指引单: stores the main title.</summary>
        public void SET_ZhiYDZhiYinDanWenJianTouZhu(string value, int workID)
        {
            SetValue("指引单标题(主)", value, workID);
        }

        /// <summary>指引单: the subtitle.</summary>
        public string Get_ZhiYDZhiYinDanWenJianTouFu()
        {
            return GetValue("指引单标题(副)");
        }

        /// <summary>指引单: stores the subtitle.</summary>
        public void SET_ZhiYDZhiYinDanWenJianTouFu(string value, int workID)
        {
            SetValue("指引单标题(副)", value, workID);
        }

        /// <summary>指引单: the main footer.</summary>
        public string Get_ZhiYDZhiYinDanWenJianWeiZhu()
        {
            return GetValue("指引单页脚(主)");
        }

        /// <summary>指引单: stores the main footer.</summary>
        public void SET_ZhiYDZhiYinDanWenJianWeiZhu(string value, int workID)
        {
            SetValue("指引单页脚(主)", value, workID);
        }

        /// <summary>指引单: the second footer.</summary>
        public string Get_ZhiYDZhiYinDanWenJianWeiFu()
        {
            return GetValue("指引单页脚(副)");
        }

        /// <summary>指引单: stores the second footer.</summary>
        public void SET_ZhiYDZhiYinDanWenJianWeiFu(string value, int workID)
        {
            SetValue("指引单页脚(副)", value, workID);
        }

        /// <summary>收费: whether the discount may change when items are added or removed.</summary>
        public bool ShouF_IsShouFei()
        {
            return GetValue("是否可以在加减项时更改折扣率") == "1";
        }

        /// <summary>收费: stores whether the discount may change when items are added or removed.</summary>
        public void SET_ShouF_IsShouFei(bool value, int workID)
        {
            SetValue("是否可以在加减项时更改折扣率", value ? "1" : "0", workID);
        }

        /// <summary>收费: whether group members are checked only after the group paid.</summary>
        public bool Get_ShouF_IsTjByPaywithGroup()
        {
            return GetValue("团体户必须缴费后体检") == "1";
        }

        /// <summary>收费: stores whether group members are checked only after the group paid.</summary>
        public void Set_ShouF_IsTjByPaywithGroup(bool value, int workID)
        {
            SetValue("团体户必须缴费后体检", value ? "1" : "0", workID);
        }

        /// <summary>收费: whether cancelling a registration refunds.</summary>
        public bool Get_ShouF_IsCancelRegRefundment()
        {
            return GetValue("取消登记是否退款") == "1";
        }

        /// <summary>收费: stores whether cancelling a registration refunds.</summary>
        public void SET_ShouF_IsCancelRegRefundment(bool value, int workID)
        {
            SetValue("取消登记是否退款", value ? "1" : "0", workID);
        }

        /// <summary>收费: stores whether cancelling a booking refunds.</summary>
        public void SET_ShouF_IsCancelYuYueRefundment(bool value, int workID)
        {
            SetValue("取消预约是否退款", value ? "1" : "0", workID);
        }

        /// <summary>收费: the share of the payment refunded, in per cent.</summary>
        public string Get_SF_TuiFeiShiAnZhaoJiaoFeiBaiFenBi()
        {
            return GetValue("退费时按照缴费的百分比");
        }

        /// <summary>收费: stores the share of the payment refunded, in per cent.</summary>
        public void SET_SF_TuiFeiShiAnZhaoJiaoFeiBaiFenBi(string value, int workID)
        {
            SetValue("退费时按照缴费的百分比", value, workID);
        }

        /// <summary>审核: whether printing waits for approval.</summary>
        public bool ShenH_IsHaiShenHe()
        {
            return GetValue("是否有审核控制打印流程") == "1";
        }

        /// <summary>审核: stores whether printing waits for approval.</summary>
        public void SET_ShenH_IsHaiShenHe(bool value, int workID)
        {
            SetValue("是否有审核控制打印流程", value ? "1" : "0", workID);
        }

        /// <summary>审核: whether clients must check in before results are entered.</summary>
        public bool ShenH_IsMustShenHe()
        {
            return GetValue("是否必须签到") == "1";
        }

        /// <summary>审核: stores whether clients must check in before results are entered.</summary>
        public void SET_ShenH_IsMustShenHe(bool value, int workID)
        {
            SetValue("是否必须签到", value ? "1" : "0", workID);
        }

        /// <summary>审核: whether checking in joins the queue.</summary>
        public bool ShenH_IsShenHeInPaiDui()
        {
            return GetValue("签到时开启排队是否自动入队") == "1";
        }

        /// <summary>审核: stores whether checking in joins the queue.</summary>
        public void SET_ShenH_IsShenHeInPaiDui(bool value, int workID)
        {
            SetValue("签到时开启排队是否自动入队", value ? "1" : "0", workID);
        }

        /// <summary>审核: whether added items need approval before results are entered.</summary>
        public bool ShenH_IsMustAddCom()
        {
            return GetValue("加项审核后才可以录入体检结果") == "1";
        }

        /// <summary>审核: stores whether added items need approval before results are entered.</summary>
        public void SET_ShenH_IsMustAddCom(bool value, int workID)
        {
            SetValue("加项审核后才可以录入体检结果", value ? "1" : "0", workID);
        }

        /// <summary>审核: whether checking in counts as being checked.</summary>
        public bool Get_ShiFouQianDaoShiWeiJianZhong()
        {
            return GetValue("签到视为检中") == "1";
        }

        /// <summary>审核: stores whether checking in counts as being checked.</summary>
        public void SET_ShiFouQianDaoShiWeiJianZhong(bool value, int workID)
        {
            SetValue("签到视为检中", value ? "1" : "0", workID);
        }

        /// <summary>审核: whether checking in needs an arrangement.</summary>
        public bool ShenH_IsMustPaiJian()
        {
            return GetValue("签到时是否必须排检") == "1";
        }

        /// <summary>审核: stores whether checking in needs an arrangement.</summary>
        public void SET_ShenH_IsMustPaiJian(bool value, int workID)
        {
            SetValue("签到时是否必须排检", value ? "1" : "0", workID);
        }

        /// <summary>折扣: whether a lower personal discount rate wins over the group's.</summary>
        public bool ZheK_IsZheKouAnGeRen()
        {
            return GetValue("当个人的折扣率比团体的折扣率小是否按照个人打折") == "1";
        }

        /// <summary>折扣: stores whether a lower personal discount rate wins over the group's.</summary>
        public void SET_ZheK_IsZheKouAnGeRen(bool value, int workID)
        {
            SetValue("当个人的折扣率比团体的折扣率小是否按照个人打折", value ? "1" : "0", workID);
        }

        /// <summary>折扣: whether item discounts follow the personal discount.</summary>
        public bool ZheK_IsItemZheKAndPopleZheK()
        {
            return GetValue("体检项目打折时是否和个人折扣关联") == "1";
        }

        /// <summary>折扣: stores whether item discounts follow the personal discount.</summary>
        public void SET_ZheK_IsItemZheKAndPopleZheK(bool value, int workID)
        {
            SetValue("体检项目打折时是否和个人折扣关联", value ? "1" : "0", workID);
        }

        /// <summary>折扣: whether the registration screen may change the discount.</summary>
        public bool ZheK_IsMealZheKAndPopleZheK()
        {
            return GetValue("是否可以在个人登记界面更改折扣金额") == "1";
        }

        /// <summary>折扣: stores whether the registration screen may change the discount.</summary>
        public void SET_ZheK_IsMealZheKAndPopleZheK(bool value, int workID)
        {
            SetValue("是否可以在个人登记界面更改折扣金额", value ? "1" : "0", workID);
        }

        /// <summary>折扣: the lowest discount rate allowed; blank for none.</summary>
        public string Get_MealMinDiscount()
        {
            return GetValue("套餐最低折扣");
        }

        /// <summary>折扣: stores the lowest discount rate allowed; blank for none.</summary>
        public void Set_MealMinDiscount(string value, int workID)
        {
            SetValue("套餐最低折扣", value, workID);
        }

        /// <summary>抽血: whether the barcodes on the blood tubes are used.</summary>
        public bool ChouX_IsMealZheKAndPopleZheK()
        {
            return GetValue("是否用采血管上的条形码") == "1";
        }

        /// <summary>抽血: stores whether the barcodes on the blood tubes are used.</summary>
        public void SET_ChouX_IsMealZheKAndPopleZheK(bool value, int workID)
        {
            SetValue("是否用采血管上的条形码", value ? "1" : "0", workID);
        }

        /// <summary>抽血: whether the tubes carry barcodes of their own.</summary>
        public bool Get_IsHasTubeBar()
        {
            return GetValue("是否有试管条码") == "1";
        }

        /// <summary>排队: whether queues are used.</summary>
        public bool PaiD_IsStartupPaiDui()
        {
            return GetValue("是否开启排队") == "1";
        }

        /// <summary>排队: stores whether queues are used.</summary>
        public void SET_PaiD_IsStartupPaiDui(bool value, int workID)
        {
            SetValue("是否开启排队", value ? "1" : "0", workID);
        }

        /// <summary>排队: whether saving a checked department again offers to queue again.</summary>
        public bool GET_Tj_Saved_Department_can_inline_again()
        {
            return GetValue("已检科室再次保存时是否提示重新入队") == "1";
        }

        /// <summary>排队: stores whether saving a checked department again offers to queue again.</summary>
        public void SET_Tj_Saved_Department_can_inline_again(bool value, int workID)
        {
            SetValue("已检科室再次保存时是否提示重新入队", value ? "1" : "0", workID);
        }

        /// <summary>排队: whether saving outside the queued department moves the queue.</summary>
        public bool GET_Tj_not_inline_Department_Save_No_Queuing()
        {
            return GetValue("不在当前排队部门保存结果时是否进行排队操作") == "1";
        }

        /// <summary>排队: stores whether saving outside the queued department moves the queue.</summary>
        public void SET_Tj_not_inline_Department_Save_No_Queuing(bool value, int workID)
        {
            SetValue("不在当前排队部门保存结果时是否进行排队操作", value ? "1" : "0", workID);
        }

        /// <summary>排队: whether every client must queue.</summary>
        public bool PaiD_IsMustStartupPaiDui()
        {
            return GetValue("是否必须排队") == "1";
        }

        /// <summary>排队: stores whether every client must queue.</summary>
        public void SET_PaiD_IsMustStartupPaiDui(bool value, int workID)
        {
            SetValue("是否必须排队", value ? "1" : "0", workID);
        }

        /// <summary>排队: whether the queue of the department shows by default.</summary>
        public bool TiJLR_IsShowPaiDuiMessageFrom()
        {
            return GetValue("排队时是否默认显示部门排队情况") == "1";
        }

        /// <summary>排队: stores whether the queue of the department shows by default.</summary>
        public void SET_TiJLR_IsShowPaiDuiMessageFrom(bool value, int workID)
        {
            SetValue("排队时是否默认显示部门排队情况", value ? "1" : "0", workID);
        }

        /// <summary>排队: whether special queue tips show.</summary>
        public bool IsEnableSpacailTip()
        {
            return GetValue("是否开启特殊排队的提醒") == "1";
        }

        /// <summary>排队: stores whether special queue tips show.</summary>
        public void SET_IsEnableSpecailTip(bool value, int workID)
        {
            SetValue("是否开启特殊排队的提醒", value ? "1" : "0", workID);
        }

        /// <summary>加减项: whether items added for a client are discounted.</summary>
        public bool JiaJXM_PopleADDXMIsDaZhe()
        {
            return GetValue("个人加项是否打折") == "1";
        }

        /// <summary>加减项: stores whether items added for a client are discounted.</summary>
        public void SET_JiaJXM_PopleADDXMIsDaZhe(bool value, int workID)
        {
            SetValue("个人加项是否打折", value ? "1" : "0", workID);
        }

        /// <summary>加减项: stores whether items added for a group member are discounted.</summary>
        public void SET_JiaJXM_TuanTiPopleADDXMIsDaZhe(bool value, int workID)
        {
            SetValue("团体中个人加项是否打折", value ? "1" : "0", workID);
        }

        /// <summary>加减项: whether items removed are refunded at the discount.</summary>
        public bool JiaJXM_PopleDelXMIsDaZhe()
        {
            return GetValue("个人减项是否打折") == "1";
        }

        /// <summary>加减项: stores whether items removed are refunded at the discount.</summary>
        public void SET_JiaJXM_PopleDelXMIsDaZhe(bool value, int workID)
        {
            SetValue("个人减项是否打折", value ? "1" : "0", workID);
        }

        /// <summary>加减项: whether adding or removing items prints a bill.</summary>
        public bool Get_JiaJXM_PrintBill()
        {
            return GetValue("加减项是否打印票据") == "1";
        }

        /// <summary>加减项: stores whether adding or removing items prints a bill.</summary>
        public void SET_JiaJXM_PrintBill(bool value, int workID)
        {
            SetValue("加减项是否打印票据", value ? "1" : "0", workID);
        }

        /// <summary>加减项: whether items may be added after the check-up.</summary>
        public bool Get_SFYXTJWJX()
        {
            return GetValue("是否允许体检完加项") == "1";
        }

        /// <summary>加减项: stores whether items may be added after the check-up.</summary>
        public void SET_SFYXTJWJX(bool value, int workID)
        {
            SetValue("是否允许体检完加项", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether results wait for a payment.</summary>
        public bool TiJLR_IsPayCanCheck()
        {
            return GetValue("是否缴费后才能体检") == "1";
        }

        /// <summary>体检录入: stores whether results wait for a payment.</summary>
        public void SET_TiJLR_IsPayCanCheck(bool value, int workID)
        {
            SetValue("是否缴费后才能体检", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether results wait for full payment.</summary>
        public bool Get_TiJLR_IsPayAllCanCheck()
        {
            return GetValue("只有在缴完全部费后才能体检") == "1";
        }

        /// <summary>体检录入: stores whether results wait for full payment.</summary>
        public void SET_TiJLR_IsPayAllCanCheck(bool value, int workID)
        {
            SetValue("只有在缴完全部费后才能体检", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether all results may be entered at once.</summary>
        public bool Get_TiJLR_IsCanCollectInput()
        {
            return GetValue("是否可以一次性录入") == "1";
        }

        /// <summary>体检录入: stores whether all results may be entered at once.</summary>
        public void SET_TiJLR_IsCanCollectInput(bool value, int workID)
        {
            SetValue("是否可以一次性录入", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether only today's results may be changed.</summary>
        public bool Get_TiJLR_IsCanEditManager()
        {
            return GetValue("是否只能修改当天的体检数据") == "1";
        }

        /// <summary>体检录入: stores whether only today's results may be changed.</summary>
        public void SET_TiJLR_IsCanEditManager(bool value, int workID)
        {
            SetValue("是否只能修改当天的体检数据", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether the chief doctor may change results.</summary>
        public bool Get_TiJLR_IsCanEditDocManager()
        {
            return GetValue("主检医生是否可以修改体检信息") == "1";
        }

        /// <summary>体检录入: stores whether the chief doctor may change results.</summary>
        public void SET_TiJLR_IsCanEditDocManager(bool value, int workID)
        {
            SetValue("主检医生是否可以修改体检信息", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether a summary is required.</summary>
        public bool Get_TiJLR_IsMustSetSummary()
        {
            return GetValue("是否必须填写体检小结") == "1";
        }

        /// <summary>体检录入: stores whether a summary is required.</summary>
        public void SET_TiJLR_IsMustSetSummary(bool value, int workID)
        {
            SetValue("是否必须填写体检小结", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether doctors take back guide sheets.</summary>
        public bool Get_TiJLR_IsDocCanGetBlackZhiYinDan()
        {
            return GetValue("医生是否可以回收指引单") == "1";
        }

        /// <summary>体检录入: stores whether doctors take back guide sheets.</summary>
        public void SET_TiJLR_IsDocCanGetBlackZhiYinDan(bool value, int workID)
        {
            SetValue("医生是否可以回收指引单", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether added items wait for payment.</summary>
        public bool TiJLR_IsPayAddItemsCanCheck()
        {
            return GetValue("加项缴费后才能体检") == "1";
        }

        /// <summary>体检录入: stores whether added items wait for payment.</summary>
        public void SET_TiJLR_IsPayAddItemsCanCheck(bool value, int workID)
        {
            SetValue("加项缴费后才能体检", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether results may change after the chief check.</summary>
        public bool Get_TiJLR_IsCheckMainDocCanEdit()
        {
            return GetValue("主检后是否允许修改体检录入") == "1";
        }

        /// <summary>体检录入: stores whether results may change after the chief check.</summary>
        public void SET_TiJLR_IsCheckMainDocCanEdit(bool value, int workID)
        {
            SetValue("主检后是否允许修改体检录入", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether a doctor may change another doctor's results.</summary>
        public bool Get_TJLR_ShiFouXiouGaiQiTaYiShengDeTiJianJieGuo()
        {
            return GetValue("是否可以修改其他医生的体检结果") == "1";
        }

        /// <summary>体检录入: stores whether a doctor may change another doctor's results.</summary>
        public void SET_TJLR_ShiFouXiouGaiQiTaYiShengDeTiJianJieGuo(bool value, int workID)
        {
            SetValue("是否可以修改其他医生的体检结果", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether leaving unsaved results asks first.</summary>
        public bool TiJLR_IsShowNoSaveMessageBox()
        {
            return GetValue("是否提示未保存的体检信息") == "1";
        }

        /// <summary>体检录入: stores whether leaving unsaved results asks first.</summary>
        public void SET_TiJLR_IsShowNoSaveMessageBox(bool value, int workID)
        {
            SetValue("是否提示未保存的体检信息", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: whether today's progress refreshes itself.</summary>
        public bool Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu()
        {
            return GetValue("是否自动刷新当日工作进度") == "1";
        }

        /// <summary>体检录入: stores whether today's progress refreshes itself.</summary>
        public void SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(bool value, int workID)
        {
            SetValue("是否自动刷新当日工作进度", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: the refresh interval of today's progress, in seconds.</summary>
        public string Get_TJLR_ShuaXinDangRiGongZuoJinDuDeShiJian()
        {
            return GetValue("刷新当日工作进度的时间");
        }

        /// <summary>体检录入: stores the refresh interval of today's progress, in seconds.</summary>
        public void SET_TJLR_ShuaXinDangRiGongZuoJinDuDeShiJian(string value, int workID)
        {
            SetValue("刷新当日工作进度的时间", value, workID);
        }

        /// <summary>体检录入: whether saving shows all abnormal findings.</summary>
        public bool Get_TJLR_ShiFouZaiBaoCunTiJianShi_TanChuSuoYouYiChangMiaoShuDeChuangkou()
        {
            return GetValue("是否在保存体检时弹出所有异常描述的窗口") == "1";
        }

        /// <summary>体检录入: stores whether saving shows all abnormal findings.</summary>
        public void SET_TJLR_ShiFouZaiBaoCunTiJianShi_TanChuSuoYouYiChangMiaoShuDeChuangkou(bool value, int workID)
        {
            SetValue("是否在保存体检时弹出所有异常描述的窗口", value ? "1" : "0", workID);
        }

        /// <summary>体检录入: the text of the entry screens' pop-up; "" for none (the settings screen stores none as a space).</summary>
        public string GET_TJLR_TanChuWenZi()
        {
            return GetValue("体检录入弹出框文字").Trim();
        }

        /// <summary>体检录入: stores the text of the entry screens' pop-up.</summary>
        public void SET_TJLR_TanChuWenZi(string value, int workID)
        {
            SetValue("体检录入弹出框文字", value, workID);
        }

        /// <summary>体检录入: whether saving first checks the network.</summary>
        public bool Get_TiJCheckisConnected()
        {
            return GetValue("是否检查网络连接") == "1";
        }

        /// <summary>体检录入: stores whether saving first checks the network.</summary>
        public void SET_TiJCheckisConnected(bool value, int workID)
        {
            SetValue("是否检查网络连接", value ? "1" : "0", workID);
        }

        /// <summary>体检数据查询: whether a group's list takes in its sub-groups.</summary>
        public bool Get_tt_Groups_IslisZiTuanClinets()
        {
            return GetValue("团体查询是否列出子团体人员") == "1";
        }

        /// <summary>体检数据查询: stores whether a group's list takes in its sub-groups.</summary>
        public void SET_tt_Groups_IslisZiTuanClinets(bool value, int workID)
        {
            SetValue("团体查询是否列出子团体人员", value ? "1" : "0", workID);
        }

        /// <summary>体检统计: whether one click shows the list of clients.</summary>
        public bool GET_TJLR_OnClickShowList()
        {
            return GetValue("单击是否显示体检人员列表") == "1";
        }

        /// <summary>体检统计: stores whether one click shows the list of clients.</summary>
        public void SET_TJLR_OnClickShowList(bool value, int workID)
        {
            SetValue("单击是否显示体检人员列表", value ? "1" : "0", workID);
        }

        /// <summary>体检统计: whether the history shows abnormal results only.</summary>
        public bool GET_TJLR_OnlyShowAbnoList()
        {
            return GetValue("是否只显示异常的体检历史记录") == "1";
        }

        /// <summary>体检统计: stores whether the history shows abnormal results only.</summary>
        public void SET_TJLR_OnlyShowAbnoList(bool value, int workID)
        {
            SetValue("是否只显示异常的体检历史记录", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether a chief doctor may change another's chief check.</summary>
        public bool Get_ZhuJian_IsCanEditOtherCheckMain()
        {
            return GetValue("主检医生是否可以修改其他医生的主检") == "1";
        }

        /// <summary>主检: stores whether a chief doctor may change another's chief check.</summary>
        public void SET_ZhuJian_IsCanEditOtherCheckMain(bool value, int workID)
        {
            SetValue("主检医生是否可以修改其他医生的主检", value ? "1" : "0", workID);
        }

        /// <summary>主检: the text shown when nothing abnormal was found.</summary>
        public string GET_ZhuJian_NotYcResultShowContext()
        {
            return GetValue("主检无异常结果时显示的内容");
        }

        /// <summary>主检: stores the text shown when nothing abnormal was found.</summary>
        public void SET_ZhuJian_NotYcResultShowContext(string value, int workID)
        {
            SetValue("主检无异常结果时显示的内容", value, workID);
        }

        /// <summary>主检: the greeting that opens the summary.</summary>
        public string GET_ZhuJian_ShowVenerability()
        {
            return GetValue("主检显示尊敬的客户");
        }

        /// <summary>主检: stores the greeting that opens the summary.</summary>
        public void SET_ZhuJian_ZhuJian_ShowVenerability(string value, int workID)
        {
            SetValue("主检显示尊敬的客户", value, workID);
        }

        /// <summary>主检: the closing words.</summary>
        public string GET_ZhuJian_ShowSalute()
        {
            return GetValue("主检显示此致问候语");
        }

        /// <summary>主检: stores the closing words.</summary>
        public void SET_ZhuJian_ZhuJian_ShowSalute(string value, int workID)
        {
            SetValue("主检显示此致问候语", value, workID);
        }

        /// <summary>主检: the words before the summary.</summary>
        public string GET_ZhuJian_ShowNarrate()
        {
            return GetValue("主检显示综述");
        }

        /// <summary>主检: stores the words before the summary.</summary>
        public void SET_ZhuJian_ZhuJian_ShowNarrate(string value, int workID)
        {
            SetValue("主检显示综述", value, workID);
        }

        /// <summary>主检: whether the advice names the department.</summary>
        public bool Get_ZhuJian_ZhuJianJianYiZhongShiFouXuYaoJianChaJieGuo()
        {
            return GetValue("主检建议中是否显示科室名称") == "1";
        }

        /// <summary>主检: stores whether the advice names the department.</summary>
        public void SET_ZhuJian_ZhuJianJianYiZhongShiFouXuYaoJianChaJieGuo(bool value, int workID)
        {
            SetValue("主检建议中是否显示科室名称", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the report names each advice.</summary>
        public bool Get_ZhuJian_ReportShowAdviceName()
        {
            return GetValue("报告单中是否显示建议名称") == "1";
        }

        /// <summary>主检: stores whether the report names each advice.</summary>
        public void SET_ZhuJian_ReportShowAdviceName(bool value, int workID)
        {
            SetValue("报告单中是否显示建议名称", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the advice shows the department summaries.</summary>
        public bool Get_ZhuJian_ShiFouZaiZhuJianZhongXianShiXiaoJie()
        {
            return GetValue("是否在主检建议中显示科室小结内容") == "1";
        }

        /// <summary>主检: stores whether the advice shows the department summaries.</summary>
        public void SET_ZhuJian_ShiFouZaiZhuJianZhongXianShiXiaoJie(bool value, int workID)
        {
            SetValue("是否在主检建议中显示科室小结内容", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the chief check points out unchecked departments.</summary>
        public bool Get_ZhuJian_TiShiWeiJianKs()
        {
            return GetValue("主检时是否提示未检科室") == "1";
        }

        /// <summary>主检: stores whether the chief check points out unchecked departments.</summary>
        public void Set_ZhuJian_TiShiWeiJianKs(bool value, int workID)
        {
            SetValue("主检时是否提示未检科室", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether chief checks have a first review.</summary>
        public bool GET_ZhuJian_CanChuShen()
        {
            return GetValue("主检是否启用初审") == "1";
        }

        /// <summary>主检: stores whether chief checks have a first review.</summary>
        public void SET_ZhuJian_CanChuShen(bool value, int workID)
        {
            SetValue("主检是否启用初审", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the chief check works without paper.</summary>
        public bool GET_ZhuJian_NoPaper()
        {
            return GetValue("主检无纸化") == "1";
        }

        /// <summary>主检: stores whether the chief check works without paper.</summary>
        public void SET_ZhuJian_NoPaper(bool value, int workID)
        {
            SetValue("主检无纸化", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the paperless chief check runs through the web.</summary>
        public bool GET_ZhuJian_NoPaper_Web()
        {
            return GetValue("web调用主检无纸化") == "1";
        }

        /// <summary>主检: stores whether the paperless chief check runs through the web.</summary>
        public void SET_ZhuJian_NoPaper_Web(bool value, int workID)
        {
            SetValue("web调用主检无纸化", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether chief checks' first reviews are given to doctors (主检分配).</summary>
        public bool GET_ZhuJian_Split()
        {
            return GetValue("主检分配") == "1";
        }

        /// <summary>主检: stores whether chief checks' first reviews are given to doctors (主检分配).</summary>
        public void SET_ZhuJian_Split(bool value, int workID)
        {
            SetValue("主检分配", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether a doctor may only review what was given to him.</summary>
        public bool Get_ZhuJian_MustSplit()
        {
            return GetValue("主检强制分配") == "1";
        }

        /// <summary>主检: stores whether a doctor may only review what was given to him.</summary>
        public void SET_ZhuJian_MustSplit(bool value, int workID)
        {
            SetValue("主检强制分配", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether item summaries are joined.</summary>
        public bool Get_ZhuJian_MulitItemJoin()
        {
            return GetValue("项目小结同步") == "1";
        }

        /// <summary>主检: stores whether item summaries are joined.</summary>
        public void SET_ZhuJian_MulitItemJoin(bool value, int workID)
        {
            SetValue("项目小结同步", value ? "1" : "0", workID);
        }

        /// <summary>主检: whether the chief check may update the advice templates.</summary>
        public bool Get_ZhuJian_UpdateAdvice()
        {
            return GetValue("主检是否可以更新建议模板") == "1";
        }

        /// <summary>主检: stores whether the chief check may update the advice templates.</summary>
        public void SET_ZhuJian_UpdateAdvice(bool value, int workID)
        {
            SetValue("主检是否可以更新建议模板", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether printing a report points out unchecked departments.</summary>
        public bool GET_BaoB_PrintTiShiWJKS()
        {
            return GetValue("是否在打印报表时提示未检查的科室") == "1";
        }

        /// <summary>报表: stores whether printing a report points out unchecked departments.</summary>
        public void SET_BaoB_PrintTiShiWJKS(bool value, int workID)
        {
            SetValue("是否在打印报表时提示未检查的科室", value ? "1" : "0", workID);
        }

        /// <summary>报表: the default check-up report.</summary>
        public string BaoB_GetCheckReportDefultMode()
        {
            return GetValue("体检报表的默认样式");
        }

        /// <summary>报表: stores the default check-up report.</summary>
        public void SET_BaoB_GetCheckReportDefultMode(string value, int workID)
        {
            SetValue("体检报表的默认样式", value, workID);
        }

        /// <summary>报表: the default health-management report.</summary>
        public string BaoB_GetJKGLReportDefultMode()
        {
            return GetValue("健康管理报表的默认样式");
        }

        /// <summary>报表: stores the default health-management report.</summary>
        public void SET_BaoB_GetJKGLReportDefultMode(string value, int workID)
        {
            SetValue("健康管理报表的默认样式", value, workID);
        }

        /// <summary>报表: whether reports show the doctors' names.</summary>
        public bool BaoB_IsReportShowDoctorName()
        {
            return GetValue("报表中是否显示医生签名") == "1";
        }

        /// <summary>报表: stores whether reports show the doctors' names.</summary>
        public void SET_BaoB_IsReportShowDoctorName(bool value, int workID)
        {
            SetValue("报表中是否显示医生签名", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether reports show the check-up date.</summary>
        public bool BaoB_IsReportShowCheckTime()
        {
            return GetValue("报表中是否显示体检日期") == "1";
        }

        /// <summary>报表: stores whether reports show the check-up date.</summary>
        public void SET_BaoB_IsReportShowCheckTime(bool value, int workID)
        {
            SetValue("报表中是否显示体检日期", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether reports show the combo names.</summary>
        public bool Get_BaoB_TiJianBaoBiaoZhongShiFouXianShiZuHeMingCheng()
        {
            return GetValue("体检报表中是否显示组合名称") == "1";
        }

        /// <summary>报表: stores whether reports show the combo names.</summary>
        public void SET_BaoB_TiJianBaoBiaoZhongShiFouXianShiZuHeMingCheng(bool value, int workID)
        {
            SetValue("体检报表中是否显示组合名称", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether a report prints only after the check-up.</summary>
        public bool Get_BaoB_IsCehckOvewrCanPrintReport()
        {
            return GetValue("是否体检完毕才能打印报告") == "1";
        }

        /// <summary>报表: stores whether a report prints only after the check-up.</summary>
        public void SET_BaoB_IsCehckOvewrCanPrintReport(bool value, int workID)
        {
            SetValue("是否体检完毕才能打印报告", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether a report prints only after the chief check.</summary>
        public bool Get_BaoB_IsCehckMainOvewrCanPrintReport()
        {
            return GetValue("是否主检完毕才能打印主检报告") == "1";
        }

        /// <summary>报表: stores whether a report prints only after the chief check.</summary>
        public void SET_BaoB_IsCehckMainOvewrCanPrintReport(bool value, int workID)
        {
            SetValue("是否主检完毕才能打印主检报告", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether a report prints only after full payment.</summary>
        public bool Get_BaoB_IsPalAllCanPrintReport()
        {
            return GetValue("是否缴完费用才能打印报告") == "1";
        }

        /// <summary>报表: stores whether a report prints only after full payment.</summary>
        public void SET_BaoB_IsPalAllCanPrintReport(bool value, int workID)
        {
            SetValue("是否缴完费用才能打印报告", value ? "1" : "0", workID);
        }

        /// <summary>报表: where report pictures come from ("0" database, "1" file, "2" FTP).</summary>
        public string Get_ReportPicResource()
        {
            return GetValue("报表图片来源");
        }

        /// <summary>报表: stores where report pictures come from ("0" database, "1" file, "2" FTP).</summary>
        public void SET_ReportPicResource(string value, int workID)
        {
            SetValue("报表图片来源", value, workID);
        }

        /// <summary>报表: whether a report may print after the first review.</summary>
        public bool Get_BaoB_IsChuShenOvewrCanPrintReport()
        {
            return GetValue("初审完也可打印报告") == "1";
        }

        /// <summary>报表: stores whether a report may print after the first review.</summary>
        public void SET_BaoB_IsChuShenOvewrCanPrintReport(bool value, int workID)
        {
            SetValue("初审完也可打印报告", value ? "1" : "0", workID);
        }

        /// <summary>报表: whether a first-review report leaves out the final reviewer.</summary>
        public bool Get_BaoB_IsChuShenNotShowZhongShenName()
        {
            return GetValue("初审报告不显示终审医生名") == "1";
        }

        /// <summary>报表: stores whether a first-review report leaves out the final reviewer.</summary>
        public void SET_BaoB_IsChuShenNotShowZhongShenName(bool value, int workID)
        {
            SetValue("初审报告不显示终审医生名", value ? "1" : "0", workID);
        }

        /// <summary>报表: the department types whose summaries reports leave out (item ids, comma separated).</summary>
        public string Get_NotShowKsSummaryKsType()
        {
            return GetValue("不显示科室小结的科室类型");
        }

        /// <summary>报表: stores the department types whose summaries reports leave out (item ids, comma separated).</summary>
        public void Set_NotShowKsSummaryKsType(string value, int workID)
        {
            SetValue("不显示科室小结的科室类型", value, workID);
        }

        /// <summary>日志: whether the log is backed up automatically.</summary>
        public bool Get_TJRZ_ShiFouZiDongBeiFenRiZhi()
        {
            return GetValue("是否自动备份日志") == "1";
        }

        /// <summary>日志: stores whether the log is backed up automatically.</summary>
        public void SET_TJRZ_ShiFouZiDongBeiFenRiZhi(bool value, int workID)
        {
            SetValue("是否自动备份日志", value ? "1" : "0", workID);
        }

        /// <summary>机构信息: other information 1.</summary>
        public string Get_TJZX_QiTaXinXi1()
        {
            return GetValue("体检中心其他信息1");
        }

        /// <summary>机构信息: stores other information 1.</summary>
        public void SET_TJZX_QiTaXinXi1(string value, int workID)
        {
            SetValue("体检中心其他信息1", value, workID);
        }

        /// <summary>机构信息: other information 2.</summary>
        public string Get_TJZX_QiTaXinXi2()
        {
            return GetValue("体检中心其他信息2");
        }

        /// <summary>机构信息: stores other information 2.</summary>
        public void SET_TJZX_QiTaXinXi2(string value, int workID)
        {
            SetValue("体检中心其他信息2", value, workID);
        }

        /// <summary>机构信息: what clients must mind.</summary>
        public string Get_TJZX_ZhuYiShiXiang()
        {
            return GetValue("体检中心注意事项");
        }

        /// <summary>机构信息: stores what clients must mind.</summary>
        public void SET_TJZX_ZhuYiShiXiang(string value, int workID)
        {
            SetValue("体检中心注意事项", value, workID);
        }

        /// <summary>文件头尾: the check-up report's second header.</summary>
        public string Get_YGTJWJTXXFu()
        {
            return GetValue("员工体检文件头信息(副)");
        }

        /// <summary>文件头尾: stores the check-up report's second header.</summary>
        public void SET_YGTJWJTXXFu(string value, int workID)
        {
            SetValue("员工体检文件头信息(副)", value, workID);
        }

        /// <summary>文件头尾: the check-up report's second footer.</summary>
        public string Get_YGTJWJWXXF()
        {
            return GetValue("员工体检文件尾信息(副)");
        }

        /// <summary>文件头尾: stores the check-up report's second footer.</summary>
        public void SET_YGTJWJWXXF(string value, int workID)
        {
            SetValue("员工体检文件尾信息(副)", value, workID);
        }

        /// <summary>文件头尾: the summary report's second header.</summary>
        public string Get_YGZJWJTXXF()
        {
            return GetValue("员工总检文件头信息(副)");
        }

        /// <summary>文件头尾: stores the summary report's second header.</summary>
        public void SET_YGZJWJTXXF(string value, int workID)
        {
            SetValue("员工总检文件头信息(副)", value, workID);
        }

        /// <summary>文件头尾: the summary report's second footer.</summary>
        public string Get_YGZJWJWXXXF()
        {
            return GetValue("员工总检文件尾信息(副)");
        }

        /// <summary>文件头尾: stores the summary report's second footer.</summary>
        public void SET_YGZJWJWXXF(string value, int workID)
        {
            SetValue("员工总检文件尾信息(副)", value, workID);
        }

        /// <summary>文件头尾: the check-up report's header.</summary>
        public string Get_YGTJWJTXX()
        {
            return GetValue("员工体检文件头信息");
        }

        /// <summary>文件头尾: stores the check-up report's header.</summary>
        public void SET_YGTJWJTXX(string value, int workID)
        {
            SetValue("员工体检文件头信息", value, workID);
        }

        /// <summary>文件头尾: the check-up report's footer.</summary>
        public string Get_YGTJWJWXX()
        {
            return GetValue("员工体检文件尾信息");
        }

        /// <summary>文件头尾: stores the check-up report's footer.</summary>
        public void SET_YGTJWJWXX(string value, int workID)
        {
            SetValue("员工体检文件尾信息", value, workID);
        }

        /// <summary>文件头尾: the summary report's header.</summary>
        public string Get_YGZJWJTXX()
        {
            return GetValue("员工总检文件头信息");
        }

        /// <summary>文件头尾: stores the summary report's header.</summary>
        public void SET_YGZJWJTXX(string value, int workID)
        {
            SetValue("员工总检文件头信息", value, workID);
        }

        /// <summary>文件头尾: the summary report's footer.</summary>
        public string Get_YGZJWJWXXX()
        {
            return GetValue("员工总检文件尾信息");
        }

        /// <summary>文件头尾: stores the summary report's footer.</summary>
        public void SET_YGZJWJWXX(string value, int workID)
        {
            SetValue("员工总检文件尾信息", value, workID);
        }

        /// <summary>条码: whether barcodes carry a four-digit year.</summary>
        public bool Get_TMHSFY4WNF()
        {
            return GetValue("条码号是否用4位年份") == "1";
        }

        /// <summary>条码: stores whether barcodes carry a four-digit year.</summary>
        public void SET_TMHSFY4WNF(bool value, int workID)
        {
            SetValue("条码号是否用4位年份", value ? "1" : "0", workID);
        }

        /// <summary>收费: whether the paid amount may be typed in.</summary>
        public bool Get_IsPayFormCanWrite()
        {
            return GetValue("收费界面是否可以输入付款金额") == "1";
        }

        /// <summary>收费: stores whether the paid amount may be typed in.</summary>
        public void Set_IsPayFormCanWrite(bool value, int workID)
        {
            SetValue("收费界面是否可以输入付款金额", value ? "1" : "0", workID);
        }

        /// <summary>抽血: whether sample states are added automatically.</summary>
        public bool Get_ShiFouZiDongZhuiJiaBiaoBenZhuanTai()
        {
            return GetValue("是否自动追加标本状态") == "1";
        }

        /// <summary>抽血: stores whether sample states are added automatically.</summary>
        public void SET_ShiFouZiDongZhuiJiaBiaoBenZhuanTai(bool value, int workID)
        {
            SetValue("是否自动追加标本状态", value ? "1" : "0", workID);
        }

        /// <summary>套餐: whether a combo's new price changes the meals' prices.</summary>
        public bool Get_ComPriceChangeReCacelPrice()
        {
            return GetValue("组合价格变动时是否重新计算套餐价格") == "1";
        }

        /// <summary>套餐: stores whether a combo's new price changes the meals' prices.</summary>
        public void Set_ComPriceChangeReCacelPrice(bool value, int workID)
        {
            SetValue("组合价格变动时是否重新计算套餐价格", value ? "1" : "0", workID);
        }

        /// <summary>会员卡: whether member cards are read by a card reader.</summary>
        public bool Get_HYK_ISUSE()
        {
            return GetValue("会员卡是否使用读卡器") == "1";
        }

        /// <summary>接口: which outside check-up interface is in use.</summary>
        public string Get_Interface_CheckUp_Info()
        {
            return GetValue("体检接口信息");
        }
    }
}
