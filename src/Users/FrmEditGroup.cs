using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 操作员组：adds a group of workers under a parent group, or renames one and sets its use flag.
    /// </summary>
    public class FrmEditGroup : FrmEditNode
    {
        /// <summary>The group as saved.</summary>
        public delegate void dlgReturn(Jb_wk_group_lstBE group);

        /// <summary>Raised when the group was saved.</summary>
        public event dlgReturn eveReturn;

        readonly Jb_wk_group_lstBE group;
        readonly bool isAdd;
        readonly int workID;
        readonly TextEdit txtName;
        readonly CheckEdit chkUseFlag;

        /// <param name="group">the group to change (to add: the focused one, or null)</param>
        /// <param name="parentID">the parent of a new group (0: the top)</param>
        public FrmEditGroup(Jb_wk_group_lstBE group, bool isAdd, int parentID, int workID)
            : base(isAdd ? "增加操作员组" : "修改操作员组")
        {
            this.isAdd = isAdd;
            this.workID = workID;
            this.group = isAdd || group == null ? new Jb_wk_group_lstBE { Parent_id = parentID } : group;
            txtName = Add("txtName", "组名称", new TextEdit());
            chkUseFlag = AddUseFlag(isAdd || this.group.User_flag == 1);
            if (!isAdd) txtName.Text = this.group.Group_name;
        }

        protected override string Save()
        {
            string err = "";
            group.Group_name = txtName.Text.Trim();
            group.User_flag = chkUseFlag.Checked ? 1 : 0;
            Jb_wk_group_lstBF bf = new Jb_wk_group_lstBF();
            if (isAdd) bf.Insert(group, ref err, workID);
            else bf.UpDate(group, ref err, workID);
            if (err == "" && eveReturn != null) eveReturn(group);
            return err;
        }
    }
}
