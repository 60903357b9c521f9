/*
 * Adds and renames kinds of positive findings through the FrmZYYXZB_TYPE screen and checks the
 * jb_zyyxzb_type table. Each Dialogs handler answers the edit dialog that a bar button opens: it
 * types TYPE_NAME and presses 保存. New names take a number from the table's sequence so they don't
 * collide with rows already there.
 */
using System.Windows.Forms;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpManager5.Tests.DepartmentEntry;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>
    /// The kinds of important positive findings (重要阳性指标类型) as the back office opens them:
    /// listed, added and changed through their dialog.
    /// </summary>
    public class FrmZYYXZB_TYPETests
    {
        /// <summary>
        /// Only its query object Q is used here.
        /// </summary>
        readonly ZybData data = new ZybData();

        [Fact]
        public void AKindIsAddedAndRenamedThroughItsDialog()
        {
            FrmZYYXZB_TYPE frm = new FrmZYYXZB_TYPE(6);
            frm.Show();
            string name = "肿瘤标志物" + data.Q.GetInt("select seq_jb_zyyxzb_type.nextval from dual");
            // The handler runs inside barAdd_ItemClick, on the dialog that call opens.
            using (new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "TYPE_NAME").Text = name;
                Dialogs.Press(f, "保存");
            }))
            {
                EntryData.Call(frm, "barAdd_ItemClick", null, null);
            }
            int id = data.Q.GetInt("select jb_zyyxzb_type_id from jb_zyyxzb_type where type_name = ?", name);
            Assert.NotEqual(0, id);
            GridView grid = EntryData.Field<GridView>(frm, "grvZYYXZBLX");
            Dialogs.Focus(grid, "JB_ZYYXZB_TYPE_ID", id);
            Assert.Equal("管理员", grid.GetFocusedRowCellValue("WORKER_NAME").ToString());

            using (new Dialogs(f =>
            {
                Assert.Equal(name, Dialogs.Find<TextEdit>(f, "TYPE_NAME").Text);
                Dialogs.Find<TextEdit>(f, "TYPE_NAME").Text = name + "（复查）";
                Dialogs.Press(f, "保存");
            }))
            {
                EntryData.Call(frm, "barEdit_ItemClick", null, null);
            }
            Assert.Equal(name + "（复查）", data.Q.GetScalar("select type_name from jb_zyyxzb_type where jb_zyyxzb_type_id = ?", id));
            frm.Close();
        }

        [Fact]
        public void ANameTakenAlreadyIsRefused()
        {
            // The sequence value serves as both the row id and the name suffix.
            int id = data.Q.GetInt("select seq_jb_zyyxzb_type.nextval from dual");
            string name = "心电异常" + id;
            // The row is inserted directly so that adding the same name through the dialog hits
            // the duplicate check.
            data.Q.execSql("insert into jb_zyyxzb_type (jb_zyyxzb_type_id, type_name, place, use_state_id) values (?, ?, 1, 1)", id, name);
            FrmZYYXZB_TYPE frm = new FrmZYYXZB_TYPE(6);
            frm.Show();
            Dialogs boxes = new Dialogs(f =>
            {
                Dialogs.Find<TextEdit>(f, "TYPE_NAME").Text = name;
                Dialogs.Press(f, "保存");
            });
            using (boxes)
            {
                EntryData.Call(frm, "barAdd_ItemClick", null, null);
            }
            Assert.Contains("已存在", boxes.All);
            // The count stays 1 because the refused add writes nothing.
            Assert.Equal(1, data.Q.GetInt("select count(*) from jb_zyyxzb_type where type_name = ?", name));
            frm.Close();
        }
    }
}
