/*
 * Derives a fixed 32-character lowercase hex string from text by hashing it with MD5 twice and
 * masking the second digest, logging and then rethrowing any failure.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SelnoVio.Common
{
    public static class Md5Ex
    {
        /// <summary>
        /// Md5加密
        /// </summary>
        public static string Md5Encrypt(string encrypt)
        {
            try
            {
                if (encrypt.IsEmpty())
                {
                    return string.Empty;
                }
                using (var md5 = MD5.Create())
                {
                    var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(encrypt));
                    var seed = string.Empty;
                    for (var i = 0; i < hash.Length; i++)
                    {
                        // Each byte becomes two lowercase hex digits, so seed is 32 characters,
                        // and the second hash runs over this text rather than over the raw digest.
                        seed += hash[i].ToString("x").PadLeft(2, '0');
                    }
                    var cipher = md5.ComputeHash(Encoding.UTF8.GetBytes(seed));
                    var result = string.Empty;
                    for (var i = 0; i < cipher.Length; i++)
                    {
                        // Clears bit 0x10 of each byte; for example, 0x5B becomes 0x4B.
                        cipher[i] &= 0xEF;
                    }
                    for (var i = 0; i < cipher.Length; i++)
                    {
                        cipher[i] &= 0xFF;
                    }
                    for (var i = 0; i < cipher.Length; i++)
                    {
                        // Bytes below 0x10 are padded with '1' instead of '0', so 0x0A becomes
                        // "1a", and the output still has 32 characters.
                        result += cipher[i].ToString("x").PadLeft(2, '1');
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                throw;
            }
        }
    }
}
