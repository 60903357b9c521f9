using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static CheckUpManager5.Tests.Reflect;

namespace CheckUpManager5.Tests
{
    /// <summary>
    /// A client whose check-up the departments have finished, as the chief check finds it: a
    /// registration (all items checked, tj_state 4) with a department whose item has an abnormal
    /// result and whose summary gives the finding.
    /// </summary>
    public class MainCheckData
    {
        public readonly int Cid, RegId, KsId, ItemId;
        public readonly string Barcode, Name, Finding;

        public MainCheckData(string finding = "血压偏高")
        {
            QueryBF q = new QueryBF();
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            Barcode = "E" + mark;
            Name = "主检" + mark.Substring(0, 4);
            Finding = finding;
            Cid = q.GetInt("select seq_kh_client.nextval from dual");
            q.execSql("insert into kh_client (cid, ccode, name, sex_id, client_class_id, create_time) values (?, ?, ?, 1, 1, sysdate)", Cid, "C" + mark, Name);
            RegId = q.GetInt("select seq_tj_regist.nextval from dual");
            q.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, trade_type_id, check_state_id, tj_state, reg_age, create_by, create_time)"
                + " values (?, ?, ?, 1, 1, 23, 4, 40, 6, sysdate)", RegId, Cid, Barcode);
            KsId = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, item_code, father, note_type_id, pym, place, use_state_id) values (?, ?, ?, 0, 2, 'NK', 1, 1)",
                KsId, "内科" + mark.Substring(0, 4), "K" + mark);
            ItemId = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, pym, place, use_state_id) values (?, '血压', ?, 3, 'XY', 1, 1)", ItemId, KsId);
            q.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, check_rusult, check_result_flag_id, is_checked, check_time, create_by, create_time, modify_by, modify_time)"
                + " values (seq_tj_check_item.nextval, ?, ?, '150/95', 2, 1, sysdate, 6, sysdate, 6, sysdate)", RegId, ItemId);
            int summaryId = q.GetInt("select seq_tj_ks_summary.nextval from dual");
            q.execSql("insert into tj_ks_summary (ks_summary_id, reg_id, item_id, create_by, create_time) values (?, ?, ?, 6, sysdate)", summaryId, RegId, KsId);
            q.execSql("insert into tj_ks_sumary_detail (ks_sumary_detail_id, ks_summary_id, sum_content, is_abnormity, create_by, create_time)"
                + " values (seq_tj_ks_sumary_detail.nextval, ?, ?, 2, 6, sysdate)", summaryId, finding);
        }

        /// <summary>The administrator, as the login hands him to the screens.</summary>
        public static Jb_worker_lstBE Admin()
        {
            return new Jb_worker_lstBE { Worker_id = 6, Worker_name = "admin", Real_name = "管理员" };
        }

        /// <summary>
        /// Two pictures of the registration's item kept in the database, as the history pictures
        /// list them (newest first): one with its bytes, and an older one whose bytes are missing.
        /// </summary>
        public static void AddHistoryPictures(int regId, int itemId)
        {
            QueryBF q = new QueryBF();
            q.execSql("insert into tj_check_image (image_id, reg_id, item_id, photo, imagesavetype, imagetype, create_time) values (seq_tj_check_image.nextval, ?, ?, ?, 0, 'png', sysdate)",
                regId, itemId, ImageHelper.GetByteFromImage(new System.Drawing.Bitmap(2, 2)));
            q.execSql("insert into tj_check_image (image_id, reg_id, item_id, imagesavetype, imagetype, create_time) values (seq_tj_check_image.nextval, ?, ?, 0, 'png', sysdate - 1)", regId, itemId);
        }

        /// <summary>The ECG office's record of the barcode (jglx 72) with a conclusion row, as a save of the chief check clears it; gives its id.</summary>
        public static int EcgOffice(string barcode)
        {
            QueryBF q = new QueryBF();
            int office = q.GetInt("select seq_wz_hy_reg.nextval from dual");
            q.execSql("insert into wz_hy_reg (wz_hy_reg_id, barcode, jglx) values (?, ?, 72)", office, barcode);
            q.execSql("insert into wz_result_bewrite (wz_hy_reg_id) values (?)", office);
            return office;
        }

        /// <summary>Opens the form's history pictures' tab (page) and gives the pictures it lists.</summary>
        public static DataTable HistoryPictures(Form form, string page)
        {
            Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, page);
            Call(form, "xtraTabControl1_Click", null, EventArgs.Empty);
            return (DataTable)Field<GridControl>(form, "grdHistoryPhoto").DataSource;
        }

        /// <summary>
        /// With AddHistoryPictures' two pictures loaded, the one kept without bytes shows no picture
        /// when focused or clicked and the other its own; with tiles, its history tile,
        /// double-clicked, opens nothing.
        /// </summary>
        public static void ShowsNoPictureWithoutBytes(Form form, bool tiles)
        {
            PictureEdit picture = Field<PictureEdit>(form, "pictureEdit1");
            Assert.Null(picture.Image);
            GridView photos = Field<GridView>(form, "gvPhoto");
            photos.FocusedRowHandle = 1;
            Assert.NotNull(picture.Image);
            photos.FocusedRowHandle = 0;
            Assert.Null(picture.Image);
            Call(form, "gvPhoto_Click", null, EventArgs.Empty);
            Assert.Null(picture.Image);
            if (!tiles) return;
            Assert.False(HistoryPictures(form, "xtraTabPage8").Rows[1]["Picture"] is byte[]);
            Call(form, "tileView_HistroyPhoto_ItemDoubleClick", null,
                new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs(new DevExpress.XtraGrid.Views.Tile.TileViewItem(1)));
            Assert.Empty(Application.OpenForms.OfType<FrmCheckMainPhoto>());
        }

        /// <summary>Scans the barcode into a chief check, answering its messages with the answer given.</summary>
        public static MessageBoxes Scan(Form chiefCheck, string barcode, DialogResult answer = DialogResult.OK)
        {
            using (MessageBoxes boxes = new MessageBoxes(answer))
            {
                Field<TextEdit>(chiefCheck, "txtBarcodeInfo").Text = barcode;
                Call(chiefCheck, "txtBarcodeInfo_KeyDown", null, new KeyEventArgs(Keys.Enter));
                return boxes;
            }
        }

        /// <summary>The advice lines a chief check shows.</summary>
        public static DataTable Advice(Form chiefCheck)
        {
            return (DataTable)Field<GridControl>(chiefCheck, "gdAdviceCheck").DataSource;
        }
    }
}
