using System.Configuration;
using WelviTia.Common;


namespace WelviTia.Config
{
    /// <summary>
    /// 读取配置信息 配置信息来自配置文件
    /// </summary>
    public class ConfigBase
    {
        /// <summary>
        /// The prefix keeps these cache keys apart from the "_app" keys that UIConfig writes.
        /// </summary>
        private const string configCacheEx = "config_";   //缓存前缀
        /// <summary>
        /// 默认缓存时间 120分钟
        /// </summary>
        /// <param name="key">应用程序变量键</param>
        public static string GetConfig(string key)
        {
            // This overload always caches the value.
            return GetConfig(key, true);
        }



     
        /// <summary>
        /// 读取配置
        /// </summary>
        /// <param name="key">应用程序变量键</param>
        /// <param name="isCached">是否缓存 缓存120分钟</param>
        public static string GetConfig(string key, bool isCached)
        {

            if (!isCached)   //不缓存
            {
                return ConfigurationManager.AppSettings[key];
            }
            // A missing key stores null, so IsNull stays true and the config is read again on
            // every call.
            if (CacheHelp.IsNull(configCacheEx + key))
            {
                CacheHelp.Insert(configCacheEx + key, ConfigurationManager.AppSettings[key], 120);
            }
            // Within the 120 window, edits to appSettings do not show until the entry expires.
            return (string)CacheHelp.Get(configCacheEx + key);
        }

    }
}
