/*
 * Builds one test client and the department around him in the database, taking ids from sequences
 * so each instance stands apart. It creates a department, a department-level xm_item, two items
 * whose father is that item, a combo of both priced 50, and a link from worker 6 to the department
 * item. The constructor then opens the client's account and registers him under a fresh barcode.
 * KsId, the item ids, ComId, Cid, Barcode and RegId are left for the tests to use. The static
 * helpers reach a form's private fields and handlers by reflection, so tests drive forms without
 * clicks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>
    /// A client booked into a department of two items (blood pressure and heart rate) that the
    /// admin worker checks, and the ways into a form's private members.
    /// </summary>
    public class EntryData
    {
        public readonly QueryBF Q = new QueryBF();
        /// <summary>
        /// KsId is the department-level xm_item id, not the jb_department_lst id; the department id
        /// is used only while building that item.
        /// </summary>
        public int KsId, PressureId, RateId, ComId, RegId, Cid;
        public string Barcode, KsName;

        public EntryData() : this("李四")
        {
        }

        /// <param name="clientName">The client's name.</param>
        public EntryData(string clientName)
        {
            int depaId = Q.GetInt("select seq_jb_department_lst.nextval from dual");
            // Putting the sequence id in the name keeps each instance's department and combo names
            // distinct.
            KsName = "内科" + depaId;
            Q.execSql("insert into jb_department_lst (depa_id, depa_name) values (?, ?)", depaId, KsName);
            KsId = Q.GetInt("select seq_xm_item.nextval from dual");
            Q.execSql("insert into xm_item (item_id, item_name, note_type_id, depa_id, place) values (?, ?, 2, ?, 1)", KsId, KsName, depaId);
            // Pressure is created before rate, so it gets the lower item id and place 1. Tests
            // that read results ordered by item_id, or that write grid rows 0 and 1, count on
            // pressure coming first.
            PressureId = Item("血压", "mmHg", 1);
            RateId = Item("心率", "次/分", 2);
            ComId = Q.GetInt("select seq_tc_com.nextval from dual");
            Q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, ?, ?, 50)", ComId, KsName + "检查", KsId);
            Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", ComId, PressureId);
            Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", ComId, RateId);
            // Worker 6 is linked to the department item here; AnotherDoctorsSummaryLine writes as
            // worker 7 to stand apart from it.
            Q.execSql("insert into xm_worker_item (worker_id, item_id, create_by, create_time) values (6, ?, 6, sysdate)", KsId);

            string ccode = "", err = "";
            Kh_clientBE client = new Kh_clientBE { Name = clientName, Sex_id = 1, Birthday = new DateTime(1980, 3, 2), Client_class_id = 1 };
            // OpenAcount returns the client id and fills ccode and err by ref; err is not checked
            // here.
            Cid = new QianTaiBF().OpenAcount(client, new Kh_client_infoBE { Identity_card = "110101198003020011" }, ref ccode, ref err, 6, "13900000000");
            Barcode = new GivenCodeBF().GetBarCode();
            RegId = Register(Barcode);
        }

        /// <summary>Books the client into the department's combo under the barcode and registers him; returns the registration.</summary>
        public int Register(string barcode)
        {
            string err = "";
            // The returned booking id is converted to int, and err must still be empty afterwards,
            // or the test fails at once.
            int regId = Convert.ToInt32(new Ins_booking_addmealBF().Insert(KsName + "检查", "管理员", "50", 50, 50, 1, Cid, barcode, 1, 6, "", "", 1, ComId.ToString(), 1, "", "", "", ref err, 6));
            Assert.Equal("", err);
            // The same err is passed on, so an error from either insert fails the assert below.
            // regId ties this registration to the booking made above.
            new Ins_tj_regist_bookinghasmealBF().Insert("", "", "", "管理员", barcode, 50, 50, 1, regId, 6, "", 1, 50, ref err, 6);
            Assert.Equal("", err);
            return regId;
        }

        /// <summary>A summary line of the department written by another doctor (7): 血压偏高, flagged 2, memo 复查.</summary>
        public void AnotherDoctorsSummaryLine()
        {
            int summary = Q.GetInt("select seq_tj_ks_summary.nextval from dual");
            // The header row ties the department item to the registration; the detail row below
            // joins to it through ks_summary_id.
            Q.execSql("insert into tj_ks_summary (ks_summary_id, reg_id, item_id, create_by, create_time) values (?, ?, ?, 7, sysdate)", summary, RegId, KsId);
            Q.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, sum_content, is_abnormity, memo, modify_by) values (seq_tj_ks_sumary_detail.nextval, ?, '血压偏高', 2, '复查', 7)", summary);
        }

        /// <summary>The registration's stored summary line as "content|flag|memo".</summary>
        public string SummaryLine()
        {
            // Yields text such as "血压偏高|2|复查" for the line AnotherDoctorsSummaryLine writes.
            return Q.GetScalar("select d.sum_content || '|' || d.is_abnormity || '|' || d.memo from tj_ks_sumary_detail d join tj_ks_summary s on s.ks_summary_id = d.ks_summary_id where s.reg_id = ?", RegId);
        }

        /// <summary>
        /// Items hang under the department item through father = KsId, so this may run only after
        /// KsId has been set in the constructor.
        /// </summary>
        int Item(string name, string unit, int place)
        {
            int id = Q.GetInt("select seq_xm_item.nextval from dual");
            Q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, unit, result_type_id, window_type_id, right_key_type_id, place) values (?, ?, ?, 3, ?, 1, 1, 1, ?)",
                id, name, KsId, unit, place);
            return id;
        }

        /// <summary>The admin worker as the login hands him to the main window.</summary>
        public static Jb_worker_lstBE Admin()
        {
            return new LoginBF().Login("admin", "admin", "127.0.0.1");
        }

        public static T Field<T>(object form, string name)
        {
            // A misspelt name makes GetField return null, and GetValue then throws
            // NullReferenceException. A wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            try
            {
                // With these flags, GetMethod finds instance methods of any access declared on the
                // form's own type, and the public ones it inherits. An overloaded name throws
                // AmbiguousMatchException.
                return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its stack trace, so a test sees, for
                // example, the form's exception rather than TargetInvocationException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Throw() always throws, but C# cannot see that, so this line gives the catch
                // block an end without a return value.
                throw;
            }
        }

        /// <summary>Types the text into the editor and presses Enter on it.</summary>
        public static void Scan(Form form, string editor, string text, string handler)
        {
            // The text is set first so it is already in the editor when the handler runs; the
            // editor itself goes in as sender, with an Enter key.
            Field<Control>(form, editor).Text = text;
            Call(form, handler, Field<Control>(form, editor), new KeyEventArgs(Keys.Enter));
        }
    }
}
