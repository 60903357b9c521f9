using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The services each client is entitled to (fw_custosrvbody).
    /// </summary>
    public class Fw_custosrvbodyBF
    {
        QueryBF query = new QueryBF();
    }
}
