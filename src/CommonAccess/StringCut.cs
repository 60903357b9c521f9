using System.Collections;

namespace CommonAccess
{
    /// <summary>Cuts a long text into lines for a hint.</summary>
    public static class StringCut
    {
        /// <summary>The text in pieces: the first of firstSize characters, each next one of size characters.</summary>
        public static IEnumerator StringCutSize(int firstSize, int size, string text)
        {
            int start = 0;
            int length = firstSize;
            while (start < text.Length)
            {
                yield return text.Substring(start, System.Math.Min(length, text.Length - start));
                start += length;
                length = size;
            }
        }
    }
}
