using System;

namespace Common
{
    public class Tools
    {
        /// <summary>Splits text at each occurrence of the separator.</summary>
        public string[] GetSplitString(string separator, string text)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.None);
        }
    }
}
