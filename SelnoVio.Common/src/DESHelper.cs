/*
 * Encrypts strings to Base64 and decrypts them back with DES, using the provider's default CBC
 * mode and PKCS7 padding. The key comes from a fixed ASCII string and the IV from the Keys array.
 * Decrypt undoes Encrypt's steps in reverse order. Text round-trips only when both sides share the
 * same key, IV and system default encoding. Input that StringEx.IsEmpty reports as empty returns
 * string.Empty without reaching the cipher.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace SelnoVio.Common
{
    /// <summary>
    /// DES 加密 / 解密
    /// </summary>
    public static class DESHelper
    {
        /// <summary>
        /// Used as the IV by both methods; it must stay eight bytes, the DES block size, and
        /// changing it makes earlier output undecryptable.
        /// </summary>
        private static readonly byte[] Keys = { 
                                                 0x00,
                                                 0x00, 
                                                 0x00,
                                                 0x00,
                                                 0x00,
                                                 0x00,
                                                 0x00,
                                                 0x00,
                                                 };
        /// <summary>
        /// DES加密字符串
        /// </summary>
        /// <param name="Text">待加密的字符串</param>
        /// <returns>返回加密的字符串</returns>
        public static string Encrypt(string Text)
        {
            if (StringEx.IsEmpty(Text)) return string.Empty;

            using (var provider = new DESCryptoServiceProvider())
            {
                var input = System.Text.Encoding.Default.GetBytes(Text);
                // DES needs an eight-byte key, and this ASCII literal must match the one in
                // Decrypt.
                provider.Key = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
                provider.IV = Keys;

                using (var mStream = new MemoryStream())
                {
                    var encryptor = provider.CreateEncryptor();
                    var e = new CryptoStream(mStream, encryptor, CryptoStreamMode.Write);
                    e.Write(input, 0, input.Length);
                    // Pads and writes the last block, without which the tail would be lost; a
                    // 5-byte input becomes one 8-byte block, or 12 Base64 characters, and an
                    // 8-byte input becomes 16 bytes.
                    e.FlushFinalBlock();
                    return Convert.ToBase64String(mStream.ToArray());
                }
            }
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="pToDecrypt">待解密的字符串</param>
        /// <returns>返回解密的字符串</returns>
        public static string Decrypt(string pToDecrypt)
        {
            if (StringEx.IsEmpty(pToDecrypt)) return string.Empty;

            using (var Provider = new DESCryptoServiceProvider())
            {
                // Input that is not valid Base64 throws FormatException here, before any
                // decryption.
                var inputByteArray = Convert.FromBase64String(pToDecrypt);
                Provider.Key = Encoding.ASCII.GetBytes("CHANGEME");
                Provider.IV = Keys;
                using (var ms = new MemoryStream())
                {
                    var cs = new CryptoStream(ms, Provider.CreateDecryptor(), CryptoStreamMode.Write);
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Must use the same default encoding as Encrypt, or non-ASCII text decodes
                    // differently.
                    return Encoding.Default.GetString(ms.ToArray());
                }
            }
        }
    }
}
