/*
 * Static helpers over System.IO.Directory for checking, listing, testing emptiness, creating and
 * deleting folders. Listing and deletion failures are written to LogHelper and then rethrown.
 * IsEmptyDirectory combines FileEx.GetFileNames with GetDirectories and turns any failure into
 * true.
 */
using System;
using System.IO;

namespace SelnoVio.Common
{
    /// <summary>
    /// 文件夹操作类
    /// </summary>    
    public static class DirEx
    {
        /// <summary>
        /// 判断文件夹是否存在
        /// </summary>
        /// <param name="dirParh">要判断的文件夹</param>
        /// <returns></returns>
        public static bool Exists(string dirParh)
        {
            return Directory.Exists(dirParh);
        }

        /// <summary>
        /// 获取某个文件夹下的所有子文件夹
        /// </summary>
        /// <param name="dirParh">要获取子文件夹的文件夹路径</param>
        /// <returns></returns>
        public static string[] GetDirectories(string dirParh)
        {
            try
            {
                
                // Only immediate subdirectories come back, as full paths, not nested ones.
                return Directory.GetDirectories(dirParh);
            }
            catch (IOException io)
            {
                // Only IOException is logged here; other exceptions, such as access denial, pass
                // up unlogged.
                LogHelper.WriteLog(io.Message,io);
                throw io;
            }
        }

        /// <summary>
        /// 判断文件夹是否为空(即文件夹下无任何的文件和子文件夹)
        /// </summary>
        /// <param name="dirPath">要判断的文件夹</param>
        /// <returns>空则返回true 除此之外返回false</returns>
        public static bool IsEmptyDirectory(string dirPath)
        {
            try
            {
                // The && short-circuits, so a folder holding one file returns false without
                // listing its subfolders.
                return FileEx.GetFileNames(dirPath).Length == 0 && GetDirectories(dirPath).Length == 0;
            }
            catch
            {
                // Any exception from either listing yields true, so an unreadable or missing path
                // counts as empty.
                return true;
            }
        }
        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="dir">待创建的文件夹路径</param>
        public static void CreateDir( string dir)
        {
            if (!Exists(dir))
                Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dir">要删除的文件夹路径</param>
        /// <param name="isDelSubdir">文件夹非空时是否删除子文件夹，true则删除</param>
        public static void DeleteDir(string dir,bool isDelSubdir)
        {
            try
            {
                // A missing directory is a silent no-op.
                if (Exists(dir))
                {
                    DirectoryInfo di = new DirectoryInfo(dir);
                    // With false, Delete() throws IOException on a non-empty folder, which the
                    // catch logs and rethrows.
                    if (isDelSubdir)
                        di.Delete(isDelSubdir);
                    else
                    {
                        di.Delete();
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e.Message,e);
                throw e;
            }
        }

    }
}
