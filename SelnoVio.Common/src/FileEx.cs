/*
 * Wraps common file tasks: existence checks, deletion, directory listing and pattern search,
 * Windows Forms open and save dialogs, UTF-8 text reading and writing, and splitting a delimited
 * string into a DataTable. The text methods open files through ReadStream and WriteStream, which
 * let other handles share the file for reading and writing. Search failures are written to the
 * error log through LogHelper and then thrown again to the caller. The dialog methods hand the
 * chosen path back through their ref argument and return whether the user confirmed.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SelnoVio.Common
{
    /// <summary>
    /// 文件助手类
    /// </summary>
    public static class FileEx
    {
        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool Exists(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// 删除文件: a file that is not there is no error
        /// </summary>
        public static void Delete(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// 返回目标位置的文件名
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static string[] GetFileNames(string dirPath)
        {
            if (!DirEx.Exists(dirPath))
            {
                // A missing directory is reported as FileNotFoundException, not
                // DirectoryNotFoundException, so callers must catch that type.
                throw new FileNotFoundException();
            }
            return Directory.GetFiles(dirPath);
        }

        /// <summary>
        /// 返回目标位置包含指定文本的文件名
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="searchPattern"></param>
        /// <param name="isSearchChildDir"></param>
        /// <returns></returns>
        public static string[] GetFileNames(string dirPath, string searchPattern, bool isSearchChildDir)
        {
            if (!DirEx.Exists(dirPath))
            {
                throw new FileNotFoundException();
            }
            try
            {
                // With isSearchChildDir true every subfolder is scanned recursively; searchPattern
                // uses Directory.GetFiles wildcards, e.g. "*.ini".
                return isSearchChildDir ?
                Directory.GetFiles(dirPath, searchPattern, SearchOption.AllDirectories) :
                Directory.GetFiles(dirPath, searchPattern, SearchOption.TopDirectoryOnly);
            }
            catch (IOException ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                // The error is logged here and rethrown, so a caller such as Contains logs the
                // same failure a second time.
                throw ex;
            }
        }

        /// <summary>
        /// 判断目标位置包含指定文本的文件是否存在。
        /// 默认情况下，不搜索子文件夹
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="searchPattern"></param>
        /// <returns></returns>
        public static bool Contains(string dirPath, string searchPattern)
        {
            try
            {
                // True when at least one top-level file matches; the missing-directory exception
                // passes through after logging.
                return GetFileNames(dirPath, searchPattern, false).Length > 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 判断目标位置包含指定文本的文件是否存在。
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="searchPattern"></param>
        /// <param name="isSearchChild"></param>
        /// <returns></returns>
        public static bool Contains(string dirPath, string searchPattern, bool isSearchChild)
        {
            try
            {
                return GetFileNames(dirPath, searchPattern, isSearchChild).Length > 0;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// 打开窗口，用于选择目录下的文件
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="filter"></param>
        /// <param name="defaultExt"></param>
        /// <returns></returns>
        public static bool OpenDialog(ref string filename, string filter = "", string defaultExt = "")
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                try
                {
                    dlg.FileName = filename;
                    dlg.Filter = filter;
                }
                catch (Exception)
                {
                    dlg.Filter = "";
                    throw;
                }
                dlg.DefaultExt = defaultExt;
                // The incoming filename only seeds the dialog and is overwritten only when the
                // user presses OK, so on cancel the caller's value stays as it was.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 保存文件操作
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="filter"></param>
        /// <param name="defaultExt"></param>
        /// <returns></returns>
        public static bool SaveDialog(ref string filename, string filter = "", string defaultExt = "")
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // FilterIndex is 1-based: html, css and js pick the first, second and third filter
                // entries, so filter must list them in that order. For example
                // "HTML|*.html|CSS|*.css|JS|*.js" with defaultExt "css" selects index 2; any other
                // extension falls back to 1.
                int fIndex = 1;
                try
                {
                    dlg.FileName = filename;
                    dlg.Filter = filter;
                    if (defaultExt.Equals("html"))
                    {
                        fIndex = 1;
                    }
                    else if (defaultExt.Equals("css"))
                    {
                        fIndex = 2;
                    }
                    else if (defaultExt.Equals("js"))
                    {
                        fIndex = 3;
                    }
                }
                catch
                {
                    // If the Filter setter rejects the filter string, the dialog opens with no
                    // filter rather than failing.
                    dlg.Filter = "";
                }
                dlg.DefaultExt = defaultExt;
                dlg.FilterIndex = fIndex;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>  
        /// 写入文本文件  
        /// </summary>  
        /// <param name="fileName"></param>  
        /// <param name="fileContent"></param>  
        public static void WriteToFile(string fileName, string fileContent)
        {
            // WriteStream uses FileMode.Create, so an existing file is truncated and fully
            // replaced.
            using (var fs = WriteStream(fileName))
            {
                // Encoding.UTF8 makes StreamWriter write a byte-order mark at the start of the
                // file; ReadFromFile reads with the same encoding.
                using (var sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    sw.Write(fileContent);
                    sw.Flush();
                }
            }
        }
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string ReadFromFile(string fileName)
        {
            string content;
            // A missing file yields an empty string rather than an exception.
            if (!File.Exists(fileName))
            {
                content = string.Empty;
            }
            else
            {
                using (var fs = ReadStream(fileName))
                {
                    using (var sw = new StreamReader(fs, Encoding.UTF8))
                    {
                        // Leading and trailing whitespace, including a final newline, is removed,
                        // so the result can differ from what WriteToFile wrote.
                        content = sw.ReadToEnd().Trim();
                    }
                }
            }
            return content;
        }

        /// <summary>
        /// 转Table
        /// </summary>
        /// <param name="value"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static DataTable ToDataTable(this object value, List<string> fields)
        {
            // Records are split on '#' with empty records dropped, and fields within a record on
            // '|'. For example "a|1#b|2#" with fields [Name, Id] gives two rows: Name=a, Id=1 and
            // Name=b, Id=2.
            string[] dataArray = value.ToString().Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
            var dt = new DataTable();
            // Every column is typed string, in the order given by fields.
            for (int i = 0; i < fields.Count; i++)
            {
                dt.Columns.Add(fields[i], typeof(string));
            }
            foreach (var item in dataArray)
            {
                var itemArray = item.Split('|');
                var row = dt.NewRow();
                for (int i = 0; i < fields.Count; i++)
                {
                    // Values are matched to columns by position: a record with fewer parts than
                    // fields throws IndexOutOfRangeException, and extra parts are ignored.
                    row[fields[i]] = itemArray[i];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        public static FileStream ReadStream(string fileName)
        {
            // FileMode.Open throws if the file is missing; FileShare.ReadWrite lets other handles
            // read and write it meanwhile.
            return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        public static FileStream WriteStream(string fileName)
        {
            // Creates the file or truncates an existing one, while other handles may keep it open
            // for reading and writing.
            return new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
        }
    }
}
