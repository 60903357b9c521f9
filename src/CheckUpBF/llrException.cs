using System;

namespace CheckUpBF
{
    /// <summary>A business rule of the check-up refused an operation; its Message says which.</summary>
    public class llrException : Exception
    {
        public llrException(string message) : base(message)
        {
        }
    }
}
