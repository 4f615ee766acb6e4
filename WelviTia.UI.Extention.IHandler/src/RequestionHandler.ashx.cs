/*
 * Deletes a requirement by query-string ID, scoped to the current operator's ThCode, then writes
 * the plain text true.
 */
using WelviTia.BLL;
using WelviTia.DAL;
using System;
using System.Data.SqlClient;
using System.Web;
using WelviTia.Model;
using WelviTia.DAL.Extention;

namespace WelviTia.UI.Extention.IHandler
{
    public class RequestionHandler : IHttpHandler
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
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            WelviTia.BLL.D_OperInfo op = new WelviTia.BLL.D_OperInfo();
            // A missing or non-numeric ID throws here, before any delete, so the response never
            // reaches true.
            int ID = int.Parse(request.QueryString["ID"].ToString());
            string thCode = op.Oper().ThCode;
            WelviTia.DAL.I_Requirement.Delete(thCode,ID);
            response.Write("true");
        }
    }
}
