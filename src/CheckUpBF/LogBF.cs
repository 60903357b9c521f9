using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The log of what workers did (jb_log).
    /// </summary>
    public class LogBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Writes the entry; errorMessage stays "" on success.</summary>
        public void Insert(Jb_logBE log, ref string errorMessage)
        {
            errorMessage = new Jb_logBF().Write(log, log.Worker_id);
        }
    }
}
