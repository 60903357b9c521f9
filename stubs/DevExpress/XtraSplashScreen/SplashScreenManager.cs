// Stand-in for DevExpress (commercial UI suite, not served): shows a splash or wait form while the program works, and closes it. The stand-in
// shows it on the calling thread.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        static Form shown;

        public static bool IsSplashFormVisible { get { return shown != null && !shown.IsDisposed && shown.Visible; } }

        /// <summary>Creates a form of the type and shows it; a form shown before is closed first.</summary>
        public static void ShowForm(Type formType)
        {
            CloseForm();
            shown = (Form)Activator.CreateInstance(formType);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.Show();
            shown.Refresh();
        }

        public static void CloseForm()
        {
            if (shown != null && !shown.IsDisposed) shown.Close();
            shown = null;
        }
    }
}
