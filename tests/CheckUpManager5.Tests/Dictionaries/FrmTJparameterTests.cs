/*
 * Drives the check-up parameter form through its bar handlers, invoked by name with Dialogs.Call.
 * Each test picks a tab, loads that tab's data source and shows the form. Add and modify handlers
 * open a modal dialog that a Dialogs fill action types into and saves. Deletes and refusals show
 * message boxes that Dialogs answers and records. Moves and level changes are checked through the
 * place and father columns read back with QueryBF. Several tests depend on seed rows: com_type_id
 * 11 and 12, and an existing type named 检验.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// The check-up parameters (体检参数) as the back office opens them: a tab picked by the menu
    /// entry, its list loaded, rows added and changed in the Show... dialogs, deleted and reordered.
    /// </summary>
    public class FrmTJparameterTests
    {
        /// <summary>
        /// Used both to set up rows and to read results; xUnit builds a new instance for each fact.
        /// </summary>
        readonly QueryBF q = new QueryBF();

        /// <summary>The screen as FrmBackManagerMain's combo-type entry opens it, on that tab.</summary>
        static FrmTJparameter Open(int tab)
        {
            FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(tab);
            // Loads only the combination-type list, so tests on other tabs create the form
            // themselves and load their own source.
            frm.SetDataSource_ComType(new Tc_com_typeBF().GetAll());
            frm.Show();
            return frm;
        }

        [Fact]
        public void ACombinationTypeIsAddedAtTheEndChangedAndDeleted()
        {
            FrmTJparameter frm = Open(0);
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "COM_TYPE_NAME").Text = "功能检查";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barComType_Add_ItemClick");
            }
            // Exactly one row must carry the name, which also shows the add dialog saved it once.
            DataTable row = q.GetTable("select * from tc_com_type where com_type_name = '功能检查'");
            Assert.Equal(1, row.Rows.Count);
            // Only the name was typed, yet PYM is expected as "GNJC", so the save derives it from
            // the name.
            Assert.Equal("GNJC", row.Rows[0]["PYM"]);
            // The new row's place equals the table's maximum, so the add handler appends it at the
            // end.
            Assert.Equal(q.GetInt("select max(place) from tc_com_type"), q.GetInt("select place from tc_com_type where com_type_name = '功能检查'"));
            // create_by is expected to be 6, the Worker_id that Dialogs.Admin hands to the form.
            Assert.Equal(6, q.GetInt("select create_by from tc_com_type where com_type_name = '功能检查'"));
            GridView view = Dialogs.Field<GridView>(frm, "grv_ComType");
            int id = q.GetInt("select com_type_id from tc_com_type where com_type_name = '功能检查'");
            // Dialogs.Focus checks every row and keeps the last match; if no row has the id, the
            // focus is left unchanged.
            Dialogs.Focus(view, "COM_TYPE_ID", id);

            // Set by the fill action while the modify dialog is open, so it holds the pre-filled
            // name once Call returns.
            string shown = null;
            using (new Dialogs(f =>
            {
                shown = Dialogs.Find<TextEdit>(f, "COM_TYPE_NAME").Text;
                Dialogs.Find<TextEdit>(f, "COM_TYPE_NAME").Text = "功能科检查";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barComType_Modify_ItemClick");
            }
            Assert.Equal("功能检查", shown);
            Assert.Equal("功能科检查", q.GetScalar("select com_type_name from tc_com_type where com_type_id = ?", id));

            // The row is focused again by id before deleting instead of relying on the focus left
            // after the modify.
            Dialogs.Focus(view, "COM_TYPE_ID", id);
            using (new Dialogs(f => { }, DialogResult.Yes))
            {
                Dialogs.Call(frm, "barComType_Delete_ItemClick");
            }
            Assert.Equal(0, q.GetInt("select count(*) from tc_com_type where com_type_id = ?", id));
            frm.Close();
        }

        [Fact]
        public void AnEmptyOrTakenNameIsRefusedAndARowThatMayNotGoStays()
        {
            FrmTJparameter frm = Open(0);
            int before = q.GetInt("select count(*) from tc_com_type");
            // Presses save without typing, so the empty-name message is expected and no row is
            // added.
            Dialogs empty = new Dialogs(f => Dialogs.Press(f, "保存"));
            using (empty)
            {
                Dialogs.Call(frm, "barComType_Add_ItemClick");
            }
            Assert.Contains("请输入组合类型名称", empty.All);
            Dialogs taken = new Dialogs(f =>
            {
                // A name already present in the seed data, which is expected to be refused as
                // taken.
                Dialogs.Find<TextEdit>(f, "COM_TYPE_NAME").Text = "检验";
                Dialogs.Press(f, "保存");
            });
            using (taken)
            {
                Dialogs.Call(frm, "barComType_Add_ItemClick");
            }
            Assert.Contains("已存在", taken.All);
            // Neither refused add may change the row count.
            Assert.Equal(before, q.GetInt("select count(*) from tc_com_type"));

            // Marks seed row 11 as not deletable for this step only. It is restored before the
            // assertions run, so a failing assertion cannot leave the flag at 0.
            q.execSql("update tc_com_type set can_del = 0 where com_type_id = 11");
            Dialogs.Focus(Dialogs.Field<GridView>(frm, "grv_ComType"), "COM_TYPE_ID", 11);
            Dialogs refused = new Dialogs(f => { }, DialogResult.Yes);
            using (refused)
            {
                Dialogs.Call(frm, "barComType_Delete_ItemClick");
            }
            q.execSql("update tc_com_type set can_del = 1 where com_type_id = 11");
            Assert.Contains("不能删除", refused.All);
            Assert.Equal(1, q.GetInt("select count(*) from tc_com_type where com_type_id = 11"));
            frm.Close();
        }

        [Fact]
        public void MovingARowDownSwapsItsPlaceWithTheNextRow()
        {
            FrmTJparameter frm = Open(0);
            GridView view = Dialogs.Field<GridView>(frm, "grv_ComType");
            Dialogs.Focus(view, "COM_TYPE_ID", 11);
            int first = q.GetInt("select place from tc_com_type where com_type_id = 11");
            int second = q.GetInt("select place from tc_com_type where com_type_id = 12");
            // Moving down swaps place values with the next row, 12. The focus is expected to
            // follow row 11 to its new position.
            Dialogs.Call(frm, "barComType_MoveDown_ItemClick");
            Assert.Equal(second, q.GetInt("select place from tc_com_type where com_type_id = 11"));
            Assert.Equal(first, q.GetInt("select place from tc_com_type where com_type_id = 12"));
            Assert.Equal(11, view.GetRowCellValue(view.FocusedRowHandle, "COM_TYPE_ID").ToInt());
            // Moving row 11 back up swaps the places again, so it returns to its first value.
            Dialogs.Call(frm, "barComType_MoveUp_ItemClick");
            Assert.Equal(first, q.GetInt("select place from tc_com_type where com_type_id = 11"));
            frm.Close();
        }
        /// <summary>
        /// The auditing states' and check states' change buttons open the focused row and save
        /// what is typed over it, adding no row.
        /// </summary>
        [Fact]
        public void TheAuditingAndCheckStatesChangeTheFocusedRowAndAddNone()
        {
            // Tab 4 is the auditing states and tab 5 the check states, each loaded with its own
            // source before the rename check.
            Renamed(4, "tj_auditing_state", "AUDITING_STATE", "grv_CheckState", "barAuditing_Modify_ItemClick", f => f.SetDataSource_AuditingState(new Tj_auditing_stateBF().GetAll()));
            Renamed(5, "tj_check_state", "CHECK_STATE", "grv_TjState", "barTjState_Modify_ItemClick", f => f.SetDataSource_TjState(new Tj_check_stateBF().GetAll()));
        }

        /// <summary>Dialogs.Renamed on the list of the tab as FrmBackManagerMain opens it.</summary>
        static void Renamed(int tab, string table, string key, string grid, string handler, System.Action<FrmTJparameter> load)
        {
            // The opener builds a fresh form for each call, so every rename starts from a newly
            // loaded list.
            Dialogs.Renamed(table, key, () =>
            {
                FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
                frm.SetXtraTabPageShow(tab);
                load(frm);
                frm.Show();
                return frm;
            }, grid, handler);
        }

        [Fact]
        public void AQuestionnaireTypeIsAddedUnderTheFocusedTypeAndRaisedToTheTop()
        {
            int root = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
            // A root type with father 0, focused before the add so the new type goes under it.
            q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place) values (?, '生活习惯', 0, 1)", root);
            FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(8);
            frm.SetDataSource_Qst_Item_Type(new Wj_qst_item_typeBF().GetAll());
            frm.Show();
            TreeList tree = Dialogs.Field<TreeList>(frm, "treeQestionType");
            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", root);
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "QST_ITEM_TYPE_NAME").Text = "饮食";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barAddChildNode_ItemClick");
            }
            int child = q.GetInt("select qst_item_type_id from wj_qst_item_type where qst_item_type_name = '饮食'");
            Assert.Equal(root, q.GetInt("select father from wj_qst_item_type where qst_item_type_id = ?", child));

            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", child);
            // Called without a Dialogs, so the level-up must finish without opening any modal
            // form.
            Dialogs.Call(frm, "barQst_Item_Type_UpLevel_ItemClick");
            Assert.Equal(0, q.GetInt("select father from wj_qst_item_type where qst_item_type_id = ?", child));
            // The focus stays on the moved node, which now has no parent.
            Assert.Null(tree.FocusedNode.ParentNode);
            frm.Close();
        }

        /// <summary>
        /// A questionnaire type moved up twice comes first, and moved down twice goes back to the
        /// end, each move trading places with its neighbour as they then stand.
        /// </summary>
        [Fact]
        public void AQuestionnaireTypeMovedTwiceTradesPlacesWithEachNeighbourInTurn()
        {
            int root = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
            q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place) values (?, '家族史', 0, 1)", root);
            int[] child = new int[3];
            for (int i = 0; i < 3; i++)
            {
                child[i] = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
                // Children get places 10, 20 and 30, so every swap below can be read directly as
                // numbers.
                q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place) values (?, ?, ?, ?)", child[i], "家族史" + i, root, 10 * (i + 1));
            }
            // Lists each child as "id:place", ordered by place and then by id.
            string places = "select group_concat(qst_item_type_id || ':' || place order by place, qst_item_type_id) from wj_qst_item_type where father = ?";
            FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(8);
            frm.SetDataSource_Qst_Item_Type(new Wj_qst_item_typeBF().GetAll());
            frm.Show();
            TreeList tree = Dialogs.Field<TreeList>(frm, "treeQestionType");
            tree.FocusedNode = tree.FindNodeByFieldValue("QST_ITEM_TYPE_ID", child[2]);
            // Child 2 moves up from 30. The first move swaps with child 1 (20 and 30), the second
            // with child 0, giving "c2:10,c0:20,c1:30".
            Dialogs.Call(frm, "barQst_Item_Type_MoveUp_ItemClick");
            Dialogs.Call(frm, "barQst_Item_Type_MoveUp_ItemClick");
            Assert.Equal(child[2] + ":10," + child[0] + ":20," + child[1] + ":30", q.GetScalar(places, root));
            // Moving down twice swaps child 2 with child 0 and then with child 1, which brings
            // back "c0:10,c1:20,c2:30".
            Dialogs.Call(frm, "barQst_Item_Type_MoveDown_ItemClick");
            Dialogs.Call(frm, "barQst_Item_Type_MoveDown_ItemClick");
            Assert.Equal(child[0] + ":10," + child[1] + ":20," + child[2] + ":30", q.GetScalar(places, root));
            frm.Close();
        }

        [Fact]
        public void MovingAQuestionnaireTypeDownWhenNoneIsListedDoesNothing()
        {
            // Empties the table so the tree has no node and nothing can be focused.
            q.execSql("delete from wj_qst_item_type");
            FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(8);
            frm.SetDataSource_Qst_Item_Type(new Wj_qst_item_typeBF().GetAll());
            frm.Show();
            Dialogs.Call(frm, "barQst_Item_Type_MoveDown_ItemClick");
            // The move with nothing listed must leave the focus null and write no rows.
            Assert.Null(Dialogs.Field<TreeList>(frm, "treeQestionType").FocusedNode);
            Assert.Equal(0, q.GetInt("select count(*) from wj_qst_item_type"));
            frm.Close();
        }

        [Fact]
        public void AQuestionnaireItemAndAnAnswerOfItAreAdded()
        {
            int type = q.GetInt("select seq_wj_qst_item_type.nextval from dual");
            q.execSql("insert into wj_qst_item_type (qst_item_type_id, qst_item_type_name, father, place) values (?, '吸烟史', 0, 1)", type);
            FrmTJparameter frm = new FrmTJparameter(Dialogs.Admin());
            frm.SetXtraTabPageShow(7);
            frm.SetDataSource_Qst_Item(new Wj_qst_itemBF().GetAll());
            frm.Show();
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "QST_ITEM_NAME").Text = "是否吸烟";
                Dialogs.Find<LookUpEdit>(f, "QST_ITEM_TYPE_ID").EditValue = type;
                Dialogs.Find<LookUpEdit>(f, "RESULT_TYPE_ID").EditValue = 1;
                // The checked box must be saved as is_must_fill 1.
                Dialogs.Find<CheckEdit>(f, "IS_MUST_FILL").Checked = true;
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barQst_Item_Add_ItemClick");
            }
            Assert.Equal(1, q.GetInt("select is_must_fill from wj_qst_item where qst_item_name = '是否吸烟'"));
            int item = q.GetInt("select qst_item_id from wj_qst_item where qst_item_name = '是否吸烟'");

            // Switches the same form to tab 9 and loads the answers, so the new item can be picked
            // in the answer dialog.
            frm.SetXtraTabPageShow(9);
            frm.SetDataSource_Qst_Item_Reulst_Mdl(new Wj_qst_item_result_mdlBF().GetAll());
            using (new Dialogs(f =>
            {
                Dialogs.Find<LookUpEdit>(f, "QST_ITEM_ID").EditValue = item;
                Dialogs.Find<TextEdit>(f, "RESULT_NAME").Text = "吸烟";
                Dialogs.Find<TextEdit>(f, "RESULT_VALUE").Text = "是";
                Dialogs.Press(f, "保存");
            }))
            {
                Dialogs.Call(frm, "barQst_Result_Mdl_Add_ItemClick");
            }
            // Reads the first answer row of the new item; it is the only answer added for it.
            Assert.Equal("吸烟", new Wj_qst_item_result_mdlBF().GetDateByQstItemID(item).Rows[0]["RESULT_NAME"]);
            frm.Close();
        }
        [Fact]
        public void TheListIsPreviewedForPrintingAndARowIsFoundByItsName()
        {
            FrmTJparameter frm = Open(0);
            Form preview = null;
            // The fill stores the modal preview itself, and Dialogs closes it afterwards because
            // it is still visible.
            using (new Dialogs(f => preview = f))
            {
                Dialogs.Call(frm, "barComType_Print_ItemClick");
            }
            Assert.NotNull(preview);

            GridView view = Dialogs.Field<GridView>(frm, "grv_ComType");
            view.FocusedRowHandle = 0;
            // The find window is not handled by a Dialogs. It is found afterwards by its caption
            // among the open forms, so the handler must return while it stays open.
            Dialogs.Call(frm, "barComType_Find_ItemClick");
            Form find = null;
            foreach (Form f in Application.OpenForms)
                if (f.Text == "快速定位") find = f;
            // Picks the column to search by its field name and the text to look for.
            Dialogs.Field<ComboBox>(find, "cboColumn").SelectedValue = "COM_TYPE_NAME";
            Dialogs.Field<TextBox>(find, "txtValue").Text = "检查";
            // Find takes no arguments, so Call invokes it with null and it moves the grid focus to
            // the matching row.
            Dialogs.Call(find, "Find");
            Assert.Equal("检查", view.GetFocusedRowCellValue("COM_TYPE_NAME"));
            find.Close();
            frm.Close();
        }
    }
}
