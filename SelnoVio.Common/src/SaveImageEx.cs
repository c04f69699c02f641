using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;

namespace SelnoVio.Common
{
    /// <summary>
    /// 截图类
    /// </summary>
    public static class SaveImageEx
    {
        #region 字段

        /// <summary>
        /// 默认保存路径
        /// </summary>
        public static string DefaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "__UNREADABLE__");

        #endregion

        #region 方法

        /// <summary>
        /// 获取保存图片的文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetFoldername()
        {
            string foldername;   // the folder name
            foldername = Properties.Settings.Default.OutputFolder;        
            // An empty or missing setting falls back to the folder inside My Pictures. The folder
            // is created on demand, so callers always get a path that exists.
            if (String.IsNullOrEmpty(foldername))
            {
                foldername = DefaultPath;
            }            
            // if it doesn't exist create it
            if (!System.IO.Directory.Exists(foldername))
                System.IO.Directory.CreateDirectory(foldername);

            return foldername;
        }
        /// <summary> 
        /// save image in the default folder
        /// </summary> 
        /// <param name="bitmap">The bitmap</param> 
        /// <returns>The full path where the image is saved</returns> 
        public static string SaveImage(Bitmap bitmap)
        {
            // An empty path makes the overload below build the folder and the file name from the
            // settings.
            return SaveImage(bitmap, String.Empty);
        }
        /// <summary> 
        /// save image 
        /// </summary> 
        /// <param name="bitmap">The bitmap</param> 
        /// <param name="fileNameWithPath">The filename including path</param> 
        /// <returns>The full path where the image is saved</returns> 
        public static string SaveImage(Bitmap bitmap, string fileNameWithPath)
        {
            // the image format from the settings
            ImageFormat imageFormat = GetImageFormat(Properties.Settings.Default.ImageFormat);
            string savePath;
            if (String.IsNullOrEmpty(fileNameWithPath))
            {
                // no path so use the default folder and file name
                string fileNameWithExtension = Path.ChangeExtension(GetFileName(), CreatImageExtention(imageFormat));
                savePath = Path.Combine(GetFoldername(), fileNameWithExtension);
            }
            else
            {
                // keep the folder and the extension of the given file
                string fileName = Path.GetFileNameWithoutExtension(fileNameWithPath) + "__UNREADABLE__";
                // Path.GetDirectoryName returns an empty string for a bare file name, so the file
                // then lands in the current working directory.
                savePath = Path.Combine(Path.GetDirectoryName(fileNameWithPath),
                    Path.ChangeExtension(fileName, Path.GetExtension(fileNameWithPath)));
            }
            // Save image in different formats
            if (imageFormat == ImageFormat.Jpeg)
            {
                SaveJpg(bitmap, savePath, Properties.Settings.Default.JpegQuality);
            }
            else
            {
                // e.g. ImageFormat.Gif:  
                bitmap.Save(savePath, imageFormat);             
            }            
            // This is the path that was actually written, which may differ from the one passed in.
            return savePath;
        }        
        /// <summary>
        /// Returns the ImageFormat belonging to the given filetype
        /// </summary>
        /// <param name="fileType">string</param>
        /// <returns>System.Drawing.Imaging.ImageFormat</returns>
        public static ImageFormat GetImageFormat(string fileType)
        {
            ImageFormat format;
            // The lookup expects a leading dot, as in ".jpg". Any unknown value falls back to PNG,
            // and a null setting throws on ToLower.
            var t = fileType.ToLower();
            switch (t)
            {
                case ".bmp":
                    format = ImageFormat.Bmp;
                    break;
                case ".gif":
                    format = ImageFormat.Gif;
                    break;
                case ".tif":
                    format = ImageFormat.Tiff;
                    break;
                case ".wmf":
                    format = ImageFormat.Wmf;
                    break;
                case ".png":
                    format = ImageFormat.Png;
                    break;
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                default:
                    // PNG is the fallback here and in CreatImageExtention, so the format and the
                    // extension stay matched for unknown input.
                    format = ImageFormat.Png;
                    break;
            }
            return format;
        }
        /// <summary>
        /// Creates the image extention for the given format
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string CreatImageExtention(ImageFormat format)
        {
            // ImageFormat members are compared by reference. A format object not taken from the
            // ImageFormat static properties falls through and keeps ".png".
            string extention = ".png";
            if (format == ImageFormat.Bmp)
            {
                extention = ".bmp";
            }
            else if (format == ImageFormat.Jpeg)
            {
                extention = ".jpg";
            }
            else if (format == ImageFormat.Png)
            {
                extention = ".png";
            }
            else if (format == ImageFormat.Tiff)
            {
                extention = ".tif";
            }
            else if (format == ImageFormat.Wmf)
            {
                extention = ".wmf";
            }
            else if (format == ImageFormat.Gif)
            {
                extention = ".gif";
            }

            return extention;
        }
        /// <summary>
        /// Creats the filename for the image
        /// </summary>        
        /// <returns></returns>
        public static string GetFileName()
        {
            // Replacements run in a fixed order and each one matches anywhere in the text,
            // case-insensitive, including inside words and inside values already filled in. So
            // "date" is replaced before "time", and a user or machine name that contains "count"
            // would itself be replaced. Moving a step changes the file names produced.
            return LegalFileName(Regex.Replace(
                    Regex.Replace(
                        Regex.Replace(
                            Regex.Replace(
                                Regex.Replace(
                                    Regex.Replace(
                                        Regex.Replace(Properties.Settings.Default.FileName,
                                        "ticks",
                                        DateTime.Now.Ticks.ToString(), RegexOptions.IgnoreCase),
                                        "date",
                                        DateTime.Now.ToShortDateString(), RegexOptions.IgnoreCase),
                                        "month",
                                        DateTime.Now.ToString("MM"), RegexOptions.IgnoreCase),
                                        "time",
                                        DateTime.Now.ToShortTimeString(), RegexOptions.IgnoreCase),
                                        "user",
                                        System.Environment.UserName, RegexOptions.IgnoreCase),
                                        "machine",
                                        System.Environment.MachineName, RegexOptions.IgnoreCase),
                                        "count",
                                        GetCount(), RegexOptions.IgnoreCase));
        }
        /// <summary>
        /// Creates a name for the image with the characters that are not allowed
        /// in file or path names removed
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string LegalFileName(string name)
        {
            var result = name;
            // The invalid path characters are appended to the invalid file name characters, so
            // some characters appear twice. That only causes repeated, harmless removals. The
            // result can be empty when the pattern holds nothing but invalid characters.
            var invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            for (int i = 0; i < invalidChars.Length; i++)
            {
                char c = invalidChars[i];
                result = result.Replace(c.ToString(), "");
            }
            return result;
        }
        /// <summary>
        /// Gets a incremental count for the images that were saved to the default folder 
        /// </summary>
        /// <returns></returns>
        public static string GetCount()
        {
            // The count starts at the number of files of any type already in the output folder plus one.
            // With 4 files present it starts at "5". A number that already appears in any file name in
            // the folder is skipped, so the save does not reuse a name after files are deleted.
            var files = Directory.GetFiles(GetFoldername());
            int count = files.Length + 1;
            while (files.Any(f => Path.GetFileName(f).Contains(count.ToString())))
                count++;
            return count.ToString();
        }
        /// <summary>
        /// Finds the image encoder for the given mime type
        /// </summary>
        private static ImageCodecInfo CreatJpgEncoder(string mimeType)
        {
            var jpgEncoder = ImageCodecInfo.GetImageEncoders();
            int i = 0;
            while (true)
            {
                if (i >= jpgEncoder.Length)
                {
                    break;
                }
                if (jpgEncoder[i].MimeType == mimeType)
                {
                    return jpgEncoder[i];
                }
                i++;
            }
            return null;
        }
        /// <summary>
        /// Save the image as jpg with the given Quality (range 0-100)
        /// </summary>
        private static void SaveJpg(Image image, string file, long Quality)
        {
            var encoderParams = new EncoderParameters(1);
            // The quality is passed as a long because the Quality parameter takes a 64-bit value.
            // Values from the settings are used as they are, without clamping to 0-100.
            encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Quality);
            // Null is returned when no installed encoder has this MIME type. Image.Save would then
            // fail on the null encoder.
            var info = CreatJpgEncoder("image/jpeg");
            image.Save(file, info, encoderParams);
        }
        #endregion
        /// <summary>
        /// capture modes
        /// </summary>
        public enum CaptureModes
        {
            /// <summary>
            /// capture a standard rectangle shape
            /// </summary>
            Rectangle,
            /// <summary>
            /// capture a free drawing shape
            /// </summary>
            FreeForm,
        }
    }
}
