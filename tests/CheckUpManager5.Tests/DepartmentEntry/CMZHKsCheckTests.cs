/*
 * Checks FrmCMZHKsCheck with a second, non-admin doctor. A new doctor row is inserted and linked
 * to the test department before the form is built, so that doctor can appear in the form's lookup.
 * The barcode scan goes through the form's private key handler. The private item grid and doctor
 * lookup are then read by reflection, along with the Text of the object passed as the form's third
 * argument.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>
    /// The entry form the main window opens when a second doctor logged in with the first: the
    /// client is loaded, the main window's title names him and the department's doctors are
    /// offered for the pick.
    /// </summary>
    public class CMZHKsCheckTests
    {
        [Fact]
        public void WithASecondDoctorTheClientIsLoadedAndTheDepartmentsDoctorsAreOffered()
        {
            // The font size node is written before any form is built, as the other entry-form
            // tests here also do.
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            EntryData d = new EntryData();
            // The worker id comes from the sequence and the login name is built from it, so
            // repeated runs do not clash on an earlier doctor.
            int second = d.Q.GetInt("select seq_jb_worker_lst.nextval from dual");
            d.Q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag) values (?, ?, '李医生', '1', 1)", second, "doc" + second);
            // Linking the new doctor to d.KsId, the department-level item, is what should place
            // him among the department's doctors.
            d.Q.execSql("insert into xm_worker_item (worker_id, item_id, create_by, create_time) values (?, ?, 6, sysdate)", second, d.KsId);
            Jb_worker_lstBE admin = EntryData.Admin(), doctor = new Jb_worker_lstBE { Worker_id = second, Worker_name = "doc" + second, Real_name = "李医生" };
            ug main = new ug(admin, doctor, "", "");
            FrmCMZHKsCheck f = new FrmCMZHKsCheck(admin, doctor, main);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                // Two rows means the one combo EntryData booked, holding its blood pressure and
                // heart rate items, was loaded for the scanned barcode.
                Assert.Equal(2, items.RowCount);
                Assert.Contains("李四", main.Text);
                System.Data.DataTable doctors = (System.Data.DataTable)EntryData.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lueworker").Properties.DataSource;
                // WORKER_ID goes through Convert.ToInt32, so the match holds whatever numeric type
                // the lookup's query returns for that column.
                Assert.Contains(doctors.Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt32(r["WORKER_ID"]) == second);
                f.Close();
            }
        }
    }
}
