using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using Xunit;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>The paperless chief check's error records (FrmWebCheckMainError), as the back office opens them.</summary>
    public class WebCheckMainErrorTests
    {
        /// <summary>Points the program at the paperless service's stand-in, signed in as the account given.</summary>
        public static void UseWebService(string user = "checkup", string password = "checkup")
        {
            // The three nodes are overwritten on every call, so the last call decides the account
            // for every later use of this configuration.
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/WebApi/Ip", "127.0.0.1:8216");
            xml.SetNodeValue("Config/WebApi/UserName", user);
            xml.SetNodeValue("Config/WebApi/UserPwd", password);
        }

        [Fact]
        public void ARefusedSaveIsListedAndHandled()
        {
            UseWebService();
            MainCheckData client = new MainCheckData();
            // Saving a "主检完" state for a newly made client is expected to be refused. The result
            // comes back as the string "false", and the refusal is then expected among the error
            // records with "没有提取".
            OperationResult refused = new WebBF().SetWeb_MainChecData(new Check_Main_SaveBE { fid = client.RegId, operator_code = "admin", check_main_state = "主检完" },
                "127.0.0.1:8216", "checkup", "checkup");
            Assert.Equal("false", refused.result);
            FrmWebCheckMainError form = new FrmWebCheckMainError();
            form.Show();
            try
            {
                // toolStripButton1 loads the error records. The grid is bound to a List of
                // EorrorRecordsReturnBE, and the client's record is found by check_code equal to
                // the client's barcode.
                Call(form, "toolStripButton1_Click", null, EventArgs.Empty);
                List<EorrorRecordsReturnBE> records = (List<EorrorRecordsReturnBE>)Field<GridControl>(form, "grd_Main_Diagnose_Type").DataSource;
                EorrorRecordsReturnBE record = records.Find(r => r.check_code == client.Barcode);
                Assert.Equal(client.Name, record.name);
                Assert.Contains("没有提取", record.errMessage);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Handling the records reports "处理成功" and unbinds the grid, which the next
                    // assertion checks through a null DataSource.
                    Call(form, "toolStripButton2_Click", null, EventArgs.Empty);
                    Assert.Contains("处理成功", boxes.All);
                }
                Assert.Null(Field<GridControl>(form, "grd_Main_Diagnose_Type").DataSource);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // Loading and handling again reports "没有可以处理的记录", showing that handled records
                    // are not listed again.
                    Call(form, "toolStripButton1_Click", null, EventArgs.Empty);
                    Call(form, "toolStripButton2_Click", null, EventArgs.Empty);
                    Assert.Contains("没有可以处理的记录", boxes.All);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AWrongAccountIsShownTheServicesRefusal()
        {
            UseWebService("checkup", "wrong");
            FrmWebCheckMainError form = new FrmWebCheckMainError();
            form.Show();
            try
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(form, "toolStripButton1_Click", null, EventArgs.Empty);
                    Assert.Contains("错误", boxes.All);
                    // With the wrong password, the message shown carries both "错误" and the
                    // service's 401 status.
                    Assert.Contains("401", boxes.All);
                }
            }
            finally
            {
                form.Close();
                UseWebService();
            }
        }
    }
}
