/*
 * Walks a client from account opening through a combo booking, the department queue and the chief
 * check, calling the business-layer classes directly. Setup rows are written by SQL. NewCombo
 * builds a department, a parent item in it, one child item, and a combo priced 50 that holds only
 * the child. NewClient opens an account. Each test books that combo for a new client under a fresh
 * barcode, then reads the booking's prices, check items, queue state and chief-check state back
 * through the business objects.
 */
using System;
using System.Data;
using CheckUpBE;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.BusinessLayer
{
    /// <summary>
    /// A client booked with a combo, checked in the department's queue and chief-checked, through
    /// the shared business layer.
    /// </summary>
    public class RegistrationFlowTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A department (with a queue department) holding one item, and a combo of that item; returns the combo.</summary>
        int NewCombo(out int depaId, out int itemId)
        {
            // The department name has its id appended so each call gets a distinct name.
            depaId = q.GetInt("select seq_jb_department_lst.nextval from dual");
            q.execSql("insert into jb_department_lst (depa_id, depa_name) values (?, ?)", depaId, "内科" + depaId);
            int ks = q.GetInt("select seq_xm_item.nextval from dual");
            // The first item is the parent of the second. The combo's ksname_id points at the
            // parent, while tc_com_detail lists only the child, which is the item the booking
            // turns into a check item.
            q.execSql("insert into xm_item (item_id, item_name, note_type_id, depa_id) values (?, '内科', 2, ?)", ks, depaId);
            itemId = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, depa_id) values (?, '血压', ?, 3, ?)", itemId, ks, depaId);
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, ksname_id, com_price) values (?, '内科检查', ?, 50)", com, ks);
            q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", com, itemId);
            return com;
        }

        int NewClient()
        {
            // OpenAcount writes the new client code into ccode and any error text into err; an
            // empty err with a non-empty code marks success.
            string ccode = "", err = "";
            Kh_clientBE client = new Kh_clientBE { Name = "张三", Sex_id = 1, Birthday = new DateTime(1990, 5, 1), Client_class_id = 1 };
            int cid = new QianTaiBF().OpenAcount(client, new Kh_client_infoBE { Identity_card = "110101199005010011" }, ref ccode, ref err, 6, "13800000000");
            Assert.Equal("", err);
            Assert.NotEqual("", ccode);
            return cid;
        }

        [Fact]
        public void ABookedComboGivesItsItemsPricesAndTheirCheckedState()
        {
            int itemId;
            int com = NewCombo(out _, out itemId);
            // The desk barcode is 13 characters long. After Insert, a newly fetched barcode must
            // differ, so booking uses up the one given.
            string barcode = new GivenCodeBF().GetBarCode();
            Assert.Equal(13, barcode.Length);
            string err = "";
            int regId = Convert.ToInt32(new Ins_booking_addmealBF().Insert("内科检查", "管理员", "1", 50, 40, 1, NewClient(), barcode, 1, 6, "", "", 0.8m, com.ToString(), 1, "", "", "", ref err, 6));
            Assert.Equal("", err);
            Assert.NotEqual(barcode, new GivenCodeBF().GetBarCode());

            RegBF reg = new RegBF();
            Assert.Equal(50m, reg.getBookMealPrice(regId));
            Assert.Equal(40m, reg.getBookDiscontPrice(regId));
            Assert.Equal(1, q.GetInt("select count(*) from tj_check_item where reg_id = ? and item_id = ?", regId, itemId));
            Assert.False(reg.GetKhComIsChecked(regId, com));
            q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", regId);
            Assert.True(reg.GetKhComIsChecked(regId, com));
        }

        [Fact]
        public void TheQueueLeadsTheClientThroughHisDepartmentsAndTheChiefCheckClosesHim()
        {
            int depaId;
            int com = NewCombo(out depaId, out _);
            string barcode = new GivenCodeBF().GetBarCode();
            string err = "";
            // Here the booked price and the discounted price are both 50.
            int regId = Convert.ToInt32(new Ins_booking_addmealBF().Insert("内科检查", "管理员", "50", 50, 50, 1, NewClient(), barcode, 1, 6, "", "", 1, com.ToString(), 1, "", "", "", ref err, 6));

            PaiDuiBF queue = new PaiDuiBF();
            // Entering the queue places the client in the combo's department. Once his only item
            // is checked, finishing that department returns the all-done message and leaves him in
            // no queue.
            queue.RuDui_SEVEN(barcode, 6);
            Assert.True(queue.isPaiDui(barcode, depaId));
            Assert.False(queue.IsFinishedDepaCom(depaId, barcode));
            q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", regId);
            Assert.True(queue.IsFinishedDepaCom(depaId, barcode));
            Assert.Equal("您的体检项目已全部完成", queue.FinishKsShowNext(barcode, 6, depaId, true));
            Assert.False(queue.isPaiDui(barcode));

            Tj_ClientCheckBF check = new Tj_ClientCheckBF();
            Assert.Equal("未主检", check.GetZJState(regId));
            string id = "", no = "";
            Zj_main_checkBF main = new Zj_main_checkBF();
            // Inserting a main check moves the state from 未主检 to 主检完; Alter_zj_state then takes it
            // back to 未主检.
            main.Ins_zj_main_check(-1, ref id, ref no, regId, 1, "", ref err, 6);
            Assert.Equal("主检完", check.GetZJState(regId));
            main.Alter_zj_state(regId, ref err, 6);
            Assert.Equal("未主检", check.GetZJState(regId));
        }
    }
}
