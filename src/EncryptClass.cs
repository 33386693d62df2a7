/*
 * Encrypts and decrypts strings with DES, using either a built-in key and IV or ones the caller
 * passes in. Plain text becomes UTF-8 bytes and ciphertext travels as Base64. The one-argument
 * overloads only forward to the three-argument ones.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ZYDLL
{
    /// <summary>
    /// DES加密帮助类（密文为Base64）
    /// </summary>
    public static class EncryptClass
    {
        //默认密钥和向量（8位）
        const string strKey = "ZySelect";
        const string strIV = "V9.0_Rep";

        /// <summary>
        /// 默认密钥加密
        /// </summary>
        public static string DESEncrypt(string str)
        {
            return DESEncrypt(str, strKey, strIV);
        }
        /// <summary>
        /// 默认密钥解密，不是密文时抛出异常
        /// </summary>
        public static string DESDecrypt(string str)
        {
            return DESDecrypt(str, strKey, strIV);
        }
        /// <summary>
        /// 指定密钥和向量加密
        /// </summary>
        public static string DESEncrypt(string str, string key, string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(str);
                // Key and IV are read as ASCII and must each come to 8 bytes for DES. The
                // provider's default CBC mode and PKCS7 padding apply, so 5 bytes of UTF-8 input
                // pad to one 8-byte block and give 12 Base64 characters.
                ICryptoTransform ct = des.CreateEncryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(iv));
                return Convert.ToBase64String(ct.TransformFinalBlock(data, 0, data.Length));
            }
        }
        /// <summary>
        /// 指定密钥和向量解密，不是密文时抛出异常
        /// </summary>
        public static string DESDecrypt(string str, string key, string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // Input that is not Base64 throws here. A wrong key or IV shows up instead as an
                // exception from TransformFinalBlock.
                byte[] data = Convert.FromBase64String(str);
                ICryptoTransform ct = des.CreateDecryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(iv));
                return Encoding.UTF8.GetString(ct.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
