/*
 * Prepares and starts the desktop application. It appends the folder one level above the startup
 * folder to the process PATH, enables DevExpress skins and visual styles, shows a splash screen
 * and runs the login form. An exception escaping that run closes the splash, shows its stack trace
 * with a connection warning, and exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using Common;

namespace CheckUpManager5
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {

            // With n = 1, a startup path of C:\App\bin yields C:\App.
            string AppPath = get_dir_parent(Application.StartupPath, 1);
            List<string> pathsToAdd = new List<string>(); pathsToAdd.Add(AppPath + "");
            AddEnvironmentPaths(pathsToAdd);
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            #region  启动的时候先判断一下连接是否正常
            SplashScreenHelper.ShowSplashScreen(typeof(frmSplashScreen));
            try
            {
                Application.Run(new FrmLogin());
            }
            catch (Exception e)
            {
                SplashScreenHelper.CloseSplashScreen();
                
                MessageBox.Show(e.StackTrace+ "\r\n没有与服务器建立成功的连接，请查看网路或程序配置文件！", "提醒");
                Application.Exit();
                return;
            }
            finally
            { 
            
            }

            #endregion
			
        }

        static void AddEnvironmentPaths(IEnumerable<string> paths)
        {
            // An unset PATH becomes an empty string, so the joined value then starts with a
            // separator.
            var path = new[] { Environment.GetEnvironmentVariable("PATH") ?? string.Empty };

            string newPath = string.Join(Path.PathSeparator.ToString(), path.Concat(paths));

            // This changes only the current process's environment, not user or machine settings.
            Environment.SetEnvironmentVariable("PATH", newPath);
        }

        //获得某目录的父目录
         static string get_dir_parent(string dir, int n)
        {
            // The walk below changes the working directory for the whole process, so it is saved
            // here and restored in the finally block, even if a step throws.
            var curDir = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = dir;
                for (int i = 1; i <= n; i++)
                {
                    // Each ".." moves up one level; at a drive root it stays at the root.
                    Environment.CurrentDirectory = ".."; 
                }
                return Environment.CurrentDirectory;
            }
            finally
            {
                Environment.CurrentDirectory = curDir;
            }
        }
    }
}
