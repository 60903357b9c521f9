using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The figures of group reports.
    /// </summary>
    public class GroupReportBF
    {
        QueryBF query = new QueryBF();
    }
}
