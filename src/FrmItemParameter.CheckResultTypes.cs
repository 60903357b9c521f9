/*
 * Handles the toolbar and grid actions for the check result type list on this form: editing a
 * record in a ShowCheck_Result_Type dialog, moving rows up or down, saving positions, refreshing,
 * print preview and quick column lookup. Row order lives in the PLACE column, keyed by
 * RESULT_TYPE_ID. It is written back through xm_result_typeBF's UpDatePlace method, together with
 * the current worker's id. After changes, the grid reloads from xm_result_typeBF.GetAll().
 */
namespace CheckUpManager5
{
    public partial class FrmItemParameter : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only if the designer
            // created it. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //菜单事件
        //修改项目
        private void barCheck_Result_Type_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With zero data rows there is no record to edit, so a notice is shown and the dialog
            // is never opened.
            if (this.grv_Che_Result_Type.DataRowCount < 1)
            {
                System.Windows.Forms.MessageBox.Show("没有要修改的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            ShowCheck_Result_Type SCRT=new ShowCheck_Result_Type(jb_worker);
            //修改
            ShowCheck_Result_Type.Acs = ShowCheck_Result_Type.Access.Modify;
            // Acs and SelectRow are static on the dialog class, so they must be set before
            // ShowDialog for the dialog to see them. -1 is passed to GetSelectRow as given.
            ShowCheck_Result_Type.SelectRow = CommonAccess.GridClass.GetSelectRow(grv_Che_Result_Type, -1);
            // ShowDialog blocks until the dialog closes, so the static IsRefresh read next
            // reflects this edit session.
            SCRT.ShowDialog();
            //刷新
            if (ShowCheck_Result_Type.IsRefresh)
            {
                grd_Che_Result_Type.DataSource = xm_result_typeBF.GetAll();
            }
        }

        //双击修改
        private void grv_Che_Result_Type_DoubleClick(object sender, System.EventArgs e)
        {
            // The event args are passed as null, which works because the modify handler never
            // reads them.
            barCheck_Result_Type_Modify_ItemClick(this,null);
        }

       
        #region 数据库移位
        /// <summary>
        /// The generic call saves the new PLACE order through UpDatePlace. The second call, per its
        /// comment, renumbers PLACE in the grid with SortOrder.Abc.
        /// </summary>
        private void barCheck_Result_Type_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //空记录
            IsNullOfGridView(grv_Che_Result_Type);
            //上移
            CommonAccess.GridClass.DeSetRecordMovePrv<CheckUpBF.Xm_result_typeBF>(grv_Che_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            //重减序号
            CommonAccess.GridClass.DeSetRecordMovePrv(grv_Che_Result_Type, "PLACE", CommonAccess.GridClass.SortOrder.Abc);

        }

        /// <summary>
        /// Mirrors the move-up handler: it saves through UpDatePlace, then renumbers PLACE in the
        /// grid.
        /// </summary>
        private void barCheck_Result_Type_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Type);
            //下移
            CommonAccess.GridClass.DeSetRecordMoveNext<CheckUpBF.Xm_result_typeBF>(grv_Che_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            //重减序号
            CommonAccess.GridClass.DeSetRecordMoveNext(grv_Che_Result_Type, "PLACE", CommonAccess.GridClass.SortOrder.Abc);
        }
        #endregion

        /// <summary>
        /// MulitChangePostion writes the grid's PLACE values through UpDatePlace. The reload then
        /// shows the stored order.
        /// </summary>
        private void barCheck_Result_Type_Submit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Type);
            //序号移位
            CommonAccess.GridClass.MulitChangePostion<CheckUpBF.Xm_result_typeBF>(grv_Che_Result_Type, "RESULT_TYPE_ID", "PLACE", "UpDatePlace", xm_result_typeBF, jb_worker.Worker_id);
            //刷新
            grd_Che_Result_Type.DataSource = xm_result_typeBF.GetAll();
        }

        /// <summary>
        /// Reloads without saving, so unsaved position changes in the grid are replaced by the
        /// stored data.
        /// </summary>
        private void barCheck_Result_Type_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //刷新
            grd_Che_Result_Type.DataSource = xm_result_typeBF.GetAll();
        }

        //预览
        private void barCheck_Result_Type_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Type);
            // Previews the grid as it is currently displayed.
            grd_Che_Result_Type.ShowPrintPreview();
        }

        //快速定位
        private void barCheck_Result_Type_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IsNullOfGridView(grv_Che_Result_Type);
            Postion(grv_Che_Result_Type);
        }

        #region Postion
        /// <summary>
        /// Builds one row per visible column, holding the field name as Code and the caption as
        /// Caption. The lookup then lists columns by caption and yields the field name. For
        /// example, three visible columns give a three-row table.
        /// </summary>
        private void Postion(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            for (int i = 0; i < gv.VisibleColumns.Count; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            // The control is passed to its own ShowQuickPostionFrm method.
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);

        }

        #endregion


        /// <summary>
        /// Shows a notice when the view has zero data rows. It returns nothing to its callers.
        /// </summary>
        private void IsNullOfGridView(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            if (gv.DataRowCount < 1)
            {
                System.Windows.Forms.MessageBox.Show("无法对空记录进行操作！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
        }
    }

     
}
