/*
 * Builds a worker edit form on FrmEditNode. The constructors fill six inputs from a given or new
 * worker. Save copies them back, inserts or updates through Jb_worker_lstBF, and raises UpdataInfo
 * only when no error text came back; that text is returned to the base form.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 操作员：adds a worker (his account, name, password, department and group) or changes one,
    /// and takes him in or out of use. The login reads the account and password.
    /// </summary>
    public class FrmEditWorker : FrmEditNode
    {
        /// <summary>The worker as saved.</summary>
        public delegate void Updata(Jb_worker_lstBE worker);

        /// <summary>Raised when the worker was saved.</summary>
        public event Updata UpdataInfo;

        readonly Jb_worker_lstBE worker;
        readonly bool isAdd;
        readonly int workID;
        readonly TextEdit txtWorkerName;
        readonly TextEdit txtRealName;
        readonly TextEdit txtPassword;
        readonly LookUpEdit lueDepartment;
        readonly LookUpEdit lueGroup;
        readonly CheckEdit chkUseFlag;

        /// <summary>A new worker.</summary>
        public FrmEditWorker(bool isAdd, int workID)
            : this(null, isAdd, workID)
        {
        }

        /// <summary>Changes the worker.</summary>
        public FrmEditWorker(Jb_worker_lstBE worker, int workID)
            : this(worker, false, workID)
        {
        }

        /// <summary>
        /// Both public constructors end here; the flag chooses the title and, in Save, Insert over
        /// UpDate.
        /// </summary>
        FrmEditWorker(Jb_worker_lstBE worker, bool isAdd, int workID)
            : base(isAdd ? "增加操作员" : "修改操作员")
        {
            this.isAdd = isAdd;
            this.workID = workID;
            // With no worker given, a new one starts in use, so the check box opens ticked.
            this.worker = worker ?? new Jb_worker_lstBE { Use_flag = 1 };
            txtWorkerName = Add("txtWorkerName", "用户名", new TextEdit());
            txtRealName = Add("txtRealName", "实名", new TextEdit());
            txtPassword = Add("txtPassword", "密码", new TextEdit());
            txtPassword.Properties.PasswordChar = '*';
            // The department and group lists are read afresh each time the form is built.
            lueDepartment = Add("lueDepartment", "部门", LookUp(new Jb_department_lstBF().GetAll(), "DEPA_ID", "DEPA_NAME"));
            lueGroup = Add("lueGroup", "操作员组", LookUp(new Jb_wk_group_lstBF().GetAll(), "GROUP_ID", "GROUP_NAME"));
            chkUseFlag = AddUseFlag(this.worker.Use_flag == 1);
            txtWorkerName.Text = this.worker.Worker_name;
            txtRealName.Text = this.worker.Real_name;
            txtPassword.Text = this.worker.Password;
            // An id of 0 is treated as no choice, leaving the lookup blank through its empty
            // NullText.
            if (this.worker.Depa_id != 0) lueDepartment.EditValue = this.worker.Depa_id;
            if (this.worker.Group_id != 0) lueGroup.EditValue = this.worker.Group_id;
        }

        static LookUpEdit LookUp(System.Data.DataTable source, string valueMember, string displayMember)
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = source;
            edit.Properties.ValueMember = valueMember;
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.NullText = "";
            return edit;
        }

        protected override string Save()
        {
            string err = "";
            // Names are trimmed, but the password is kept as typed, spaces included.
            worker.Worker_name = txtWorkerName.Text.Trim();
            worker.Real_name = txtRealName.Text.Trim();
            worker.Password = txtPassword.Text;
            worker.Depa_id = StaticTool.ToInt(lueDepartment.EditValue);
            worker.Group_id = StaticTool.ToInt(lueGroup.EditValue);
            // The fields are written into worker before saving, so an object passed in already
            // holds the edits even if the save fails.
            worker.Use_flag = chkUseFlag.Checked ? 1 : 0;
            Jb_worker_lstBF bf = new Jb_worker_lstBF();
            if (isAdd) bf.Insert(worker, ref err, workID);
            else bf.UpDate(worker, ref err, workID);
            // An empty err means success, and only then are listeners told.
            if (err == "" && UpdataInfo != null) UpdataInfo(worker);
            return err;
        }
    }
}
