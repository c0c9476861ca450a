/*
 * Computes MD5 digests of strings as hex text. GetMD5 encodes the string with the charset the
 * caller names and falls back to GB2312 if that lookup or encoding throws. The static constructor
 * registers the code-pages provider so that names such as GB2312 resolve. md5 hashes the
 * Encoding.Default bytes and returns either all 32 hex characters or the middle 16.
 */
using System;
using System.Security.Cryptography;

namespace OKPlatform.Domain.Encrypt
{
    public class MD5Util
    {
        static MD5Util()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        public MD5Util()
        {
        }

        public static string GetMD5(string encypStr, string charset)
        {
            var m5 = new MD5CryptoServiceProvider();
            byte[] fromData;
            try
            {
                fromData = System.Text.Encoding.GetEncoding(charset).GetBytes(encypStr);
            }
            catch (Exception)
            {
                fromData = System.Text.Encoding.GetEncoding("GB2312").GetBytes(encypStr);
            }
            // Removing the dashes leaves 32 hex characters for the 16-byte digest.
            return BitConverter.ToString(m5.ComputeHash(fromData)).Replace("-", "").ToUpper();
        }

        public static string md5(string str, int code)
        {
            var strEncrypt = string.Empty;
            var m5 = new MD5CryptoServiceProvider();
            var inputBye = m5.ComputeHash(System.Text.Encoding.Default.GetBytes(str));

            if (code == 16)
            {
                // Code 16 takes digest bytes 4 to 11, which gives 16 hex characters; a code other
                // than 16 or 32 returns an empty string.
                strEncrypt = BitConverter.ToString(inputBye, 4, 8);
                strEncrypt = strEncrypt.Replace("-", "");

            }
            if (code == 32)
            {
                strEncrypt = BitConverter.ToString(inputBye);
                strEncrypt = strEncrypt.Replace("-", "");
            }
            return strEncrypt;
        }
    }
}
