using System;
using System.Data;
using System.Reflection;
using CheckUpBE;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.Reports
{
    /// <summary>
    /// A department of two items and its combo, clients registered for it through the front desk's
    /// business layer, and the steps of their check-up (sign-in, results, guide sheet); with the
    /// ways into a form's private members.
    /// </summary>
    public class ReportData
    {
        public readonly QueryBF Q = new QueryBF();
        public int KsId, ItemA, ItemB, ComId;
        public string KsName;

        public ReportData()
        {
            int depaId = Q.GetInt("select seq_jb_department_lst.nextval from dual");
            KsName = "内科" + depaId;
            Q.execSql("insert into jb_department_lst (depa_id, depa_name) values (?, ?)", depaId, KsName);
            KsId = Q.GetInt("select seq_xm_item.nextval from dual");
            Q.execSql("insert into xm_item (item_id, item_name, note_type_id, depa_id, place) values (?, ?, 2, ?, 1)", KsId, KsName, depaId);
            ItemA = Item("血压", 1);
            ItemB = Item("心率", 2);
            ComId = Q.GetInt("select seq_tc_com.nextval from dual");
            Q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, ?, 50)", ComId, KsName + "检查", KsId);
            Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", ComId, ItemA);
            Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", ComId, ItemB);
        }

        int Item(string name, int place)
        {
            int id = Q.GetInt("select seq_xm_item.nextval from dual");
            Q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, result_type_id, place) values (?, ?, ?, 3, 1, ?)", id, name, KsId, place);
            return id;
        }

        /// <summary>A new group (company) under the top group given (0: a top group).</summary>
        public int Group(string name, int father = 0)
        {
            int id = Q.GetInt("select seq_tt_groups.nextval from dual");
            Q.execSql("insert into tt_groups (group_id, group_name, father) values (?, ?, ?)", id, name, father);
            return id;
        }

        /// <summary>Opens an account for a new client and registers him for the combo; returns the registration.</summary>
        public int Register(string name, int groupId = 0, int sexId = 1)
        {
            string ccode = "", err = "";
            Kh_clientBE client = new Kh_clientBE { Name = name, Sex_id = sexId, Birthday = new DateTime(1985, 6, 1), Client_class_id = 1 };
            int cid = new QianTaiBF().OpenAcount(client, new Kh_client_infoBE { Identity_card = "11010119850601" + new Random().Next(1000, 9999) }, ref ccode, ref err, 6, "13700000000");
            Assert.Equal("", err);
            string barcode = new GivenCodeBF().GetBarCode();
            int regId = Convert.ToInt32(new Ins_booking_addmealBF().Insert(KsName + "检查", "管理员", "50", 50, 50, 1, cid, barcode, 1, 6, "", "", 1, ComId.ToString(), 1, KsName + "套餐", "", "", ref err, 6));
            Assert.Equal("", err);
            new Ins_tj_regist_bookinghasmealBF().Insert("", "", "", "管理员", barcode, 50, 50, 1, regId, 6, "", 1, 50, ref err, 6);
            Assert.Equal("", err);
            if (groupId != 0)
            {
                Q.execSql("update tj_regist set reg_group_code = ? where reg_id = ?", groupId, regId);
            }
            return regId;
        }

        public string Barcode(int regId)
        {
            return Q.GetScalar("select barcode from tj_regist where reg_id = ?", regId);
        }

        /// <summary>Signs the registration in today.</summary>
        public void SignIn(int regId)
        {
            string err = "";
            new Tj_check_inBF().Insert(new Tj_check_inBE { Reg_id = regId, Barcode = Barcode(regId), Check_in_date = DateTime.Now }, ref err, 6);
            Assert.Equal("", err);
        }

        /// <summary>Enters a result for the item, checked by the worker today.</summary>
        public void Check(int regId, int itemId, string result, int workerId = 6)
        {
            Q.execSql("update tj_check_item set check_rusult = ?, is_checked = 1, modify_by = ?, modify_time = sysdate where reg_id = ? and item_id = ?", result, workerId, regId, itemId);
        }

        /// <summary>Takes the guide sheet back.</summary>
        public void GuideBack(int regId)
        {
            Q.execSql("update tj_regist set guide_b_state_id = 2 where reg_id = ?", regId);
        }

        /// <summary>Chief-checks the registration with a finding of the department and a diagnosis.</summary>
        public void MainCheck(int regId, string finding, string diagnosis)
        {
            string id = "", no = "", err = "";
            Zj_main_checkBF mc = new Zj_main_checkBF();
            mc.Ins_zj_main_check(6, ref id, ref no, regId, 1, "", ref err, 6);
            mc.Ins_zj_mc_detail2("血压", Convert.ToInt32(id), 1, KsId, finding, "低盐饮食", "", 0, ref err, 6, "");
            mc.Ins_zj_mc_diagnose(0, Convert.ToInt32(id), "", diagnosis, 0, 0, "", ref err, 6, "");
            Assert.Equal("", err);
        }

        /// <summary>The admin worker as the login hands him to the main window.</summary>
        public static Jb_worker_lstBE Admin()
        {
            return new LoginBF().Login("admin", "admin", "127.0.0.1");
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The rows of a grid's data source whose column holds the value.</summary>
        public static DataRow[] Rows(object dataSource, string column, object value)
        {
            return ((DataTable)dataSource).Select(column + " = '" + value + "'");
        }
    }
}
