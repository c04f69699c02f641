/*
 * Sends messages to two log4net loggers: plain messages go to "mInfo" at Info level, and messages
 * with an exception go to "mError" at Error level. Each is skipped when that level is disabled in
 * configuration.
 */
using log4net;
using System;

namespace SelnoVio.Common
{
    public class LogHelper
    {
        private static readonly ILog infolog = LogManager.GetLogger("mInfo");
        private static readonly ILog errorlog = LogManager.GetLogger("mError");
        public static void WriteLog(string info)
        {
            if (infolog.IsInfoEnabled)
            {
                infolog.Info(info);
            }

        }

        public static void WriteLog(string info, Exception ex)
        {
            if (errorlog.IsErrorEnabled)
            {
                errorlog.Error(info, ex);
            }
        }


    }
}
