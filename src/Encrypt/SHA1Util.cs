/*
 * Returns the SHA-1 of the string's UTF-8 bytes as 40 uppercase hex characters, because
 * BitConverter writes uppercase and the dashes are removed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace OKPlatform.Domain.Encrypt
{
    public class SHA1Util
    {
        public static string getSha1(string str)
        {
            var sha1 = new SHA1CryptoServiceProvider();
            var strArray = new UTF8Encoding().GetBytes(str);
            return BitConverter.ToString(sha1.ComputeHash(strArray)).Replace("-", "");
        }
    }
}
