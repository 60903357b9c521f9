using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The reference ranges of items (xm_range).
    /// </summary>
    public class Xm_rangeBF
    {
        QueryBF query = new QueryBF();
    }
}
