using System.IO;
using System.Windows.Forms;

namespace CommonAccess
{
    /// <summary>Opens the program's help (Help.chm beside the exe) at a page.</summary>
    public static class ChmHelper
    {
        static string HelpFile
        {
            get { return Path.Combine(Application.StartupPath, "Help.chm"); }
        }

        /// <summary>Opens the help at the page, e.g. "/关于登记/如何回收指引单.html".</summary>
        public static void OpenChm(string page)
        {
            if (!File.Exists(HelpFile))
            {
                MessageBox.Show("未找到帮助文件：" + HelpFile, "帮助");
                return;
            }
            Help.ShowHelp(null, HelpFile, HelpNavigator.Topic, page);
        }

        /// <summary>Makes F1 on the form open the help at the page.</summary>
        public static void OpenChmF1(Form form, string page)
        {
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F1) OpenChm(page);
            };
        }
    }
}
