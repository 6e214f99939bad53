using System;
using System.Text;

namespace ScanCore
{
    /// <summary>
    /// Encode.
    /// </summary>
    public static class Encode
    {
        /// <summary>
        /// Base64 Encode.
        /// </summary>
        public static string Base64Encode(byte[] src)
        {
            // src.Length is read first, so a null array throws. An empty array gives "".
            return Convert.ToBase64String(src, 0, src.Length);
        }

        /**
        * UTF-8 + Base64 Encode.
        * @param str src.
        * @return string encoded.
        */
        public static string Base64Encode(string src)
        {
            // The text is turned into UTF-8 bytes before encoding, e.g. "ab" becomes bytes 0x61
            // 0x62 and then "YWI=".
            byte[] bytes = Encoding.UTF8.GetBytes(src);
            return Convert.ToBase64String(bytes, 0, bytes.Length);
        }
    }

}
