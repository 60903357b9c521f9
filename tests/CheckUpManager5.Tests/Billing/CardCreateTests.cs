/*
 * Drives the member-card forms and checks the card rows and log entries they write. Each test
 * makes its own salesman and card codes, then opens FrmSCarCreate as worker 6 or opens
 * FrmPLSCarCreate. It types into the form's private controls through Desk and saves by calling
 * btnAddAndClear_Click inside a MessageBoxes scope given DialogResult.Yes, whose gathered text the
 * asserts read. The tests cover single cards, changes to a card loaded by its code, refusals of
 * taken or stopped codes, the receipt print, and two batch modes.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.Billing
{
    /// <summary>会员卡的创建 (FrmSCarCreate, as the main window opens it) and 批量创建卡 (FrmPLSCarCreate).</summary>
    public class CardCreateTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A salesman in use, who takes the cards (领卡人).</summary>
        int Salesman()
        {
            // The account name ywy plus the id keeps this worker apart from the seed salesman ywy,
            // which the fresh-database test expects exactly once.
            int id = q.GetInt("select seq_jb_worker_lst.nextval from dual");
            q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, group_id, use_flag) values (?, ?, '钱业务', 2, 1)", id, "ywy" + id);
            return id;
        }

        /// <summary>A code no card has.</summary>
        string Code()
        {
            // The sequence value sits between a leading 9 and a trailing 0, e.g. 123 gives 91230,
            // so each call yields a code not used before.
            return "9" + q.GetInt("select seq_ka_card_type_detail.nextval from dual") + "0";
        }

        static FrmSCarCreate Open()
        {
            FrmSCarCreate f = FrmSCarCreate.Init_FrmSCarCreate(6, "管理员", "127.0.0.1");
            f.Show();
            return f;
        }

        /// <summary>A card of that code and money, taken by the salesman, typed into the form.</summary>
        static void Fill(FrmSCarCreate f, int salesman, string code, string money)
        {
            Desk.Get<LookUpEdit>(f, "cmbLkr").EditValue = salesman;
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = code;
            Desk.Get<TextEdit>(f, "txtMoney").Text = money;
            // Account money is set equal to the money. Tests that need the two apart overwrite
            // txtAccountMoney after Fill.
            Desk.Get<TextEdit>(f, "txtAccountMoney").Text = money;
        }

        static string Save(XtraForm f)
        {
            // The save runs with DialogResult.Yes given for the boxes it raises, and the scope's
            // gathered text is returned for the asserts.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Desk.Call(f, "btnAddAndClear_Click", null, System.EventArgs.Empty);
                return boxes.All;
            }
        }

        [Fact]
        public void ACardIsMadeForTheSalesmanThenItsMoneyChanged()
        {
            int salesman = Salesman();
            string code = Code();
            FrmSCarCreate f = Open();
            Fill(f, salesman, code, "500");
            Desk.Get<TextEdit>(f, "txtName").Text = "李会员";
            // With money 500 and account money 450, now_money is checked against the 500.
            Desk.Get<TextEdit>(f, "txtAccountMoney").Text = "450";
            Assert.Contains("保存卡信息成功", Save(f));
            Assert.Equal(500m, decimal.Parse(q.GetScalar("select now_money from ka_card_type_detail where card_code = ? and lkr_id = ? and owner_name = '李会员'", code, salesman)));

            // Typing the code and pressing Return loads the saved card back and fills the name, so
            // the next save changes that card.
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = code;
            using (new MessageBoxes(DialogResult.Yes))
            {
                Desk.Call(f, "txtKcode_KeyDown", null, new KeyEventArgs(Keys.Return));
            }
            Assert.Equal("李会员", Desk.Get<TextEdit>(f, "txtName").Text);
            Desk.Get<TextEdit>(f, "txtMoney").Text = "600";
            Save(f);
            Assert.Equal(600m, decimal.Parse(q.GetScalar("select now_money from ka_card_type_detail where card_code = ?", code)));
            // There is still one row for the code, now at 600, so the second save changed the card
            // rather than adding one.
            Assert.Equal(1, q.GetInt("select count(*) from ka_card_type_detail where card_code = ?", code));
            f.Close();
        }

        /// <summary>A card opened by its code, then a code no card has typed in its place: saving logs that card as made, not changed.</summary>
        [Fact]
        public void ACodeTypedAfterACardWasOpenedIsLoggedAsANewCard()
        {
            int salesman = Salesman();
            string code = Code();
            FrmSCarCreate f = Open();
            Fill(f, salesman, code, "500");
            Assert.Contains("保存卡信息成功", Save(f));
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = code;
            using (new MessageBoxes(DialogResult.Yes))
            {
                Desk.Call(f, "txtKcode_KeyDown", null, new KeyEventArgs(Keys.Return));
            }

            // A fresh code is typed over the loaded card's code and Return is pressed again, with
            // no MessageBoxes scope around it.
            string other = Code();
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = other;
            Desk.Call(f, "txtKcode_KeyDown", null, new KeyEventArgs(Keys.Return));
            Save(f);
            Assert.Equal(1, q.GetInt("select count(*) from ka_card_type_detail where card_code = ?", other));
            // The log text starts with 创建卡：卡号： followed by the code and a comma, so LIKE with that
            // prefix matches only this card's creation entry.
            Assert.Equal(1, q.GetInt("select count(*) from jb_log where content_before_operate like ?", "创建卡：卡号：" + other + ",%"));
            f.Close();
        }

        [Fact]
        public void ANewCardOfACodeIssuedIsRefusedAndTheIssuedCardKept()
        {
            int salesman = Salesman();
            string code = Code();
            FrmSCarCreate f = Open();
            Fill(f, salesman, code, "500");
            Desk.Get<TextEdit>(f, "txtName").Text = "会员甲";
            Assert.Contains("保存卡信息成功", Save(f));

            // The same code is filled again with 100 and another owner, typed as a new card rather
            // than loaded by Return.
            Fill(f, salesman, code, "100");
            Desk.Get<TextEdit>(f, "txtName").Text = "重复";
            string boxes = Save(f);
            Assert.Contains("已存在的卡号：" + code, boxes);
            Assert.DoesNotContain("保存卡信息成功", boxes);
            // The first card's owner and both of its amounts, 500, are unchanged.
            DataTable card = q.GetTable("select owner_name, card_money, now_money from ka_card_type_detail where card_code = ?", code);
            Assert.Single(card.Rows);
            Assert.Equal("会员甲", card.Rows[0]["owner_name"]);
            Assert.Equal(500m, System.Convert.ToDecimal(card.Rows[0]["card_money"]));
            Assert.Equal(500m, System.Convert.ToDecimal(card.Rows[0]["now_money"]));
            f.Close();
        }

        [Fact]
        public void TheScreenOffersTheSalesmanOfAFreshDatabaseAndACardSavedIsInUse()
        {
            string code = Code();
            FrmSCarCreate f = Open();
            // No taker is chosen before this save. The lookup's table is checked to hold the seed
            // salesman ywy exactly once.
            DataTable takers = (DataTable)Desk.Get<LookUpEdit>(f, "cmbLkr").Properties.DataSource;
            Assert.Single(takers.Select("WORKER_NAME = 'ywy'"));
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = code;
            Desk.Get<TextEdit>(f, "txtMoney").Text = "100";
            Desk.Get<TextEdit>(f, "txtAccountMoney").Text = "100";
            Assert.Contains("保存卡信息成功", Save(f));
            // card_state 1 is the value asserted for a card that has just been made.
            Assert.Equal("1", q.GetScalar("select card_state from ka_card_type_detail where card_code = ?", code));
            f.Close();
        }

        /// <summary>The receipt of a card paid for goes to the printer when the clerk asks for it.</summary>
        [Fact]
        public void TheReceiptOfACardIsPrintedWhenAsked()
        {
            FrmSCarCreate f = Open();
            Fill(f, Salesman(), Code(), "300");
            Desk.Get<CheckEdit>(f, "chkPrint").Checked = true;
            string boxes = Save(f);
            // The receipt (template 122) is laid out and handed to the print dialog, with no error box.
            Assert.Contains("是否打印票据", boxes);
            // The gathered text ends with the print dialog's own captions, which shows the receipt
            // reached that dialog.
            Assert.EndsWith("Print to fil&e\nPrint range\n&All\nPa&ges\n&Selection\n&from:\n0\n&to:\n0\nCopies\n1\n\n1\nNumber of &copies:\nC&ollate\n\nOK\nCancel\n&Help", boxes);
            f.Close();
        }

        [Fact]
        public void ACardWithoutCodeOrOutOfUseIsRefusedAndABatchSkipsTheTickedDigits()
        {
            Salesman();
            FrmSCarCreate f = Open();
            Desk.Get<TextEdit>(f, "txtMoney").Text = "100";
            // With no code typed, the save is refused with 卡号不能为空.
            Assert.Contains("卡号不能为空", Save(f));

            string code = Code();
            // A card with state 2 is seeded, and entering its code reports 此卡已经停用.
            q.execSql("insert into ka_card_type_detail (card_type_detail_id, card_type_id, card_code, card_state) values (seq_ka_card_type_detail.nextval, 1, ?, 2)", code);
            Desk.Get<ButtonEdit>(f, "txtKcode").Text = code;
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Desk.Call(f, "txtKcode_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Contains("此卡已经停用", boxes.All);
            }

            // In the code, 3, 4 and 7 become C, D and G, so the prefix holds none of those digits
            // and only the two-digit tail decides what the batch skips.
            string prefix = "P" + Code().Replace("3", "C").Replace("4", "D").Replace("7", "G");
            Desk.Get<CheckEdit>(f, "chkDzzk").Checked = true;
            Desk.Get<CheckEdit>(f, "chkfour").Checked = true;
            Desk.Get<TextEdit>(f, "txtStartString").Text = prefix;
            Desk.Get<TextEdit>(f, "txtStartNumber").Text = "02";
            Desk.Get<TextEdit>(f, "txtEndNumber").Text = "05";
            Desk.Get<TextEdit>(f, "txtMoney").Text = "100";
            Assert.Contains("批量保存完成", Save(f));
            // Numbers 02 to 05 with the boxes ticked give 02, 03 and 05, so 04 is skipped. The
            // codes are read back in order and compared as one comma-joined string.
            Assert.Equal(prefix + "02," + prefix + "03," + prefix + "05",
                new global::Common.Tools().GetTabelToString(q.GetTable("select card_code from ka_card_type_detail where card_code like ? order by card_code", prefix + "%")));
            f.Close();
        }

        [Fact]
        public void ARangeOfCardsIsMadeOnceAndATakenCodeStopsTheNext()
        {
            Salesman();
            // Ten codes are kept per sequence value, e.g. 15 gives 700150, so start to start+3
            // stays clear of the codes other runs make here.
            int start = 700000 + q.GetInt("select seq_ka_card_type_detail.nextval from dual") * 10;
            FrmPLSCarCreate f = new FrmPLSCarCreate(6, "127.0.0.1");
            f.Show();
            Desk.Get<TextEdit>(f, "txtKcode").Text = start.ToString();
            Desk.Get<TextEdit>(f, "textCode2").Text = (start + 2).ToString();
            Desk.Get<TextEdit>(f, "txtMoney").Text = "200";
            Assert.Contains("创建成功", Save(f));
            // Three cards, start to start+2, at 200 each sum to 600.
            Assert.Equal(600m, decimal.Parse(q.GetScalar("select sum(money) from ka_card where card_code between ? and ?", start.ToString(), (start + 2).ToString())));

            Desk.Get<TextEdit>(f, "txtKcode").Text = (start + 2).ToString();
            Desk.Get<TextEdit>(f, "textCode2").Text = (start + 3).ToString();
            // The second range starts on start+2, which is already made. It is refused by that
            // code, and start+3 is not made either.
            Assert.Contains("已存在的卡号：" + (start + 2), Save(f));
            Assert.Equal(0, q.GetInt("select count(*) from ka_card where card_code = ?", (start + 3).ToString()));
            f.Close();
        }
    }
}
