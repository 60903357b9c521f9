using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace CheckUpBF
{
    /// <summary>
    /// The joined reports (汇总报告) of the report service: its address is the system parameter
    /// 汇总报告接口地址; the service tells, for check-up numbers, whether their joined report is made.
    /// </summary>
    public class GanZhenBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The service's address (PARA_VALUES); no row when it is not set.</summary>
        public DataTable GetWebApiConfig()
        {
            return query.GetTable("select para_values from jb_sys_para_lst where para_name = '汇总报告接口地址' and para_values is not null");
        }

        /// <summary>
        /// Asks the service (POST {address}/api/Report/GetPersonalReportStatus, JSON) about the
        /// check-up numbers; its answer, a list of objects (checkupNo, ...), comes back a row each
        /// in joined. Returns "" when it answered, else what went wrong.
        /// </summary>
        public string GetPersonalReportStatus(DataTable api, List<string> checkupNos, int workerId, ref DataTable joined)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string answer = client.UploadString(api.Rows[0]["para_values"].ToString().TrimEnd('/') + "/api/Report/GetPersonalReportStatus",
                        json.Serialize(new { checkupNos = checkupNos, workerId = workerId }));
                    joined = new DataTable();
                    foreach (Dictionary<string, object> item in json.Deserialize<List<Dictionary<string, object>>>(answer))
                    {
                        DataRow row = joined.NewRow();
                        foreach (KeyValuePair<string, object> field in item)
                        {
                            if (!joined.Columns.Contains(field.Key))
                            {
                                joined.Columns.Add(field.Key, typeof(string));
                            }
                            row[field.Key] = Convert.ToString(field.Value);
                        }
                        joined.Rows.Add(row);
                    }
                    if (!joined.Columns.Contains("checkupNo"))
                    {
                        joined.Columns.Add("checkupNo", typeof(string));
                    }
                    return "";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
