/*
 * Encrypts a string with DES using the fixed static key and IV bytes and returns the ciphertext as
 * Base64; null is encrypted the same way as an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 加密
    /// </summary>
    public class EncryptClass
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("HLFAP#20");
        private static readonly byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        /// <summary>
        /// DES加密，返回Base64
        /// </summary>
        public static string EncryptDES(string encryptString)
        {
            byte[] input = Encoding.UTF8.GetBytes(encryptString ?? "");
            using (var des = new DESCryptoServiceProvider())
            using (var ms = new MemoryStream())
            {
                // The CryptoStream has to be disposed before ms.ToArray so that the final padded
                // block is written; a 10-byte input becomes 16 bytes, which is 24 Base64
                // characters.
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
