using System;
using System.Net;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using Common;

namespace CheckUpManager5
{
    /// <summary>
    /// The login: a worker's name and password, and an optional second (reviewing) doctor. It is
    /// the form Program runs, so it hides while the main window is open and shows again at logout.
    /// </summary>
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The Worker_id of the logged-in worker.</summary>
        public static int workId;
        static FrmLogin instance;

        Jb_worker_lstBE jb_worker;
        Jb_worker_lstBE jb_worker2;

        public FrmLogin()
        {
            InitializeComponent();
            instance = this;
            // Reaching the database here lets Program report a failed connection.
            new QueryBF().GetScalar("select 1 from dual");
            InitText();
        }

        /// <summary>The login form of this run; a new one if it was closed.</summary>
        public static FrmLogin InitFrmLogin()
        {
            if (instance == null || instance.IsDisposed)
                instance = new FrmLogin();
            return instance;
        }

        /// <summary>Clears the passwords and the message and sets the title.</summary>
        public void InitText()
        {
            txtPwd.Text = "";
            txtPwd2.Text = "";
            txtName2.Text = "";
            lblMessage.Text = "";
            string title = new Query_sys_para_lstBF().Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi();
            Text = title == "" ? "健康体检管理系统 - 登录" : title;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            SplashScreenHelper.CloseSplashScreen();
            txtName.Focus();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                lblMessage.Text = "请输入用户名！";
                txtName.Focus();
                return;
            }
            string ip = LocalIp();
            LoginBF loginBF = new LoginBF();
            Jb_worker_lstBE worker = loginBF.Login(name, txtPwd.Text, ip);
            if (worker == null)
            {
                lblMessage.Text = "用户名或密码错误！";
                txtPwd.Text = "";
                txtPwd.Focus();
                return;
            }
            // The second doctor is optional; Worker_id 0 means none.
            Jb_worker_lstBE worker2 = new Jb_worker_lstBE();
            string name2 = txtName2.Text.Trim();
            if (name2 != "")
            {
                worker2 = loginBF.Login(name2, txtPwd2.Text, ip);
                if (worker2 == null || worker2.Worker_id == worker.Worker_id)
                {
                    loginBF.UnLogin(worker.Worker_id);
                    lblMessage.Text = "第二医生用户名或密码错误！";
                    txtPwd2.Text = "";
                    txtPwd2.Focus();
                    return;
                }
            }
            jb_worker = worker;
            jb_worker2 = worker2;
            CommonAccess.CommonVar.GetWorkerBE = worker;
            workId = worker.Worker_id;

            XmlControl xml = new XmlControl();
            string skin = xml.GetNodeValue("Config/WindowSetting/Colour");
            string interval = xml.GetNodeValue("Config/WindowSetting/RealTimeDataInterval");
            OpenMainWindow(skin, interval);
        }

        /// <summary>Opens the main window for the logged-in worker and hides the login.</summary>
        void OpenMainWindow(string skin, string interval)
        {
            new ug(jb_worker, jb_worker2, skin, interval).Show();
            Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnLogin_Click(sender, e);
        }

        static string LocalIp()
        {
            foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
                if (a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    return a.ToString();
            return "127.0.0.1";
        }
    }
}
