/*
 * Encrypts and decrypts strings with DES through a CryptoStream that writes into a MemoryStream.
 * Text and key are converted with UTF-8, and the ciphertext is carried as Base64. Both methods
 * pass the shared Keys array as the initialization vector, so Decrypt reverses Encrypt only when
 * it is given the same ekeys. When a crypto step fails, each method returns its input string
 * unchanged instead of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Tiger.bas.Core
{
    /// <summary>
    /// 对称加密算法
    /// </summary>
    public class DEScrypt
    {
        /// <summary>
        /// Passed as the IV to both the encryptor and the decryptor; changing it makes strings
        /// encrypted earlier undecryptable.
        /// </summary>
        static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// DES加密字符串
        /// </summary>
        /// <param name="sourceString">加密字符串</param>
        /// <param name="ekeys">8个字符构成的加密密钥</param>
        /// <returns></returns>
        public static string Encrypt(string sourceString, string ekeys)
        {
            try
            {
              
                    // DES needs an 8-byte key, so ekeys must encode to exactly 8 UTF-8 bytes;
                    // otherwise CreateEncryptor throws and the inner catch returns the plaintext.
                    byte[] btKey = Encoding.UTF8.GetBytes(ekeys);
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    using (MemoryStream ms = new MemoryStream())
                    {

                        byte[] inData = Encoding.UTF8.GetBytes(sourceString);
                        try
                        {
                            using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(btKey, Keys), CryptoStreamMode.Write))
                            {
                                cs.Write(inData, 0, inData.Length);
                                // FlushFinalBlock writes the padded last block, and the buffer is
                                // read only after the CryptoStream has been disposed.
                                cs.FlushFinalBlock();
                            }
                            return Convert.ToBase64String(ms.ToArray());
                        }
                        catch
                        {
                            return sourceString;
                        }
                    }
            }
            catch (System.Exception error)
            {
            }
            return "DES加密出错";
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="encryptedString">解密字符串</param>
        /// <param name="ekeys">8个字符构成的加密密钥</param>
        /// <returns></returns>
        public static string Decrypt(string encryptedString, string ekeys)
        {
            byte[] btKey = Encoding.UTF8.GetBytes(ekeys);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MemoryStream ms = new MemoryStream())
            {
                // Decoding happens outside the try, so input that is not Base64 throws a
                // FormatException instead of being returned.
                byte[] inData = Convert.FromBase64String(encryptedString);
                try
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(btKey, Keys), CryptoStreamMode.Write))
                    {
                        cs.Write(inData, 0, inData.Length);
                        cs.FlushFinalBlock();
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
                catch
                {
                    return encryptedString;
                }
            }
        }
    }
}
