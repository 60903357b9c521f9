/*
 * Drives the department-and-item screen directly. Its editors are set through private fields, and
 * its button and menu handlers are invoked by name. Every test starts from a fresh type node and a
 * department node under it, both inserted by Open, with the department focused. Later steps act on
 * whatever node or grid row is focused at the time. Message boxes from saves are answered OK by a
 * Dialogs instance, and their texts are checked for success or refusal. Database state is read
 * back with QueryBF, and grid row counts are checked as well.
 */
using System.Reflection;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// The departments and their items (科室项目设置) as the back office opens them: an item added
    /// under a department, its reference range, and the rules of the tree's levels.
    /// </summary>
    public class FrmSectionSubjectTests
    {
        /// <summary>
        /// Shared by Open, NewRange and Item, and by the assertions; xUnit gives each fact a new
        /// instance.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Inserts a type row at the root with note type 1 and a department row under it with note
        /// type 2, both drawn from the xm_item sequence. It then shows the screen with the
        /// department focused in trlItem and returns the department's id through ks.
        /// </summary>
        FrmSectionSubject Open(out int ks)
        {
            int type = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '功能检查', 0, 1, 0)", type);
            ks = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place) values (?, '心电图室', ?, 2, 0)", ks, type);
            FrmSectionSubject frm = new FrmSectionSubject(6);
            frm.Show();
            TreeList tree = Dialogs.Field<TreeList>(frm, "trlItem");
            // FindNodeByKeyID matches the tree's key field, here the id taken from the sequence,
            // so the focus lands on the department just inserted.
            tree.FocusedNode = tree.FindNodeByKeyID(ks);
            return frm;
        }

        /// <summary>
        /// Fills the item editors on the form itself, not in a dialog. Only the name and note type
        /// vary between calls. The result type is fixed at 2, which the first test later reads back
        /// as result_type_id.
        /// </summary>
        static void Fill(FrmSectionSubject frm, string name, int noteType)
        {
            Dialogs.Field<TextEdit>(frm, "txtItemName").Text = name;
            Dialogs.Field<TextEdit>(frm, "txtItemCode").Text = "XDT";
            Dialogs.Field<LookUpEdit>(frm, "lueNodeType").EditValue = noteType;
            Dialogs.Field<LookUpEdit>(frm, "lueItemNature").EditValue = 1;
            Dialogs.Field<LookUpEdit>(frm, "lueResType").EditValue = 2;
            Dialogs.Field<LookUpEdit>(frm, "lueMousRight").EditValue = 1;
            Dialogs.Field<LookUpEdit>(frm, "lueUIType").EditValue = 1;
            Dialogs.Field<LookUpEdit>(frm, "lueUseState").EditValue = 1;
            Dialogs.Field<ComboBoxEdit>(frm, "cmbUncon").SelectedIndex = 1;
        }

        /// <summary>Starts a new reference range of the focused item, for everyone, in use.</summary>
        void NewRange(FrmSectionSubject frm, decimal down, decimal up)
        {
            Dialogs.Call(frm, "btn_Click");
            // Takes the lowest person_id, so xm_person must hold at least one row for a range to
            // have a group of people.
            Dialogs.Field<LookUpEdit>(frm, "lueScopePerson").EditValue = q.GetInt("select min(person_id) from xm_person");
            Dialogs.Field<LookUpEdit>(frm, "lueScopeUseState").EditValue = 1;
            Dialogs.Field<SpinEdit>(frm, "speConsultMin").EditValue = down;
            Dialogs.Field<SpinEdit>(frm, "speConsultMax").EditValue = up;
        }

        [Fact]
        public void AnItemIsAddedUnderTheDepartmentAndGivenAReferenceRange()
        {
            int ks;
            FrmSectionSubject frm = Open(out ks);
            // Adds a child of the focused department, so a successful save is expected to give the
            // new item father ks.
            Dialogs.Call(frm, "增加子科室ToolStripMenuItem_Click");
            // Note type 9 is the same value used in the refused-sibling test, so only the position
            // in the tree differs between the two cases.
            Fill(frm, "QT间期", 9);
            Dialogs saved = new Dialogs(f => { });
            using (saved)
            {
                Dialogs.Call(frm, "btnSave_Click");
            }
            Assert.Contains("保存成功", saved.All);
            int item = q.GetInt("select item_id from xm_item where item_name = 'QT间期'");
            Assert.Equal(ks, q.GetInt("select father from xm_item where item_id = ?", item));
            Assert.Equal("XDT|2", q.GetScalar("select item_code || '|' || result_type_id from xm_item where item_id = ?", item));
            // After the save the tree focus is expected to move to the new item, which is why
            // NewRange below applies to it and not to the department.
            Assert.Equal(item.ToString(), Dialogs.Field<TreeList>(frm, "trlItem").FocusedNode.GetValue("ITEM_ID").ToString());

            NewRange(frm, 60m, 100m);
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btnScopeSave_Click");
            }
            // round() removes any decimal formatting from the stored bounds, so 60 and 100 read
            // back as "60|100".
            Assert.Equal("60|100", q.GetScalar("select round(ck_down) || '|' || round(ck_up) from xm_range where item_id = ?", item));
            Assert.Equal(1, Dialogs.Field<GridView>(frm, "grvScope").DataRowCount);
            frm.Close();
        }

        [Fact]
        public void AnItemMayNotSitDirectlyUnderADepartmentTypeNorARangeRunDownwards()
        {
            int ks;
            FrmSectionSubject frm = Open(out ks);
            // A sibling of the department would sit directly under the type node, which the save
            // is expected to refuse with no row written.
            Dialogs.Call(frm, "增加同级科室ToolStripMenuItem_Click");
            Fill(frm, "血糖", 9);
            Dialogs refused = new Dialogs(f => { });
            using (refused)
            {
                Dialogs.Call(frm, "btnSave_Click");
            }
            Assert.Contains("科室类型下不可保存项目", refused.All);
            Assert.Equal(0, q.GetInt("select count(*) from xm_item where item_name = '血糖'"));

            // A lower bound of 10 over an upper bound of 5 is the downward range the save must
            // reject.
            NewRange(frm, 10m, 5m);
            Dialogs wrong = new Dialogs(f => { });
            using (wrong)
            {
                Dialogs.Call(frm, "btnScopeSave_Click");
            }
            Assert.Contains("参考的下限不得大于参考上限", wrong.All);
            frm.Close();
        }
        [Fact]
        public void TheFocusedItemIsGivenAFormulaThatIsTakenAgainAndADiscountOverATime()
        {
            int ks;
            FrmSectionSubject frm = Open(out ks);
            DevExpress.XtraTab.XtraTabControl tabs = Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1");
            // Selects the formula tab before its buttons are used, as the screen expects when they
            // are pressed.
            tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, "xtpFormula");
            Dialogs.Call(frm, "simpleButton13_Click");
            Dialogs.Field<MemoEdit>(frm, "txtExpress").Text = "[11:身高]+[12:体重]";
            using (new Dialogs(f => { }))
            {
                // The assertion that follows expects simpleButton16_Click to have stored the typed
                // expression for the focused department ks.
                Dialogs.Call(frm, "simpleButton16_Click");
            }
            Assert.Equal("[11:身高]+[12:体重]", q.GetScalar("select expressions from xm_item_expressions where item_id = ?", ks));
            using (new Dialogs(f => { }))
            {
                // The count of zero that follows expects simpleButton15_Click to have removed the
                // expression just stored.
                Dialogs.Call(frm, "simpleButton15_Click");
            }
            Assert.Equal(0, q.GetInt("select count(*) from xm_item_expressions where item_id = ?", ks));

            tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, "xtpDicount");
            Dialogs.Call(frm, "simpleButton25_Click");
            Dialogs.Field<DateEdit>(frm, "dateStart").EditValue = new System.DateTime(2026, 1, 1);
            Dialogs.Field<DateEdit>(frm, "dateEnd").EditValue = new System.DateTime(2026, 6, 30);
            // A rate of 0.8 is expected back as "0.8000", the stored discount shown to four
            // decimals, followed by the end date.
            Dialogs.Field<SpinEdit>(frm, "speDicount").EditValue = 0.8m;
            Dialogs.Field<LookUpEdit>(frm, "lueDiscountState").EditValue = 1;
            using (new Dialogs(f => { }))
            {
                Dialogs.Call(frm, "btnDiscountSave_Click");
            }
            Assert.Equal("0.8000|2026-06-30", q.GetScalar("select discount || '|' || to_char(end_time, 'yyyy-mm-dd') from xm_item_discont where item_id = ?", ks));
            Assert.Equal(1, Dialogs.Field<GridView>(frm, "grvDiscount").DataRowCount);
            frm.Close();
        }

        /// <summary>A new item of its own in use, with its code; its id.</summary>
        int Item(string name, string code)
        {
            // Each item is a root row with note type 3 and place 99999. Its code has the id
            // appended, e.g. "SG" with id 101 gives "SG101", so codes stay distinct across runs.
            int id = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, item_code, father, note_type_id, place) values (?, ?, ?, 0, 3, 99999)", id, name, code + id);
            return id;
        }

        /// <summary>Picks the option of the radio group that shows that label.</summary>
        static void Choose(RadioGroup group, string label)
        {
            // Matches on each option's Description. When several match, the last one wins; when
            // none matches, the selection is left as it was.
            for (int i = 0; i < group.Properties.Items.Count; i++)
                if (group.Properties.Items[i].Description == label) group.SelectedIndex = i;
        }

        [Fact]
        public void AFormulaIsBuiltWithBracketsAroundTheItemClickedAndAnOperatorAfter()
        {
            int height = Item("身高", "SG"), weight = Item("体重", "TZ");
            int ks;
            FrmSectionSubject frm = Open(out ks);
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, "xtpFormula");
            TreeList items = Dialogs.Field<TreeList>(frm, "trlItemFormula");
            // Every step runs inside one Dialogs, so any message box from the buttons or the save
            // is answered OK.
            using (new Dialogs(f => { }))
            {
                items.FocusedNode = items.FindNodeByKeyID(height);
                Dialogs.Call(frm, "simpleButton13_Click");
                // By the expected text, this press puts the opening bracket before the item.
                Dialogs.Field<SimpleButton>(frm, "simpleButton22").PerformClick();
                // A click on the item already in focus: the tree raises its Click alone.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(items, new object[] { System.EventArgs.Empty });
                Dialogs.Field<SimpleButton>(frm, "btn").PerformClick();
                Dialogs.Field<SimpleButton>(frm, "btnJia").PerformClick();
                // Changing the focus to the weight item adds it after the operator, without a
                // separate click.
                items.FocusedNode = items.FindNodeByKeyID(weight);
                Dialogs.Call(frm, "simpleButton16_Click");
            }
            // With ids 101 and 102 the expected text is "([SG101:身高])+[TZ102:体重]": bracket, first
            // item, bracket, operator, second item.
            string expected = "([SG" + height + ":身高])+[TZ" + weight + ":体重]";
            Assert.Equal(expected, Dialogs.Field<MemoEdit>(frm, "txtExpress").Text);
            Assert.Equal(expected, q.GetScalar("select expressions from xm_item_expressions where item_id = ?", ks));
            frm.Close();
        }

        [Fact]
        public void ARangeKeepsItsComparisonWhenChangedAfterAnotherRangeWasShown()
        {
            int ks;
            FrmSectionSubject frm = Open(out ks);
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, "xtpScope");
            GridView ranges = Dialogs.Field<GridView>(frm, "grvScope");
            using (new Dialogs(f => { }))
            {
                NewRange(frm, 10m, 200m);
                // Sets a comparison on the first range only; the second range keeps whatever
                // default the form gives it.
                Choose(Dialogs.Field<RadioGroup>(frm, "rdobds"), "大于下限");
                Dialogs.Call(frm, "btnScopeSave_Click");
                NewRange(frm, 60m, 100m);
                Dialogs.Call(frm, "btnScopeSave_Click");
                // Focusing row 0 first shows the first range and its comparison. Moving to row 1
                // then checks that the shown comparison does not carry over into the edit.
                ranges.FocusedRowHandle = 0;
                ranges.FocusedRowHandle = 1;
                Dialogs.Call(frm, "simpleButton30_Click");
                Dialogs.Field<SpinEdit>(frm, "speConsultMax").EditValue = 120m;
                Dialogs.Call(frm, "btnScopeSave_Click");
            }
            // Expects range one to keep 10, 200 and type 3, and range two to become 60, 120 with
            // type 0. group_concat orders the rows by range_id, which is the order they were
            // added.
            Assert.Equal("10|200|3,60|120|0", q.GetScalar("select group_concat(round(ck_down) || '|' || round(ck_up) || '|' || type order by range_id) from xm_range where item_id = ?", ks));
            frm.Close();
        }

        [Fact]
        public void AnImportantFindingsRangeIsSavedWithTheComparisonShownAndKeepsItWhenChangedAfterAnother()
        {
            int kind = q.GetInt("select seq_jb_zyyxzb_type.nextval from dual");
            // A fresh finding type row, so the type lookup has a value that no earlier data
            // depends on.
            q.execSql("insert into jb_zyyxzb_type (jb_zyyxzb_type_id, type_name, place, use_state_id) values (?, '危急值', 1, 1)", kind);
            int ks;
            FrmSectionSubject frm = Open(out ks);
            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(frm, "xtraZYYXZB");
            GridView findings = Dialogs.Field<GridView>(frm, "grvZYYX");
            using (new Dialogs(f => { }))
            {
                // The first pass picks a comparison; for the second, null skips Choose and leaves
                // the radio group as the form sets it.
                foreach (string comparison in new[] { "小于上限", null })
                {
                    Dialogs.Call(frm, "btnZYYXAdd_Click");
                    Dialogs.Field<LookUpEdit>(frm, "lueZYYXType").EditValue = kind;
                    Dialogs.Field<LookUpEdit>(frm, "lueZYYXUseState").EditValue = 1;
                    Dialogs.Field<SpinEdit>(frm, "txtZYYXxx").EditValue = 0m;
                    Dialogs.Field<SpinEdit>(frm, "txtZZYXsx").EditValue = 50m;
                    if (comparison != null) Choose(Dialogs.Field<RadioGroup>(frm, "rdoZYYXbds"), comparison);
                    Dialogs.Call(frm, "btnZYYXSave_Click");
                }
                // Showing row 0 before row 1 checks that the first finding's comparison is not
                // kept when the second is edited.
                findings.FocusedRowHandle = 0;
                findings.FocusedRowHandle = 1;
                Dialogs.Call(frm, "btnZYYXEdit_Click");
                Dialogs.Field<SpinEdit>(frm, "txtZZYXsx").EditValue = 80m;
                Dialogs.Call(frm, "btnZYYXSave_Click");
            }
            // Expects the first finding to keep upper bound 50 with type 1, and the second to
            // become 80 with type 0, ordered by xm_zyyx_range_id.
            Assert.Equal("50|1,80|0", q.GetScalar("select group_concat(round(ck_up) || '|' || type order by xm_zyyx_range_id) from xm_zyyx_range where item_id = ?", ks));
            frm.Close();
        }
    }
}
