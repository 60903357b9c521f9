using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraEditors;

namespace CheckUpManager5.Tests.Dictionaries
{
    /// <summary>
    /// Works the modal forms a handler opens while the test runs: a dialog is handed to the fill
    /// action, which sets its editors and presses its buttons (and is closed after it if still
    /// open); a message box is answered and its text kept.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> known = new HashSet<Form>();
        readonly Action<Form> fill;
        readonly DialogResult answer;
        readonly List<string> texts = new List<string>();

        public Dialogs(Action<Form> fill, DialogResult answer = DialogResult.OK)
        {
            this.fill = fill;
            this.answer = answer;
            foreach (Form f in Application.OpenForms) known.Add(f);
            timer.Tick += delegate { Work(); };
            timer.Start();
        }

        /// <summary>What the message boxes said.</summary>
        public string All { get { return string.Join("\n", texts); } }

        void Work()
        {
            List<Form> open = new List<Form>();
            foreach (Form f in Application.OpenForms) open.Add(f);
            foreach (Form f in open)
            {
                if (known.Contains(f) || !f.Modal) continue;
                known.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(string.Join("\n", Texts(f)));
                    f.DialogResult = answer;
                    f.Close();
                    continue;
                }
                Form dialog = f;
                // Posted, so that the message boxes its buttons open are answered by the next ticks.
                dialog.BeginInvoke((Action)delegate
                {
                    fill(dialog);
                    if (dialog.Visible) dialog.Close();
                });
            }
        }

        static IEnumerable<string> Texts(Control c)
        {
            yield return c.Text;
            foreach (FieldInfo fi in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string)) yield return (string)fi.GetValue(c);
            foreach (Control child in c.Controls)
                foreach (string s in Texts(child)) yield return s;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        /// <summary>The control of that name in the form.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Presses the button with that caption.</summary>
        public static void Press(Control parent, string caption)
        {
            foreach (Control c in parent.Controls)
            {
                SimpleButton b = c as SimpleButton;
                if (b != null && b.Text == caption)
                {
                    b.PerformClick();
                    return;
                }
                Press(c, caption);
            }
        }

        /// <summary>Calls a form's private handler with no event data (or its private method without arguments).</summary>
        public static void Call(object form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { null, null });
        }

        /// <summary>A private field of a form.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Focuses the grid's row whose value in the column is that one.</summary>
        public static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string column, object value)
        {
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetRowCellValue(i, column).ToString() == value.ToString()) view.FocusedRowHandle = i;
        }

        /// <summary>
        /// A new row of the table, focused in the grid of the form that open makes and shows (its
        /// tab as FrmBackManagerMain opens it), renamed through the list's change button: the
        /// dialog shows the old name, the new one is saved and no row is added.
        /// </summary>
        public static void Renamed(string table, string key, Func<Form> open, string grid, string handler)
        {
            CheckUpBF.QueryBF q = new CheckUpBF.QueryBF();
            int id = q.GetInt("select seq_" + table + ".nextval from dual");
            q.execSql("insert into " + table + " (" + key + "_id, " + key + "_name, place) values (?, ?, 99)", id, "旧" + id);
            int count = q.GetInt("select count(*) from " + table);
            Form frm = open();
            Focus(Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, grid), key + "_ID", id);
            string shown = null;
            using (new Dialogs(f =>
            {
                shown = Find<TextEdit>(f, key + "_NAME").Text;
                Find<TextEdit>(f, key + "_NAME").Text = "新" + id;
                Press(f, "保存");
            }))
            {
                Call(frm, handler);
            }
            frm.Close();
            Xunit.Assert.Equal("旧" + id, shown);
            Xunit.Assert.Equal("新" + id, q.GetScalar("select " + key + "_name from " + table + " where " + key + "_id = ?", id));
            Xunit.Assert.Equal(count, q.GetInt("select count(*) from " + table));
        }

        /// <summary>The seed's administrator, as the back office hands it to its screens.</summary>
        public static Jb_worker_lstBE Admin()
        {
            return new Jb_worker_lstBE { Worker_id = 6, Worker_name = "admin", Real_name = "管理员" };
        }
    }
}
