/*
 * Wraps the application-wide HttpRuntime cache with absolute expiry: Insert stores a value for a
 * number of minutes from now, and Get and IsNull read it back. A missing or expired key reads as
 * null.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace WelviTia.Common
{
    /// <summary>
    /// 缓存帮助类（HttpRuntime.Cache，绝对过期）
    /// </summary>
    public static class CacheHelp
    {
        /// <summary>
        /// 缓存项不存在或为空
        /// </summary>
        public static bool IsNull(string key)
        {
            return HttpRuntime.Cache[key] == null;
        }

        /// <summary>
        /// 写入缓存，minutes 分钟后过期；空值不写入
        /// </summary>
        public static void Insert(string key, object value, double minutes)
        {
            // Cache.Insert rejects a null value, so null is dropped and later reads of the key
            // keep returning null.
            if (value == null)
            {
                return;
            }
            HttpRuntime.Cache.Insert(key, value, null, DateTime.Now.AddMinutes(minutes), Cache.NoSlidingExpiration);
        }

        /// <summary>
        /// 读取缓存
        /// </summary>
        public static object Get(string key)
        {
            return HttpRuntime.Cache[key];
        }
    }
}
