/*
 * Fetches this hospital's records from a web API, shows them in the grid and posts back the ids of
 * the shown records to mark them handled. The constructor reads the API host and credentials from
 * the XML config and queries the hospital code, so both button handlers depend on it having run
 * first. Loading posts the hospital code and binds the returned list. Processing collects fid from
 * the data rows the view still shows, posts them, and clears the grid when the server reports
 * success.
 */
using CheckUpBE;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using DevExpress.XtraGrid.Views.Base;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 网络主检无纸化错误记录
    /// </summary>
    public partial class FrmWebCheckMainError : XtraForm
    {
        /// <summary>
        /// API host, user name and password are read once here; every request URL and its
        /// authentication use them.
        /// </summary>
        string strWebApiIp = string.Empty;
        string strName = string.Empty;
        string strPwd = string.Empty;
        string hospital_Code;
        public FrmWebCheckMainError()
        {
            InitializeComponent();
            XmlControl xml = new XmlControl();
            strWebApiIp = xml.GetNodeValue("/Config/WebApi/Ip");
            strName = xml.GetNodeValue("/Config/WebApi/UserName");
            strPwd = xml.GetNodeValue("/Config/WebApi/UserPwd");
            // Scalar query result; it is the only field set on the load request.
            hospital_Code = new QueryBF().GetScalar("select hospital_code from v_kh_hospital");
        }

        private void FrmWebCheckMainError_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 加载错误记录信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            JsonDataConvert JsonData = new JsonDataConvert();
            string WbsUrl = string.Format("http://{0}/api/CheckMain/GetEorrorRecords", strWebApiIp);
            EorrorRecordsBE eorrorRecordsBE = new EorrorRecordsBE() {
                hospital_code = hospital_Code,
            };
            string PostJson = JsonData.ClassToJson(eorrorRecordsBE);
            string RecordsResult = WebApiHelper.HttpApiAuth(WbsUrl, PostJson, "post", strName, strPwd);
            // Any response containing this text is treated as a failure and shown verbatim instead
            // of being parsed.
            if (RecordsResult.Contains("错误"))
            {
                MessageBox.Show(this, RecordsResult, "错误提示");
            }
            else
            {
                BaseBody<EorrorRecordsReturnBE> recordsResult = (BaseBody<EorrorRecordsReturnBE>)JsonData.JsonToClass(RecordsResult, typeof(BaseBody<EorrorRecordsReturnBE>));
                if (recordsResult.data.list.Count > 0)
                {
                    grd_Main_Diagnose_Type.DataSource = recordsResult.data.list;
                }
                else
                {
                    // An empty list clears the grid so rows from an earlier load do not stay on
                    // screen.
                    grd_Main_Diagnose_Type.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 处理错误记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // RowCount counts rows the view shows, so with the auto-filter row narrowing the grid
            // it can differ from the bound list; only the data rows the filter leaves are sent.
            if (grv_Main_Diagnose_Type.RowCount > 0)
            {
                // Row handles 0 to DataRowCount-1 are the data rows in view order; OfType drops
                // any row that is null or not a record.
                List<EorrorRecordsReturnBE> list = Enumerable.Range(0, grv_Main_Diagnose_Type.DataRowCount).Select(i => grv_Main_Diagnose_Type.GetRow(i)).OfType<EorrorRecordsReturnBE>().ToList();
                // Only fid is sent, one anonymous object per record, so the posted JSON is an
                // array of objects with a single fid field.
                var strings = list.Select(a => new { a.fid }).ToArray();
                JsonDataConvert JsonData = new JsonDataConvert();
                string WbsUrl = string.Format("http://{0}/api/CheckMain/UpdEorrorRecords", strWebApiIp);
                string PostJson = JsonData.ClassToJson(strings);
                string RecordsResult = WebApiHelper.HttpApiAuth(WbsUrl, PostJson, "post", strName, strPwd);
                if (RecordsResult.Contains("错误"))
                {
                    MessageBox.Show(this, RecordsResult, "错误提示");
                }
                else
                {
                    OperationResult operation = (OperationResult)JsonData.JsonToClass(RecordsResult, typeof(OperationResult));
                    // The server reports success as the text "true" after trimming; any other
                    // value shows retDesc instead.
                    if (operation.result.Trim() == "true")
                    {
                        MessageBox.Show(this, "处理成功", "系统提示");
                        // The grid is cleared rather than refreshed, so seeing what remains needs
                        // another load.
                        grd_Main_Diagnose_Type.DataSource = null;
                    }
                    else
                    {
                        MessageBox.Show(this, operation.retDesc, "错误提示");
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "没有可以处理的记录", "系统提示");
            }
        }
    }
}
