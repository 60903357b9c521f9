using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 控件：adds a control (a form at the top, a control of the form under it) by its name in the
    /// code and its caption, or changes one.
    /// </summary>
    public class FrmControlEdit : FrmEditNode
    {
        /// <summary>The control as saved.</summary>
        public delegate void dlgReturn(Jb_ctrl_modelBE ctrl);

        /// <summary>Raised when the control was saved.</summary>
        public event dlgReturn eveReturn;

        readonly Jb_ctrl_modelBE ctrl;
        readonly bool isAdd;
        readonly int workID;
        readonly TextEdit txtName;
        readonly TextEdit txtText;

        /// <summary>A new control under parentID.</summary>
        public FrmControlEdit(int workID, int parentID, bool isAdd)
            : this(null, parentID, workID, isAdd)
        {
        }

        public FrmControlEdit(Jb_ctrl_modelBE ctrl, int parentID, int workID, bool isAdd)
            : base(isAdd ? "增加控件" : "修改控件")
        {
            this.isAdd = isAdd;
            this.workID = workID;
            this.ctrl = isAdd || ctrl == null ? new Jb_ctrl_modelBE { Father = parentID } : ctrl;
            txtName = Add("txtName", "控件名称", new TextEdit());
            txtText = Add("txtText", "显示名称", new TextEdit());
            if (!isAdd)
            {
                txtName.Text = this.ctrl.Ctrl_name;
                txtText.Text = this.ctrl.Name_on_ctrl;
            }
        }

        protected override string Save()
        {
            string err = "";
            ctrl.Ctrl_name = txtName.Text.Trim();
            ctrl.Name_on_ctrl = txtText.Text.Trim();
            Jb_ctrl_modelBF bf = new Jb_ctrl_modelBF();
            if (isAdd) bf.Insert(ctrl, ref err, workID);
            else bf.UpDate(ctrl, ref err, workID);
            if (err == "" && eveReturn != null) eveReturn(ctrl);
            return err;
        }
    }
}
