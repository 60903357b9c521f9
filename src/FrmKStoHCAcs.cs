/*
 * A dialog that adds or edits one record tying a consumable (耗材) to the department in ksbh, and
 * saves it through G_wpksgxBF. The user picks the item from a lookup grid and sets consumption
 * (消耗量) and days (天数) in two spin editors. If the caller sets the static SelectRow before opening,
 * OK updates that row; otherwise it inserts a new one. On success IsRefresh becomes true and the
 * form closes, so the caller can check it to reload its list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室选择耗材添加
    /// </summary>
    public partial class FrmKStoHCAcs : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Defaults to the shared current worker; the third constructor replaces it. Its Worker_id
        /// is stamped as creator and modifier on save.
        /// </summary>
        Jb_worker_lstBE jb_worker = CommonAccess.CommonVar.GetWorkerBE;
        static FrmKStoHCAcs frmKStoHCAcs = null;
        public static bool IsRefresh = false;
        /// <summary>
        /// Shared by all instances and never cleared here, so callers must set it to null before
        /// opening the form for a new record.
        /// </summary>
        public static DataRow SelectRow = null;
        G_wpksgxBE g_wpksgxBE = null;
        G_wpksgxBF g_wpksgxBF = null;
        /// <summary>
        /// Department number saved as Ksbh; it stays 0 with the parameterless constructor.
        /// </summary>
        int ksbh = 0;
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmKStoHCAcs()
        {
            InitializeComponent();
             
        }

        public FrmKStoHCAcs(int item_id)
        {
            InitializeComponent();
            ksbh = item_id;
        }

        public FrmKStoHCAcs(Jb_worker_lstBE jb_worker,int item_id)
        {
            InitializeComponent();
            ksbh = item_id;
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// 实例化窗体
        /// </summary>
        /// <returns></returns>
        public static FrmKStoHCAcs Init_FrmKStoHCAcs(int item_id)
        {
            // A cached form that is still alive is returned as is, and the new item_id is ignored.
            if (frmKStoHCAcs == null || frmKStoHCAcs.IsDisposed)
            {
                frmKStoHCAcs = new FrmKStoHCAcs(item_id);
            }

            return frmKStoHCAcs;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmKStoHCAcs_Load(object sender, EventArgs e)
        {
            g_wpksgxBE = new G_wpksgxBE();
            g_wpksgxBF = new G_wpksgxBF();
            // Cleared on each load so a success from an earlier use is not reported again.
            IsRefresh = false;

            if (SelectRow != null)
            {
                // Tag carries the item code that is saved as Wpbh; Text carries the name that OK
                // checks.
                btnEdtHCMC1.Tag = SelectRow["WPBH"].ToString();
                btnEdtHCMC1.Text = SelectRow["WPMC"].ToString();
                spinXHL.Text = SelectRow["XHL"].ToString();
                spinTS.Text = SelectRow["TS"].ToString();
            }
        }

       

        private void btnEdtHCMC1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = new G_wpBF().GetAllForCommon();
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.GridKeyFiledCode = "耗材编号";
            lW_ConSulutControl1.GridKeyFiledName = "耗材名称";
            lW_ConSulutControl1.GridViewDataSource = dt;
            lW_ConSulutControl1.ITitle = "选择耗材 ";
            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            // Null when the lookup is cancelled, which keeps the previous selection.
            if (this.lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }

            this.btnEdtHCMC1.Tag = lW_ConSulutControl1.GetRowValues()["耗材编号"];
            this.btnEdtHCMC1.Text = lW_ConSulutControl1.GetRowValues()["耗材名称"].ToString();
        }

        /// <summary>
        /// 确认耗材
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnEdtHCMC1.Text.Trim() == "")
            {
                XtraMessageBox.Show("红色部分必须输入，请确认！","提示");
                return;
            }
            if (btnEdtHCMC1.Tag != null)
            {
                g_wpksgxBE.Wpbh = btnEdtHCMC1.Tag.ToString();
            }
            g_wpksgxBE.Ksbh = ksbh;
            // The spin step is 0.01, so fractions can be entered; Convert.ToInt32 rounds half to
            // even, for example 2.5 gives 2 and 3.5 gives 4.
            g_wpksgxBE.Xhl = Convert.ToInt32(decimal.Parse(spinXHL.Text));
            g_wpksgxBE.Ts = Convert.ToInt32(decimal.Parse(spinTS.Text));
            g_wpksgxBE.Create_by = jb_worker.Worker_id;
            g_wpksgxBE.Modify_by = g_wpksgxBE.Create_by ;

            string err = "";
            //未带入已选行则插入一行耗材，否则更新科室耗材
            if (SelectRow == null)
            {
                g_wpksgxBF.Insert(g_wpksgxBE, ref err, jb_worker.Worker_id);
            }
            else
            {
                // An update needs the row's primary key.
                g_wpksgxBE.G_wpksgx_id = int.Parse(SelectRow["G_WPKSGX_ID"].ToString());
                g_wpksgxBF.UpDate(g_wpksgxBE, ref err, jb_worker.Worker_id);
            }

            // An empty err after the call means the save succeeded.
            if (err == "")
            {
                IsRefresh = true;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(err, "提示");
            }
        }

        
    }
}
