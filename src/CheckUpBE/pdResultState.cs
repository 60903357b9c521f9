using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>The queue service's list of the clients queued at a department.</summary>
    public class pdResultState
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public List<DepartmentQueueInfo> result { get; set; }
    }
}
