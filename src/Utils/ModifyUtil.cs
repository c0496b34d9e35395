/*
 * Byte array helpers for converting to and from hex text, copying slices, finding the first
 * occurrence of one byte sequence in another, and filling an array with a value.
 */
using System;
using System.Linq;
using System.Text;

namespace IO_RS485.Utils
{
    public static class ModifyUtil
    {
        public static byte[] StringToByteArray(string hex)
        {
            // Takes every even offset and parses the next two characters as hex, so "0aFF" gives
            // {0x0A, 0xFF}. An odd length makes the final Substring throw, non-hex characters
            // throw FormatException, and an empty string gives an empty array.
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

        /// <summary>
        /// Convert Byte Array to string
        /// </summary>
        /// <param name="ba"></param>
        /// <returns></returns>
        public static string ByteArrayToString(Byte[] ba)
        {
            // Writes two lowercase digits per byte, so {0x0A, 0xFF} gives "0aff", which
            // StringToByteArray turns back into the same bytes.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        public static T[] SubArray<T>(T[] data, int index, int length)
        {
            T[] result = new T[length];
            // Throws if index plus length runs past the end of data.
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        /// <summary>
        /// Search array in array
        /// </summary>
        /// <param name="Base"></param>
        /// <param name="Source"></param>
        /// <returns></returns>
        public static int Search(byte[] Base, byte[] Source)
        {
            // Returns the offset of the first match: Base {1,2,3,2,3} with Source {2,3} gives 1. A
            // Source longer than Base skips the loop and gives -1, and an empty Source matches at
            // 0.
            for (int i = 0; i <= Base.Length - Source.Length; i++)
            {
                if (Match(Base, Source, i))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Search Array
        /// </summary>
        /// <param name="Base"></param>
        /// <param name="Source"></param>
        /// <param name="Start"></param>
        /// <returns></returns>
        private static bool Match(byte[] Base, byte[] Source, int Start)
        {
            if (Source.Length + Start > Base.Length)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < Source.Length; i++)
                {
                    if (Source[i] != Base[i + Start])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Init array with value
        /// </summary>
        /// <param name="Array"></param>
        /// <param name="Value"></param>
        public static void Init(Byte[] Array,Byte Value)
        {
            for (int i = 0; i < Array.Length; i++)
            {
                Array[i] = Value;
            }
        }
    }
}
