/*
 * Loads each customer-detail tab on demand. When the selected page of xtraTab_CustInfos changes,
 * the handler reads the current customer id from layoutUserID.Tag. It then queries the business
 * objects (qtBF, accountBF and several BF instances) for that page only. Each resulting DataTable
 * goes to a SetDataSource_ method, which binds it to a DevExpress grid or tree and sets captions,
 * hidden columns, column order and widths. Every call in the handler passes isFresh as true, so
 * each switch rebinds from fresh queries. The class field tempDt is overwritten by two of the
 * cases.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpInterFace;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using System.Data.SqlClient;
using DevExpress.XtraTabbedMdi;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class ClientSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every tab switch, so each visit repeats the database queries for that page.
        /// Nothing is cached between switches, because isFresh is true in every case below.
        /// </summary>
        private void xtraTab_CustInfos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A null Tag means no customer is loaded. The handler then returns before any query,
            // and every tab keeps whatever it showed before.
            if (this.layoutUserID.Tag == null) return;
            string tempCidStr = this.layoutUserID.Tag.ToString().Trim();
            // The id is trimmed first, so a Tag that is only whitespace also counts as empty and
            // stops here.
            if (tempCidStr == "") return;
            int tempCid = StaticTool.ToInt(tempCidStr);

            // Dispatches on the designer Name of the page, trimmed. A page whose name is not
            // listed falls to default and loads nothing, so renaming a page in the designer
            // silently disables its loading.
            switch (this.xtraTab_CustInfos.SelectedTabPage.Name.Trim())
            {
                // This page holds three grids: contact methods, certificates and extended info.
                // Each is filled by its own query on the same customer id.
                case "TabPage_CustExInfo":
                    SetDataSource_TouchMode(new Kh_client_contactBF().GetDateByCid(tempCid), true);
                    SetDataSource_PaperInfo(new Kh_client_certificateBF().GetDateByCid(tempCid), true);
                    SetDataSource_CustExInfo(this.qtBF.GetExtByCid(tempCid), true);
                    break;
                case "TabPage_CustState":
                    SetDataSource_ClientState(this.qtBF.getClientState(tempCid), true);
                    break;
                case "TabPage_CustInfoChageHistory":
                    SetDataSource_InfoChangeHistory(this.qtBF.GetClientHistory(tempCid), true);
                    break;
                case "TabPage_AlreadNoCheckItem":
                    // Overwrites the shared tempDt field with the customer's registrations. If
                    // there are none, the dialog is skipped and both item grids keep their
                    // previous contents.
                    tempDt = this.qtBF.GetRegIdByCid(tempCid);
                    if (tempDt.Rows.Count > 0)
                    {
                        // The dialog control is reconfigured on every visit: data, title and a
                        // fresh visible-column list. Only the 登记号 column is listed, so that is the
                        // value the user picks by.
                        lW_ConSulutControl1.GridViewDataSource = tempDt;
                        lW_ConSulutControl1.ITitle = "此体检号已检/未检的项目列表";
                        lW_ConSulutControl1.GridViewVisibleColNameList = new System.Collections.ArrayList();
                        lW_ConSulutControl1.GridViewVisibleColNameList.Add("登记号");
                        // Opens the selection dialog. The user chooses which registration's
                        // checked and unchecked items to show before anything is bound.
                        lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);

                        // A null result from GetRowValues means no row came back from the dialog.
                        // In that case both item grids are left unchanged.
                        if (lW_ConSulutControl1.GetRowValues() != null)
                        {
                            // GetRowValues is called a second time here to read the chosen 登记号.
                            // StaticTool.ToInt then turns it into the registration id used for
                            // both item queries.
                            int tempRegID = CommonAccess.StaticTool.ToInt(lW_ConSulutControl1.GetRowValues()["登记号"]);
                            // The checked and unchecked item lists for the one registration are
                            // fetched as two tables and bound to their grids together.
                            SetDataSource_AlreadOrNo_Item(this.qtBF.GetHasCheckItemByRegID(tempRegID), this.qtBF.GetNotCheckItemByRegID(tempRegID), true);
                            // Grouping by KSNAME is applied after binding, because the grid
                            // columns only exist once the tables are bound. Both grids are then
                            // grouped by department.
                            grvAlready_Item.Columns["KSNAME"].Group();
                            grvNo_Item.Columns["KSNAME"].Group();
                        }
                    }
                    break;
                case "TabPage_TJHistory":
                    SetDataSource_CustTJHistory(this.qtBF.GetRegByCid(tempCid), true);
                    break;
                // This page has no loading code, so selecting it changes nothing.
                case "TabPage_ServerSortAndHistory":
                    break;
                case "TabPage_BookingHistory":
                    SetDataSource_BookingHistory(this.qtBF.getClientBookHistory(tempCid), true);
                    break;
                case "TabPage_VipCardHistory":
                    SetDataSource_CardHistory(this.qtBF.GetKaClentCardHistory(tempCid), true);
                    break;
                case "TabPage_VipChageGradeHistory":
                    SetDataSource_GradeChangeHistory(this.qtBF.GetClientClassHistory(tempCid), true);
                    break;
                case "TabPage_PayHistroyList":
                    SetDataSource_FeeHistoryList(this.accountBF.GetPayInfoByRegID(tempCid), true);
                    break;

                case "TabPage_CustBody":
                    // Bound directly, without a SetDataSource_ helper. There is no isFresh check,
                    // no null check and no caption or visibility setup, so the grid shows the raw
                    // column names of whatever table comes back.
                    this.grdCusBodyInfo.DataSource = this.qtBF.GetChangGuiItemDate(tempCid);
                    break;

                case "TabPage_CustQstHistory":
                    // Reuses tempDt for the customer's registrations. Only the first row is used
                    // below, so the questionnaire shown depends on the order the query returns
                    // rows in.
                    tempDt = this.qtBF.GetRegIdByCid(tempCid);

                    if (tempDt.Rows.Count > 0)
                    {
                        // Takes column 0 of the first row as the registration id. For example, if
                        // the rows start with id 1052, only the questionnaire for 1052 is shown.
                        int tempRegId = StaticTool.ToInt(tempDt.Rows[0][0]);
                        SetDataSource_Qst_History(this.qtBF.GetCheckQuestionByRegId(tempRegId), true);
                    }
                    break;
                case "TabPage_GroupList":
                    SetDataSource_GroupUserList(this.qtBF.GetGroupByCid(tempCid), true);
                    break;
                default: break;
            } //end switch

        }

        #region 赋值函数
        /// <summary>
        /// Every SetDataSource_ helper follows the same rules. With isFresh false, a control that
        /// is already bound is left alone; with isFresh true it is rebound. A null table leaves the
        /// current binding in place.
        /// </summary>
        public void SetDataSource_TouchMode(DataTable dt, bool isFresh)
        {
            // The nested ifs mean the early return only happens when isFresh is false and the grid
            // already has a data source.
            if (!isFresh)
                if (this.grd_TouchMode.DataSource != null) return;

            if (dt != null)
            {
                // The grid is bound first, because the column captions, visibility and order below
                // can only be applied to columns created from this table.
                this.grd_TouchMode.DataSource = dt;
                // Gives the contact-method columns display captions. The ID and audit columns also
                // get captions even though most of them are hidden next.
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTENT", "联系内容");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_TIME", "修改时间");
                // Hides the key, type-id, state-id and audit columns, leaving names and content
                // visible. IS_DEFALT_SHOW is hidden without ever receiving a caption.
                GridClass.SetCellVisible(grv_TouchMode, "CLIENT_CONTACT_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CONTACT_TYPE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CID", false);
                GridClass.SetCellVisible(grv_TouchMode, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_TouchMode, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_TouchMode, "MODIFY_TIME", false);
                GridClass.SetCellVisible(grv_TouchMode, "IS_DEFALT_SHOW", false);

                // Sets the left-to-right order of the visible columns, from 0 to 6, with the
                // contact type first and the creator and modifier names last.
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MODIFY_BY_NAME", 6);
                // Widths are fitted last, after captions and visibility are final, so they match
                // what is actually displayed.
                this.grv_TouchMode.BestFitColumns();
            }
        }

        /// <summary>
        /// Binds the customer's certificate records, following the same rebind and null rules as
        /// SetDataSource_TouchMode.
        /// </summary>
        public void SetDataSource_PaperInfo(DataTable dt, bool isFresh)
        {
            if (!isFresh)
                if (this.grd_PaperInfo.DataSource != null) return;

            if (dt != null)
            {
                this.grd_PaperInfo.DataSource = dt;
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "客户证件id");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", "客户证件类型id");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", "客户证件类型");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CERTIFICATE_CODE", "证件号码");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY", "创建人ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY", "修改人ID");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_TIME", "修改时间");
                // Hides the certificate key, type id, customer id, state id and audit fields. The
                // certificate type name and certificate code stay visible.
                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_BY", false);
                GridClass.SetCellVisible(grv_PaperInfo, "CREATE_TIME", false);
                GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_TIME", false);

                // The certificate type comes first and the certificate code second, so each row
                // reads as a type followed by its number.
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CERTIFICATE_CODE", 1);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MODIFY_BY_NAME", 6);
                this.grv_PaperInfo.BestFitColumns();
            }
        }
        /// <summary>
        /// 客户扩展信息
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource_CustExInfo(DataTable dt, bool isFresh)
        {
            // Same early-return rule as the other helpers, but for the extended-info grid.
            if (!isFresh)
                if (this.grdCustExInfo.DataSource != null) return;

            if (dt != null)
            {
                this.grdCustExInfo.DataSource = dt;
                GridClass.DeSetHeaderCaption(grvCustExInfo, "CLIENT_EXT_INFO_ID", "客户扩展信息流水号");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "INFO_TYPE_ID", "客户扩展信息类型ID号");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "INFO_TYPE_NAME", "客户扩展信息类型");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "MODIFY_BY_NAME", "修改人");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "MODIFY_TIME", "修改时间");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "MEMO", "备注");

                GridClass.DeSetHeaderCaption(grvCustExInfo, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "USE_STATE_NAME", "使用状态");
                GridClass.DeSetHeaderCaption(grvCustExInfo, "EXT_INFO_CONTENT", "扩展信息内容");

                // Only the ids and the two timestamps are hidden here. The creator and modifier
                // names stay visible, unlike the timestamps.
                GridClass.SetCellVisible(grvCustExInfo, "CLIENT_EXT_INFO_ID", false);
                GridClass.SetCellVisible(grvCustExInfo, "INFO_TYPE_ID", false);
                GridClass.SetCellVisible(grvCustExInfo, "USE_STATE_ID", false);
                GridClass.SetCellVisible(grvCustExInfo, "CID", false);
                GridClass.SetCellVisible(grvCustExInfo, "CREATE_TIME", false);
                GridClass.SetCellVisible(grvCustExInfo, "MODIFY_TIME", false);

                // Puts the info type and its content first, then sort position, memo, the audit
                // names and the use state last.
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "INFO_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "EXT_INFO_CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "PLACE", 2);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "MEMO", 3);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "CREATE_BY_NAME", 4);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "MODIFY_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grvCustExInfo, "USE_STATE_NAME", 6);
                this.grvCustExInfo.BestFitColumns();
            }
        }
        /// <summary>
        /// Fills a tree rather than a grid with the customer's group list. It is the only helper
        /// that also changes the layout around its control.
        /// </summary>
        public void SetDataSource_GroupUserList(DataTable dt, bool isFresh)
        {
            if (!isFresh)
                if (this.treeUserByGroup.DataSource != null) return;

            if (dt != null)
            {
                // Clears the tree's columns before rebinding, so columns left over from a
                // previously bound table do not linger next to the new ones.
                this.treeUserByGroup.Columns.Clear();
                this.treeUserByGroup.DataSource = dt;
                // Captions are set through the column indexer, so these lines expect GROUP_ID and
                // GROUP_NAME to exist in the bound table.
                this.treeUserByGroup.Columns["GROUP_ID"].Caption = "团体ID";
                this.treeUserByGroup.Columns["GROUP_NAME"].Caption = "团体名称";
                // Shows both panels of the split container. This is only reached with a non-null
                // table, so a null result leaves the split as it was.
                this.splitUserByGroup.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }

        /// <summary>
        /// Binds the customer's check-up registration history. It is reached from the history tab
        /// with a query by customer id.
        /// </summary>
        private void SetDataSource_CustTJHistory(DataTable dt, bool isFresh)
        {
            if (!isFresh)
                if (this.grdTj_Histroy.DataSource != null) return;

            if (dt != null)
            {
                this.grdTj_Histroy.DataSource = dt;

                GridClass.DeSetHeaderCaption(grvTj_Histroy, "MEAL_NAME", "套餐名称");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CLERK_NAME", "业务员");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "REG_ID", "登记ID");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CID", "客户ID");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "BARCODE", "预约单号");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CHECK_TIMES", "体检次数");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "DISCOUNT", "折扣");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "PRINT_TIMES", "打印次数");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "REG_AGE", "登记时年龄");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "PLACE", "排序位置");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "MODIFY_TIME", "修改时间");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CARD_CODE", "卡号");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CHECK_STATE_NAME", "体检状态");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "PRINT_STATE_NAME", "打印状态");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "GUIDE_BACK_STATE_NAME", "指引单回收状态");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "AUDITING_STATE_NAME", "审核状态");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "TRADE_TYPE_NAME", "行业类型");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grvTj_Histroy, "MODIFY_BY_NAME", "修改人");

                // Only the customer and registration ids and the two timestamps are hidden.
                // BARCODE, CARD_CODE and the state names stay visible.
                GridClass.SetCellVisible(grvTj_Histroy, "CID", false);
                GridClass.SetCellVisible(grvTj_Histroy, "REG_ID", false);

                GridClass.SetCellVisible(grvTj_Histroy, "CREATE_TIME", false);
                GridClass.SetCellVisible(grvTj_Histroy, "MODIFY_TIME", false);

                // Explicit order starts at index 1. MEAL_NAME and CLERK_NAME get captions but no
                // index here, so their position comes from the grid's own ordering rather than
                // from this list.
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "CARD_CODE", 1);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "BARCODE", 2);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "DISCOUNT", 3);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "REG_AGE", 4);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "CHECK_TIMES", 5);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "CHECK_STATE_NAME", 6);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "PRINT_TIMES", 7);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "PRINT_STATE_NAME", 8);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "TRADE_TYPE_NAME", 9);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "AUDITING_STATE_NAME", 10);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "GUIDE_BACK_STATE_NAME", 11);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "PLACE", 12);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "MEMO", 13);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "CREATE_BY_NAME", 14);
                GridClass.DeSetColVisibleIndex(grvTj_Histroy, "MODIFY_BY_NAME", 15);

                this.grvTj_Histroy.BestFitColumns();
            }
        }

        /// <summary>
        /// Binds the questionnaire answers for one registration. Unlike most helpers, it does not
        /// call BestFitColumns, so column widths are left as they are.
        /// </summary>
        private void SetDataSource_Qst_History(DataTable dt, bool isFresh)
        {
            if (!isFresh)
                if (this.grdQst_Item_Acs.DataSource != null) return;

            if (dt != null)
            {
                this.grdQst_Item_Acs.DataSource = dt;

                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "CHECK_QUESTION_INFO_ID", "体检问卷信息id");

                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "QUESTION_RESULT", "问卷结果");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "MEMO", "备注");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "CREATE_TIME", "创建时间");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "MODIFY_TIME", "修改时间");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "REG_ID", "登记ID");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "RESULT_NAME", "结果名称");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "RESULT_VALUE", "结果值");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "ITEM_NAME", "项目名称");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "USE_STATE_NAME", "使用状态");

                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "CREATE_BY_NAME", "创建人");
                GridClass.DeSetHeaderCaption(grvQst_Item_Acs, "MODIFY_BY_NAME", "修改人");

                // Only the questionnaire info id and the two timestamps are hidden. REG_ID stays
                // visible because it is placed first below.
                GridClass.SetCellVisible(grvQst_Item_Acs, "CHECK_QUESTION_INFO_ID", false);

                GridClass.SetCellVisible(grvQst_Item_Acs, "CREATE_TIME", false);
                GridClass.SetCellVisible(grvQst_Item_Acs, "MODIFY_TIME", false);

                // REG_ID comes first, then the item, its result name and value, so rows read from
                // registration down to the answer.
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "REG_ID", 0);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "ITEM_NAME", 1);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "RESULT_NAME", 2);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "RESULT_VALUE", 3);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "QUESTION_RESULT", 4);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "MEMO", 5);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "USE_STATE_NAME", 6);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "CREATE_BY_NAME", 7);
                GridClass.DeSetColVisibleIndex(grvQst_Item_Acs, "MODIFY_BY_NAME", 8);
            }
        }

        /// <summary>
        /// Binds the checked items (dt1) and unchecked items (dt2) for one registration into two
        /// separate grids.
        /// </summary>
        private void SetDataSource_AlreadOrNo_Item(DataTable dt1, DataTable dt2, bool isFresh)
        {
            // Skips rebinding only when both grids are already bound. If either grid is empty,
            // both are rebound.
            if (!isFresh) 
                if (this.grdAlready_Item.DataSource != null && this.grdNo_Item.DataSource != null) return;

            // There is no null check, unlike the other helpers, so a null dt1 or dt2 is assigned
            // directly as the data source.
            this.grdAlready_Item.DataSource = dt1;
            // Only the department and item-name captions are set. Other columns keep their raw
            // names, and the caller adds grouping on KSNAME afterwards.
            GridClass.DeSetHeaderCaption(grvAlready_Item, "KSNAME", "科室名称");
            GridClass.DeSetHeaderCaption(grvAlready_Item, "ITEM_NAME", "项目名称");

            this.grdNo_Item.DataSource = dt2;
            GridClass.DeSetHeaderCaption(grvNo_Item, "KSNAME", "科室名称");
            GridClass.DeSetHeaderCaption(grvNo_Item, "ITEM_NAME", "项目名称");

        }

        /// <summary>
        /// Binds the card history with no caption, visibility or width setup, so the columns appear
        /// exactly as the query names them.
        /// </summary>
        public void SetDataSource_CardHistory(DataTable dt,bool isFresh)
        {
            if (!isFresh) if (this.grdVipCard_Histroy.DataSource != null) return;
            if (dt != null)
            {
                grdVipCard_Histroy.DataSource = dt;
            }
        }

        /// <summary>
        /// Binds the payment history. The query returns columns already named in Chinese, so only
        /// visibility and a date format are set here.
        /// </summary>
        private void SetDataSource_FeeHistoryList(DataTable dt, bool isFresh)
        {
            if (!isFresh) 
                if (this.grdMoney_Histroy_List.DataSource != null) return;

            if (dt != null)
            {
                this.grdMoney_Histroy_List.DataSource = dt;
                // Hides customer-level and operator-level fields: customer number, name, sex,
                // completion flag, group, operator account, department and the row number.
                GridClass.SetCellVisible(grvMoney_Histroy_List, "客户编号", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "姓名", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "性别", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "缴费是否全部完成", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "团体名称", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "操作人帐号", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "操作人所属部门", false);
                GridClass.SetCellVisible(grvMoney_Histroy_List, "编号", false);
                // Formats the 缴费时间 column as a full date and time, for example 2000-01-31
                // 14:05:09. This line expects that column to exist in the returned table.
                this.grvMoney_Histroy_List.Columns["缴费时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.grvMoney_Histroy_List.Columns["缴费时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                // Fits column widths after the hidden columns and the date format are applied, so
                // the formatted timestamps are not cut off.
                this.grvMoney_Histroy_List.BestFitColumns();
            }
        }
        #endregion

    }
}
