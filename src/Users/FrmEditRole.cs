using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 角色：adds a role under a parent role, or renames one and sets its use flag.
    /// </summary>
    public class FrmEditRole : FrmEditNode
    {
        /// <summary>The role as saved.</summary>
        public delegate void dlgReturn(Jb_wk_role_lstBE role);

        /// <summary>Raised when the role was saved.</summary>
        public event dlgReturn eveReturn;

        readonly Jb_wk_role_lstBE role;
        readonly bool isAdd;
        readonly int workID;
        readonly TextEdit txtName;
        readonly CheckEdit chkUseFlag;

        /// <summary>A new role at the top.</summary>
        public FrmEditRole()
            : this(null, true, 0, 0)
        {
        }

        /// <summary>A new role under parentID.</summary>
        public FrmEditRole(int parentID, int workID, bool isAdd)
            : this(null, isAdd, parentID, workID)
        {
        }

        public FrmEditRole(Jb_wk_role_lstBE role, bool isAdd, int parentID, int workID)
            : base(isAdd ? "增加角色" : "修改角色")
        {
            this.isAdd = isAdd;
            this.workID = workID;
            this.role = isAdd || role == null ? new Jb_wk_role_lstBE { Parent_id = parentID } : role;
            txtName = Add("txtName", "角色名称", new TextEdit());
            chkUseFlag = AddUseFlag(isAdd || this.role.Use_flag == 1);
            if (!isAdd) txtName.Text = this.role.Role_name;
        }

        protected override string Save()
        {
            string err = "";
            role.Role_name = txtName.Text.Trim();
            role.Use_flag = chkUseFlag.Checked ? 1 : 0;
            Jb_wk_role_lstBF bf = new Jb_wk_role_lstBF();
            if (isAdd) bf.Insert(role, ref err, workID);
            else bf.UpDate(role, ref err, workID);
            if (err == "" && eveReturn != null) eveReturn(role);
            return err;
        }
    }
}
