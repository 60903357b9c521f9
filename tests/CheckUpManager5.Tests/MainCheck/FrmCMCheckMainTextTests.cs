/*
 * Tests of FrmCMCheckMainText, built directly through its constructor with the admin worker after
 * the tjlr font size is written to the config. Each test shows the form, scans a fresh
 * MainCheckData client and reads the loaded grids or history pictures by field name, then closes
 * the form in finally.
 */
using System;
using System.Data;
using System.Linq;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.MainCheckData;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>The single-file chief check FrmCMCheckMainText (no screen opens it; made as the main window makes the others).</summary>
    public class FrmCMCheckMainTextTests
    {
        [Fact]
        public void AClientLoadsWithHisDepartmentsAndImportantFindings()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            MainCheckData client = new MainCheckData();
            // An important-finding row for the client's item, named 血压 with the result 150/95. The
            // form must list it in grdZhongYaoYangXingTiXing as 血压:150/95, the name and result
            // joined by a colon.
            new QueryBF().execSql("insert into tj_person_zyyx (person_zyyx_id, reg_id, item_id, item_name, ksnameid, ks_name, check_rusult, create_time)"
                + " values (seq_tj_person_zyyx.nextval, ?, ?, '血压', ?, '内科', '150/95', sysdate)", client.RegId, client.ItemId, client.KsId);
            FrmCMCheckMainText form = new FrmCMCheckMainText(Admin(), new ug(Admin(), new Jb_worker_lstBE(), "", ""), new Jb_worker_lstBE());
            form.Show();
            try
            {
                Scan(form, client.Barcode);
                DataTable departments = (DataTable)Field<GridControl>(form, "dgChangGui").DataSource;
                // Row 0 of the department grid must show 已检 as the department's check state.
                Assert.Equal("已检", departments.Rows[0]["体检状态"].ToString());
                DataTable important = (DataTable)Field<GridControl>(form, "grdZhongYaoYangXingTiXing").DataSource;
                Assert.Equal("血压:150/95", important.Rows[0]["诊断名称"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AHistoryPictureWhoseFileIsMissingShowsWhyInItsTitle()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            MainCheckData client = new MainCheckData();
            // A history picture stored as a file path in the temp folder, named after the barcode.
            // The path's presence on disk is never set up here, and the picture's TITLE must
            // contain the barcode.
            new QueryBF().execSql("insert into tj_check_image (image_id, reg_id, item_id, imagesavetype, imagetype, file_name, create_time) values (seq_tj_check_image.nextval, ?, ?, 1, 'jpg', ?, sysdate)",
                client.RegId, client.ItemId, System.IO.Path.Combine(System.IO.Path.GetTempPath(), client.Barcode + ".jpg"));
            FrmCMCheckMainText form = new FrmCMCheckMainText(Admin(), new ug(Admin(), new Jb_worker_lstBE(), "", ""), new Jb_worker_lstBE());
            form.Show();
            try
            {
                Scan(form, client.Barcode);
                DataTable pictures = HistoryPictures(form, "xtraTabPage8");
                Assert.Contains(client.Barcode, pictures.Rows[0]["TITLE"].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A client with a picture kept without its bytes (the older of two) loads without an
        /// error and shows no picture for that one, his other picture when it is focused; its
        /// history tile, double-clicked, opens nothing.
        /// </summary>
        [Fact]
        public void AClientWithAPictureKeptWithoutBytesLoadsWithoutAnErrorAndShowsNoneForIt()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            MainCheckData client = new MainCheckData();
            AddHistoryPictures(client.RegId, client.ItemId);
            FrmCMCheckMainText form = new FrmCMCheckMainText(Admin(), new ug(Admin(), new Jb_worker_lstBE(), "", ""), new Jb_worker_lstBE());
            form.Show();
            try
            {
                // An empty Texts means loading raised no message box, even with one of the two
                // pictures kept without bytes.
                Assert.Empty(Scan(form, client.Barcode).Texts);
                ShowsNoPictureWithoutBytes(form, true);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
