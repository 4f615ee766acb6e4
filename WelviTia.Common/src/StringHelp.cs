using System;

namespace WelviTia.Common
{
    /// <summary>
    /// 字符串帮助类
    /// </summary>
    public class StringHelp
    {
        /// <summary>
        /// 按时间生成编号（订单号）
        /// </summary>
        public static string GenerateFileName()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// source 中是否含有 str
        /// </summary>
        public bool GetChar(string source, string str)
        {
            return source.IndexOf(str, StringComparison.Ordinal) >= 0;
        }
    }
}
