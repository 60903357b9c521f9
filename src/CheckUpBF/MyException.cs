using System;

namespace CheckUpBF
{
    /// <summary>
    /// A rule of the check-up work that the user broke (no registration, no payment, a bad ID-card
    /// number...): its text is shown to the user as it is, with the error code where one is given.
    /// </summary>
    public class MyException : Exception
    {
        /// <summary>The error code, "" when none was given.</summary>
        readonly string code;

        /// <summary>The text for the user.</summary>
        public string s { get; private set; }

        public MyException(string message) : this("", message)
        {
        }

        public MyException(string code, string message) : base(message)
        {
            this.code = code ?? "";
            s = message;
        }

        /// <summary>The text as a message box shows it: the code first where there is one.</summary>
        public string ShowMessage
        {
            get { return code == "" ? s : code + "：" + s; }
        }
    }
}
