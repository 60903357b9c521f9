/*
 * Writes a registration's occupational row straight into kh_client_zyb and opens FrmZybInfo on
 * that reg id. It then reads the form's text boxes, lookup and grids to check that each stored id
 * or text is shown, with ids turned into dictionary names.
 */
using System.Data;
using CheckUpManager5.Tests.DepartmentEntry;
using CheckUpManagerFifthly;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>The occupational summary of a registration (FrmZybInfo) as the report query opens it.</summary>
    public class FrmZybInfoTests
    {
        [Fact]
        public void TheRegistrationsWorkFactorsContraindicationsAndConclusionsAreShown()
        {
            ZybData data = new ZybData();
            EntryData reg = new EntryData("孙工");
            int welder = data.Entry(10001, "电焊工");
            int noise = data.Entry(10004, "噪声");
            int dust = data.Entry(10004, "电焊烟尘");
            int deaf = data.Entry(10005, "噪声聋");
            // The harmful factors are two ids joined by ';', while the worker type and taboo are
            // single ids. The result holds two conclusions separated by ';'.
            data.Q.execSql("insert into kh_client_zyb (regid, workercode, workyears, harmfulyears, harmfulfactors, workertype, taboo, result) values (?, 'G07', '12', '8', ?, ?, ?, '目前未见异常;复查听力')",
                reg.RegId, noise + ";" + dust, welder.ToString(), deaf.ToString());
            FrmZybInfo frm = new FrmZybInfo(reg.RegId);
            frm.Show();
            Assert.Equal("孙工", EntryData.Field<TextEdit>(frm, "txtUserName_All").Text);
            Assert.Equal("G07", EntryData.Field<TextEdit>(frm, "txtWorkerCode").Text);
            Assert.Equal("8", EntryData.Field<TextEdit>(frm, "txtHarmfulYears").Text);
            Assert.Equal("电焊工", EntryData.Field<LookUpEdit>(frm, "lookUp_WorkerType").Text);
            DataTable factors = (DataTable)EntryData.Field<GridControl>(frm, "gridControl2").DataSource;
            // Both factor ids are shown by their names in one grid.
            Assert.Equal(2, factors.Select("名称 in ('噪声', '电焊烟尘')").Length);
            Assert.Equal("噪声聋", ((DataTable)EntryData.Field<GridControl>(frm, "gridControl4").DataSource).Rows[0]["名称"]);
            DataTable conclusions = (DataTable)EntryData.Field<GridControl>(frm, "gridControl5").DataSource;
            // The result text is split at ';' into one grid row per conclusion, in the stored
            // order.
            Assert.Equal(new[] { "目前未见异常", "复查听力" }, new[] { conclusions.Rows[0][0], conclusions.Rows[1][0] });
            Assert.Equal(reg.Barcode, EntryData.Field<TextEdit>(frm, "txtBarCode").Text);
            frm.Close();
        }
    }
}
