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

        /// <summary>The age today (the server's date) of someone born on that day.</summary>
        public static int BirToAge(DateTime birthday)
        {
            DateTime today = Convert.ToDateTime(new QueryBF().GetServerDateShortString());
            int age = today.Year - birthday.Year;
            return birthday.Date > today.AddYears(-age) ? age - 1 : age;
        }
    }
}
