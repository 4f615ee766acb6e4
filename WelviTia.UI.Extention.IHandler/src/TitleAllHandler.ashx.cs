/*
 * Returns every D_TitleInfo from GestListAll for the ThCode of the D_OperInfo returned by Oper().
 * The records are written as a JSON array of JsonHelper.ObjectToJson strings, and then the
 * response is ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TitleAllHandler 的摘要说明
    /// </summary>
    public class TitleAllHandler : IHttpHandler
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
            WelviTia.BLL.D_OperInfo OperBll = new WelviTia.BLL.D_OperInfo();
            List<WelviTia.Model.D_TitleInfo> list = WelviTia.BLL.D_TitleInfo.GestListAll(OperBll.Oper().ThCode);//获取所有平台场次List
            int count = list.Count();
            Response.Write("[");
            if (count > 0)
            {
                foreach (WelviTia.Model.D_TitleInfo model in list)
                {
                    Response.Write(JsonHelper.ObjectToJson(model));
                    // The countdown places commas only between items, so three items give [a,b,c]
                    // with no trailing comma.
                    if ((--count) > 0)
                    {
                        Response.Write(",");
                    }
                }
            }
            Response.Write("]");
            Response.End();
        }
    }
}
