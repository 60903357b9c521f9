using System;
using System.Collections.Generic;
using CheckUpBE;
using CommonAccess;

namespace CheckUpBF
{
    /// <summary>
    /// The paperless chief-check web service (http://{ip}/api/CheckMain/...): the check-ups it gives
    /// a doctor, what he saves, their history and pictures and his workload. Each call posts its
    /// object as JSON, signed in as the user; a call that fails comes back with result "false" and
    /// why (retDesc).
    /// </summary>
    public class WebBF
    {
        QueryBF query = new QueryBF();
        readonly JsonDataConvert json = new JsonDataConvert();

        /// <summary>The service's reply to the call, as T; null with the failure in failure.</summary>
        T Post<T>(string call, object request, string ip, string user, string password, out string failure) where T : class
        {
            string reply = WebApiHelper.HttpApiAuth(string.Format("http://{0}/api/CheckMain/{1}", ip, call), json.ClassToJson(request), "post", user, password);
            failure = reply.StartsWith("错误") ? reply : "";
            return failure == "" ? (T)json.JsonToClass(reply, typeof(T)) : null;
        }

        BaseBody<T> PostBody<T>(string call, object request, string ip, string user, string password)
        {
            string failure;
            BaseBody<T> body = Post<BaseBody<T>>(call, request, ip, user, password, out failure);
            return body ?? new BaseBody<T> { operationResult = new OperationResult { result = "false", retDesc = failure }, data = new BaseBody<T>.BodyData { list = new List<T>() } };
        }

        OperationResult PostResult(string call, object request, string ip, string user, string password)
        {
            string failure;
            return Post<OperationResult>(call, request, ip, user, password, out failure) ?? new OperationResult { result = "false", retDesc = failure };
        }

        /// <summary>Takes out (签出) to the doctor the next check-up of the condition.</summary>
        public BaseBody<CheckMainInputParameterBE> GetWeb_CheckDate(Chcek_Out_CheckDateBE condition, string ip, string user, string password)
        {
            return PostBody<CheckMainInputParameterBE>("GetCheckData", condition, ip, user, password);
        }

        /// <summary>The check-up of the fid with its results, summaries and chief check.</summary>
        public BaseBody<CheckMainInputParameterBE> GetWorkInfoByFid(Check_Main_SaveBE check, string ip, string user, string password)
        {
            return PostBody<CheckMainInputParameterBE>("GetWorkInfoByFid", check, ip, user, password);
        }

        /// <summary>Keeps the doctor's chief check (its advice lines and diagnoses) in its state.</summary>
        public OperationResult SetWeb_MainChecData(Check_Main_SaveBE check, string ip, string user, string password)
        {
            return PostResult("SetMainCheckData", check, ip, user, password);
        }

        /// <summary>Redoes (重做主检) or takes back (取消主检) a chief check.</summary>
        public OperationResult ChangeCheckMainState(Check_Main_SaveBE check, string ip, string user, string password)
        {
            return PostResult("ChangeCheckMainState", check, ip, user, password);
        }

        /// <summary>The client's other check-ups with their chief checks.</summary>
        public BaseBody<GetMainCheckHistoryReturn> GetMainCheckHistory(int fid, int customerFid, string ip, string user, string password)
        {
            return PostBody<GetMainCheckHistoryReturn>("GetMainCheckHistory", new { fid, customer_fid = customerFid }, ip, user, password);
        }

        /// <summary>The client's other check-ups with their results.</summary>
        public BaseBody<GetMainCheckHistoryReturn> GetCheckHistory(int fid, int customerFid, string ip, string user, string password)
        {
            return PostBody<GetMainCheckHistoryReturn>("GetCheckHistory", new { fid, customer_fid = customerFid }, ip, user, password);
        }

        /// <summary>The client's other check-ups with their pictures.</summary>
        public BaseBody<GetMainCheckHistoryReturn> GetCheckPhysicalImagesHistory(int fid, int customerFid, string ip, string user, string password)
        {
            return PostBody<GetMainCheckHistoryReturn>("GetCheckPhysicalImagesHistory", new { fid, customer_fid = customerFid }, ip, user, password);
        }

        /// <summary>The picture the file's guid names.</summary>
        public BaseBody<FileServiceBE> GetWeb_PhotoData(FileServiceReturnBE file, string ip, string user, string password)
        {
            return PostBody<FileServiceBE>("GetPhotoData", file, ip, user, password);
        }

        /// <summary>The check-ups the doctor finished in a state between two days; none when the call fails.</summary>
        public List<WorkNumBE> GetWorkNum(Query_Workload_BE condition, string ip, string user, string password)
        {
            return PostBody<WorkNumBE>("GetWorkNum", condition, ip, user, password).data.list;
        }

        /// <summary>The code by which the service knows the department.</summary>
        public string GetKsXmCodeById(int ksnameId)
        {
            return query.GetScalar("select item_code from xm_item where item_id = ?", ksnameId);
        }

        /// <summary>The department of the service's code; 0 when there is none.</summary>
        public int GetKsXmIdByCode(string code)
        {
            return query.GetInt("select min(item_id) from xm_item where note_type_id = 2 and item_code = ?", code ?? "");
        }

        /// <summary>The department of the service's code, as GetKsXmIdByCode.</summary>
        public int GetKsNameIdByJCYDGuid(string code)
        {
            return GetKsXmIdByCode(code);
        }
    }
}
