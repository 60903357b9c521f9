using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 权限：adds a right (function) under a parent right, or renames one.
    /// </summary>
    public class FrmEditPope : FrmEditNode
    {
        /// <summary>The right as saved.</summary>
        public delegate void dlgReturn(Jb_function_lstBE pope);

        /// <summary>Raised when the right was saved.</summary>
        public event dlgReturn eveReturn;

        readonly Jb_function_lstBE pope;
        readonly bool isAdd;
        readonly int workID;
        readonly TextEdit txtName;

        /// <param name="pope">the right to change (to add: the focused one, or null)</param>
        /// <param name="parentID">the parent of a new right (0: the top)</param>
        public FrmEditPope(Jb_function_lstBE pope, bool isAdd, int parentID, int workID)
            : base(isAdd ? "增加权限" : "修改权限")
        {
            this.isAdd = isAdd;
            this.workID = workID;
            this.pope = isAdd || pope == null ? new Jb_function_lstBE { Parent_id = parentID } : pope;
            txtName = Add("txtName", "权限名称", new TextEdit());
            if (!isAdd) txtName.Text = this.pope.Function_name;
        }

        protected override string Save()
        {
            string err = "";
            pope.Function_name = txtName.Text.Trim();
            Jb_function_lstBF bf = new Jb_function_lstBF();
            if (isAdd) bf.Insert(pope, ref err, workID);
            else bf.UpDate(pope, ref err, workID);
            if (err == "" && eveReturn != null) eveReturn(pope);
            return err;
        }
    }
}
