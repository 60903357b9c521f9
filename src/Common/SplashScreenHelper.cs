using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Shows a splash or waiting form while the caller works, and closes it.
    /// </summary>
    public static class SplashScreenHelper
    {
        static Form current;

        /// <summary>Shows a new form of that type over the others; one at a time.</summary>
        public static void ShowSplashScreen(Type formType)
        {
            CloseSplashScreen();
            current = (Form)Activator.CreateInstance(formType);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.TopMost = true;
            current.Show();
            current.Refresh();
        }

        public static void CloseSplashScreen()
        {
            if (current == null) return;
            current.Close();
            current.Dispose();
            current = null;
        }
    }
}
