using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The work of the workers.
    /// </summary>
    public class WorksBF
    {
        QueryBF query = new QueryBF();
    }
}
