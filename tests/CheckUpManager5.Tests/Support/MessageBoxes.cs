using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CheckUpManager5.Tests
{
    /// <summary>
    /// Answers the message boxes (and other modal forms) that a handler shows while the test runs,
    /// so that the test does not wait on them, and keeps their texts for the test to check.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly DialogResult answer;
        readonly HashSet<Form> known = new HashSet<Form>();
        readonly Dictionary<Type, Action<Form>> fills = new Dictionary<Type, Action<Form>>();
        public readonly List<string> Texts = new List<string>();

        /// <param name="answer">The button every box is answered with.</param>
        public MessageBoxes(DialogResult answer = DialogResult.OK)
        {
            this.answer = answer;
            foreach (Form f in Application.OpenForms) known.Add(f);
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        void Answer()
        {
            List<Form> forms;
            try
            {
                forms = new List<Form>(OpenForms());
            }
            catch (InvalidOperationException)
            {
                return; // the open forms changed while they were read: the next tick answers
            }
            foreach (Form f in forms)
            {
                if (known.Contains(f) || !f.Modal) continue;
                Action<Form> fill;
                if (fills.TryGetValue(f.GetType(), out fill))
                {
                    known.Add(f);
                    fill(f);
                    continue;
                }
                Texts.Add(TextOf(f));
                f.DialogResult = answer;
                f.Close();
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        static string TextOf(Control c)
        {
            string s = c.Text;
            // Mono's message box paints its message: it is kept in a field of the form.
            foreach (System.Reflection.FieldInfo fi in c.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string) && fi.DeclaringType.Name == "MessageBoxForm")
                    s += "\n" + fi.GetValue(c);
            foreach (Control child in c.Controls) s += "\n" + TextOf(child);
            return s;
        }

        /// <summary>A dialog of type T is filled in by the test (which closes it) instead of answered.</summary>
        public MessageBoxes On<T>(Action<T> fill) where T : Form
        {
            fills[typeof(T)] = f => fill((T)f);
            return this;
        }

        /// <summary>All that the boxes said, one box a line block.</summary>
        public string All { get { return string.Join("\n", Texts); } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
