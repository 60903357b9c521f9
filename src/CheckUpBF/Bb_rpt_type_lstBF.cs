using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The report types of the report-printing screen.
    /// </summary>
    public class Bb_rpt_type_lstBF
    {
    }
}
