/*
 * Exposes ticket-office operations to client script as web methods that return strings. SaleTicket
 * records a sale and returns the text from Print.MakeSaleCmd. When the operator's D_Tax record
 * exists, it first appends an invoice entry to the day's U XML file through BuildTaxU.
 * OrderGetTicket writes an invoice entry for an order the same way. GetSQL and DesingTicket give
 * the client its connection string and print template.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Text;
using System.Linq;
using System.Threading;
using WelviTia.Model;
using WelviTia.Printer;
using WelviTia.Common;
using WelviTia.BLL;
using WelviTia.Config;

namespace WelviTia.UI.Service
{
    /// <summary>
    ///JT_TicketOperateSvc 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(SaleParm))]
    [ToolboxItem(false)] 
    public class JT_TicketOperateSvc : System.Web.Services.WebService
    {
        #region SaleTicket 售票

        /// <summary>
        /// Returns "0" for an anonymous caller, "1" when the D_Tax record's fpsy equals fpsz, and
        /// "2" when Ticket_Sale fails; otherwise it returns the print command for the new barcode.
        /// fpsy stays 无 when the ThCode has no D_Tax record, and then no invoice file is written.
        /// </summary>
        [WebMethod]
        public string SaleTicket(SaleParm saleParm)
        {
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
            WelviTia.Model.D_OperInfo dOper = bllOper.Oper();
            string thcode = dOper.ThCode;
            string fpsy = "无";
            if (!User.Identity.IsAuthenticated)
            {
                return "0";
            }
            if (WelviTia.BLL.D_Tax.Exists(thcode))
            {
                WelviTia.Model.D_Tax dTax = bllTax.GetModel(thcode);
                if (dTax.fpsy.Equals(dTax.fpsz)) {
                    return "1";
                }
                // This fpsy is passed to Ticket_Sale and decides below whether an invoice entry is
                // written.
                fpsy = dTax.fpsy;
            }
            string opcode = dOper.OperCode;
            string ip = HttpContext.Current.Request.UserHostAddress;//本机IP
            // ListBarCode(1) yields a single barcode. The same value is stored with the sale and
            // used in the print command.
            string barcode = CheckCode.ListBarCode(1).First();//BarCode
            string filename = StringHelp.GenerateFileName();
            Thread.Sleep(100);
            bool flag = WelviTia.BLL.H_TicketBal.Ticket_Sale(saleParm, opcode, ip, barcode, fpsy, filename);
            if (flag)
            {
                // The invoice entry is written only after Ticket_Sale succeeds and only when a
                // D_Tax record supplied fpsy. Its amount is SumAmt as text and its count is
                // SumCount.
                if (fpsy != "无")
                {
                    //生成发票信息
                    BuildTaxU(saleParm.SumAmt.ToString(), saleParm.UserName, saleParm.SumCount);
                }
                return Print.MakeSaleCmd(barcode,saleParm.Sixid,saleParm.TitleCode,saleParm.ThCode);
            }
            else
                return "2";
        }
        #endregion

        #region 订票操作

        /// <summary>
        /// BookTicket, OrderTicket and BookUnLock each return a fixed confirmation string and do
        /// not read their arguments.
        /// </summary>
        [WebMethod]
        public string BookTicket(SaleParm saleParm)
        {
            return "预留成功！";
        }

        [WebMethod]
        public string OrderTicket(SaleParm saleParm)
        {
            return "预订成功！";
        }
        #endregion

        #region 预留取消

        [WebMethod]
        public string BookUnLock()
        {
            return "预留解锁成功！";
        }

        #endregion

        #region 预订票单取票

        /// <summary>
        /// Codes "0" and "1" have the same meaning as in SaleTicket.
        /// </summary>
        [WebMethod]
        public string OrderGetTicket(string OrderID)
        {
            WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.Model.D_Tax dTax = bllTax.GetModel(bllOper.Oper().ThCode);
            StringBuilder s = new StringBuilder();

            if (!User.Identity.IsAuthenticated)
            {
                return "0";
            }
            if (dTax.fpsy.Equals(dTax.fpsz))
            {
                return "1";
            }
            decimal SumAmt = 0.0M;
            string UserName = string.Empty;
            int SumCount = 0;
            bool flag = true;
        
            if (flag)
            {   

                List<WelviTia.Model.H_OrderBal> listOrder = new List<WelviTia.Model.H_OrderBal>();
             

                // Totals over listOrder: SaleAmt is summed with null counted as 0, each row adds
                // one to the count, and the last row's usertxt becomes the name. One invoice entry
                // is then written for the whole order.
                foreach (var item in listOrder)
                {
                    SumAmt += item.SaleAmt ?? 0;
                    SumCount++;
                    UserName = item.usertxt;
                }
                //生成发票信息
                BuildTaxU(SumAmt.ToString(), UserName, SumCount);

                return s.ToString();
            }
            else
                return "2";
        }

        #endregion

        #region 订台票单取消
        /// <summary>
        /// Not marked [WebMethod], so it cannot be called through the service. flag is fixed to
        /// true, so it always returns the success text.
        /// </summary>
        public string OrderCancel(string BarCode, string Row, string Cow, string Area, string TitleCode, string OrderID)
        {
            bool flag = true;
            if (flag) {
                return "订单取消成功！";
            }
            return "订单取消失败,系统终止取消业务。";
        }



        #endregion

        #region 重打印申请

        /// <summary>
        /// Also not a web method. flag is always true, so the success text is always the result.
        /// </summary>
        public string RegitPrint(string BarCode, string TitleCode)
        {
            bool flag = true;
            if (flag)
            {
                return "重打印申请成功,请等待管理员的申请！";
            }
            else
                return "2";
        }

        /// <summary>
        /// The print command is built from fixed values, so the result is the same for any
        /// arguments.
        /// </summary>
        [WebMethod]
        public string RePrint(string BarCode, string Row, string Cow, string Area, string TitleCode)
        { 
            bool flag = true;
            if (flag)
            {
                return Print.MakeSaleCmd("123123", "12", "aa", "001");
            }
            else
                return "2"; 
        }

        #endregion

        #region 售票退票

        /// <summary>
        /// flag is always true, so every call returns the success message.
        /// </summary>
        [WebMethod]
        public string ReturnTicket(List<string[]> listStrArr)
        {
            bool flag = true;
            if (flag)
                return "退票操作成功！";
            else
                return "退票失败,系统终止退票业务";
        }
        #endregion

        #region 发票信息U

        /// <summary>
        /// Public but not a web method; in this service, SaleTicket and OrderGetTicket call it. It
        /// loads today's U file if one exists and appends one linked set of rows: ROOT, Nsritem,
        /// Fplist, Fpinfo, Fkf and Skf. It then rewrites the whole file in GBK.
        /// </summary>
        public void BuildTaxU(string kpje, string kpr, int count)
        {
            WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            // The same day's file as Print.BuildTaxU writes for the handlers, under the same lock; an error reaches the caller.
            lock (Print.TaxFileLock)
            {
                // D_Tax is read inside the lock. The fpsy read here, the UpdateSY call and the
                // file write of one call therefore all finish before another call holding the same
                // lock starts.
                WelviTia.Model.D_Tax dTax = bllTax.GetModel(bllOper.Oper().ThCode);
                // A null or empty issuer name is written as 无.
                if (string.IsNullOrEmpty(kpr))
                    kpr = "无";
                // There is one file per day and tax number: yyyyMMdd, then U, then swbh, then
                // .xml. For example, swbh A1 gives a name ending in UA1.xml under ~/XmlFile.
                string filename = string.Format("{0}{1}{2}{3}", DateTime.Now.ToString("yyyyMMdd"), "U", dTax.swbh, ".xml");
                string filepath = HttpContext.Current.Server.MapPath("~/XmlFile/" + filename);
                StringBuilder sb = new StringBuilder();
                DataSet ds = new DataSet();
                //String Schema
                ds.ReadXmlSchema(HttpContext.Current.Server.MapPath("~/App_Data/InvoiceUseInfo.xsd"));
                // The schema is loaded first so an existing file reads into the typed tables. The
                // day's earlier entries are kept, and the new rows are added after them.
                if (File.Exists(filepath))
                    ds.ReadXml(filepath);

                #region 构造行

                ///////////////////////////////////////////税务机关根节点信息/////////////////////////////////////////////////////////////////////
                DataRow dr = ds.Tables["ROOT"].NewRow();
                // Every id column in this entry gets the same fpsy, which links the rows of this
                // invoice to one another.
                dr["ROOT_Id"] = dTax.fpsy;
                ds.Tables["ROOT"].Rows.Add(dr);

                ////////////////////////////////////////////纳税人信息报到信息/////////////////////////////////////////////////////////////////////
                dr = ds.Tables["Nsritem"].NewRow();
                dr["Nsrsbh"] = dTax.swbh;
                dr["Nsrmc"] = dTax.qymc;
                dr["Ssqq"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["Ssqz"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["Rq"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["Nsritem_Id"] = dTax.fpsy;
                dr["ROOT_Id"] = dTax.fpsy;
                ds.Tables["Nsritem"].Rows.Add(dr);

                ///////////////////////////////////////////发票报到信息/////////////////////////////////////////////////////////////////////
                dr = ds.Tables["Fplist"].NewRow();
                dr["Fplist_Id"] = dTax.fpsy;
                dr["Nsritem_Id"] = dTax.fpsy;
                ds.Tables["Fplist"].Rows.Add(dr);

                ////////////////////////////////////////////发票详细信息/////////////////////////////////////////////////////////////////////
                dr = ds.Tables["Fpinfo"].NewRow();
                dr["InitFpdm"] = dTax.Fpdm;
                dr["Fpdm"] = dTax.Fpdm;
                dr["Fpdmext"] = dTax.Fpdm;
                // fpsy comes from the model loaded before UpdateSY runs, so Fphm gets the value as
                // it was read at the start of this call.
                string fpsy = dTax.fpsy;
                WelviTia.BLL.D_Tax.UpdateSY(bllOper.Oper().ThCode);
                dr["Fphm"] = fpsy;
                dr["Zfbz"] = "0";
                dr["Kprq"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["Kpje"] = kpje;
                dr["Kpr"] = kpr;
                dr["Fpinfo_Id"] = dTax.fpsy;
                dr["Fplist_Id"] = dTax.fpsy;
                ds.Tables["Fpinfo"].Rows.Add(dr);

                /////////////////////////////////////////付款方信息///////////////////////////////////////////////////////////////////////
                dr = ds.Tables["Fkf"].NewRow();
                dr["Fkfnsrsbh"] = "无";
                dr["Fkfnrsmc"] = dTax.qymc;
                dr["Fkfaddr"] = "无";
                dr["Fpinfo_Id"] = dTax.fpsy;
                ds.Tables["Fkf"].Rows.Add(dr);

                /////////////////////////////////////////开票人位///////////////////////////////////////////////////////////////////////
                dr = ds.Tables["Skf"].NewRow();
                dr["Skfnsrsbh"] = dTax.swbh;
                dr["Skfnrsmc"] = dTax.qymc;
                dr["Skr"] = kpr;
                dr["Fpinfo_Id"] = dTax.fpsy;
                ds.Tables["Skf"].Rows.Add(dr);

                #endregion

                ds.Tables["Fplist"].AcceptChanges();
                ds.Tables["Fpinfo"].AcceptChanges();
                ds.Tables["Fkf"].AcceptChanges();
                ds.Tables["Skf"].AcceptChanges();
                ds.AcceptChanges();

                // The declaration says GBK, and the file is written with the GBK encoding to
                // match; GetXml supplies only the body.
                sb.Append("<?xml version=\"1.0\"  encoding=\"GBK\" standalone=\"yes\"?>");
                sb.Append(ds.GetXml());
                File.WriteAllText(filepath, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
        }

        #endregion

        #region 发票信息S
        /// <summary>
        /// Builds a separate S file for the day from InvoiceSaleInfo.xsd, with one row in each of
        /// three tables. Most fields are filled with the fixed values shown.
        /// </summary>
        public void BuildTaxS(string kpje, string kpr, int count)
        {
            WelviTia.BLL.D_Tax bllTax = new WelviTia.BLL.D_Tax();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.Model.D_Tax dTax = bllTax.GetModel(bllOper.Oper().ThCode);

            string filename = string.Format("{0}{1}{2}{3}", DateTime.Now.ToString("yyyyMMdd"), "S", dTax.swbh, ".xml");
            // Unlike BuildTaxU, these paths have no ~/, so MapPath resolves them relative to the
            // requested file's folder.
            string filepath = HttpContext.Current.Server.MapPath("Xml\\" + filename);
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            //String Schema
            ds.ReadXmlSchema(HttpContext.Current.Server.MapPath("App_Data\\InvoiceSaleInfo.xsd"));
            //纳税人报到信息
            DataRow dr = ds.Tables[0].NewRow();
            dr["Nsrsbh"] = dTax.swbh;
            dr["Nsrmc"] = dTax.qymc;
            dr["SaleDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            dr["Fpjbr"] = "无";
            dr["Swjbrdm"] = dTax.Swjbrdm;
            dr["Swjbrmc"] = dTax.Swjbrmc;
            dr["Ckkfdm"] = "03900001";
            dr["Ckkfmc"] = "税务局直属分局发票窗口1";
            // FpSaleInfo_Id 2 and SaleInfo_Id 1 link the three rows to one another.
            dr["FpSaleInfo_Id"] = "2";
            ds.Tables[0].Rows.Add(dr);
            /////////////////
            dr = ds.Tables[1].NewRow();
            dr["SaleInfo_Id"] = "1";
            dr["FpSaleInfo_Id"] = "2";
            ds.Tables[1].Rows.Add(dr);
            ///////////////
            dr = ds.Tables[2].NewRow();
            dr["Fpmcdm"] = "037515221006000000783224";
            dr["Fpmc"] = dTax.Fpmc;
            dr["Fplbdm"] = "1";
            dr["Fplbmc"] = "其它";
            dr["Fpdm"] = "30000001";
            dr["Fpdmext"] = "221010659014-4";
            dr["Fpqh"] = "41205551";
            dr["Fpzh"] = "41206550";
            dr["Mbzs"] = "50";
            dr["Dw"] = "张";
            dr["Bs"] = "2";
            dr["Dj"] = "150";
            dr["Je"] = "300";
            dr["SaleInfo_Id"] = "1";

            ds.Tables[2].Rows.Add(dr);


            sb.Append("<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?>");
            // Removes the NewDataSet wrapper element when GetXml emits it.
            sb.Append(ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            // Written only if the day's file does not exist yet, so later calls on the same day
            // leave the first file unchanged.
            if (!File.Exists(filepath))
            {
                File.WriteAllText(filepath, sb.ToString(), Encoding.Default);
            }
        }

        #endregion

        #region 客户端配置

        [WebMethod]
        public string GetSQL()
        {
            // The OLE DB provider prefix is placed in front of UIConfig.WebConnection to form the
            // full connection string returned to the caller.
            return string.Format("{0}{1}", "Provider=SQLOLEDB.1;", UIConfig.WebConnection);
        }

        #endregion

        #region 客户端模板主动请求

        [WebMethod]
        public string DesingTicket()
        {
            // Hands the client the ticket layout produced by Print.MakePrintModel.
            return Print.MakePrintModel();
        }

        #endregion
    }
}
