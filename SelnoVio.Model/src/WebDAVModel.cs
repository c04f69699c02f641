/*
 * Holds the settings for syncing one save file over WebDAV (server, account, password, local file,
 * backup limit) and derives the remote folder and file URLs from them. The derived values are
 * recomputed on every read, so setters can be called in any order.
 */
using System;
using System.IO;


namespace SelnoVio.Model
{
    /// <summary>
    /// WebDAV客户端数据
    /// </summary>
    [Serializable]
    public class WebDAVModel
    {
        public WebDAVModel()
        {
            ServerUrl = "https://dav.example/";
        }

        /// <summary>
        /// 服务器URL
        /// </summary>
        private string serverUrl = string.Empty;
        public string ServerUrl
        {
            get
            {
                return serverUrl.EndsWith("/") ? serverUrl : serverUrl + "/";
            }
            set { serverUrl = value; }
        }

        /// <summary>
        /// 账户名
        /// </summary>
        private string serverAcc;
        public string ServerAcc
        {
            get { return serverAcc; }
            set { serverAcc = value; }
        }

        /// <summary>
        /// 访问密码
        /// </summary>
        private string appPasswd;
        public string AppPasswd
        {
            get { return appPasswd; }
            set { appPasswd = value; }
        }

        /// <summary>
        /// 服务器工作目录
        /// </summary>
        private readonly string serverPath = "GameData/Save/";
        public string ServerPath
        {
            get { return serverPath; }
        }

        /// <summary>
        /// 本地文件
        /// </summary>
        private string localFile;
        public string LocalFile
        {
            get { return localFile; }
            set { localFile = value; }
        }

        /// <summary>
        /// 存档文件名称
        /// </summary>
        public string FileName
        {
            // Keeps only the last path segment, so "C:\saves\a.sav" gives "a.sav". A null
            // LocalFile gives null.
            get { return Path.GetFileName(LocalFile); }
        }

        /// <summary>
        /// 服务器存档文件
        /// </summary>
        private string serverFile;
        public string ServerFile
        {
            get { return serverFile; }
            set { serverFile = value; }
        }

        /// <summary>
        /// 带路径的URL
        /// </summary>
        public string UrlWithPath
        {
            get { return ServerUrl + ServerPath; }
        }

        public string UrlWithFile
        {
            get { return UrlWithPath + FileName; }
        }

        private int maxBackupCount;

        /// <summary>
        /// Starts at 5 and is separate from MaxBackupCount, which stays 0 until set.
        /// </summary>
        public int MaxCount = 5;

        /// <summary>
        /// 服务器最大备份数量
        /// </summary>
        public int MaxBackupCount
        {
            get { return maxBackupCount; }
            set { maxBackupCount = value; }
        }
    }
}
