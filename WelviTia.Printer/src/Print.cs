/*
 * Builds SQL text that selects one ticket row from H_PrintBal under Chinese column aliases, and
 * writes daily tax XML files inside the web application. Each query method pastes its arguments
 * into quoted conditions after SqlEscape doubles their single quotes. BuildTaxU loads the day's U
 * file through an XSD and appends one linked set of rows keyed by the current invoice number fpsy.
 * It then advances that number and rewrites the file, all under TaxFileLock. BuildTaxS fills a
 * mostly fixed sale record and writes it only when the day's S file is absent; both need
 * HttpContext.Current for MapPath.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using WelviTia.BLL;
using System.Data;
using WelviTia.Model;
using System.Web;

namespace WelviTia.Printer
{
    public class Print
    {
        /// <summary>
        /// Held while a sale reads, adds to and writes back the day's invoice file and takes the next
        /// invoice number, so that two sales at once do not lose each other's records.
        /// </summary>
        public static readonly object TaxFileLock = new object();

        /// <summary>
        /// Doubles single quotes so a value cannot end its '...' literal, e.g. it's becomes it''s;
        /// null stays null and string.Format prints it as empty. Inside LIKE, % and _ in a value
        /// still act as wildcards.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 做售票打印SQL
        /// </summary>
        /// <returns></returns>
        public static string MakeSaleCmd(string Barcode, string Sixid, string Titlecode, string ThCode)
        {
            //基础脚本
            string strcmd = "select top 1 '条形码'=barcode,'演出剧目'=TitleName,'演出单位'=Steam,'演出日期'=yandate,'演出类别'=Stitlesort,'演出时间'=yantime,'剧场名字'=ThName,'座位区域'=Area,'座位编号'=Sixid,'座位描述'=MSg,'票类名称'=Ticketname,'门票单价'=Price,'座位排号'=Pnum,'座位座号'=Znum,'场次号'=TitleNum,'发票号'=InvoiceCode  from H_PrintBal " +
                                       " where barcode like '{0}' and  Sixid like '{1}' and  TitleCode like '{2}' and ThCode like '{3}'";
            // Every placeholder sits inside quotes, so each argument passes through SqlEscape; top
            // 1 returns at most one row even when several match.
            return string.Format(strcmd, SqlEscape(Barcode), SqlEscape(Sixid), SqlEscape(Titlecode), SqlEscape(ThCode));
        }

        /// <summary>
        /// 根据订单号取票打印SQL
        /// </summary>
        /// <returns></returns>
        public static string MakeOrderGetCmd(string OrderID, string Titlecode, string ThCode, string BarCode)
        {
            //基础脚本
            string strcmd = "select top 1 '条形码'=barcode,'演出剧目'=TitleName,'演出单位'=Steam,'演出日期'=yandate,'演出类别'=Stitlesort,'演出时间'=yantime,'剧场名字'=ThName,'座位区域'=Area,'座位编号'=Sixid,'座位描述'=MSg,'票类名称'=Ticketname,'门票单价'=Price,'座位排号'=Pnum,'座位座号'=Znum,'场次号'=TitleNum,'发票号'=InvoiceCode  from H_PrintBal " +
                                       " where Flag like '{0}' and  TitleCode like '{1}' and ThCode like '{2}' and barCode ='{3}'";
            // OrderID is matched against the Flag column, and only the barcode uses = rather than
            // LIKE.
            return string.Format(strcmd, SqlEscape(OrderID), SqlEscape(Titlecode), SqlEscape(ThCode), SqlEscape(BarCode));
        }

        /// <summary>
        /// 制作票节点
        /// </summary>
        /// <param name="BarCode"></param>
        /// <param name="Titlecode"></param>
        /// <param name="Opercode"></param>
        /// <returns></returns>
        public static string MakeRePrintCmd(string BarCode, string Titlecode, string Opercode)
        {
            // Filters by operator code instead of theatre code, with the same sixteen aliases.
            return string.Format("select top 1 '条形码'=barcode,'演出剧目'=TitleName,'演出单位'=Steam,'演出日期'=yandate,'演出类别'=Stitlesort,'演出时间'=yantime,'剧场名字'=ThName,'座位区域'=Area,'座位编号'=Sixid,'座位描述'=MSg,'票类名称'=Ticketname,'门票单价'=Price,'座位排号'=Pnum,'座位座号'=Znum,'场次号'=TitleNum,'发票号'=InvoiceCode  from H_PrintBal  where barcode like '{0}' and  TitleCode like '{1}' and OperCode like '{2}'", SqlEscape(BarCode), SqlEscape(Titlecode), SqlEscape(Opercode));
        }

        public static List<string> MakeRePrintCmdList(string Flag, string TitleCode, string ThCode)
        {
            return new List<string>();
        }

        /// <summary>
        /// 制作打印实体节点
        /// </summary>
        /// <returns></returns>
        public static string MakePrintModel()
        {
            // Needs no table: returns one row whose sixteen aliases match the queries above,
            // filled with the alias names or 123456789.
            return "select top 1 '条形码'='123456789','演出剧目'='演出剧目','演出单位'='演出单位','演出日期'='演出日期','演出类别'='演出类别','演出时间'='演出时间','剧场名字'='剧场名字','座位区域'='座位区域','座位编号'='座位编号','座位描述'='座位描述','票类名称'='票类名称','门票单价'='门票单价','座位排号'='座位排号','座位座号'='座位座号','场次号'='场次号','发票号'='123456789'";
        }

        ///<summary>
        ///制作增值税报税u文件
        ///</summary>
        /// <param name="kpje"></param>
        /// <param name="kpr"></param>
        /// <param name="count"></param>
        public static void BuildTaxU(string kpje, string kpr, int count)
        {
            WelviTia.BLL.D_OperInfo Oper = new WelviTia.BLL.D_OperInfo();
            WelviTia.BLL.D_Tax Tax = new WelviTia.BLL.D_Tax();
            // An error (no schema, no folder, a key already in the day's file) reaches the caller.
            lock (TaxFileLock)
            {
                // Read inside the lock so the fpsy used for every key below is the one UpdateSY
                // advances, with no other sale taking it in between.
                WelviTia.Model.D_Tax Tax_Model = Tax.GetModel(Oper.Oper().ThCode);
                // An empty or null operator name becomes 无 and is written to both Kpr and Skr.
                if (string.IsNullOrEmpty(kpr)) kpr = "无";
                //生成文件
                string cfilename = string.Format("{0}{1}{2}{3}", DateTime.Now.ToString("yyyyMMdd"), "U", Tax_Model.swbh, ".xml");
                // MapPath resolves the relative path against the current request's folder, so an
                // XmlFile folder must exist there.
                string filename = HttpContext.Current.Server.MapPath("XmlFile\\" + cfilename);
                StringBuilder sbBit = new StringBuilder();


                DataSet DS = new DataSet();
                //读取老数据
                DS.ReadXmlSchema(HttpContext.Current.Server.MapPath("App_Data\\InvoiceUseInfo.xsd"));
                // Loading the day's existing rows after the schema makes the rows below extend the
                // file rather than replace it; on the day's first sale there is nothing to load.
                if (System.IO.File.Exists(filename)) DS.ReadXml(filename);

                DataRow rq;
                // Every table gets one row whose Id columns all hold fpsy, linking ROOT to Nsritem
                // to Fplist to Fpinfo, and Fpinfo to Fkf and Skf.
                rq = DS.Tables["ROOT"].NewRow();
                rq["ROOT_Id"] = Tax_Model.fpsy;
                DS.Tables["ROOT"].Rows.Add(rq);
                rq = DS.Tables["Nsritem"].NewRow();
                rq["Nsrsbh"] = Tax_Model.swbh;
                rq["Nsrmc"] = Tax_Model.qymc;
                rq["Ssqq"] = DateTime.Now.ToString("yyyy-MM-dd");
                rq["Ssqz"] = DateTime.Now.ToString("yyyy-MM-dd");
                rq["Rq"] = DateTime.Now.ToString("yyyy-MM-dd");
                rq["Nsritem_Id"] = Tax_Model.fpsy;
                rq["ROOT_Id"] = Tax_Model.fpsy;
                DS.Tables["Nsritem"].Rows.Add(rq);
                rq = DS.Tables["Fplist"].NewRow();
                rq["Fplist_Id"] = Tax_Model.fpsy;
                rq["Nsritem_Id"] = Tax_Model.fpsy;
                DS.Tables["Fplist"].Rows.Add(rq);
                rq = DS.Tables["Fpinfo"].NewRow();
                rq["InitFpdm"] = Tax_Model.Fpdm;
                rq["Fpdm"] = Tax_Model.Fpdm;
                rq["Fpdmext"] = Tax_Model.Fpdm;
                // The number is copied before UpdateSY is called for the operator's theatre;
                // Tax_Model is not reloaded, so the keys written after this call still use the
                // same value.
                string cFphm = Tax_Model.fpsy;
                BLL.D_Tax.UpdateSY(Oper.Oper().ThCode);
                rq["Fphm"] = cFphm;
                rq["Zfbz"] = "0";
                rq["Kprq"] = DateTime.Now.ToString("yyyy-MM-dd");
                rq["Kpje"] = kpje;
                rq["Kpr"] = kpr;
                rq["Fpinfo_Id"] = Tax_Model.fpsy;
                rq["Fplist_Id"] = Tax_Model.fpsy;
                DS.Tables["Fpinfo"].Rows.Add(rq);
                rq = DS.Tables["Fkf"].NewRow();
                rq["Fkfnsrsbh"] = "无";
                rq["Fkfnrsmc"] = Tax_Model.qymc;
                rq["Fkfaddr"] = "无";
                rq["Fpinfo_Id"] = Tax_Model.fpsy;
                DS.Tables["Fkf"].Rows.Add(rq);
                rq = DS.Tables["Skf"].NewRow();
                rq["Skfnsrsbh"] = Tax_Model.swbh;
                rq["Skfnrsmc"] = Tax_Model.qymc;
                rq["Skr"] = kpr;
                rq["Fpinfo_Id"] = Tax_Model.fpsy;
                DS.Tables["Skf"].Rows.Add(rq);

                DS.Tables["Fplist"].AcceptChanges();
                DS.Tables["Fpinfo"].AcceptChanges();
                DS.Tables["Fkf"].AcceptChanges();
                DS.Tables["Skf"].AcceptChanges();
                DS.AcceptChanges();

                // The text is written in GBK, the code page the declaration names, so the next
                // ReadXml of the day's file reads it back.
                sbBit.Append(@"<?xml version=""1.0""  encoding=""GBK"" standalone=""yes""?>");
                // GetXml returns the XML without a declaration, which is why one is put first.
                sbBit.Append(DS.GetXml());

                System.IO.File.WriteAllText(filename, sbBit.ToString(), System.Text.Encoding.GetEncoding("GBK"));
            }
        }

        /// <summary>
        /// 制作增值税报税s文件
        /// </summary>
        /// <param name="kpje"></param>
        /// <param name="kpr"></param>
        /// <param name="count"></param>
        public static void BuildTaxS(string kpje, string kpr, int count)
        {
            WelviTia.BLL.D_OperInfo Oper = new WelviTia.BLL.D_OperInfo();
            WelviTia.BLL.D_Tax Tax = new WelviTia.BLL.D_Tax();
            WelviTia.Model.D_Tax Tax_Model = Tax.GetModel(Oper.Oper().ThCode);

            string cfilename = string.Format("{0}{1}{2}{3}", DateTime.Now.ToString("yyyyMMdd"), "S", Tax_Model.swbh, ".xml");
            // Written under Xml, not the XmlFile folder BuildTaxU uses; the name is the date, then
            // S, then swbh, then .xml.
            string filename = HttpContext.Current.Server.MapPath("Xml\\" + cfilename);
            StringBuilder sbBit = new StringBuilder();
            //生成文件

            DataSet DS = new DataSet();
            // Tables are taken by index in the schema's order: FpSaleInfo_Id "2" ties table 0 to
            // table 1, and SaleInfo_Id "1" ties table 1 to table 2.
            DS.ReadXmlSchema(HttpContext.Current.Server.MapPath("App_Data\\InvoiceSaleInfo.xsd"));
            DataRow rq;
            rq = DS.Tables[0].NewRow();
            rq["Nsrsbh"] = Tax_Model.swbh;
            rq["Nsrmc"] = Tax_Model.qymc;
            rq["SaleDate"] = DateTime.Now.ToString("yyyy-MM-dd");
            rq["Fpjbr"] = "无";
            rq["Swjbrdm"] = Tax_Model.Swjbrdm;
            rq["Swjbrmc"] = Tax_Model.Swjbrmc;
            // Apart from the date and the Tax_Model fields, every value in this record and in the
            // item row below is a fixed literal.
            rq["Ckkfdm"] = "03900001";
            rq["Ckkfmc"] = "税务局直属分局发票窗口1";
            rq["FpSaleInfo_Id"] = "2";
            DS.Tables[0].Rows.Add(rq);
            rq = DS.Tables[1].NewRow();
            rq["SaleInfo_Id"] = "1";
            rq["FpSaleInfo_Id"] = "2";
            DS.Tables[1].Rows.Add(rq);
            rq = DS.Tables[2].NewRow();
            rq["Fpmcdm"] = "037515221006000000783224";
            rq["Fpmc"] = Tax_Model.Fpmc;
            rq["Fplbdm"] = "1";
            rq["Fplbmc"] = "其它";
            rq["Fpdm"] = "30000001";
            rq["Fpdmext"] = "221010659014-4";
            rq["Fpqh"] = "41205551";
            rq["Fpzh"] = "41206550";
            rq["Mbzs"] = "50";
            rq["Dw"] = "张";
            rq["Bs"] = "2";
            rq["Dj"] = "150";
            rq["Je"] = "300";
            rq["SaleInfo_Id"] = "1";
            DS.Tables[2].Rows.Add(rq);
            sbBit.Append(@"<?xml version=""1.0"" encoding=""GBK"" standalone=""yes""?>");
            // GetXml wraps the tables in a NewDataSet element when the DataSet keeps its default
            // name; these Replace calls strip those tags, leaving the table elements right after
            // the declaration.
            sbBit.Append(DS.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            // Only the first call of the day for a swbh writes the file; later calls build the XML
            // and discard it.
            if (!System.IO.File.Exists(filename))
            {
                System.IO.File.WriteAllText(filename, sbBit.ToString(), System.Text.Encoding.Default);
            }
        }
    }
}
