using System;

namespace CommonAccess
{
    /// <summary>Turns a birth date into an age and an age into a birth date.</summary>
    public class BirAndAgeBF
    {
        /// <summary>The age in whole years today of someone born on that date.</summary>
        public static int BirToAge(DateTime birthday)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - birthday.Year;
            if (today < birthday.Date.AddYears(age)) age--;
            return age;
        }

        /// <summary>The age of someone born on the date the text holds; 0 when it holds no date.</summary>
        public static int BirToAge(string birthday)
        {
            DateTime d = StaticTool.ToDataTime(birthday);
            return d == DateTime.MinValue ? 0 : BirToAge(d);
        }

        /// <summary>The birth date of someone of that age: today's date, that many years back.</summary>
        public static DateTime AgeToBir(int age)
        {
            return DateTime.Today.AddYears(-age);
        }
    }
}
