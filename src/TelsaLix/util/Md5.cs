/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the 16-byte digest as 32 lowercase hex
 * characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace TelsaLix.util
{
    public class Md5
    {
        /// <summary>
        /// 取字符串的 MD5 值
        /// </summary>
        /// <param name="sDataIn">输入字符串</param>
        /// <returns>小写 MD5 字符串</returns>
        public static string GetMD5(string sDataIn)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bytValue, bytHash;
            bytValue = System.Text.Encoding.UTF8.GetBytes(sDataIn);
            bytHash = md5.ComputeHash(bytValue);
            md5.Clear();
            string sTemp = "";
            for (int i = 0; i < bytHash.Length; i++)
            {
                // Each byte is printed as uppercase hex and padded to two digits: 10 gives "A",
                // then "0A", and the final ToLower turns it into "0a".
                sTemp += bytHash[i].ToString("X").PadLeft(2, '0');
            }
            return sTemp.ToLower();
        }
    }

}
