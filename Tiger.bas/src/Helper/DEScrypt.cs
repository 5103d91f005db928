/*
 * Encrypts and decrypts strings with DES. Encrypt returns Base64 ciphertext, and the caller
 * supplies the key as a string that is converted to UTF-8 bytes. The fixed Keys array is passed as
 * the initialisation vector to both CreateEncryptor and CreateDecryptor, so a round trip only
 * needs the same ekeys on both sides. Failures in the cipher step return the input string instead
 * of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Tiger.bas.Helper
{
    public class DEScrypt
    {
        // 构造密 钥，必须为 8 位 
        private static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="sourceString"></param>
        /// <returns></returns>
        public static string Encrypt(string sourceString,string ekeys)
        {
            try
            {
                // DES needs an 8-byte key, so ekeys must encode to exactly 8 UTF-8 bytes. With any
                // other length CreateEncryptor throws, and the inner catch turns that into
                // returning sourceString.
                byte[] Key = UTF8Encoding.UTF8.GetBytes(ekeys);

                //实例化DES类
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                using (MemoryStream memStream = new MemoryStream())
                {
                    byte[] inBuf = UTF8Encoding.UTF8.GetBytes(sourceString);
                    try
                    {
                        using (CryptoStream cStream = new CryptoStream(memStream, des.CreateEncryptor(Key, Keys), CryptoStreamMode.Write))
                        {
                            cStream.Write(inBuf, 0, inBuf.Length);
                            // 此语句不能少，否则可能会报“下表越界”
                            cStream.FlushFinalBlock();
                        }
                        return Convert.ToBase64String(memStream.ToArray());
                    }
                    catch
                    {
                        return sourceString;
                    }
                }
            }
            catch
            {
            }
            // This is reached only when something outside the inner try throws, such as GetBytes
            // receiving null.
            return "DES加密出错";
        }

        /// <summary>
        /// 解密 
        /// </summary>
        /// <param name="encryptedString"></param>
        /// <returns></returns>
        public static string Decrypt(string encryptedString, string ekeys)
        {
            byte[] Key = UTF8Encoding.UTF8.GetBytes(ekeys);

            //实例化DES类
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MemoryStream memStream = new MemoryStream())
            {
                // The input must be valid Base64, because this conversion sits outside the try,
                // unlike the decryption step.
                byte[] inBuf = Convert.FromBase64String(encryptedString);
                try
                {
                    using (CryptoStream cStream = new CryptoStream(memStream, des.CreateDecryptor(Key, Keys), CryptoStreamMode.Write))
                    {
                        cStream.Write(inBuf, 0, inBuf.Length);
                        cStream.FlushFinalBlock();
                    }
                    return UTF8Encoding.UTF8.GetString(memStream.ToArray());
                }
                catch
                {
                    // Decryption failures, for example from a key of the wrong length, return the
                    // input unchanged.
                    return encryptedString;
                }
            }
        }
    }
}
