/*
 * Covers the page designer and the filled-in questionnaire. Find, All and Collect walk a form's
 * controls depth-first, in control order, so a control can be picked by its type and position. The
 * first test designs a page in FrmEditor and reads its pages and items through Manager. The second
 * test inserts a page directly, fills it in through FrmView, then reopens the saved answers by
 * page id and main id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PageEditor;
using PageEditor.Model;
using PageEditor.UI;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// The occupational questionnaire (page code ZYB) is filled in at registration and listed in the
    /// chief check's 问卷列表, which reopens it with the answers given.
    /// </summary>
    public class PageEditorTests
    {
        static T Find<T>(Control parent, int skip = 0) where T : Control
        {
            List<T> all = All<T>(parent);
            // skip is a zero-based position among the matches; for example, skip 1 gives the
            // second TextBox, and null comes back when there are too few.
            return all.Count > skip ? all[skip] : null;
        }

        static List<T> All<T>(Control parent) where T : Control
        {
            List<T> all = new List<T>();
            Collect(parent, all);
            return all;
        }

        static void Collect<T>(Control parent, List<T> all) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                {
                    all.Add((T)c);
                }
                // Recursion goes into every child control, including the ones that matched, so
                // nested controls are found too.
                Collect(c, all);
            }
        }

        [Fact]
        public void TheBackOfficeDesignsAPageAndChangesItsFields()
        {
            // The code gets a random suffix, since the page is later looked up by state=1 and this
            // code.
            string code = "E" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FrmEditor frm = new FrmEditor();
            frm.Show();
            All<Button>(frm).Find(b => b.Text == "新增").PerformClick();
            // The first TextBox takes the page code and the second takes its name, in control
            // order.
            Find<TextBox>(frm, 0).Text = code;
            Find<TextBox>(frm, 1).Text = "健康问卷";
            DataTable fields = (DataTable)Find<DataGridView>(frm).DataSource;
            // The values are positional: an empty id, the caption, the kind, the options and the
            // sort. The second entry lists its choices separated by |.
            fields.Rows.Add(null, "身高", 0, "", 1);
            fields.Rows.Add(null, "吸烟", 1, "是|否", 2);
            Assert.True(frm.SaveCurrent());
            Page page = new Manager().GetModel<Page>("state=1 and code='" + code + "'");
            Assert.Equal(2, new Manager().GetList<Item>("pageid='" + page.Id + "'").Count);

            // After one field is deleted and the other renamed, a second SaveCurrent must leave
            // exactly one item, 吸烟史.
            fields.Rows[0].Delete();
            fields.Rows[1]["Caption"] = "吸烟史";
            Assert.True(frm.SaveCurrent());
            List<Item> items = new Manager().GetList<Item>("pageid='" + page.Id + "'");
            Assert.Single(items);
            Assert.Equal("吸烟史", items[0].Caption);
            frm.Close();
        }

        [Fact]
        public void AFilledInPageIsListedForTheRegistrationAndReopensWithItsAnswers()
        {
            Manager manager = new Manager();
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Page page = new Page { Code = code, Name = "职业病问卷", State = 1, CreateTime = DateTime.Now };
            manager.Insert(page);
            manager.Insert(new Item { PageId = page.Id, Caption = "工种", Kind = 0, Sort = 1 });
            // Kind 2 with | separated options is the field shown as a CheckedListBox, with one
            // line for each option.
            manager.Insert(new Item { PageId = page.Id, Caption = "接触史", Kind = 2, Options = "粉尘|噪声|高温", Sort = 2 });
            // A random regid keeps GetMains from finding answers left by other runs.
            int regid = new Random().Next(100000, 900000);

            Page found = manager.GetModel<Page>("state=1 and code='" + code + "'");
            FrmView frm = new FrmView(found.Id, regid, 7, "6");
            Find<TextBox>(frm).Text = "焊工";
            CheckedListBox exposure = Find<CheckedListBox>(frm);
            // Ticking the first two options, 粉尘 and 噪声, gives the two checked items expected when
            // the page is reopened.
            exposure.SetItemChecked(0, true);
            exposure.SetItemChecked(1, true);
            frm.Save();

            DataTable mains = manager.GetMains(7, regid);
            Assert.Equal(1, mains.Rows.Count);
            Assert.Equal("职业病问卷", mains.Rows[0]["NAME"]);
            List<Main> byReg = manager.GetList<Main>(string.Format("regid={0}", regid), null);
            Assert.Equal(found.Id, byReg[0].PageId);

            // Reopened by page id and main id, the form must show the saved text and both ticks.
            FrmView again = new FrmView(mains.Rows[0]["PAGEID"].ToString(), mains.Rows[0]["ID"].ToString());
            Assert.Equal("焊工", Find<TextBox>(again).Text);
            Assert.Equal(2, Find<CheckedListBox>(again).CheckedItems.Count);
            again.Save();
            // Saving the reopened answers must still leave one main row for the registration.
            Assert.Equal(1, manager.GetMains(7, regid).Rows.Count);
        }
    }
}
