/*
 * Drives the queue screens: FrmComVsDept sends a combo's items to a department, FrmQueueInOut puts
 * a client in and out of a queue by barcode, FrmQueueState and FrmQueueSpace show the queue, and
 * FrmPreprandial moves a tube group after the meal. Rows are found in grdList and focused in
 * grvList before the button handlers run, and the tests check both the table written and the grid
 * shown again.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>排队科室, 组合对应排队科室, 餐前餐后设置, 入队出队 and 排队状态 as the main window opens them (barButtonItem81..85).</summary>
    public class QueueTests
    {
        readonly QueryBF q = new QueryBF();

        static DataTable Grid(Form f)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdList").DataSource;
        }

        /// <summary>
        /// Maps the matching table row to its grid handle and focuses it, so button handlers act on
        /// that row; Menu.Row throws when nothing matches.
        /// </summary>
        static void Focus(Form f, string column, object value)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList");
            view.FocusedRowHandle = view.GetRowHandle(Grid(f).Rows.IndexOf(Menu.Row(Grid(f), column, value)));
        }

        [Fact]
        public void SendsACombosItemsToAQueueDepartment()
        {
            int com = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, place) values (?, '排队组合', 99)", com);
            int item = q.GetInt("select seq_xm_item.nextval from dual");
            // The item starts in department 1, so a depa_id of 3 after the save can only come from
            // the form.
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, depa_id) values (?, '排队项目', 2, 3, 1)", item);
            q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", com, item);
            using (var f = new FrmComVsDept(Desk.Worker()))
            {
                f.Show();
                Focus(f, "COM_ID", com);
                // Setting the lookup's value stands for the department picked.
                Desk.Get<DevExpress.XtraEditors.LookUpEdit>(f, "lkpDepa").EditValue = 3;
                Desk.Call(f, "btnSave_Click");
                Assert.Equal(3, q.GetInt("select depa_id from xm_item where item_id = ?", item));
                // Department 3 is shown as 检验科.
                Assert.Equal("检验科", Menu.Row(Grid(f), "COM_ID", com)["部门"]);
            }
        }

        [Fact]
        public void PutsAClientInTheQueueOfHisNextDepartmentAndTakesHimOut()
        {
            int reg = Menu.Register("排队甲", System.DateTime.Now);
            // An unchecked item 21 gives the client a next department; the queue takes 内科 from it.
            Menu.Item(reg, 21, null);
            string barcode = Menu.Barcode(reg);
            using (var f = new FrmQueueInOut(Desk.Worker()))
            {
                f.Show();
                Desk.Get<Control>(f, "txtBarcode").Text = barcode;
                Desk.Call(f, "btnIn_Click");
                Assert.Equal("内科", Grid(f).Rows[0]["部门"]);
                using (var state = new FrmQueueState(Desk.Worker()))
                {
                    state.Show();
                    Assert.Equal(barcode, Menu.Row(Grid(state), "体检号", barcode)["体检号"]);
                }
                using (var space = new FrmQueueSpace(Desk.Worker()))
                {
                    space.Show();
                    // At least one, as other registrations made today may be waiting in the same
                    // department.
                    Assert.True((decimal)Menu.Row(Grid(space), "部门", "内科")["等候人数"] >= 1);
                }
                Desk.Call(f, "btnOut_Click");
                Assert.Equal(0, Grid(f).Rows.Count);
                // Taking him out keeps the pd_queue row and sets its state to 3.
                Assert.Equal(3, q.GetInt("select state from pd_queue where barcode = ?", barcode));
                using (var boxes = new MessageBoxes())
                {
                    // Out a second time finds him in no queue and says so.
                    Desk.Call(f, "btnOut_Click");
                    Assert.Contains("该人员没有在排队", boxes.All);
                }
                // He can be put in again after being taken out.
                Desk.Call(f, "btnIn_Click");
                Assert.Single(Grid(f).Rows);
            }
        }

        [Fact]
        public void MovesATubeGroupAfterTheMeal()
        {
            int group = q.GetInt("select seq_cx_bar_group.nextval from dual");
            // The group starts before the meal (is_after_eat 0).
            q.execSql("insert into cx_bar_group (bar_gr_id, bar_gr_name, is_after_eat, place) values (?, '餐后血糖', 0, 99)", group);
            using (var f = new FrmPreprandial(Desk.Worker()))
            {
                f.Show();
                Focus(f, "BAR_GR_ID", group);
                Desk.Call(f, "btnAfter_Click");
                Assert.Equal(1, q.GetInt("select is_after_eat from cx_bar_group where bar_gr_id = ?", group));
                // is_after_eat 1 is shown as 餐后.
                Assert.Equal("餐后", Menu.Row(Grid(f), "BAR_GR_ID", group)["采样时间"]);
            }
        }
    }
}
