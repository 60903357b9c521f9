using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The steps a registration went through (tj_process_record).
    /// </summary>
    public class tj_process_recordBF
    {
        QueryBF query = new QueryBF();
    }
}
