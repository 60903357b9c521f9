using System.Collections;
using System.Collections.Generic;

namespace CommonAccess
{
    /// <summary>Cuts a long text into lines for a hint or a label.</summary>
    public static class StringCut
    {
        /// <summary>The text in pieces: the first of firstSize characters, each next one of size characters; read with MoveNext or foreach.</summary>
        public static Pieces StringCutSize(int firstSize, int size, string text)
        {
            List<string> pieces = new List<string>();
            int start = 0;
            int length = firstSize;
            while (start < text.Length)
            {
                pieces.Add(text.Substring(start, System.Math.Min(length, text.Length - start)));
                start += length;
                length = size;
            }
            return new Pieces(pieces);
        }

        /// <summary>The pieces of a text, gone through once.</summary>
        public class Pieces : IEnumerator, IEnumerable
        {
            readonly List<string> pieces;
            int index = -1;

            internal Pieces(List<string> pieces)
            {
                this.pieces = pieces;
            }

            public object Current { get { return pieces[index]; } }

            public bool MoveNext()
            {
                return ++index < pieces.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public IEnumerator GetEnumerator()
            {
                return this;
            }
        }
    }
}
