/*
 * Keeps objects by string key for the current scope: HttpContext.Current.Items during a web
 * request, otherwise a dictionary private to the calling thread, so Get sees only what Set stored
 * in the same request or thread.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace WelviTia.DAL.Extention
{
    /// <summary>
    /// 按请求保存对象：请求内存放在 HttpContext.Current.Items，请求外（测试、工具）每个线程一份
    /// </summary>
    public static class RequestScope
    {
        /// <summary>
        /// Null on every thread until its first Set outside a request.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<string, object> threadItems;

        /// <summary>
        /// 取出当前请求（或线程）中保存的对象，没有时返回null
        /// </summary>
        public static object Get(string key)
        {
            if (HttpContext.Current != null)
                return HttpContext.Current.Items[key];
            object value = null;
            // A missing key or no dictionary yet both give null.
            if (threadItems != null)
                threadItems.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// 保存对象到当前请求（或线程）
        /// </summary>
        public static void Set(string key, object value)
        {
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[key] = value;
                return;
            }
            if (threadItems == null)
                threadItems = new Dictionary<string, object>();
            threadItems[key] = value;
        }
    }
}
