/*
 * Keeps name/value pairs in a dictionary persisted as a JSON file, with values passed through
 * DESHelper encryption by default. The constructor makes sure the file's directory exists and
 * loads any existing file. Each SetCookie or successful DeleteCookie then rewrites the whole file
 * through Save, so the file follows memory after every change. Reads come only from memory.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelnoVio.Common
{
    /// <summary>
    /// Cookie助手
    /// </summary>
    public class CookieHelper
    {
        /// <summary>
        /// cookie对象
        /// </summary>
        protected CookieEx _cookie;
        /// <summary>
        /// cookie文件
        /// </summary>
        protected string _cookieFile;

        /// <summary>
        /// 初始化CookieHelper类
        /// </summary>
        /// <param name="cookieFile">cookie文件路径</param>
        public CookieHelper(string cookieFile)
        {
            // Starts with an empty collection so the helper stays usable when the file is absent
            // or its JSON cannot be read.
            _cookie = new CookieEx();
            _cookieFile = string.Empty;

            // FileInfo supplies the containing directory, which is created when missing so the
            // later Save can write the file.
            var fileInfo = new FileInfo(cookieFile);
            if (!DirEx.Exists(fileInfo.DirectoryName))
            {
                DirEx.CreateDir(fileInfo.DirectoryName);
            }

            _cookieFile = cookieFile;

            if (File.Exists(cookieFile))
            {
                using (Stream s = FileEx.ReadStream(cookieFile))
                {
                    try
                    {
                        var reader = new StreamReader(s);
                        // The assignment runs only on success; on a JsonException the catch below
                        // leaves the empty collection from the start in place instead of failing
                        // construction.
                        _cookie = new JsonSerializer().Deserialize(reader, typeof(CookieEx)) as CookieEx;
                        s.Close();
                    }
                    catch (JsonException)
                    {
                        // 文件格式无法识别时使用空的cookie集合
                    }
                    finally
                    {
                        if (s != null)
                        {
                            s.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置cookie
        /// </summary>
        /// <param name="cookieName">cookie名称</param>
        /// <param name="cookieValue">cookie值</param>
        /// <param name="IsEncrypt">cookie值是否加密</param>
        public void SetCookie(string cookieName, string cookieValue, bool IsEncrypt = true)
        {
            // Encryption happens before storage, so the dictionary and file hold ciphertext, and
            // GetCookieValue must be called with decryption on to get the plain value back.
            if (IsEncrypt)
            {
                cookieValue = DESHelper.Encrypt(cookieValue);
            }

            // An existing name is overwritten, so names stay unique; either way the file is
            // rewritten at once.
            if (!_cookie.Cookies.ContainsKey(cookieName))
            {
                _cookie.Cookies.Add(cookieName, cookieValue);
            }
            else
            {
                _cookie.Cookies[cookieName] = cookieValue;
            }
            Save();
        }

        /// <summary>
        /// 获取cookie值
        /// </summary>
        /// <param name="cookieName">cookie名称</param>
        /// <param name="IsDecrypt">cookie值是否解密</param>
        /// <returns>cookie值</returns>
        public string GetCookieValue(string cookieName, bool IsDecrypt = true)
        {
            string strValue;
            if (_cookie.Cookies.ContainsKey(cookieName))
            {
                strValue = _cookie.Cookies[cookieName];
            }
            else
            {
                // A missing name gives an empty string, which is still passed to Decrypt when
                // IsDecrypt is true.
                strValue = string.Empty;
            }

            if (IsDecrypt)
            {
                strValue = DESHelper.Decrypt(strValue);
            }
            return strValue;
        }

        /// <summary>
        /// 删除cookie
        /// </summary>
        /// <param name="cookieName">cookie名称</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteCookie(string cookieName)
        {
            // Returns false without rewriting the file when the name is absent.
            if (!_cookie.Cookies.ContainsKey(cookieName))
            {
                return false;
            }

            bool bResult = _cookie.Cookies.Remove(cookieName);
            Save();
            return bResult;
        }

        private void Save()
        {
            using (Stream s = FileEx.WriteStream(_cookieFile))
            {
                try
                {
                    // The writer buffers text, so Flush must run before the underlying stream is
                    // closed; closing s directly does not flush the writer, and without it the
                    // buffered JSON would not reach the file.
                    var writer = new StreamWriter(s);
                    new JsonSerializer().Serialize(writer, _cookie);
                    writer.Flush();
                    s.Close();
                }
                finally
                {
                    if (s != null)
                    {
                        s.Dispose();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cookie对象
    /// </summary>
    [Serializable]
    public class CookieEx
    {
        /// <summary>
        /// cookie集合
        /// </summary>
        public Dictionary<string, string> Cookies;

        /// <summary>
        /// 初始化CookieEx类
        /// </summary>
        public CookieEx()
        {
            // Created here so a freshly built CookieEx, such as the constructor's fallback, has an
            // empty collection rather than null.
            Cookies = new Dictionary<string, string>();
        }
    }
}
