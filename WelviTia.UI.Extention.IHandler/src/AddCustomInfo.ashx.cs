/*
 * Stores a customer with the full set of fields a detail form sends. Fourteen query parameters are
 * read and copied onto an I_Customer model, together with the current operator's ThCode and the
 * current time, then passed to BLL.I_Customer.Add. Only City, InCount and Souce keep fixed values,
 * and unlike AddCustom the type name comes from the request.
 */
using System;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;


namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// AddCustomInfo 的摘要说明
    /// </summary>
    public class AddCustomInfo : IHttpHandler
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


            // All fourteen keys must be present: a missing key yields null and its ToString call
            // throws, so no record is stored.
            string UserName = Request.QueryString["Name"].ToString();
            string Work = Request.QueryString["work"].ToString();
            string Sex = Request.QueryString["sex"].ToString();
            string UserTel = Request.QueryString["Tel"].ToString();
            string userno = Request.QueryString["no"].ToString();
            string Fav = Request.QueryString["fav"].ToString();
            string Unit = Request.QueryString["Unit"].ToString();
            string EMail = Request.QueryString["email"].ToString();
            string QQ = Request.QueryString["qq"].ToString();
            string Fax = Request.QueryString["fax"].ToString();
            string UserAddress = Request.QueryString["Address"].ToString();
            string SaleInfo = Request.QueryString["saleinfo"].ToString();
            string Remake = Request.QueryString["Remake"].ToString();
            string Typename = Request.QueryString["typename"].ToString();

            
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.Model.I_Customer modelCust = new WelviTia.Model.I_Customer();

            modelCust.UserName = UserName;
            modelCust.Unit = Unit;
            modelCust.UserAddress = UserAddress;
            modelCust.Remak = Remake;
            modelCust.UserPhone = UserTel;
            modelCust.TypeName = Typename;
            modelCust.AddTime = DateTime.Now;
            modelCust.ThCode = bllOper.Oper().ThCode;
            modelCust.City = "";
            modelCust.EMail = EMail;
            modelCust.Fav = Fav;
            modelCust.Fax = Fax;
            modelCust.InCount = 0;
            // The saleinfo parameter is stored in InPhone and the work parameter in TypeID, as
            // mapped here.
            modelCust.InPhone = SaleInfo;
            modelCust.QQ = QQ;
            modelCust.Souce = 0;
            modelCust.TypeID = Work;
            modelCust.userno = userno;
            modelCust.UserSex = Sex;

            WelviTia.BLL.I_Customer.Add(modelCust);
        }
    }
}
