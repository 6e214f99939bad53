/*
 * Two hash helpers that UTF-8 encode their string input and return raw digest bytes: a keyed
 * HMAC-SHA1 and a plain MD5.
 */
using System.Security.Cryptography;
using System.Text;

namespace ScanCore
{
    /// <summary>
    /// 加密.
    /// </summary>
    public static class Cryptography
    {
        /// <summary>
        /// HMAC SHA-1
        /// </summary>
        public static byte[] HMACSHA1(string src, string key)
        {
            // The key is UTF-8 encoded as well, and the hasher is disposed after a single use.
            using (HMACSHA1 hmacSha1 = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
            {
                return hmacSha1.ComputeHash(Encoding.UTF8.GetBytes(src));
            }
        }

        /// <summary>
        /// MD5.
        /// </summary>
        public static byte[] MD5(string src)
        {
            using (MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider())
            {
                return md5Provider.ComputeHash(Encoding.UTF8.GetBytes(src));
            }
        }
    }
}
