/*
 * Deletes announcements in bulk. It reads a pipe-separated IdList from the query string, parses
 * each entry and passes it to D_Boardinfo.Delete, writing nothing back.
 */
using System;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// BoardHandler 的摘要说明
    /// </summary>
    public class BoardHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        public void ProcessRequest(HttpContext context)
        {
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;
            string idList = Request.QueryString["IdList"];//取出IdList
            // "3|5|" becomes ["3","5"]. A missing IdList throws here. A non-numeric id throws in
            // int.Parse, after the ids before it have already been deleted.
            string[] ids = idList.TrimEnd(new char[] { '|' }).Split(new char[] { '|' });
            foreach (string id in ids)//遍历要删除的id
            {
                WelviTia.BLL.D_Boardinfo.Delete(int.Parse(id));//根据id删除公告
            }
        }
    }
}
