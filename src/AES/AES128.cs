using System;

namespace AES
{
    public class AES128
    {
        /// <summary>
        /// Equal length and equal bytes; a null array equals only another null array.
        /// </summary>
        public static bool ByteArraysAreEqual(byte[] a, byte[] b)
        {
            if (a == null || b == null)
                return a == b;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }
    }
}
