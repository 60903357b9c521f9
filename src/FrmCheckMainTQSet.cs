/*
 * Lets a worker pick a company and a sex and turns them into an SQL condition fragment. The
 * fragment is stored as the worker's 检查提取设置 and handed to the owning form. The two constant
 * fragments are used in btnSave_Click to write the condition and in ShowSetting to read it back,
 * so the two must change together. When neither a company nor a sex is chosen, the condition is
 * the empty string.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    /// <summary>
    /// 提取设置: which clients the doctor's chief check takes next (提取): those of a company and of a
    /// sex. The condition is kept as the doctor's setting (检查提取设置) and handed to the chief check
    /// that opened the window (its SetSqlCondtion).
    /// </summary>
    public class FrmCheckMainTQSet : XtraForm
    {
        readonly Jb_worker_lstBE worker;
        private LookUpEdit lueGroup;
        private RadioGroup radSex;

        /// <param name="setting">The doctor's condition as kept; "" when he has none.</param>
        public FrmCheckMainTQSet(Jb_worker_lstBE worker, string setting)
        {
            this.worker = worker;
            lueGroup = new LookUpEdit { Name = "lueGroup", Location = new System.Drawing.Point(80, 14), Width = 200 };
            lueGroup.Properties.Columns.Add(new LookUpColumnInfo("GROUP_NAME", "单位"));
            lueGroup.Properties.DisplayMember = "GROUP_NAME";
            lueGroup.Properties.ValueMember = "GROUP_ID";
            lueGroup.Properties.NullText = "全部";
            // The lookup is filled before ShowSetting runs, so a kept group id can find its row.
            // An empty EditValue shows 全部 through NullText.
            lueGroup.Properties.DataSource = new QueryBF().GetTable("select group_id, group_name from tt_groups order by place, group_id");
            radSex = new RadioGroup { Name = "radSex", Location = new System.Drawing.Point(80, 44), Size = new System.Drawing.Size(200, 28) };
            radSex.Properties.Items.Add(new RadioGroupItem(0, "全部"));
            radSex.Properties.Items.Add(new RadioGroupItem(1, "男"));
            radSex.Properties.Items.Add(new RadioGroupItem(2, "女"));
            // 0 means no sex filter. btnSave_Click adds a sex condition only for values above 0.
            radSex.EditValue = 0;
            // A null setting is read as empty, which leaves both editors on 全部.
            ShowSetting(setting ?? "");
            SimpleButton btnSave = new SimpleButton { Name = "btnSave", Text = "确定", Location = new System.Drawing.Point(205, 84), Width = 75 };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "单位：", Location = new System.Drawing.Point(16, 18) }, lueGroup,
                new LabelControl { Text = "性别：", Location = new System.Drawing.Point(16, 50) }, radSex, btnSave });
            Text = "提取设置";
            ClientSize = new System.Drawing.Size(300, 122);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Each fragment ends just before its value, so ShowSetting can read the value straight
        /// after the fragment.
        /// </summary>
        const string GroupCondition = " and r.reg_group_code = ";
        const string SexCondition = " and exists (select 1 from kh_client c where c.cid = r.cid and c.sex_id = ";

        /// <summary>Shows the kept condition in the editors.</summary>
        void ShowSetting(string setting)
        {
            int i = setting.IndexOf(GroupCondition);
            // Reads the text after the group fragment up to the next space; for " and
            // r.reg_group_code = 12 " that is 12. The value is set as a decimal, the same type
            // SetSelectGroupData uses.
            if (i >= 0) lueGroup.EditValue = StaticTool.ToDecimal(setting.Substring(i + GroupCondition.Length).Split(' ')[0]);
            i = setting.IndexOf(SexCondition);
            // The sex value runs up to the closing bracket, so "... c.sex_id = 2)" gives 2.
            if (i >= 0) radSex.EditValue = StaticTool.ToInt(setting.Substring(i + SexCondition.Length).Split(')')[0]);
        }

        /// <summary>The company chosen in ClientAccess_SelectGroup.</summary>
        public void SetSelectGroupData(int groupId, string groupName)
        {
            // groupName is not used. The lookup shows the name from its own data for this id.
            lueGroup.EditValue = (decimal)groupId;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string condition = "";
            // A null or empty EditValue means 全部 and adds no group condition.
            if (lueGroup.EditValue != null && lueGroup.EditValue.ToString() != "")
            {
                // The trailing space ends the value where ShowSetting splits on ' '.
                condition += GroupCondition + StaticTool.ToInt(lueGroup.EditValue) + " ";
            }
            if (StaticTool.ToInt(radSex.EditValue) > 0)
            {
                // The bracket closes the exists subquery and also ends the value for ShowSetting.
                condition += SexCondition + StaticTool.ToInt(radSex.EditValue) + ")";
            }
            // The condition is saved before the owner is told, so it is kept even if the owner
            // call throws.
            new JBBusiness().SetWorkerInfoContent(worker.Worker_id, (int)InfoType.检查提取设置, condition);
            if (Owner != null)
            {
                // Found by reflection, so the owner must have a public SetSqlCondtion(string)
                // method.
                Owner.GetType().GetMethod("SetSqlCondtion", new[] { typeof(string) }).Invoke(Owner, new object[] { condition });
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
