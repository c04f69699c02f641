/*
 * Converts images to and from Base64 text by running them through BinaryFormatter, so the text
 * holds a .NET serialization stream rather than an image file format. Both encoders serialize into
 * a MemoryStream and encode its buffer. The decoder reverses this, but resolves types through a
 * nested binder that admits only Bitmap and Metafile from System.Drawing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelnoVio.Common
{
    /// <summary>
    /// base64编码解码类
    /// </summary>
    public static class Base64Ex
    {
        /// <summary>
        /// 将Image文件转换成Base64字符串
        /// </summary>
        /// <param name="imgPath">Image文件地址</param>
        /// <returns>Base64字符串</returns>
        public static string ImageToBase64(string imgPath)
        {
            // When StringEx.IsEmpty reports the path empty, returns an empty string without
            // touching the file system.
            if (StringEx.IsEmpty(imgPath))
            {
                return string.Empty;
            }

            // The loaded Image object, not the raw file bytes, is what gets serialized.
            Image myImage = Image.FromFile(imgPath);
            //实例化一个内存流
            BinaryFormatter binFormat = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            //将对象转换成二进制流并写入内存流
            binFormat.Serialize(ms, myImage);
            return Convert.ToBase64String(ms.GetBuffer());
        }

        /// <summary>
        /// 将Image对象转换成Base64字符串
        /// </summary>
        /// <param name="img">Image对象</param>
        /// <returns>Base64字符串</returns>
        public static string ImageToBase64(Image img)
        {
            if (img == null)
            {
                return string.Empty;
            }

            //实例化一个内存流
            MemoryStream ms = new MemoryStream();
            // The stream is disposed in finally, so it is released even when serialization throws.
            try
            {
                BinaryFormatter binFormat = new BinaryFormatter();
                //将对象转换成二进制流并写入内存流
                binFormat.Serialize(ms, img);
                return Convert.ToBase64String(ms.GetBuffer());
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
        }

        /// <summary>
        /// 将Base64字符串转换成Image对象
        /// </summary>
        /// <param name="strBase64">Base64字符串</param>
        /// <returns>Image对象</returns>
        public static Image Base64ToImage(string strBase64)
        {
            if (StringEx.IsEmpty(strBase64))
            {
                return null;
            }

            // FromBase64String throws FormatException on malformed text before the try block, so
            // no stream exists yet to release.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(strBase64));
            try
            {
                BinaryFormatter bi = new BinaryFormatter();
                // With the binder set before Deserialize, every type named in the stream is
                // resolved through ImageBinder, and anything it rejects aborts with
                // SerializationException.
                bi.Binder = new ImageBinder();
                return bi.Deserialize(ms) as Image;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
        }

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class ImageBinder : SerializationBinder
        {
            /// <summary>
            /// Admits a type only when its assembly name starts with "System.Drawing," and its full
            /// name matches Bitmap or Metafile. The trailing comma excludes assemblies whose names
            /// merely extend System.Drawing with further dotted parts.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (assemblyName != null && assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal))
                {
                    if (typeName == typeof(Bitmap).FullName)
                    {
                        return typeof(Bitmap);
                    }
                    if (typeName == typeof(Metafile).FullName)
                    {
                        return typeof(Metafile);
                    }
                }
                throw new SerializationException("Unexpected type in image data: " + typeName);
            }
        }
    }
}
