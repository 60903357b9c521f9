using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Shows a splash or waiting form while the caller works, and closes it. Called from a worker
    /// thread (an import's checks, an export), it shows and closes the form on the thread of the
    /// open windows, as their other changes are made there: windows drawn on two threads at once
    /// break the drawing library under Mono.
    /// </summary>
    public static class SplashScreenHelper
    {
        static Form current;

        /// <summary>Shows a new form of that type over the others; one at a time.</summary>
        public static void ShowSplashScreen(Type formType)
        {
            if (OnWindowsThread(delegate { ShowSplashScreen(formType); })) return;
            CloseSplashScreen();
            current = (Form)Activator.CreateInstance(formType);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.TopMost = true;
            current.Show();
            current.Refresh();
        }

        public static void CloseSplashScreen()
        {
            if (current == null || OnWindowsThread(CloseSplashScreen)) return;
            current.Close();
            current.Dispose();
            current = null;
        }

        /// <summary>Runs the call on the thread of the open windows when the caller is another thread; false when it is on that thread (or no window is open).</summary>
        static bool OnWindowsThread(MethodInvoker call)
        {
            Form[] forms;
            while (true)
            {
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                    break;
                }
                catch (InvalidOperationException)
                {
                    // the windows thread opened or closed a window meanwhile: read them again
                }
            }
            Form windows = forms.FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (windows == null || !windows.InvokeRequired) return false;
            windows.Invoke(call);
            return true;
        }
    }
}
