/*
 * Reprints tickets once their request is approved. If H_ShenHe.ShenState reports "0" for the flag,
 * each barcode is passed to L_RePrintProc.ExcutRePint with the "重打票" label, and on success
 * Print.MakeRePrintCmd builds its print command. The commands are joined with '|' and written
 * back; "0" means the flag is not approved, and "-1" means no barcode went through.
 */
using System;
using System.Linq;
using System.Web;
using WelviTia.BLL;
using WelviTia.Common;
using WelviTia.Model;
using System.Text;
using WelviTia.Printer;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// Reprint 的摘要说明
    /// </summary>
    public class Reprint : IHttpHandler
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
            StringBuilder sb = new StringBuilder();
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;

            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();

            string BarList = Request.QueryString["BarList"].ToString();
            string titlecode = Request.QueryString["StitleCode"].ToString();
            string strFlag = Request.QueryString["flag"].ToString();

            string OperCode = bllOper.Oper().OperCode;

            bool markState = false;

            #region 重打票
                // BarList ends with a separator, so "A|B|" is trimmed to "A|B" and split into two
                // barcodes.
                string[] barlist = BarList.TrimEnd('|').Split('|');
                //审核通过
                if (WelviTia.DAL.H_ShenHe.ShenState(strFlag) == "0")
                {
                    foreach (string bar in barlist)
                    {
                        // The loop stops at the first barcode that fails, so later barcodes are
                        // never attempted.
                        markState = WelviTia.DAL.L_RePrintProc.ExcutRePint(bar, strFlag, OperCode, titlecode, "重打票");
                        if (markState)
                        {
                            sb.Append(Print.MakeRePrintCmd(bar, titlecode, OperCode));
                            sb.Append("|");
                        }
                        else
                            break;
                    }
                }
                else
                {
                    Response.Write("0");
                    // Ending the response here keeps "0" from being followed by "-1".
                    Response.End();
                }
                
                // The barcodes reprinted before a failure are printed.
                if (sb.Length > 0)
                {
                    Response.Write(sb.ToString().TrimEnd('|'));
                }
                else
                    Response.Write("-1");
            #endregion
        }
    }
}
