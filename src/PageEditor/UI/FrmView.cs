/*
 * Shows a page's items with one input control each and saves the answers as a filled copy. The
 * constructor loads the items and the page name. BuildFields then lays out a label and an editor
 * per item, fills them from any saved answers, and records each editor by item Id. Save reads
 * those editors back through ReadEditor and stores the answers with Manager.SaveValues. It first
 * creates the pe_main row when none exists and keeps its Id, so later saves reuse that row.
 * CreateEditor and ReadEditor share one text format per kind, so a saved answer shows again the
 * same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PageEditor.Model;

namespace PageEditor.UI
{
    /// <summary>
    /// 填写自定义页面：按页面的各项列出标题和填写框，保存时新建（或改写）一份填写及其答案。
    /// </summary>
    public class FrmView : DevExpress.XtraEditors.XtraForm
    {
        private readonly Manager manager = new Manager();
        private readonly string pageId;
        /// <summary>
        /// This stays null until a pe_main row exists, and Save sets it once the row is inserted.
        /// </summary>
        private string mainId;
        private readonly int regId;
        private readonly int cid;
        private readonly string workerId;
        private readonly List<Item> items;
        /// <summary>
        /// Maps each item Id to its input control, and is rebuilt each time BuildFields runs.
        /// </summary>
        private readonly Dictionary<string, Control> editors = new Dictionary<string, Control>();

        /// <summary>打开已填写的一份（mainId）</summary>
        public FrmView(string pageId, string mainId)
            : this(pageId, mainId, true, 0, 0, null)
        {
        }

        /// <summary>为这次登记新填一份</summary>
        public FrmView(string pageId, int regId, int cid, string workerId)
            : this(pageId, null, false, regId, cid, workerId)
        {
        }

        /// <summary>打开这次登记已填写的一份（mainId）接着修改</summary>
        public FrmView(string pageId, string mainId, bool isEdit, int regId, int cid, string workerId)
        {
            this.pageId = pageId;
            // With isEdit false any given mainId is dropped, so Save creates a new copy. regId,
            // cid and workerId are used only in that case.
            this.mainId = isEdit ? mainId : null;
            this.regId = regId;
            this.cid = cid;
            this.workerId = workerId;
            // ("" + pageId) turns a null pageId into an empty string before the quotes are
            // doubled.
            items = manager.GetList<Item>("pageid = '" + ("" + pageId).Replace("'", "''") + "'", "sort, caption");
            Page page = manager.GetModel<Page>("id = '" + ("" + pageId).Replace("'", "''") + "'");
            // The title falls back to 问卷 when the page no longer exists.
            Text = page == null ? "问卷" : page.Name;
            Size = new Size(640, 560);
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnClose = new Button { Text = "关闭" };
            Button btnSave = new Button { Text = "保存" };
            btnSave.Click += (s, e) =>
            {
                Save();
                MessageBox.Show("保存成功！", "提示");
            };
            btnClose.Click += (s, e) => Close();
            bottom.Controls.Add(btnClose);
            bottom.Controls.Add(btnSave);
            // The Fill table is added before the Bottom strip, so the buttons keep their place
            // below it.
            Controls.Add(BuildFields(false));
            Controls.Add(bottom);
        }

        /// <summary>把这一份的各项以只读方式画在 host（如布局控件）里</summary>
        public void CreatePageView(Control host)
        {
            host.Controls.Clear();
            // BuildFields replaces the editors map, so after this call Save reads the disabled
            // controls in host rather than the form's own controls.
            host.Controls.Add(BuildFields(true));
        }

        /// <summary>
        /// 保存：新填的一份先建 pe_main 行，再以填写框中的内容替换它的全部答案。
        /// </summary>
        public void Save()
        {
            // Only the first save inserts the pe_main row. Insert fills main.Id, which is kept in
            // mainId.
            if (mainId == null)
            {
                Main main = new Main { PageId = pageId, RegId = regId, Cid = cid, WorkerId = workerId, CreateTime = DateTime.Now };
                manager.Insert(main);
                mainId = main.Id;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (Item item in items)
            {
                // Every item has an editor, since BuildFields ran over the same item list.
                values[item.Id] = ReadEditor(editors[item.Id]);
            }
            manager.SaveValues(mainId, values);
        }

        /// <summary>各项的标题和填写框，已有的答案填入框中</summary>
        private Control BuildFields(bool readOnly)
        {
            // A new copy has no answers yet, so no query is made.
            Dictionary<string, string> values = mainId == null ? new Dictionary<string, string>() : manager.GetValues(mainId);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            editors.Clear();
            foreach (Item item in items)
            {
                string value;
                // A missing answer leaves value null, which is shown as an empty editor.
                values.TryGetValue(item.Id, out value);
                Control editor = CreateEditor(item, value ?? "");
                // Disabling the editor keeps every kind of editor from being changed, including
                // combos and checked lists.
                editor.Enabled = !readOnly;
                editors[item.Id] = editor;
                // With two columns, the table places each label and its editor side by side, one
                // item per row. Labels get 180 pixels and editors get the rest.
                table.Controls.Add(new Label { Text = item.Caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                table.Controls.Add(editor);
            }
            return table;
        }

        private static Control CreateEditor(Item item, string value)
        {
            // Empty pieces are dropped, so "A||B|" gives A and B.
            string[] options = (item.Options ?? "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            switch (item.Kind)
            {
                case 1:
                    ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
                    // The leading blank entry lets a single choice stay unanswered. A stored value
                    // that is not among the options selects the blank entry.
                    combo.Items.Add("");
                    combo.Items.AddRange(options);
                    combo.SelectedItem = Array.IndexOf(options, value) >= 0 ? value : "";
                    return combo;
                case 2:
                    // The height grows by 18 pixels per option, so three options give 74.
                    CheckedListBox list = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, Height = 20 + 18 * options.Length };
                    // A stored "A,C" checks options A and C, which is the comma form that
                    // ReadEditor writes.
                    List<string> chosen = new List<string>(value.Split(','));
                    foreach (string o in options)
                    {
                        list.Items.Add(o, chosen.Contains(o));
                    }
                    return list;
                // Kind 0, kind 3 and any other number get a text box; only kind 3 is multi-line
                // and 60 pixels tall.
                default:
                    TextBox text = new TextBox { Text = value, Dock = DockStyle.Fill, Multiline = item.Kind == 3 };
                    if (item.Kind == 3)
                    {
                        text.Height = 60;
                    }
                    return text;
            }
        }

        /// <summary>填写框中的答案；多选时以逗号连接</summary>
        private static string ReadEditor(Control editor)
        {
            CheckedListBox list = editor as CheckedListBox;
            if (list != null)
            {
                List<string> chosen = new List<string>();
                foreach (object o in list.CheckedItems)
                {
                    chosen.Add(o.ToString());
                }
                // Checking A and C gives "A,C", and checking nothing gives an empty string.
                return string.Join(",", chosen.ToArray());
            }
            ComboBox combo = editor as ComboBox;
            // An unselected combo gives null, which Convert.ToString turns into an empty string.
            return combo != null ? Convert.ToString(combo.SelectedItem) : editor.Text;
        }
    }
}
