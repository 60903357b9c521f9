/*
 * Shows the remaining combos and items in two grids and records the outcome in the static
 * IsContinue when the form closes. When the user goes on and autoLost is set, OnFormClosing gives
 * up every listed item and then every listed combo through GuideBackBF before the form is gone.
 * The tip text warns about giving up only when autoLost is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 未检项目确认: the combos and items a client has still to check when his guide sheet comes
    /// back. 继续回收 goes on (IsContinue), giving them up when the desk gives up what is left
    /// (autoLost; fillGiveUp writes 放弃 as their result); 取消 stops the return.
    /// </summary>
    public class FrmDirBillBackConfirm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Whether the guide sheet is to be taken back; set on every close.</summary>
        public static bool IsContinue = false;

        /// <summary>
        /// When true, closing with OK gives up everything in coms and items.
        /// </summary>
        private readonly bool autoLost;
        /// <summary>
        /// Only forwarded to GiveUpCheckItem.
        /// </summary>
        private readonly bool fillGiveUp;
        /// <summary>
        /// These are the same tables shown in the grids and later handed to GiveUpCheckCom and
        /// GiveUpCheckItem.
        /// </summary>
        private readonly DataTable coms;
        private readonly DataTable items;
        private DevExpress.XtraEditors.LabelControl labTip;
        private DevExpress.XtraGrid.GridControl grdCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCom;
        private DevExpress.XtraGrid.GridControl grdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItem;
        private DevExpress.XtraEditors.SimpleButton btnContinue;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmDirBillBackConfirm(Jb_worker_lstBE jb_worker, bool autoLost, bool fillGiveUp, DataTable coms, DataTable items, string barcode)
        {
            InitializeComponent();
            // Reset here so a value left by an earlier dialog cannot be read before this one
            // closes.
            IsContinue = false;
            this.autoLost = autoLost;
            this.fillGiveUp = fillGiveUp;
            this.coms = coms;
            this.items = items;
            labTip.Text = "预约单号 " + barcode + " 还有未检项目" + (autoLost ? "，继续回收将放弃这些项目。" : "。");
            grdCom.DataSource = coms;
            grdItem.DataSource = items;
            // The ids stay in the tables for giving up, but SetCellVisible is called on them with
            // false.
            CommonAccess.GridClass.SetCellVisible(grvCom, "PERSON_MEAL_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvItem, "CHECK_ITEM_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvItem, "COM_ID", false);
        }

        /// <summary>Notes whether to go on, giving up what is left when the desk does so.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only 继续回收 sets OK, so any other way of closing leaves IsContinue false.
            IsContinue = DialogResult == DialogResult.OK;
            if (IsContinue && autoLost)
            {
                GuideBackBF bf = new GuideBackBF();
                // Select() with no filter passes every row of the table, so all listed items are
                // given up, and the combos follow.
                bf.GiveUpCheckItem(items.Select(), fillGiveUp);
                bf.GiveUpCheckCom(coms.Select());
            }
            // Called last, so FormClosing subscribers already see IsContinue set and the give-up
            // done.
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.labTip = new DevExpress.XtraEditors.LabelControl();
            this.grdCom = new DevExpress.XtraGrid.GridControl();
            this.grvCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdItem = new DevExpress.XtraGrid.GridControl();
            this.grvItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnContinue = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labTip.Location = new System.Drawing.Point(12, 12);
            this.grdCom.Location = new System.Drawing.Point(12, 35);
            this.grdCom.Size = new System.Drawing.Size(236, 260);
            this.grdCom.MainView = this.grvCom;
            this.grdCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvCom });
            this.grvCom.GridControl = this.grdCom;
            this.grvCom.OptionsBehavior.Editable = false;
            this.grvCom.OptionsView.ShowGroupPanel = false;
            this.grdItem.Location = new System.Drawing.Point(256, 35);
            this.grdItem.Size = new System.Drawing.Size(312, 260);
            this.grdItem.MainView = this.grvItem;
            this.grdItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvItem });
            this.grvItem.GridControl = this.grdItem;
            this.grvItem.OptionsBehavior.Editable = false;
            this.grvItem.OptionsView.ShowGroupPanel = false;
            this.btnContinue.Location = new System.Drawing.Point(380, 305);
            this.btnContinue.Size = new System.Drawing.Size(90, 25);
            this.btnContinue.Text = "继续回收";
            this.btnContinue.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(478, 305);
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(580, 340);
            this.Controls.AddRange(new Control[] { this.labTip, this.grdCom, this.grdItem, this.btnContinue, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "未检项目确认";
            this.ResumeLayout(false);
        }
    }
}
