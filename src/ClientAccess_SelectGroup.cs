/*
 * Lets the user pick a group from a tree and hands the chosen ID and name back to the form that
 * opened it. The load handler fetches every group once into dtGroups. Pressing Enter in the pinyin
 * box shows a filtered copy of those rows, and clearing the box brings the full table back. A
 * double-click or Enter on a node checks that the node may be chosen, then calls
 * SetSelectGroupData on the owner, picked by the owner's Name, and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientAccess_SelectGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full, unfiltered group list; filtering only ever binds copies, so this stays intact for
        /// restoring.
        /// </summary>
        private DataTable dtGroups;
        private CheckUpBF.Tt_groupsBF tt_GroupsBF;
        /// <summary>
        /// When false, only nodes without children can be selected; callers set it before showing
        /// the form.
        /// </summary>
        public bool IsCanSelectFather = false;

        public ClientAccess_SelectGroup()
        {
            InitializeComponent();
        }

        private void ClientAccess_SelectGroup_Load(object sender, EventArgs e)
        {
            // Focus goes to the panel first and then to the text box, so typing starts in the
            // pinyin box with its text selected.
            panelControl1.Focus();
            txtPym.Focus();
            txtPym.SelectAll();

            tt_GroupsBF = new Tt_groupsBF();
            dtGroups = tt_GroupsBF.GetAllGroups();
            treeMealGroup.DataSource = dtGroups;

            // Hides the key, parent and pinyin columns so only the group name is visible.
            treeMealGroup.Columns["KEYID"].Visible = false;
            treeMealGroup.Columns["PARENTID"].Visible = false;
            treeMealGroup.Columns["PYM"].Visible = false;
            treeMealGroup.Columns["GROUP_NAME"].Caption = "团体名称";
            treeMealGroup.Columns["GROUP_NAME"].Width = 500;
        }

        private void btnOpenOrClose_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as its expand/collapse state, so both branches must
            // keep caption and tree in step.
            if (btnOpenOrClose.Text.Trim() == "全部展开")
            {
                btnOpenOrClose.Text = "全部折叠";
                treeMealGroup.ExpandAll();
            }
            else
            {
                btnOpenOrClose.Text = "全部展开";
                treeMealGroup.CollapseAll();
            }
        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtPym.Text.Trim() != string.Empty)
                {
                    // Case-insensitive contains match on PYM: the input is upper-cased, LIKE
                    // wildcards are bracket-escaped, and then quotes are doubled for the filter
                    // literal, e.g. a'b% becomes A''B[%].
                    DataRow[] drs = dtGroups.Select(string.Format(" PYM like '%{0}%' ", EscapeLikeValue(txtPym.Text.Trim().ToUpper()).Replace("'", "''")));
                    if (drs.Length != 0)
                    {
                        // Matching rows are copied into a new table so dtGroups itself is never
                        // reduced.
                        treeMealGroup.DataSource = drs.CopyToDataTable();
                    }
                    else
                    {
                        // No match leaves the tree empty rather than showing stale results.
                        treeMealGroup.DataSource = null;
                    }
                }
                treeMealGroup.ExpandAll();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // The Down arrow moves focus into the tree for keyboard navigation.
                treeMealGroup.Focus();
            }
        }

        /// <summary>
        /// Wraps each *, %, [ and ] in brackets so DataTable.Select treats it literally, e.g. 5%[x
        /// becomes 5[%][[]x; single quotes are left to the caller.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void txtPym_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the box rebinds the full list without needing Enter.
            if (txtPym.Text.Trim() == string.Empty)
            {
                treeMealGroup.DataSource = dtGroups;
                treeMealGroup.ExpandAll();
            }
        }

        private void treeMealGroup_DoubleClick(object sender, EventArgs e)
        {
            if (treeMealGroup.FocusedNode == null)
            {
                return;
            }

            //如果不能选择父节点
            if (!IsCanSelectFather)
            {
                if (treeMealGroup.FocusedNode.HasChildren)
                {
                    return;
                }
            }


            // Values are read through the hidden columns, which still hold the data.
            int GroupID = StaticTool.ToInt(treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["KEYID"]));
            string GroupName = treeMealGroup.FocusedNode.GetValue(treeMealGroup.Columns["GROUP_NAME"]).ToString().Trim();

            // An owner whose Name matches no case receives nothing, but the form still closes.
            switch (this.Owner.Name)
            {
                case "ClientAccessAgain":
                    ((ClientAccessAgain)this.Owner).SetSelectGroupData(GroupID, GroupName);
                    break;
                case "ClientAccessAgain_ZYB":
                    ((ClientAccessAgain_ZYB)this.Owner).SetSelectGroupData(GroupID, GroupName);
                    break;
                case "ClientAccess_WorkStation":
                    ((ClientAccess_WorkStation)this.Owner).SetSelectGroupData(GroupID, GroupName);
                    break;
                case "ClientModifyGroupAndBatch":
                    ((ClientModifyGroupAndBatch)this.Owner).SetSelectGroupData(GroupID, GroupName);
                    break;
                case "FrmCheckMainTQSet":
                    ((FrmCheckMainTQSet)this.Owner).SetSelectGroupData(GroupID, GroupName);
                    break;
                default:
                    break;
            }
            this.Close();
        }

        private void treeMealGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the double-click path; its arguments are not read there, so null is
                // passed.
                treeMealGroup_DoubleClick(this, null);
            }
        }
    }
}
