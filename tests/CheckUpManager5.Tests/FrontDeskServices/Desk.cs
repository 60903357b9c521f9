using System;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>What the tests of the front-desk services share: the worker, a registration, and reaching a form's parts.</summary>
    static class Desk
    {
        static readonly QueryBF q = new QueryBF();

        internal static Jb_worker_lstBE Worker()
        {
            return new LoginBF().Login("admin", "admin", "127.0.0.1");
        }

        /// <summary>A new client registered today; its barcode.</summary>
        internal static string Register(string name)
        {
            return Register(name, null);
        }

        /// <summary>A new group (company); its id.</summary>
        internal static int Group(string name)
        {
            int id = q.GetInt("select seq_tt_groups.nextval from dual");
            q.execSql("insert into tt_groups (group_id, group_name, father, place) values (?, ?, 0, ?)", id, name, id);
            return id;
        }

        /// <summary>A new client registered today, sent by the group (null: on his own); its barcode.</summary>
        internal static string Register(string name, object groupId)
        {
            int cid = q.GetInt("select seq_kh_client.nextval from dual");
            q.execSql("insert into kh_client (cid, ccode, name, sex_id, birthday, client_class_id, create_by, create_time) values (?, ?, ?, 1, ?, 1, 1, sysdate)",
                cid, "K" + cid, name, new DateTime(1980, 3, 1));
            int regId = q.GetInt("select seq_tj_regist.nextval from dual");
            string barcode = "T" + regId + DateTime.Now.ToString("HHmmssfff");
            q.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, check_state_id, reg_age, create_by, create_time) values (?, ?, ?, ?, 23, 46, 1, sysdate)",
                regId, cid, barcode, groupId);
            return barcode;
        }

        /// <summary>An item of a new department that the registration is to be checked for, in a combo of its meal; the item's check_item_id.</summary>
        internal static int AddItem(string barcode, string itemName)
        {
            int regId = RegId(barcode);
            int depa = q.GetInt("select seq_xm_item.nextval from dual"), item = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, ?, 0, 2, 1)", depa, itemName + "科");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, ?, ?, 3, 1)", item, itemName, depa);
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, ?, 50)", com, itemName, depa);
            q.execSql("insert into tj_person_meal (person_meal_id, reg_id, meal_name, com_id, com_name, price, pay_price) values (seq_tj_person_meal.nextval, ?, '套餐', ?, ?, 50, 50)",
                regId, com, itemName);
            int id = q.GetInt("select seq_tj_check_item.nextval from dual");
            q.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, com_id) values (?, ?, ?, ?)", id, regId, item, com);
            return id;
        }

        internal static int RegId(string barcode)
        {
            return q.GetRegIDByBarcode(barcode);
        }

        internal static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(name);
        }

        /// <summary>Calls a method of the form; a handler without arguments given gets (form, EventArgs.Empty).</summary>
        internal static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { o, EventArgs.Empty } : args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Does what the clerk does in the window of that kind when it opens (a modal one that the handler waits on).</summary>
        internal static IDisposable WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        act((T)f);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Enter pressed in an editor: its KeyDown handler.</summary>
        internal static void Enter(object form, string handler)
        {
            Call(form, handler, form, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
        }
    }
}
