using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The statistics of check-ups.
    /// </summary>
    public class NewStatBF
    {
        QueryBF query = new QueryBF();
    }
}
