using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 从数据库导入: the clients already in the database, of a group and found by name, archive
    /// number or identity card; those chosen are handed to the import list that owns this window
    /// (its InsertFromDB), which leaves out the ones it holds already.
    /// </summary>
    public class FrmGroupImportFromData_New2 : FrmGridList
    {
        static FrmGroupImportFromData_New2 frmObj;
        readonly LookUpEdit lookUp_Group = new LookUpEdit();
        readonly TextEdit txtFind = new TextEdit();
        readonly SimpleButton btnQuery = new SimpleButton();
        readonly SimpleButton btnImport = new SimpleButton();

        public FrmGroupImportFromData_New2(int workID)
            : base("从数据库导入", 820, 520)
        {
            PanelControl panel = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            LabelControl lblGroup = new LabelControl { Text = "团体：", Location = new System.Drawing.Point(10, 12) };
            lookUp_Group.Location = new System.Drawing.Point(50, 9);
            lookUp_Group.Width = 220;
            lookUp_Group.Properties.DataSource = new Tt_groupsBF().GetAllGroups();
            lookUp_Group.Properties.ValueMember = "GROUP_ID";
            lookUp_Group.Properties.DisplayMember = "GROUP_NAME";
            lookUp_Group.Properties.NullText = "";
            LabelControl lblFind = new LabelControl { Text = "姓名/档案号/身份证：", Location = new System.Drawing.Point(285, 12) };
            txtFind.Location = new System.Drawing.Point(405, 9);
            txtFind.Width = 150;
            btnQuery.Text = "查询";
            btnQuery.Location = new System.Drawing.Point(570, 7);
            btnQuery.Click += btnQuery_Click;
            btnImport.Text = "导入";
            btnImport.Location = new System.Drawing.Point(660, 7);
            btnImport.Click += btnImport_Click;
            panel.Controls.AddRange(new Control[] { lblGroup, lookUp_Group, lblFind, txtFind, btnQuery, btnImport });
            Controls.Add(panel);
            grvList.OptionsSelection.MultiSelect = true;
        }

        /// <summary>Keeps one window open; a later call shows the open one.</summary>
        public static FrmGroupImportFromData_New2 Init_FrmGroupImportFromData_New(int workID)
        {
            if (frmObj == null || frmObj.IsDisposed)
            {
                frmObj = new FrmGroupImportFromData_New2(workID);
            }
            return frmObj;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            int groupId = lookUp_Group.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt(lookUp_Group.EditValue);
            Fill(new Tt_groupsQueryBF().GetGroupClients(groupId, txtFind.Text.Trim()), new[] { "CID" });
        }

        /// <summary>导入：hands the chosen rows to the owner; names the clients it held already.</summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            DataTable source = grdList.DataSource as DataTable;
            int[] handles = grvList.GetSelectedRows();
            if (source == null || handles.Length == 0)
            {
                XtraMessageBox.Show("请选择要导入的人员！", "提示");
                return;
            }
            DataTable chosen = source.Clone();
            foreach (int handle in handles)
            {
                chosen.ImportRow(grvList.GetDataRow(handle));
            }
            // The import lists that open this window (FrmInputByGroup, FrmInputByGroup2,
            // FrmInputByGroup_ZYB) each take the rows through their InsertFromDB.
            object[] args = { chosen, string.Empty };
            Owner.GetType().GetMethod("InsertFromDB").Invoke(Owner, args);
            string existList = (string)args[1];
            if (existList != string.Empty)
            {
                XtraMessageBox.Show("以下客户已在导入列表中：" + existList.TrimEnd(','), "提示");
            }
        }
    }
}
