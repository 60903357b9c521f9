/*
 * Editing form for custom pages. Saved pages are listed on the left, the chosen page's code, name
 * and enabled flag sit at the top, and its items are shown in a grid bound to an in-memory
 * DataTable. Picking a page runs ShowPage, which makes that page current and loads its items as
 * unchanged rows; grid edits then mark rows as added, modified or deleted. SaveCurrent writes the
 * page, replays those row states as item inserts, updates and deletes, and then rebinds the list.
 * current holds the page on screen, with a null Id until it is first saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PageEditor.Model;

namespace PageEditor.UI
{
    /// <summary>
    /// 设计自定义页面：新增、修改、删除页面（编码、名称、是否启用）和页面上的各项。
    /// </summary>
    public class FrmEditor : DevExpress.XtraEditors.XtraForm
    {
        private readonly Manager manager = new Manager();
        private readonly ListBox lstPages = new ListBox();
        private readonly TextBox txtCode = new TextBox();
        private readonly TextBox txtName = new TextBox();
        private readonly CheckBox chkState = new CheckBox();
        private readonly DataGridView grdItems = new DataGridView();
        /// <summary>
        /// SaveCurrent is driven by the row states of this table, so the table is filled only
        /// through ShowPage, which accepts the rows it loads.
        /// </summary>
        private readonly DataTable items = new DataTable();
        private Page current;

        public FrmEditor()
        {
            Text = "自定义页面设计";
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            items.Columns.Add("Id", typeof(string));
            items.Columns.Add("Caption", typeof(string));
            items.Columns.Add("Kind", typeof(int));
            items.Columns.Add("Options", typeof(string));
            items.Columns.Add("Sort", typeof(int));
            // New grid rows start with Kind and Sort at 0, so the combo shows a valid choice and
            // the casts in SaveCurrent see an int.
            items.Columns["Kind"].DefaultValue = 0;
            items.Columns["Sort"].DefaultValue = 0;

            Panel left = new Panel { Dock = DockStyle.Left, Width = 220 };
            FlowLayoutPanel leftButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            Button btnAdd = new Button { Text = "新增" };
            Button btnDelete = new Button { Text = "删除" };
            btnAdd.Click += (s, e) => ShowPage(NewPage());
            btnDelete.Click += (s, e) => DeleteCurrent();
            leftButtons.Controls.Add(btnAdd);
            leftButtons.Controls.Add(btnDelete);
            lstPages.Dock = DockStyle.Fill;
            lstPages.DisplayMember = "Name";
            // A null selection, such as an empty list, leaves the current page as it is.
            lstPages.SelectedIndexChanged += (s, e) =>
            {
                if (lstPages.SelectedItem != null)
                {
                    ShowPage((Page)lstPages.SelectedItem);
                }
            };
            // The Fill list is added before the Bottom strip. Because docking lays out later-added
            // controls first, the strip keeps its height and the list takes what is left.
            left.Controls.Add(lstPages);
            left.Controls.Add(leftButtons);

            FlowLayoutPanel head = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            chkState.Text = "启用";
            head.Controls.Add(new Label { Text = "编码", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            head.Controls.Add(txtCode);
            head.Controls.Add(new Label { Text = "名称", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            txtName.Width = 240;
            head.Controls.Add(txtName);
            head.Controls.Add(chkState);

            grdItems.Dock = DockStyle.Fill;
            grdItems.AutoGenerateColumns = false;
            grdItems.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Caption", HeaderText = "标题", Width = 220 });
            DataGridViewComboBoxColumn kind = new DataGridViewComboBoxColumn { DataPropertyName = "Kind", HeaderText = "填写方式", Width = 90, ValueMember = "Key", DisplayMember = "Value" };
            // The numbers 0 to 3 are the Kind codes that FrmView.CreateEditor reads: 1 gives a
            // single-choice list, 2 a checked list, 3 a multi-line box, and anything else a text
            // box.
            kind.DataSource = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0, "文本"),
                new KeyValuePair<int, string>(1, "单选"),
                new KeyValuePair<int, string>(2, "多选"),
                new KeyValuePair<int, string>(3, "多行文本")
            };
            grdItems.Columns.Add(kind);
            // Options hold the answers separated by |, and FrmView splits them on that sign,
            // dropping empty pieces.
            grdItems.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Options", HeaderText = "可选答案（以|分隔）", Width = 260 });
            grdItems.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Sort", HeaderText = "顺序", Width = 60 });
            grdItems.DataSource = items;

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnSave = new Button { Text = "保存" };
            btnSave.Click += (s, e) =>
            {
                if (SaveCurrent())
                {
                    MessageBox.Show("保存成功！", "提示");
                }
            };
            bottom.Controls.Add(btnSave);

            // The Fill grid is added first and the left panel last. The left panel therefore gets
            // the full height, bottom and head span the rest of the width, and the grid fills what
            // remains.
            Controls.Add(grdItems);
            Controls.Add(head);
            Controls.Add(bottom);
            Controls.Add(left);
            // Binding the list normally selects its first page, which runs ShowPage through the
            // selection handler. Only when no page exists is current still null here.
            LoadPages();
            if (current == null)
            {
                ShowPage(NewPage());
            }
        }

        private static Page NewPage()
        {
            // New pages start enabled, with a null Id that SaveCurrent reads as not yet inserted.
            return new Page { State = 1, CreateTime = DateTime.Now };
        }

        private void LoadPages()
        {
            // Pages are listed by code, and the null where takes every page, enabled or not.
            lstPages.DataSource = manager.GetList<Page>(null, "code");
        }

        private void ShowPage(Page page)
        {
            current = page;
            txtCode.Text = page.Code;
            txtName.Text = page.Name;
            chkState.Checked = page.State == 1;
            // Clearing and then refilling replaces the previous page's rows, including any unsaved
            // edits.
            items.Clear();
            if (page.Id != null)
            {
                // The id is put into the SQL text in quotes, with each single quote doubled. Items
                // are ordered by sort, then by caption.
                foreach (Item item in manager.GetList<Item>("pageid = '" + page.Id.Replace("'", "''") + "'", "sort, caption"))
                {
                    items.Rows.Add(item.Id, item.Caption, item.Kind, item.Options, item.Sort);
                }
            }
            // Accepting the changes marks the loaded rows Unchanged, so SaveCurrent writes only
            // what the user adds, edits or deletes afterwards.
            items.AcceptChanges();
        }

        /// <summary>保存当前页面和它的各项；编码或名称为空时提示并返回 false</summary>
        public bool SaveCurrent()
        {
            // This commits a cell that is still being edited, so its value is in the table before
            // the rows are read.
            grdItems.EndEdit();
            if (txtCode.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                MessageBox.Show("请填写页面的编码和名称！", "提示");
                return false;
            }
            current.Code = txtCode.Text.Trim();
            current.Name = txtName.Text.Trim();
            current.State = chkState.Checked ? 1 : 0;
            // Insert sets current.Id, and the items below take that value as their PageId.
            if (current.Id == null)
            {
                manager.Insert(current);
            }
            else
            {
                manager.Update(current);
            }
            foreach (DataRow row in items.Rows)
            {
                // Reading the current value of a deleted row throws, so its Id comes from the
                // Original version. Rows that were added and then deleted before a save are
                // already gone from Rows.
                if (row.RowState == DataRowState.Deleted)
                {
                    manager.DeleteItem(row["Id", DataRowVersion.Original].ToString());
                    continue;
                }
                // A new row's Id is DBNull, and the as string cast turns it into null, which marks
                // the row for Insert. Kind and Sort fall back to 0 when they are empty.
                Item item = new Item
                {
                    Id = row["Id"] as string,
                    PageId = current.Id,
                    Caption = row["Caption"].ToString(),
                    Kind = row["Kind"] == DBNull.Value ? 0 : (int)row["Kind"],
                    Options = row["Options"].ToString(),
                    Sort = row["Sort"] == DBNull.Value ? 0 : (int)row["Sort"]
                };
                // Existing rows are written only when they are Modified; Unchanged rows are
                // skipped.
                if (item.Id == null)
                {
                    manager.Insert(item);
                    // The generated Id is written back, so a later edit or delete of this row
                    // targets the inserted item.
                    row["Id"] = item.Id;
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    manager.Update(item);
                }
            }
            // Deleted rows are dropped and the rest become Unchanged, so saving again repeats
            // nothing.
            items.AcceptChanges();
            // The Id is kept before rebinding, because LoadPages can switch current to the first
            // page through the selection handler.
            string id = current.Id;
            LoadPages();
            foreach (Page p in (List<Page>)lstPages.DataSource)
            {
                if (p.Id == id)
                {
                    // Selecting the saved page runs ShowPage again, which reloads the page and its
                    // items from the database.
                    lstPages.SelectedItem = p;
                }
            }
            return true;
        }

        private void DeleteCurrent()
        {
            // A page that was never saved has nothing to delete.
            if (current == null || current.Id == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除页面“" + current.Name + "”吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                manager.DeletePage(current.Id);
                // current is cleared so that, if no page is left to select after rebinding, a
                // blank new page is shown.
                current = null;
                LoadPages();
                if (current == null)
                {
                    ShowPage(NewPage());
                }
            }
        }
    }
}
