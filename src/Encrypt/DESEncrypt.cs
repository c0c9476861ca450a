/*
 * Encrypts text with DES into an uppercase hex string and decrypts such hex back into text. Both
 * directions build the key the same way. Md5Hash takes the MD5 of the passphrase as 32 uppercase
 * hex characters. The first 8 of those characters, as ASCII bytes, become both the Key and the IV.
 * The one-argument overloads use the stored DESKey, so Decrypt(Encrypt(x)) returns x only when
 * both calls use the same passphrase and the same Encoding.Default.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OKPlatform.Domain.Encrypt
{
    /// <summary>
    /// DES加密
    /// </summary>
    public class DESEncrypt
    {
        /// <summary>
        /// Passphrase for the one-argument overloads; it is hashed before use, so its length has no
        /// effect on the 8-byte key.
        /// </summary>
        private static string DESKey = "DES_KEY_PLACEHOLDER";

        public static string Encrypt(string Text)
        {
            return Encrypt(Text, DESKey);
        }

        /// <summary>
        ///     使用DES加密C#算法
        /// </summary>
        /// <param name="Text">待加密字符串</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public static string Encrypt(string Text, string sKey)
        {
            using var des = new DESCryptoServiceProvider();
            var inputByteArray = Encoding.Default.GetBytes(Text);
            // Eight hex characters give exactly eight ASCII bytes, the size DES needs for both Key
            // and IV.
            des.Key = Encoding.ASCII.GetBytes(Md5Hash(sKey, 8));
            des.IV = Encoding.ASCII.GetBytes(Md5Hash(sKey, 8));
            using var ms = new MemoryStream();
            using var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock pads and writes the last block; without it ms would be missing the
            // final 8 bytes of ciphertext.
            cs.FlushFinalBlock();
            var ret = new StringBuilder();
            foreach (var b in ms.ToArray())
            {
                // Each ciphertext byte becomes two uppercase hex digits, e.g. 0x0A gives "0A", so
                // the output is twice as long as the ciphertext.
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }


        /// <summary>
        /// Hashes the UTF-8 bytes of input and returns the first subLen characters of the dash-free
        /// uppercase hex; subLen above 32 makes Substring throw.
        /// </summary>
        private static string Md5Hash(string input, int subLen)
        {
            var hash = MD5.Create();
            var middleHash = BitConverter.ToString(hash.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", null);
            return middleHash.Substring(0, subLen);
        }

        /// <summary>
        ///     使用DES解密C#算法
        /// </summary>
        /// <param name="Text">待解密字符串密文</param>
        /// <returns></returns>
        public static string Decrypt(string Text)
        {
            // Null or empty ciphertext gives an empty string without running DES.
            if (!string.IsNullOrEmpty(Text))
            {
                return Decrypt(Text, DESKey);
            }
            return "";
        }

        /// <summary>
        ///     使用DES解密C#算法
        /// </summary>
        /// <param name="Text">密文</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public static string Decrypt(string Text, string sKey)
        {
            using var des = new DESCryptoServiceProvider();
            // Each two hex characters make one byte, e.g. "0A1B" gives {0x0A, 0x1B}; with an odd
            // length the last character is dropped by the integer division.
            var len = Text.Length / 2;
            var inputByteArray = new byte[len];
            for (var i = 0; i < len; i++)
            {
                inputByteArray[i] = Convert.ToByte(Text.Substring(i * 2, 2), 16);
            }
            des.Key = Encoding.ASCII.GetBytes(Md5Hash(sKey, 8));
            des.IV = Encoding.ASCII.GetBytes(Md5Hash(sKey, 8));
            using var ms = new MemoryStream();
            using var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Encoding.Default.GetString(ms.ToArray());
        }
    }
}
