/*
 * Talks to a WebDAV server using the model's URL, account and app password: it tests the
 * connection, creates the remote folder path, uploads the local file with PUT, downloads it with
 * GET, deletes a remote file and lists the folder's files. Upload first creates every folder
 * level. After a Created or NoContent answer it prunes old snapshots: the folder is listed newest
 * first and each row past MaxCount is deleted by pointing the model's ServerFile at it and calling
 * DeleteCloudFile. The model is shared mutable state: listing writes MaxBackupCount and pruning
 * overwrites ServerFile, so the order of calls decides which file ServerFile names afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using SelnoVio.Model;
using MSXML2;

namespace SelnoVio.Common
{
    public class WebDAVHelper
    {
        /// <summary>
        /// The constructor stores the caller's reference, so every method reads and writes the same
        /// model object the caller holds.
        /// </summary>
        private readonly WebDAVModel webDAVModel;


        public WebDAVHelper(WebDAVModel webDAVModel)
        {
            this.webDAVModel = webDAVModel;
        }

        /// <summary>
        /// 测试连接: the server answers for the folder with these credentials
        /// </summary>
        public bool CheckConnection()
        {
            try
            {
                // Depth 0 asks for the properties of ServerUrl alone, not its children; a 207
                // Multi-Status is the only success. An HTTP error or network failure throws
                // WebException, which is logged and gives false; other exception types are not
                // caught.
                var request = (HttpWebRequest)WebRequest.Create(webDAVModel.ServerUrl);
                request.Credentials = new NetworkCredential(webDAVModel.ServerAcc, webDAVModel.AppPasswd);
                request.Method = "PROPFIND";
                request.Headers["Depth"] = "0";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode == 207;
                }
            }
            catch (WebException ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                return false;
            }
        }

        public bool MkdirInCloud()
        {
            bool result = false;
            // A server makes no missing parent folder, so each level of ServerPath is made in turn:
            // "GameData/" first, then "GameData/Save/".
            string url = webDAVModel.ServerUrl;
            // RemoveEmptyEntries drops leading, trailing or doubled slashes, so each segment adds
            // exactly one level. Segments are appended straight onto ServerUrl, so it must end
            // with '/'. An empty ServerPath runs no loop and returns false, which stops any
            // upload.
            foreach (string folder in webDAVModel.ServerPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
            url += folder + "/";
            // The result is reset for each level, so the return value reflects only the deepest
            // folder; failures at higher levels do not count.
            result = false;
            try
            {
                
                // SecurityProtocol is a static, process-wide setting, so this choice also applies
                // to every later request in the process.
                ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.Credentials = new NetworkCredential(webDAVModel.ServerAcc, webDAVModel.AppPasswd);

                request.Method = "MKCOL";

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // Only 201 Created counts as success here; any other non-error status leaves the
                // result false.
                if (response.StatusCode == HttpStatusCode.Created)
                {
                    result = true;
                }
                response?.Dispose();


            }
            catch (WebException ex)
            {
                // 405 is the answer for a folder that already exists.
                result = (ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.MethodNotAllowed;
                // The 405 case is logged too, even though it counts as success.
                LogHelper.WriteLog(ex.Message, ex);
            }
            }

            return result;
        }
        public bool UploadFileToCloud()
        {
            // Upload proceeds only when MkdirInCloud reports the deepest folder as created or
            // already present.
            if (!MkdirInCloud())
            {
                LogHelper.WriteLog("创建云端目录失败");
                return false;
            }

            string localFIle = webDAVModel.LocalFile;

            int readLength;
       
        
            var request = (HttpWebRequest)WebRequest.Create($"{webDAVModel.UrlWithPath}{webDAVModel.ServerFile}");
            request.Credentials = new NetworkCredential(webDAVModel.ServerAcc, webDAVModel.AppPasswd);
            // PreAuthenticate sends credentials with requests after the first one. Write buffering
            // keeps the whole body in memory so it can be resent after an authentication
            // challenge.
            request.PreAuthenticate = true;
            request.Method = "PUT";
            request.AllowWriteStreamBuffering = true;
            // Copy the file contents to the request stream.
            const int bufferLength = 1048576;

            // The file is read 1 MiB at a time: a 3.5 MiB file takes three full reads, one of 0.5
            // MiB, then a read of 0 that ends the loop.
            byte[] buffer = new byte[bufferLength];
            
           
            FileInfo fileInfo = new FileInfo(localFIle);
            // Setting this property changes the local file's last-write time on disk to now,
            // before its contents are sent.
            fileInfo.LastWriteTime=DateTime.Now;

        
            // Both streams are closed before GetResponse, so the body is complete when the answer
            // is awaited. Exceptions from here on are not caught and reach the caller.
            using (Stream requestStream = request.GetRequestStream())
            using (FileStream fileStream = FileEx.ReadStream(localFIle))
            {
                while (true)
                {
                    readLength = fileStream.Read(buffer, 0, buffer.Length);
                    if (readLength > 0)
                        requestStream.Write(buffer, 0, readLength);
                    else
                        break;
                }
            }
          HttpWebResponse response=  (HttpWebResponse) request.GetResponse();
            try
            {
                // WebDAV answers 201 for a new file and 204 for an overwritten one; both count as
                // success and trigger pruning. Any other status returns false without pruning.
                if (response.StatusCode == HttpStatusCode.Created )
                {
                    response.Close();
                   

                    CheckMaxBackupCount();
                    return true;
                }
                if (response.StatusCode == HttpStatusCode.NoContent)
                {
                    response.Close();
                    CheckMaxBackupCount();
                    return true;
                }
            }
            finally
            {
                response?.Dispose();
            }
            return false;
        }
        public bool DownloadCloudFile()
        {
            
            int bytes=0;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create($"{webDAVModel.UrlWithPath}{webDAVModel.ServerFile}");
                request.Credentials = new NetworkCredential(webDAVModel.ServerAcc, webDAVModel.AppPasswd);
                request.PreAuthenticate = true;
                request.Method = "GET";
                // With an infinite timeout, waiting for the response never times out.
                request.Timeout = System.Threading.Timeout.Infinite;
                using (WebResponse response = request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {
                    const int bufferLength = 1048576;
                    byte[] buffer = new byte[bufferLength];

                    using (FileStream fileStream = FileEx.WriteStream(webDAVModel.LocalFile))
                    {
                        while (true)
                        {
                            bytes = responseStream.Read(buffer, 0, buffer.Length);
                            if (bytes > 0)
                                fileStream.Write(buffer, 0, bytes);
                            else
                                break;
                        }
                    }

                }
                return true;

            }
            catch (Exception ex)
            {
                // Any failure is logged by message only and reported as false.
                LogHelper.WriteLog(ex.Message);
                return false;
            }



        }

        public bool DeleteCloudFile()
        {
            try
            {
                // When ServerFile is empty it falls back to FileName, and the model keeps that
                // value afterwards.
                if (string.IsNullOrEmpty(webDAVModel.ServerFile))
                {
                    webDAVModel.ServerFile = webDAVModel.FileName;
                }

                var request = (HttpWebRequest)WebRequest.Create($"{webDAVModel.UrlWithPath}{webDAVModel.ServerFile}");
                request.Credentials = new NetworkCredential(webDAVModel.ServerAcc, webDAVModel.AppPasswd);
                request.PreAuthenticate = true;
                request.Method = "DELETE";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Only 204 counts as success; any other non-error status returns false.
                    if (response.StatusCode == HttpStatusCode.NoContent)
                    {
                        response.Close();

                        return true;
                    }
                }
            }
            catch (WebException ex)
            {
                // A 404 counts as success because the file is already gone. Other WebExceptions
                // give false; other exception types propagate.
                return (ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound;
            }


            return false;
        }

        /// <summary>
        /// 获取快照文件列表
        /// </summary>
        /// <returns>快照文件列表</returns>
        public DataTable GetCloudFileList()
        {
            var xml = @"<D:propfind xmlns:D='DAV:'><D:allprop/></D:propfind>";

            // The MSXML request is synchronous (third argument false) and carries the credentials
            // in open(); Depth 1 lists the folder and its direct children.
            var req = new XMLHTTP60();
           
            req.open("PROPFIND", webDAVModel.UrlWithPath, false, webDAVModel.ServerAcc, webDAVModel.AppPasswd);
            req.setRequestHeader("Content-Type", "application/xml");
            req.setRequestHeader("Depth", "1");

            try
            {
                req.send(xml);
            }
            catch (Exception ex)
            {
                // The returned table has no columns and no rows, and MaxBackupCount is left
                // unchanged.
                LogHelper.WriteLog(ex.Message, ex);
                //预防403、401问题: a refused request lists nothing
                return new DataTable();
            }

            // One row per file of the folder (the folder itself is left out): its name, time and size.
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            // A body that is not XML makes LoadXml throw, and that exception is not caught here.
            doc.LoadXml(req.responseText);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("D", "DAV:");
            using (DataTable dt1 = new DataTable())
            {
                dt1.Columns.Add("href");
                dt1.Columns.Add("getlastmodified");
                dt1.Columns.Add("getcontentlength");
                // Any response containing a collection element is skipped, so subfolders are
                // excluded as well as the folder itself.
                foreach (XmlNode response in doc.SelectNodes("//D:response[not(.//D:collection)]", ns))
                {
                    string href = Uri.UnescapeDataString(response.SelectSingleNode("D:href", ns).InnerText);
                    // The href is unescaped, then cut after its last '/':
                    // "/dav/Save/my%20save.zip" becomes "my save.zip".
                    dt1.Rows.Add(href.Substring(href.LastIndexOf('/') + 1),
                        response.SelectSingleNode(".//D:getlastmodified", ns)?.InnerText,
                        response.SelectSingleNode(".//D:getcontentlength", ns)?.InnerText);
                }
                if (dt1.Rows.Count > 0)
                {
                    // This is the row count. With no rows it is not updated, so MaxBackupCount
                    // keeps whatever value it held before.
                    webDAVModel.MaxBackupCount = dt1.Compute("Count(href)", "").ToInt32();
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        string lastModified = dt1.Rows[i]["getlastmodified"].ToString();
                        int fileSize = dt1.Rows[i]["getcontentlength"].ToInt32();
                        dt1.Rows[i]["getlastmodified"] = lastModified.ToLongDateTimeString4();
                        // 5120 bytes gives "5KB" and 1536 gives "1.5KB", formatted in the current
                        // culture.
                        dt1.Rows[i]["getcontentlength"] = string.Format("{0}KB", fileSize / 1024d);
                    }
                }
                DataView dataView = dt1.DefaultView;
                // The columns were added without a type, so they hold strings and the sort is
                // textual on the converted time.
                dataView.Sort = "getlastmodified desc";
                // ToTable builds a new table, so the result survives disposal of dt1 at the end of
                // the using block.
                return dataView.ToTable();
            }
        }
        private void CheckMaxBackupCount()
        {
            DataTable dt = GetCloudFileList();
             
            // This relies on the MaxBackupCount written by the listing just above; an empty
            // listing leaves the earlier value in place.
            if (webDAVModel.MaxBackupCount <= webDAVModel.MaxCount)
            {
                return;
            }
            // Rows run newest first, so the loop walks from the oldest row back to index MaxCount.
            // With 7 files and MaxCount 5, rows 6 and 5 are deleted and rows 0 to 4 are kept.
            // Delete results are ignored, and ServerFile ends up naming the last file deleted.
            for (int i = dt.Rows.Count - 1; i > webDAVModel.MaxCount - 1; i--)
            {
                webDAVModel.ServerFile = dt.Rows[i]["href"].ToString();
                DeleteCloudFile();
            }
            //根据修改时间删除快照>maxCount的快照
        }
    }
}
