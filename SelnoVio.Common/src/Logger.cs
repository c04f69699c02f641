using System;

// The loggers of Logger and LogHelper take the log4net configuration from the program's App.config.
[assembly: log4net.Config.XmlConfigurator]

namespace SelnoVio.Common
{
    public class Logger
    {
        /// <summary>
        /// Both names must match loggers in the log4net configuration. A name with no entry there
        /// takes the root logger's settings.
        /// </summary>
        private static readonly log4net.ILog loginfo = log4net.LogManager.GetLogger("loginfo");
        private static readonly log4net.ILog logerror = log4net.LogManager.GetLogger("logerror");

        /// <summary>
        /// 记录日志（字符串）
        /// </summary>
        /// <param name="info">日志</param>
        public static void Info(string info)
        {
            // Checking the level first skips the call when info logging is off, but the caller has
            // still built the message string.
            if (loginfo.IsInfoEnabled)
            {
                loginfo.Info(info);
            }
        }

        /// <summary>
        /// 记录日志信息，包含一些异常信息
        /// </summary>
        /// <param name="info">消息</param>
        /// <param name="ex">异常</param>
        public static void Info(string info, Exception ex)
        {
            if (loginfo.IsInfoEnabled)
            {
                // Passing ex lets the layout write its stack trace after the message.
                loginfo.Info(info, ex);
            }
        }

        /// <summary>
        /// 记录错误信息（字符串）
        /// </summary>
        /// <param name="info">错误信息</param>
        public static void Error(string info)
        {
            // Errors go to their own logger so the configuration can send them to a separate
            // appender.
            if (logerror.IsErrorEnabled)
            {
                logerror.Error(info);
            }
        }

        /// <summary>
        /// 记录错误日志（字符串,异常）
        /// </summary>
        /// <param name="info">错误信息</param>
        /// <param name="ex">异常</param>
        public static void Error(string info, Exception ex)
        {
            if (logerror.IsErrorEnabled)
            {
                logerror.Error(info, ex);
            }
        }
    }
}
