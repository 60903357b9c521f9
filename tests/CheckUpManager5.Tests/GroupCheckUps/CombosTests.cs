/*
 * Tests the combo exclusion-group window and the combo package window, which share control and
 * handler names, so Add and Edit drive both. Each test makes its own tc_com rows with Combo and
 * saves a group or package through the form's handlers. It then checks tc_com_group or
 * tc_com_union and their detail tables. One test also opens the package window with a callback and
 * checks the combos handed back when a package is double-clicked.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.GroupCheckUps
{
    /// <summary>组合互斥 (FrmComGroup) and 组合加项包 (FrmComUnion) as the back office opens them, and the package picked at registration.</summary>
    public class CombosTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>A new combo; its id.</summary>
        int Combo(string name)
        {
            // The id is taken from the sequence first so the same value can go into both com_id
            // and place.
            int id = q.GetInt("select seq_tc_com.nextval from dual");
            q.execSql("insert into tc_com (com_id, com_name, com_type_id, com_price, place) values (?, ?, 11, 10, ?)", id, name, id);
            return id;
        }

        /// <summary>Ticks (or unticks) a combo in the form's combo list.</summary>
        static void Tick(Form f, int comId, bool value)
        {
            // Ticking writes the 选择 column of the grid's bound DataTable directly for every row
            // with that COM_ID.
            foreach (DataRow row in ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdCom").DataSource).Rows)
            {
                if (System.Convert.ToInt32(row["COM_ID"]) == comId) row["选择"] = value;
            }
        }

        /// <summary>增加: a new group or package of that name with the combos ticked, saved.</summary>
        static void Add(Form f, string name, params int[] combos)
        {
            // Add mode is entered first, then the name and ticks are set, then save; Edit follows
            // the same order in update mode on the focused row.
            Desk.Call(f, "barAdd_ItemClick", f, null);
            Desk.Get<TextEdit>(f, "txtGroupName").Text = name;
            foreach (int com in combos) Tick(f, com, true);
            Desk.Call(f, "btnSave_Click");
        }

        /// <summary>修改: the group or package in focus given that name, memo and use state, saved.</summary>
        static void Edit(Form f, string name, string memo, int useState)
        {
            Desk.Call(f, "barUpdate_ItemClick", f, null);
            Desk.Get<TextEdit>(f, "txtGroupName").Text = name;
            Desk.Get<TextEdit>(f, "txtMemo").Text = memo;
            Desk.Get<LookUpEdit>(f, "lueUseState").EditValue = useState;
            Desk.Call(f, "btnSave_Click");
        }

        [Fact]
        public void AGroupKeepsTheTickedCombosAndGoesWithThem()
        {
            int a = Combo("互斥甲"), b = Combo("互斥乙");
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (FrmComGroup f = FrmComGroup.Init_FrmComGroup(Desk.Worker().Worker_id))
            {
                f.Show();
                Add(f, "彩超互斥", a, b);
                Assert.Contains("操作成功", boxes.All);
                int group = q.GetInt("select tc_com_group_id from tc_com_group where tc_com_group_name = '彩超互斥'");
                Assert.Equal(2, q.GetInt("select count(*) from tc_com_group_detail where tc_com_group_id = ? and com_id in (?, ?)", group, a, b));

                // Update mode on the group just saved; unticking b and saving leaves only a in the
                // detail table.
                Desk.Call(f, "barUpdate_ItemClick", f, null);
                Tick(f, b, false);
                Desk.Call(f, "btnSave_Click");
                Assert.Equal(a, q.GetInt("select com_id from tc_com_group_detail where tc_com_group_id = ?", group));

                // Yes answers the delete confirmation, and both the group and its detail rows go.
                Desk.Call(f, "barDelete_ItemClick", f, null);
                Assert.Equal(0, q.GetInt("select count(*) from tc_com_group where tc_com_group_id = ?", group));
                Assert.Equal(0, q.GetInt("select count(*) from tc_com_group_detail where tc_com_group_id = ?", group));
            }
        }

        [Fact]
        public void AGroupsNameMemoAndUseStateChangedAreSaved()
        {
            int a = Combo("改名互斥甲");
            using (new MessageBoxes())
            using (FrmComGroup f = FrmComGroup.Init_FrmComGroup(Desk.Worker().Worker_id))
            {
                f.Show();
                Add(f, "改名前互斥", a);
                int group = q.GetInt("select tc_com_group_id from tc_com_group where tc_com_group_name = '改名前互斥'");
                // The saved row is read back as name|memo|state: 改名后互斥|只做一项|1. The combo list is
                // left unchanged.
                Edit(f, "改名后互斥", "只做一项", 1);
                Assert.Equal("改名后互斥|只做一项|1", q.GetScalar("select tc_com_group_name || '|' || memo || '|' || use_state_id from tc_com_group where tc_com_group_id = ?", group));
                Assert.Equal(a, q.GetInt("select com_id from tc_com_group_detail where tc_com_group_id = ?", group));
            }
        }

        [Fact]
        public void AGroupNeedsANameAndACombo()
        {
            using (var boxes = new MessageBoxes())
            using (FrmComGroup f = FrmComGroup.Init_FrmComGroup(Desk.Worker().Worker_id))
            {
                f.Show();
                // An empty name is refused first, then a name with no combos ticked, and neither
                // save writes a row.
                Add(f, "");
                Assert.Contains("分组名称不能为空", boxes.All);
                Add(f, "空互斥");
                Assert.Contains("请给此分组设置对应的组合信息", boxes.All);
            }
            Assert.Equal(0, q.GetInt("select count(*) from tc_com_group where tc_com_group_name = '空互斥'"));
        }

        [Fact]
        public void APackageIsSavedAndPickedAtRegistration()
        {
            int a = Combo("加项甲"), b = Combo("加项乙");
            using (var boxes = new MessageBoxes())
            using (FrmComUnion f = FrmComUnion.Init_FrmComunion(Desk.Worker().Worker_id))
            {
                f.Show();
                Add(f, "心脏加项包", a, b);
                Assert.Contains("操作成功", boxes.All);
            }
            int union = q.GetInt("select tc_com_union_id from tc_com_union where tc_com_union_name = '心脏加项包'");
            Assert.Equal(2, q.GetInt("select count(*) from tc_com_union_detail where tc_com_union_id = ?", union));

            DataTable picked = null;
            // This constructor takes a callback; double-clicking a package passes its combos to it
            // as a DataTable.
            using (FrmComUnion f = new FrmComUnion(Desk.Worker().Worker_id, t => picked = t))
            {
                f.Show();
                var view = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvGroup");
                DataTable unions = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdGroup").DataSource;
                // The package's row is found in the bound table by id and turned into a row handle
                // before it is focused.
                view.FocusedRowHandle = view.GetRowHandle(unions.Rows.IndexOf(unions.Select("TC_COM_UNION_ID = " + union)[0]));
                Desk.Call(f, "grvGroup_DoubleClick");
            }
            // Both combos come back, the one named 加项甲 exactly once.
            Assert.Equal(2, picked.Rows.Count);
            Assert.Single(picked.Select("COM_NAME = '加项甲'"));
        }

        [Fact]
        public void APackagesNameMemoAndUseStateChangedAreSaved()
        {
            int a = Combo("改名加项甲");
            using (new MessageBoxes())
            using (FrmComUnion f = FrmComUnion.Init_FrmComunion(Desk.Worker().Worker_id))
            {
                f.Show();
                Add(f, "改名前加项包", a);
                int union = q.GetInt("select tc_com_union_id from tc_com_union where tc_com_union_name = '改名前加项包'");
                // Use state 2 here, against 1 for the group test, so the state read back is the
                // one just chosen.
                Edit(f, "改名后加项包", "先做心电", 2);
                Assert.Equal("改名后加项包|先做心电|2", q.GetScalar("select tc_com_union_name || '|' || memo || '|' || use_state_id from tc_com_union where tc_com_union_id = ?", union));
                Assert.Equal(a, q.GetInt("select com_id from tc_com_union_detail where tc_com_union_id = ?", union));
            }
        }
    }
}
