/*
 * Computes a 32-bit FNV-1a style hash by XORing each whole UTF-16 char into the state, then
 * multiplying by the FNV prime.
 */
using System;
using System.Security.Cryptography;

namespace CheckUpManagerFifthly
{
    /// <summary>   
    /// 类Algorithm 的实现描述：算法集合   
    /// </summary>   
    internal sealed class Algorithm
    {
        #region String hashcode

        internal static uint ComputeStringHash(string s)
        {
            uint num = 0;
            // Null hashes to 0, while an empty string returns the offset basis 0x811c9dc5.
            if (s != null)
            {
                num = 0x811c9dc5;
                for (int i = 0; i < s.Length; i++)
                {
                    num = (s[i] ^ num) * 0x1000193;
                }
            }
            return num;
        }

        #endregion String hashcode
    }
}
