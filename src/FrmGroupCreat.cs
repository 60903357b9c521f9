/*
 * Edits one Tt_groupsBE: a new one under a given father, or an existing one passed in. Load fills
 * the parent and grade lookups, then copies the group into the editors. Save validates the input
 * and writes the editors back into that same object. It then inserts when Group_id is 0 and
 * updates otherwise, raises EvenUpdate with the object, and closes. Cancel closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 新建团体 / 团体信息修改: a group (company) with its place in the group tree, its grade, code
    /// and memo; saving tells the opener (EvenUpdate) which group it was.
    /// </summary>
    public partial class FrmGroupCreat : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Tells the opener the group saved.</summary>
        public delegate void UpdateUser(Tt_groupsBE group);
        public event UpdateUser EvenUpdate;

        private Tt_groupsBE group;
        private int workID;

        /// <summary>
        /// A new top-level group with workID 0.
        /// </summary>
        public FrmGroupCreat()
            : this(0, 0, true, "")
        {
        }

        /// <summary>A new group under the group father (0: at the top).</summary>
        public FrmGroupCreat(int father, int workID, bool isNew, string workerName)
        {
            InitializeComponent();
            this.workID = workID;
            group = new Tt_groupsBE();
            group.Father = father;
        }

        /// <summary>Changes the group.</summary>
        public FrmGroupCreat(Tt_groupsBE group, int workID, string workerName)
        {
            InitializeComponent();
            this.workID = workID;
            // Saving edits the caller's object in place.
            this.group = group;
            Text = "团体信息修改";
        }

        private void FrmGroupCreat_Load(object sender, EventArgs e)
        {
            lkpFather.Properties.DataSource = new CheckUpBF.Tt_groupsBF().GetAllGroups();
            lkpFather.Properties.DisplayMember = "GROUP_NAME";
            lkpFather.Properties.ValueMember = "GROUP_ID";
            lkpFather.Properties.NullText = "无";
            lkpClass.Properties.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
            lkpClass.Properties.DisplayMember = "CLASS_NAME";
            lkpClass.Properties.ValueMember = "CLIENT_CLASS_ID";
            // A Father of 0 leaves the lookup empty, so its NullText "无" shows.
            if (group.Father != 0)
            {
                lkpFather.EditValue = group.Father;
            }
            // A Group_id of 0 marks a new group, which has nothing else to show.
            if (group.Group_id != 0)
            {
                txtName.Text = group.Group_name;
                // A grade id of 0 shows as empty rather than as a value missing from the lookup.
                lkpClass.EditValue = group.Client_class_id == 0 ? null : (object)group.Client_class_id;
                txtKey.Text = group.Key;
                txtMemo.Text = group.Memo;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            CheckUpBF.Tt_groupsBF groups = new CheckUpBF.Tt_groupsBF();
            // The checks run in order: an empty name first, then a name already used, with the
            // group's own id passed along.
            string message = name == "" ? "团体名称不能为空！" : groups.IsNameUsed(name, group.Group_id) ? "团体名称已存在！" : "";
            // Only an existing group can pick itself as parent; a new group's id 0 matches no row.
            if (message == "" && group.Group_id != 0 && CommonAccess.StaticTool.ToInt(lkpFather.EditValue) == group.Group_id)
            {
                message = "上级团体不能是团体本身！";
            }
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            group.Group_name = name;
            group.Father = CommonAccess.StaticTool.ToInt(lkpFather.EditValue);
            group.Client_class_id = CommonAccess.StaticTool.ToInt(lkpClass.EditValue);
            group.Key = txtKey.Text.Trim();
            group.Memo = txtMemo.Text.Trim();
            if (group.Group_id == 0)
            {
                // Insert's returned id is kept, so the EvenUpdate handler receives the new group's
                // id.
                group.Group_id = groups.Insert(group, workID);
            }
            else
            {
                groups.UpDate(group, workID);
            }
            // Without a subscriber, raising the event would throw.
            if (EvenUpdate != null)
            {
                EvenUpdate(group);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
