/*
 * Manages two grids on the client form: the client's extended-information entries and the
 * membership cards linked to that client, each with an edit panel beside it. Grid buttons and
 * double-clicks put a panel into an add or modify state, held in exInfoAcs or kaAcs, and fill it
 * from the focused row. The save handlers read that state to choose between the business object's
 * Insert and UpDate, then reload the grid for the client in cId through SetDataSource_ExInfo or
 * SetDataSource_KaInfo. Each Insert, UpDate and Delete call passes the current worker id and an
 * error string by reference, and the code treats an empty string afterward as success. Row order
 * lives in the PLACE column and is changed through GridClass helpers that are given the name of
 * the BF method UpDatePlace.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Windows.Forms;
namespace CheckUpManager5
{
	public partial class ClientAccess_ExtendInfo : XtraForm
	{
		/// <summary>
		/// Id of the extended-info row that was focused when Modify was pressed. The Modify save
		/// branch sends this id, not the row focused at save time.
		/// </summary>
		private int exInfoEditId;
		/// <summary>
		/// Card-link id taken from the focused row on double-click. It is used only by the Modify
		/// branch of the card save.
		/// </summary>
		private int kaEditId;
		/// <summary>
		/// Binds a table to the extended-info grid and then sets its captions, hidden columns and
		/// column order. These settings refer to columns by name, so they are applied after
		/// DataSource is assigned. A null table leaves the grid as it was.
		/// </summary>
		public void SetDataSource_ExInfo(DataTable dt)
		{
			if (dt != null)
			{
				this.grd_ExternInfo.DataSource = dt;
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "客户扩展信息流水号");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "CID", "客户ID");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "INFO_TYPE_ID", "扩展信息类型ID");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "INFO_TYPE_NAME", "扩展信息类型");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "EXT_INFO_CONTENT", "扩展信息内容");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "MEMO", "备注");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "PLACE", "排序位置");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "USE_STATE_ID", "使用状态ID");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "USE_STATE_NAME", "使用状态");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "CREATE_BY_NAME", "创建人");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "MODIFY_BY_NAME", "修改人");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "CREATE_TIME", "创建时间");
				GridClass.DeSetHeaderCaption(this.grv_ExternInfo, "MODIFY_TIME", "修改时间");
				// Hides the id columns and timestamps. The row handlers still read
				// CLIENT_EXT_INFO_ID, INFO_TYPE_ID and USE_STATE_ID from the data, so these
				// columns must stay in the table even though they are not shown.
				GridClass.SetCellVisible(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", false);
				GridClass.SetCellVisible(this.grv_ExternInfo, "INFO_TYPE_ID", false);
				GridClass.SetCellVisible(this.grv_ExternInfo, "CID", false);
				GridClass.SetCellVisible(this.grv_ExternInfo, "USE_STATE_ID", false);
				GridClass.SetCellVisible(this.grv_ExternInfo, "CREATE_TIME", false);
				GridClass.SetCellVisible(this.grv_ExternInfo, "MODIFY_TIME", false);
				// Visible order runs from 0 to 6, so the type name is first and the modifier name
				// is last.
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "INFO_TYPE_NAME", 0);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "EXT_INFO_CONTENT", 1);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "MEMO", 2);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "PLACE", 3);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "USE_STATE_NAME", 4);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "CREATE_BY_NAME", 5);
				GridClass.DeSetColVisibleIndex(this.grv_ExternInfo, "MODIFY_BY_NAME", 6);
			}
		}
		/// <summary>
		/// Fills the edit panel from the focused row. GetFocusedDataRow would return null on an
		/// empty grid, so callers check DataRowCount before calling this. The lookups get the raw
		/// id values so they can match their keys, while the text boxes get the cell values through
		/// GridClass.
		/// </summary>
		private void CopyGridToLayout_ExInfo()
		{
			this.lookUp_ExInfoType.EditValue = this.grv_ExternInfo.GetFocusedDataRow()["INFO_TYPE_ID"];
			this.txtExInfoBody.Text = GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "EXT_INFO_CONTENT");
			this.lookUp_UseState_ExInfo.EditValue = this.grv_ExternInfo.GetFocusedDataRow()["USE_STATE_ID"];
			this.txtSort_ExInfo.Text = GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "PLACE");
			this.txtMemo_ExInfo.Text = GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "MEMO");
		}
		/// <summary>
		/// Key filtering for the sort-position box is handled by StringTool.IsNumber on the event
		/// args.
		/// </summary>
		private void txtSort_ExInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			StringTool.IsNumber(e);
		}
		/// <summary>
		/// Enters Add state and opens the edit panel. Modify and Delete are disabled until Cancel
		/// or a valid Save-and-exit re-enables them. The sort item is hidden because the Add branch
		/// of the save never sets Place.
		/// </summary>
		private void barExternInfo_Add_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.exInfoAcs = ClientAccess_ExtendInfo.ExInfoAccess.Add;
			this.barExternInfo_Modify.Enabled = false;
			this.barExternInfo_Delete.Enabled = false;
			this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
			this.lookUp_ExInfoType.Focus();
			MyLayoutControl.VisibleLayoutItem(this.layout_ExInfo, this.layoutSort_ExInfo, false);
			MyLayoutControl.InitPageControls(this.layout_ExInfo, "");
		}
		/// <summary>
		/// Enters Modify state and captures the row id before the panel is filled. It also shows
		/// the sort item, because the Modify validation requires txtSort_ExInfo.
		/// </summary>
		private void barExternInfo_Modify_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				this.exInfoAcs = ClientAccess_ExtendInfo.ExInfoAccess.Modify;
				this.exInfoEditId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
				this.barExternInfo_Add.Enabled = false;
				this.barExternInfo_Delete.Enabled = false;
				this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
				this.lookUp_ExInfoType.Focus();
				this.CopyGridToLayout_ExInfo();
				MyLayoutControl.VisibleLayoutItem(this.layout_ExInfo, this.layoutSort_ExInfo, true);
			}
		}
		/// <summary>
		/// A double-click runs the same path as the Modify button. It passes null event args, which
		/// that handler does not read.
		/// </summary>
		private void grv_ExternInfo_DoubleClick(object sender, EventArgs e)
		{
			this.barExternInfo_Modify_ItemClick(this, null);
		}
		/// <summary>
		/// Deletes the focused entry after the user confirms. The id is written into the shared
		/// kh_client_ext_infoBE field. On success the state becomes Delete, and the grid is
		/// reloaded from a new Kh_client_ext_infoBF instance.
		/// </summary>
		private void barExternInfo_Delete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount < 1)
			{
				XtraMessageBox.Show("没有要删除的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult dialogResult = XtraMessageBox.Show("确认要删除该记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (dialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					string text = "";
					this.kh_client_ext_infoBE.Client_ext_info_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_ExternInfo, -1, "CLIENT_EXT_INFO_ID"));
					this.kh_client_ext_infoBF.Delete(this.kh_client_ext_infoBE, ref text, this.jb_worker.Worker_id);
					if (text == "")
					{
						// While the state is Delete, IsCheckTrue_ExInfo returns false, so Save
						// reports empty required fields until Add or Modify is chosen again.
						this.exInfoAcs = ClientAccess_ExtendInfo.ExInfoAccess.Delete;
						int num = this.cId;
						this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(num));
					}
					else
					{
						XtraMessageBox.Show(text, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
				}
			}
		}
		/// <summary>
		/// Runs two GridClass calls in a fixed order. The first is given the id and PLACE columns,
		/// the BF instance, the name of its UpDatePlace method and the worker id. The second is the
		/// overload that takes PLACE with a descending sort order.
		/// </summary>
		private void barExternInfo_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				GridClass.DeSetRecordMovePrv<Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, this.jb_worker.Worker_id);
				GridClass.DeSetRecordMovePrv(this.grv_ExternInfo, "PLACE", GridClass.SortOrder.Descending);
			}
		}
		/// <summary>
		/// Mirrors the move-up handler, using the MoveNext helpers with the same columns and the
		/// same descending order on PLACE.
		/// </summary>
		private void barExternInfo_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				GridClass.DeSetRecordMoveNext<Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, this.jb_worker.Worker_id);
				GridClass.DeSetRecordMoveNext(this.grv_ExternInfo, "PLACE", GridClass.SortOrder.Descending);
			}
		}
		/// <summary>
		/// Passes the whole grid to GridClass.MulitChangePostion with the id and PLACE columns and
		/// UpDatePlace. It then reloads the client's rows, so the grid shows the stored order.
		/// </summary>
		private void barExternInfo_Commit_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				GridClass.MulitChangePostion<Kh_client_ext_infoBF>(this.grv_ExternInfo, "CLIENT_EXT_INFO_ID", "PLACE", "UpDatePlace", this.kh_client_ext_infoBF, this.jb_worker.Worker_id);
				int num = this.cId;
				this.SetDataSource_ExInfo(this.kh_client_ext_infoBF.GetDateByCid(num));
			}
		}
		private void barExternInfo_Refresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			int num = this.cId;
			this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(num));
		}
		/// <summary>
		/// Print preview and Find both do nothing on an empty grid except show a message.
		/// </summary>
		private void barExternInfo_Print_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				this.grd_ExternInfo.ShowPrintPreview();
			}
		}
		private void barExternInfo_Find_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.grv_ExternInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				this.Postion(this.grv_ExternInfo);
			}
		}
		/// <summary>
		/// Builds a new kh_client_ext_infoBE on each save, replacing the field that Delete also
		/// uses. The save branch is chosen by exInfoAcs, and any other state saves nothing.
		/// </summary>
		private void btnSaveAndContinue_ExInfo_Click(object sender, EventArgs e)
		{
			if (!this.IsCheckTrue_ExInfo())
			{
				XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				int num = this.cId;
				this.kh_client_ext_infoBE = new Kh_client_ext_infoBE();
				this.kh_client_ext_infoBE.Cid = num;
				this.kh_client_ext_infoBE.Info_type_id = StaticTool.ToInt(this.lookUp_ExInfoType.EditValue);
				this.kh_client_ext_infoBE.Ext_info_content = this.txtExInfoBody.Text.Trim();
				this.kh_client_ext_infoBE.Use_state_id = StaticTool.ToInt(this.lookUp_UseState_ExInfo.EditValue);
				this.kh_client_ext_infoBE.Memo = this.txtMemo_ExInfo.Text.Trim();
				string text = "";
				// Insert leaves Place unset. After a successful insert the panel is reset, the
				// grid is reloaded, and focus returns to the type lookup so the next entry can be
				// typed straight away.
				if (this.exInfoAcs == ClientAccess_ExtendInfo.ExInfoAccess.Add)
				{
					this.kh_client_ext_infoBE.Create_by = this.jb_worker.Worker_id;
					this.kh_client_ext_infoBF.Insert(this.kh_client_ext_infoBE, ref text, this.jb_worker.Worker_id);
					if (text == "")
					{
						MyLayoutControl.InitPageControls(this.layout_ExInfo, this.txtSort_ExInfo.Name);
						this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(num));
						XtraMessageBox.Show("扩展信息保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						this.lookUp_ExInfoType.Focus();
					}
					else
					{
						XtraMessageBox.Show(text, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
				}
				else if (this.exInfoAcs == ClientAccess_ExtendInfo.ExInfoAccess.Modify)
				{
					// The record id is the one captured when the edit panel was opened, so moving
					// the focus afterwards does not change which entry gets updated.
					this.kh_client_ext_infoBE.Client_ext_info_id = this.exInfoEditId;
					this.kh_client_ext_infoBE.Modify_by = this.jb_worker.Worker_id;
					// StaticTool.ToInt converts the sort text, which IsCheckTrue_ExInfo has
					// already required to be non-blank in this state.
					this.kh_client_ext_infoBE.Place = StaticTool.ToInt(this.txtSort_ExInfo.Text);
					this.kh_client_ext_infoBF.UpDate(this.kh_client_ext_infoBE, ref text, this.jb_worker.Worker_id);
					if (text == "")
					{
						this.SetDataSource_ExInfo(new Kh_client_ext_infoBF().GetDateByCid(num));
						XtraMessageBox.Show("扩展信息修改成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					else
					{
						XtraMessageBox.Show(text, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
				}
			}
		}
		/// <summary>
		/// Validates the panel according to state. The non-short-circuit &amp; evaluates both null
		/// checks every time. Add needs a type, a use state and a non-blank body. Modify also needs
		/// a non-blank sort text. Any other state, such as Delete, fails.
		/// </summary>
		private bool IsCheckTrue_ExInfo()
		{
			bool result;
			if (this.exInfoAcs == ClientAccess_ExtendInfo.ExInfoAccess.Add)
			{
				if (!(this.lookUp_ExInfoType.EditValue != null & this.lookUp_UseState_ExInfo.EditValue != null) || this.txtExInfoBody.Text.Trim() == "")
				{
					result = false;
					return result;
				}
				result = true;
				return result;
			}
			else if (this.exInfoAcs == ClientAccess_ExtendInfo.ExInfoAccess.Modify)
			{
				if (!(this.lookUp_ExInfoType.EditValue != null & this.lookUp_UseState_ExInfo.EditValue != null & this.txtSort_ExInfo.Text.Trim() != "") || this.txtExInfoBody.Text.Trim() == "")
				{
					result = false;
					return result;
				}
				result = true;
				return result;
			}
			else
			{
				result = false;
				return result;
			}
		}
		/// <summary>
		/// The panel is closed and the buttons are re-enabled only when validation passes, and this
		/// happens before the save runs. The save is called either way, so invalid input still gets
		/// the save handler's required-field message while the panel stays open.
		/// </summary>
		private void btnSaveAndExit_ExInfo_Click(object sender, EventArgs e)
		{
			if (this.IsCheckTrue_ExInfo())
			{
				this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
				this.barExternInfo_Add.Enabled = true;
				this.barExternInfo_Modify.Enabled = true;
				this.barExternInfo_Delete.Enabled = true;
			}
			this.btnSaveAndContinue_ExInfo_Click(this, null);
		}
		/// <summary>
		/// Clear resets the panel but keeps the current Add or Modify state. Cancel does the same
		/// reset and also closes the panel and re-enables all three buttons.
		/// </summary>
		private void btnClear_ExInfo_Click(object sender, EventArgs e)
		{
			MyLayoutControl.InitPageControls(this.layout_ExInfo, this.txtSort_ExInfo.Name);
		}
		private void btnCancel_ExInfo_Click(object sender, EventArgs e)
		{
			MyLayoutControl.InitPageControls(this.layout_ExInfo, this.txtSort_ExInfo.Name);
			this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
			this.barExternInfo_Add.Enabled = true;
			this.barExternInfo_Modify.Enabled = true;
			this.barExternInfo_Delete.Enabled = true;
		}

		/// <summary>
		/// Copies the focused card row into the card panel. Only the double-click handler calls it,
		/// and that handler first checks that the grid has rows.
		/// </summary>
		private void CopyGridToLayout_KaInfo()
		{
			this.txtSetKaCode.Text = GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "CARD_CODE");
			this.lueSetKaState.EditValue = this.grv_KaInfo.GetFocusedDataRow()["USE_STATE_ID"];
			this.txtSetKaPlace.Text = GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "PLACE");
			this.txtSetKaMemo.Text = GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "MEMO");
		}

		/// <summary>
		/// Card-grid counterpart of SetDataSource_ExInfo. It hides the ids, creator and modifier
		/// ids and PLACE, and places USE_STATE_ID fourth in the visible order.
		/// </summary>
		public void SetDataSource_KaInfo(DataTable dt)
		{
			if (dt != null)
			{
				this.grd_KaInfo.DataSource = dt;
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CLIENT_ACCOUNT_ID", "卡信息流水号");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CID", "客户ID");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CCODE", "客户编号");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "NAME", "姓名");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "ACOUNT_ID", "卡ID");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CARD_CODE", "卡号");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MEMO", "备注");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "PLACE", "排序位置");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "USE_STATE_ID", "使用状态ID");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CREATE_BY", "创建人ID");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MODIFY_BY", "修改人ID");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "CREATE_TIME", "创建时间");
				GridClass.DeSetHeaderCaption(this.grv_KaInfo, "MODIFY_TIME", "修改时间");
				GridClass.SetCellVisible(this.grv_KaInfo, "CLIENT_ACCOUNT_ID", false);
				GridClass.SetCellVisible(this.grv_KaInfo, "ACOUNT_ID", false);
				GridClass.SetCellVisible(this.grv_KaInfo, "CID", false);
				GridClass.SetCellVisible(this.grv_KaInfo, "CREATE_BY", false);
				GridClass.SetCellVisible(this.grv_KaInfo, "MODIFY_BY", false);
				GridClass.SetCellVisible(this.grv_KaInfo, "PLACE", false);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CCODE", 0);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "NAME", 1);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CARD_CODE", 2);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "MEMO", 3);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "USE_STATE_ID", 4);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "CREATE_TIME", 5);
				GridClass.DeSetColVisibleIndex(this.grv_KaInfo, "MODIFY_TIME", 6);
			}
		}

		/// <summary>
		/// Checks the typed card number with IsUserCardByCID before building the record. When the
		/// check fails, text holds "nodata", "self" or another value that is shown as the current
		/// holder. When it succeeds, text holds the card id, so "57" becomes Acount_id 57, and
		/// Convert.ToInt32 throws on any non-numeric text.
		/// </summary>
		private void btn_ka_save_ok_Click(object sender, EventArgs e)
		{
			if (!this.IsCheckTrue_KaInfo())
			{
				XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				int num = this.cId;
				Ka_client_accountBE ka_client_accountBE = new Ka_client_accountBE();
				string text = "";
				bool flag = this.ka_client_accountBF.IsUserCardByCID(num, this.txtSetKaCode.Text.Trim(), ref text);
				if (!flag)
				{
					if (text.Equals("nodata"))
					{
						XtraMessageBox.Show("未找到卡号，请确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					else if (text.Equals("self"))
					{
						XtraMessageBox.Show("卡号已经非配给此客户使用，请确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					else
					{
						XtraMessageBox.Show("卡号已经分配:" + text + "使用，请确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					ka_client_accountBE.Cid = num;
					ka_client_accountBE.Acount_id = Convert.ToInt32(text);
					// The use state is set to 1 whatever lueSetKaState shows.
					ka_client_accountBE.Use_state_id = 1;
					ka_client_accountBE.Memo = this.txtSetKaMemo.Text.Trim();
					string text2 = "";
					// The add or modify branch is chosen by kaAcs, the state of the card panel.
					if (this.kaAcs == ClientAccess_ExtendInfo.KaAccess.Add)
					{
						ka_client_accountBE.Create_by = this.jb_worker.Worker_id;
						// A successful insert resets the panel, reloads the client's cards from
						// the field BF instance and returns focus to the card-number box.
						this.ka_client_accountBF.Insert(ka_client_accountBE, ref text2, this.jb_worker.Worker_id);
						if (text2 == "")
						{
							MyLayoutControl.InitPageControls(this.layoutKa_info, this.txtSetKaPlace.Name);
							this.SetDataSource_KaInfo(this.ka_client_accountBF.GetDateByCID(num));
							XtraMessageBox.Show("会员卡信息保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							this.txtSetKaCode.Focus();
						}
						else
						{
							XtraMessageBox.Show(text2, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
					}
					else if (this.kaAcs == ClientAccess_ExtendInfo.KaAccess.Modify)
					{
						// The card link is the one opened by double-click, whichever row is focused now.
						ka_client_accountBE.Client_account_id = this.kaEditId;
						ka_client_accountBE.Modify_by = this.jb_worker.Worker_id;
						// StaticTool.ToInt converts the place text. IsCheckTrue_KaInfo decides
						// whether that text may be blank.
						ka_client_accountBE.Place = StaticTool.ToInt(this.txtSetKaPlace.Text);
						this.ka_client_accountBF.UpDate(ka_client_accountBE, ref text2, this.jb_worker.Worker_id);
						if (text2 == "")
						{
							this.SetDataSource_KaInfo(this.ka_client_accountBF.GetDateByCID(num));
							XtraMessageBox.Show("扩展信息修改成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						}
						else
						{
							XtraMessageBox.Show(text2, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						}
					}
				}
			}
		}
		/// <summary>
		/// Validates and then runs the same save as btn_ka_save_ok, which validates again. It does
		/// not change the panel's visibility or the button states.
		/// </summary>
		private void btn_ka_save_exit_Click(object sender, EventArgs e)
		{
			if (!this.IsCheckTrue_KaInfo())
			{
				XtraMessageBox.Show("请确认必填项是否为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				this.btn_ka_save_ok_Click(this, null);
			}
		}
		/// <summary>
		/// Besides resetting the fields, this returns the card panel to Add state, so the next save
		/// inserts a new link.
		/// </summary>
		private void btn_ka_clear_Click(object sender, EventArgs e)
		{
			MyLayoutControl.InitPageControls(this.layoutKa_info, this.txtSetKaPlace.Name);
			this.kaAcs = ClientAccess_ExtendInfo.KaAccess.Add;
		}
		/// <summary>
		/// In Modify state this deletes the card link of the row focused at click time, read from
		/// the grid rather than from kaEditId. In Add state it only asks the user to pick a record.
		/// </summary>
		private void btn_ka_cancel_Click(object sender, EventArgs e)
		{
			if (this.grv_KaInfo.DataRowCount == 0)
			{
				XtraMessageBox.Show("没有可操作的会员卡信息！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				int num = this.cId;
				if (this.kaAcs == ClientAccess_ExtendInfo.KaAccess.Modify)
				{
					int client_account_id = Convert.ToInt32(GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "CLIENT_ACCOUNT_ID"));
					this.ka_client_accountBE = new Ka_client_accountBE();
					this.ka_client_accountBE.Client_account_id = client_account_id;
					string text = "";
					this.ka_client_accountBF.Delete(this.ka_client_accountBE, ref text, this.jb_worker.Worker_id);
					if (text == "")
					{
						MyLayoutControl.InitPageControls(this.layoutKa_info, this.txtSetKaPlace.Name);
						this.SetDataSource_KaInfo(this.ka_client_accountBF.GetDateByCID(num));
						XtraMessageBox.Show("会员卡信息删除成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						this.txtSetKaCode.Focus();
					}
					else
					{
						XtraMessageBox.Show(text, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
				}
				else
				{
					XtraMessageBox.Show("请选择会员卡记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
			}
		}
		/// <summary>
		/// Switches the card panel to Modify and fills it from the focused row, then records that
		/// row's id in kaEditId. The last call makes the sort item of the extended-info layout
		/// visible.
		/// </summary>
		private void grv_KaInfo_DoubleClick(object sender, EventArgs e)
		{
			if (this.grv_KaInfo.DataRowCount <= 0)
			{
				XtraMessageBox.Show("没有可操作的数据！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				this.kaAcs = ClientAccess_ExtendInfo.KaAccess.Modify;
				this.txtSetKaCode.Focus();
				this.CopyGridToLayout_KaInfo();
				this.kaEditId = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grv_KaInfo, -1, "CLIENT_ACCOUNT_ID"));
				MyLayoutControl.VisibleLayoutItem(this.layout_ExInfo, this.layoutSort_ExInfo, true);
			}
		}
		/// <summary>
		/// The card place box uses the same StringTool.IsNumber key filter as the extended-info
		/// sort box.
		/// </summary>
		private void txtSetKaPlace_KeyPress(object sender, KeyPressEventArgs e)
		{
			StringTool.IsNumber(e);
		}
		/// <summary>
		/// Disposes the designer's component container when the form is disposed explicitly, then
		/// lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
