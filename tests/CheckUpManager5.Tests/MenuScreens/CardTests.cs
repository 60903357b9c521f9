/*
 * Each test makes its own card row in ka_card_type_detail with plain SQL, then drives the card
 * forms' handlers: adding money, changing state, querying by day or code, and deleting a card
 * type. The card code is entered by invoking FrmSCardBase's non-public txtCardCode_KeyDown with
 * Enter on each form. Results are checked in the database, in the DataTables bound to grdLog or
 * grdList, and in the message texts MessageBoxes collects.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>The card screens as the main window opens them (barButtonItem88, 90-93).</summary>
    public class CardTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A card of its own in use with 100 on it, made on the day; its code.</summary>
        string Card(System.DateTime made)
        {
            // One sequence value gives both the row id and a unique code, "C" plus the id; the
            // card is in state 1 with 100 both as card_money and now_money.
            int id = q.GetInt("select seq_ka_card_type_detail.nextval from dual");
            q.execSql("insert into ka_card_type_detail (card_type_detail_id, card_code, card_state, card_money, now_money, owner_name, create_time)"
                + " values (?, ?, 1, 100, 100, '持卡甲', ?)", id, "C" + id, made);
            return "C" + id;
        }

        static void Enter(Form f, string code)
        {
            // The form is shown first so its Load has run; the handler is looked up on the base
            // class, where it is declared non-public.
            f.Show();
            Desk.Get<Control>(f, "txtCardCode").Text = code;
            typeof(FrmSCardBase).GetMethod("txtCardCode_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { f, new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void LoadsMoneyOnACardInUseOnly()
        {
            string code = Card(System.DateTime.Now);
            FrmSCardAddMoney f = FrmSCardAddMoney.Init_FrmSCardAddMoney(6, "127.0.0.1");
            using (f)
            {
                Enter(f, code);
                // Adding 50 to 100 must leave now_money at 150; the first log row records the add
                // with 100 as the balance before it.
                Desk.Get<DevExpress.XtraEditors.SpinEdit>(f, "spinMoney").Value = 50;
                Desk.Call(f, "btnAdd_Click");
                Assert.Equal(150m, decimal.Parse(q.GetScalar("select now_money from ka_card_type_detail where card_code = ?", code)));
                DataRow log = ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdLog").DataSource).Rows[0];
                Assert.Equal("充值", log["操作"]);
                Assert.Equal(100m, (decimal)log["操作前余额"]);
            }
            FrmSCardChangeState s = FrmSCardChangeState.Init_FrmSCardChangeState(6, "127.0.0.1");
            using (s)
            {
                Enter(s, code);
                // State 2 is chosen through the lookup; the log's note is the fixed prefix
                // followed by qt_use_state's name for state 2.
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(s, "lkpState").EditValue = 2;
                Desk.Call(s, "btnSave_Click");
                Assert.Equal(2, q.GetInt("select card_state from ka_card_type_detail where card_code = ?", code));
                Assert.Equal("使用→" + q.GetScalar("select use_state_name from qt_use_state where use_state_id = 2"), ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(s, "grdLog").DataSource).Rows[0]["说明"]);
            }
            // A fresh add-money form on the card, now in state 2, must refuse with a message
            // naming that state and leave the money at 150.
            using (var boxes = new MessageBoxes())
            using (f = FrmSCardAddMoney.Init_FrmSCardAddMoney(6, "127.0.0.1"))
            {
                Enter(f, code);
                Desk.Get<DevExpress.XtraEditors.SpinEdit>(f, "spinMoney").Value = 50;
                Desk.Call(f, "btnAdd_Click");
                Assert.Contains("此卡已经" + q.GetScalar("select use_state_name from qt_use_state where use_state_id = 2"), boxes.All);
                Assert.Equal(150m, decimal.Parse(q.GetScalar("select now_money from ka_card_type_detail where card_code = ?", code)));
            }
        }

        [Fact]
        public void FindsTheCardsMadeOnADayAndTellsAnUnknownCode()
        {
            // The card is dated Menu.Day(18), and the query on that day must return it as its only
            // row.
            string code = Card(Menu.Day(18));
            FrmSCardQuery f = FrmSCardQuery.Init_FrmSCardQuery();
            using (f)
            {
                DataTable list = Menu.List(f, Menu.Day(18));
                Assert.Single(list.Rows);
                Assert.Equal(code, list.Rows[0]["卡号"]);
            }
            using (var boxes = new MessageBoxes())
            using (FrmSCardMoneyQuery m = FrmSCardMoneyQuery.Init_FrmSCardMoneyQuery(6, "127.0.0.1"))
            {
                // An unknown code brings the not-found message instead of a card.
                Enter(m, "NOCARD");
                Assert.Contains("没有该卡号的卡", boxes.All);
            }
        }

        [Fact]
        public void KeepsACardTypeThatCardsWereMadeOf()
        {
            FrmSCardType f = FrmSCardType.Init_FrmSCardType(6);
            using (f)
            {
                f.Show();
                // The new type is added by name and its id read back by that name, so a card can
                // point at it before the delete is tried.
                Desk.Get<Control>(f, "txtName").Text = "体检储值卡";
                Desk.Call(f, "btnAdd_Click");
                int type = q.GetInt("select card_type_id from ka_card_type where card_type_name = '体检储值卡'");
                q.execSql("update ka_card_type_detail set card_type_id = ? where card_code = ?", type, Card(System.DateTime.Now));
                DevExpress.XtraGrid.Views.Grid.GridView view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
                DataTable types = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
                // The grid row handle comes from the DataTable row's index, so the delete acts on
                // this type.
                view.FocusedRowHandle = view.GetRowHandle(types.Rows.IndexOf(Menu.Row(types, "CARD_TYPE_ID", type)));
                // Yes answers any confirmation, yet the delete is still refused because a card
                // uses the type, and the type's row stays.
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Desk.Call(f, "btnDelete_Click");
                    Assert.Contains("该卡类型已经发过卡", boxes.All);
                }
                Assert.Equal(1, q.GetInt("select count(*) from ka_card_type where card_type_id = ?", type));
            }
        }
    }
}
