/*
 * Returns a JSON array of D_TitleInfo records from GetList(20, ThCode, GroupRole). ThCode comes
 * from D_OperInfo.Oper(), and GroupRole comes from the C_TheaterInfo loaded for that ThCode. Each
 * record is serialised by JsonHelper.ObjectToJson.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TitleHandler 的摘要说明
    /// </summary>
    public class TitleHandler : IHttpHandler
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
            HttpResponse Response = context.Response;
            HttpRequest Request = context.Request;

            WelviTia.BLL.D_OperInfo OperBll = new WelviTia.BLL.D_OperInfo();
            WelviTia.BLL.C_TheaterInfo ThBll = new WelviTia.BLL.C_TheaterInfo();
            WelviTia.BLL.D_TitleInfo Bll = new WelviTia.BLL.D_TitleInfo();

            WelviTia.Model.D_OperInfo OperModel = OperBll.Oper();

            // If GetModel returns null, reading GroupRole on the next call throws before anything
            // is written.
            WelviTia.Model.C_TheaterInfo thModel = ThBll.GetModel(OperModel.ThCode);//获取当前城市模型

            List<WelviTia.Model.D_TitleInfo> list = Bll.GetList(20,OperModel.ThCode, thModel.GroupRole);//获取所有平台场次List
            int count = list.Count();
            Response.Write("[");
            // No count guard is needed here: an empty list skips the loop and still writes "[]".
            foreach (WelviTia.Model.D_TitleInfo model in list)
            {
                Response.Write(JsonHelper.ObjectToJson(model));
                if ((--count) > 0)
                {
                    Response.Write(",");
                }
            }
            Response.Write("]");
            Response.End();
            
        }
    }
}
