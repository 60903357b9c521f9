using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The discounts of client grades (ka_client_class_disc).
    /// </summary>
    public class Ka_client_class_discBF
    {
        QueryBF query = new QueryBF();
    }
}
