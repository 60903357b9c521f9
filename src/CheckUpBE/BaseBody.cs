using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>A reply of the web main-check service: its outcome and the list it returns.</summary>
    public class BaseBody<T>
    {
        public OperationResult operationResult { get; set; }
        public BodyData data { get; set; }

        /// <summary>The data part of a reply.</summary>
        public class BodyData
        {
            public List<T> list { get; set; }
        }
    }
}
