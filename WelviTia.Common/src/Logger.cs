using log4net;

namespace WelviTia.Common
{
    /// <summary>
    /// 日志（log4net，配置见 web.config 的 log4net 节）
    /// </summary>
    public static class Logger
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(Logger));
    }
}
