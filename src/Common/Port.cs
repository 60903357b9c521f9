namespace Common
{
    /// <summary>The contact type ids (tt_contact_type) of the contacts the client form shows in its own boxes.</summary>
    public class Port
    {
        static readonly Port newVar = new Port();

        /// <summary>The one instance.</summary>
        public static Port NewVar
        {
            get { return newVar; }
        }

        /// <summary>The mobile phone.</summary>
        public int server_MobilePhone()
        {
            return 1;
        }

        /// <summary>The phone.</summary>
        public int server_Phone()
        {
            return 2;
        }

        /// <summary>The e-mail.</summary>
        public int server_EMail()
        {
            return 3;
        }
    }
}
