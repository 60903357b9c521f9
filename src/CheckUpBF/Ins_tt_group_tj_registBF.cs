using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registering the members of groups.
    /// </summary>
    public class Ins_tt_group_tj_registBF
    {
        QueryBF query = new QueryBF();
    }
}
