/*
 * Creates a customer record from a query string. The name, phone, address, unit and Remake values
 * are copied onto an I_Customer model, the other fields get fixed defaults, and BLL.I_Customer.Add
 * stores it. The current operator's ThCode goes on the record, and the handler writes no reply
 * body.
 */
using System;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// AddCustom 的摘要说明
    /// </summary>
    public class AddCustom : IHttpHandler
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

            // Each parameter must be present: a missing key gives null, and calling ToString on it
            // throws before anything is stored.
            string UserName = Request.QueryString["Name"].ToString();
            string UserTel = Request.QueryString["Tel"].ToString();
            string UserAddress = Request.QueryString["Address"].ToString();
            string Unit = Request.QueryString["Unit"].ToString();
            string Remake = Request.QueryString["Remake"].ToString();

            WelviTia.Model.I_Customer modelCust = new WelviTia.Model.I_Customer();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

            modelCust.UserName = UserName;
            modelCust.Unit = Unit;
            modelCust.UserAddress = UserAddress;
            modelCust.Remak = Remake;
            modelCust.UserPhone = UserTel;
            // Customers from this handler always get the type name "普通客户"; AddCustomInfo takes the
            // type name from the query instead.
            modelCust.TypeName = "普通客户";
            modelCust.AddTime = DateTime.Now;
            modelCust.ThCode = bllOper.Oper().ThCode;
            modelCust.City = "";
            modelCust.EMail = "";
            modelCust.Fav = "";
            modelCust.Fax = "";
            modelCust.InCount = 0;
            modelCust.InPhone = "无记录";
            modelCust.QQ = "";
            modelCust.Souce = 0;
            modelCust.TypeID = "无记录";
            modelCust.userno = "";
            modelCust.UserSex = "";

            WelviTia.BLL.I_Customer.Add(modelCust);

        }
    }
}
