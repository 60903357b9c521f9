/*
 * Lists and edits the labels of one object, chosen by a type and an id given as strings. The
 * constructor parses both, titles the window and loads the grid; each add or delete goes to the
 * business layer and then reloads through Fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 设置标签: the labels of a meal (type "1") or a combo ("2"), added and taken away.
    /// </summary>
    public class FrmSetMealOrComLable : DevExpress.XtraEditors.XtraForm
    {
        private readonly int type;
        private readonly int objId;
        private DevExpress.XtraEditors.TextEdit txtLable;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl grdLable;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLable;

        public FrmSetMealOrComLable(string type, string objId)
        {
            InitializeComponent();
            // Convert.ToInt32 throws on text that is not a whole number and turns a null string
            // into 0.
            this.type = Convert.ToInt32(type);
            this.objId = Convert.ToInt32(objId);
            // Only 1 gives the meal title; every other type gets the combo one.
            Text = this.type == 1 ? "设置套餐标签" : "设置组合标签";
            Fill();
        }

        private void Fill()
        {
            grdLable.DataSource = new Tc_lableBF().GetLables(type, objId);
            // LABLE_ID is hidden but stays in the rows, where the delete reads it.
            CommonAccess.GridClass.SetCellVisible(grvLable, "LABLE_ID", false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtLable.Text.Trim() == "")
            {
                return;
            }
            string msg = new Tc_lableBF().Insert(type, objId, txtLable.Text.Trim(), 0);
            // A non-empty message means the insert was refused; the typed text stays for another
            // try.
            if (msg != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(msg, "提示");
                return;
            }
            txtLable.Text = "";
            Fill();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = grvLable.GetFocusedDataRow();
            if (row != null)
            {
                new Tc_lableBF().Delete(Convert.ToInt32(row["LABLE_ID"]));
                Fill();
            }
        }

        private void InitializeComponent()
        {
            this.txtLable = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.grdLable = new DevExpress.XtraGrid.GridControl();
            this.grvLable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.txtLable.Location = new System.Drawing.Point(12, 12);
            this.txtLable.Size = new System.Drawing.Size(150, 20);
            this.btnAdd.Location = new System.Drawing.Point(170, 10);
            this.btnAdd.Size = new System.Drawing.Size(60, 24);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new System.Drawing.Point(236, 10);
            this.btnDelete.Size = new System.Drawing.Size(60, 24);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.grdLable.Location = new System.Drawing.Point(12, 42);
            this.grdLable.Size = new System.Drawing.Size(284, 200);
            this.grdLable.MainView = this.grvLable;
            this.grdLable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvLable });
            this.grvLable.GridControl = this.grdLable;
            this.grvLable.OptionsBehavior.Editable = false;
            this.grvLable.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(308, 254);
            this.Controls.AddRange(new Control[] { this.txtLable, this.btnAdd, this.btnDelete, this.grdLable });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
