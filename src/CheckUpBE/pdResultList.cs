/*
 * Carries the queue service's reply: a success flag, code, message and a result list, which stays
 * null until set.
 */
using System.Collections.Generic;

namespace CheckUpBE
{
    /// <summary>The queue service's list of departments.</summary>
    public class pdResultList
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public List<JB_DEPARTMENT_LST> result { get; set; }
    }
}
