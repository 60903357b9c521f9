using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommonAccess
{
    /// <summary>Key-press filters for the number, ID-card and phone boxes, and a text check.</summary>
    public static class StringTool
    {
        /// <summary>Lets only digits and Backspace through.</summary>
        public static void IsNumber(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }

        /// <summary>Lets only digits, X and Backspace through (the characters of an ID-card number).</summary>
        public static void IsCardID(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 'X' || e.KeyChar == 'x' || e.KeyChar == '\b');
        }

        /// <summary>Lets only digits, '-' and Backspace through (the characters of a phone number).</summary>
        public static void PhoneNumber(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '\b');
        }

        /// <summary>True when the text holds a character other than a letter, a digit or a Chinese character.</summary>
        public static bool CheckCharIsSpecial(string text)
        {
            return Regex.IsMatch(text ?? "", @"[^A-Za-z0-9\u4e00-\u9fa5]");
        }
    }
}
