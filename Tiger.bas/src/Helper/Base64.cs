/*
 * Converts text to and from Base64 using a text encoding named by the caller. If the step inside
 * the try fails, it returns the input string instead.
 */
using System;
using System.Text;

namespace Tiger.bas.Helper
{
    public class Base64
    {
        /// <summary>
        /// BASE64加密
        /// </summary>
        /// <param name="code_type">编码类型</param>
        /// <param name="code">待加密字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string EncodeBase64(string code_type, string code)
        {
            string encode = "";
            // code_type is passed to Encoding.GetEncoding, so it must be a name that method
            // accepts, such as "utf-8". This byte conversion runs before the try.
            byte[] bytes = Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }

        /// <summary>
        /// BASE64解密
        /// </summary>
        /// <param name="code_type">编码类型</param>
        /// <param name="code">已加密字符串</param>
        /// <returns>解密后字符串</returns>
        public static string DecodeBase64(string code_type, string code)
        {
            string decode = "";
            // The Base64 text is decoded first, outside the try. Only the text decoding with
            // code_type falls back to returning code unchanged.
            byte[] bytes = Convert.FromBase64String(code);
            try
            {
                decode = Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }
    }
}
