/*
 * Checks that the system-parameter form saves what was changed on it and nothing else. Each test
 * first snapshots every jb_sys_para_lst row as a para_id-to-value map. It then changes one setting
 * and runs the confirm handler through Dialogs.Call. Finally it reads the value back through
 * Query_sys_para_lstBF. A finally block writes every snapshotted value back, so later tests see
 * the parameters as they were.
 */
using System.Collections.Generic;
using System.Data;
using CheckUpBF;
using CheckUpManager5.Tests.Dictionaries;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.BackOffice
{
    /// <summary>系统参数设置 as the back office opens it.</summary>
    public class FormSettingsTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// Keys are PARA_ID and values are PARA_VALUES, both as strings. A repeated para_id would
        /// keep the last value read, since the indexer overwrites.
        /// </summary>
        static Dictionary<string, string> Parameters(QueryBF q)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (DataRow r in q.GetTable("select para_id, para_values from jb_sys_para_lst").Rows)
                values[r["PARA_ID"].ToString()] = r["PARA_VALUES"].ToString();
            return values;
        }

        [Fact]
        public void ConfirmingSavesTheChangedParameterAndWritesTheOthersBackAsTheyWereShown()
        {
            FormSettings frm = new FormSettings(6);
            frm.Show();
            // The snapshot is taken after the form has loaded, so anything written while loading
            // is part of it and is not counted as a change.
            Dictionary<string, string> before = Parameters(q);
            try
            {
                Dialogs.Field<TextEdit>(frm, "txtBTWZ").Text = "体检中心管理系统";
                Dialogs saved = new Dialogs(f => { });
                using (saved)
                {
                    Dialogs.Call(frm, "btnConfirm_Click");
                }
                Assert.Contains("设置成功", saved.All);
                Assert.Equal("体检中心管理系统", new Query_sys_para_lstBF().Get_JMFG_DengLuYuZhuJieMianBiaoTiWenZi());
                // Lists each parameter that is new or differs from the snapshot as name=value.
                // Exactly one entry, the caption, means the other shown values were saved exactly
                // as they were.
                List<string> changed = new List<string>();
                foreach (KeyValuePair<string, string> p in Parameters(q))
                    if (!before.ContainsKey(p.Key) || before[p.Key] != p.Value) changed.Add(p.Key + "=" + p.Value);
                Assert.Single(changed);
            }
            finally
            {
                // Restores every parameter in the snapshot whatever the asserts did, then closes
                // the form.
                foreach (KeyValuePair<string, string> p in before)
                    q.execSql("update jb_sys_para_lst set para_values = ? where para_id = ?", p.Value, p.Key);
                frm.Close();
            }
        }

        [Fact]
        public void TheCardFirstBoxShowsTheStoredFlagAndItsTickIsSaved()
        {
            Dictionary<string, string> before = Parameters(q);
            // The flag is stored as true before the form opens, so a ticked chkCard shows the
            // stored value and not a default.
            new Query_sys_para_lstBF().SET_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu(true, 6);
            FormSettings frm = new FormSettings(6);
            frm.Show();
            try
            {
                CheckEdit card = Dialogs.Field<CheckEdit>(frm, "chkCard");
                Assert.True(card.Checked);
                // Unticking is then a real change, and the getter must return false after
                // confirming.
                card.Checked = false;
                using (new Dialogs(f => { }))
                {
                    Dialogs.Call(frm, "btnConfirm_Click");
                }
                Assert.False(new Query_sys_para_lstBF().Get_K_DengJiHeKaJinMaGuanLianShiShiFouYiKaWeiZhu());
            }
            finally
            {
                foreach (KeyValuePair<string, string> p in before)
                    q.execSql("update jb_sys_para_lst set para_values = ? where para_id = ?", p.Value, p.Key);
                frm.Close();
            }
        }

        [Fact]
        public void ThePersonalSubtractDiscountTickIsSaved()
        {
            Dictionary<string, string> before = Parameters(q);
            // Stored as false first, so ticking chkPersonalSubProEnabled is a real change the save
            // has to write.
            new Query_sys_para_lstBF().SET_JiaJXM_PopleDelXMIsDaZhe(false, 6);
            FormSettings frm = new FormSettings(6);
            frm.Show();
            try
            {
                Dialogs.Field<CheckEdit>(frm, "chkPersonalSubProEnabled").Checked = true;
                using (new Dialogs(f => { }))
                {
                    Dialogs.Call(frm, "btnConfirm_Click");
                }
                Assert.True(new Query_sys_para_lstBF().JiaJXM_PopleDelXMIsDaZhe());
            }
            finally
            {
                foreach (KeyValuePair<string, string> p in before)
                    q.execSql("update jb_sys_para_lst set para_values = ? where para_id = ?", p.Value, p.Key);
                frm.Close();
            }
        }
    }
}
