/*
 * Files a reprint request by calling L_RePrintProc.ExcutRePint with no barcode, the Flag and
 * StitleCode values, the current operator's code and the "重打票申请" label; Reprint later checks the
 * approval state of the same flag.
 */
using System.Web;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// RegRprint 的摘要说明
    /// </summary>
    public class RegRprint : IHttpHandler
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
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;

            string strInfo = Request.QueryString["Flag"].ToString();

            string titlecode = Request.QueryString["StitleCode"].ToString();

            string OperCode = bllOper.Oper().OperCode;

            bool markState = false;

            markState = WelviTia.DAL.L_RePrintProc.ExcutRePint("", strInfo, OperCode, titlecode, "重打票申请");
            if (markState)
            {
                Response.Write("已提交审核!");
                // Response.End stops the request here, so the failure text is written only when
                // ExcutRePint returns false.
                Response.End();
            }
            Response.Write("提交失败,请重新操作!");
        }
    }
}
