/*
 * Shows every in-use service as a tick box, ticked when the client in the static cId already has
 * it, and on 保存 rewrites that client's rows to match the ticks. cId has to be set before the
 * window loads, since both the query and the save read it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 设置客户服务: the services (fw_serverbodys) a client (cId) is entitled to; ticked ones are
    /// kept in fw_custosrvbody.
    /// </summary>
    public class FrmSetuserServer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The client whose services are set.</summary>
        public static int cId = 0;

        private readonly CheckUpBE.Jb_worker_lstBE jb_worker;
        private readonly QueryBF query = new QueryBF();
        private DevExpress.XtraEditors.CheckedListBoxControl chkServers;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmSetuserServer(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void FrmSetuserServer_Load(object sender, EventArgs e)
        {
            // taken counts the client's rows for the service, so any count above 0 ticks it; nvl
            // makes a service with no state count as in use.
            DataTable servers = query.GetTable("select s.body_id, s.body_name, (select count(*) from fw_custosrvbody c where c.body_id = s.body_id and c.cid = ?) taken"
                + " from fw_serverbodys s where nvl(s.use_state_id, 1) = 1 order by s.body_id", cId);
            foreach (DataRow row in servers.Rows)
            {
                chkServers.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(row["body_id"], row["body_name"].ToString(), Convert.ToInt32(row["taken"]) > 0 ? CheckState.Checked : CheckState.Unchecked));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The client's rows are all removed first, then one row is inserted per ticked item,
            // so unticked services drop out.
            string error = query.Run("delete from fw_custosrvbody where cid = ?", cId);
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in chkServers.Items)
            {
                // Once a call returns an error, the items after it are skipped.
                if (error == "" && item.CheckState == CheckState.Checked)
                {
                    error = query.Run("insert into fw_custosrvbody (custosrvbody_id, cid, body_id, isdefault, isuse, create_by, create_time) values (seq_fw_custosrvbody.nextval, ?, ?, 0, 1, ?, sysdate)",
                        cId, item.Value, jb_worker.Worker_id);
                }
            }
            // On error the message is shown and the dialog result is left unset; otherwise it
            // becomes OK.
            if (error != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(error, "保存失败");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.chkServers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.chkServers.Dock = DockStyle.Fill;
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnSave.Location = new System.Drawing.Point(110, 8);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 8);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 320);
            this.Controls.Add(this.chkServers);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置客户服务";
            this.Load += new EventHandler(this.FrmSetuserServer_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
