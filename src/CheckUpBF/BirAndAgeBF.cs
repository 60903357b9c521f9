using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Birthdays and ages, counted from the database server's date.
    /// </summary>
    public class BirAndAgeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The birthday of someone of that age today: the server's date that many years back.</summary>
        public DateTime AgeToBir(int age)
        {
            return Convert.ToDateTime(query.GetServerDateShortString()).AddYears(-age);
        }
    }
}
