/*
 * Sends a server file to the browser as a download, replacing any buffered output and ending the
 * request.
 */
using System.IO;
using System.Web;

namespace WelviTia.Common
{
    /// <summary>
    /// 文件帮助类
    /// </summary>
    public static class FileHelp
    {
        /// <summary>
        /// 把服务器上的文件作为附件发送给浏览器
        /// </summary>
        public static void DownLoadFiletoServer(string path)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "application/octet-stream";
            response.AddHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(Path.GetFileName(path)));
            response.WriteFile(path);
            response.Flush();
            // Response.End stops the request by throwing ThreadAbortException, so no caller code
            // after this call runs.
            response.End();
        }
    }
}
