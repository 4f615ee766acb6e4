/*
 * Renders a sub-area's seat map as absolutely positioned 17px div cells, one per SeatParm from
 * D_SubArea.GetSeatMap. Cells run left to right and wrap after a column count taken from the Cow
 * parameter. Each cell carries mouse handlers that call Choose and showTooltip. The markup is
 * written as one string, and then the response is ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// DrawGetHandler 的摘要说明
    /// </summary>
    public class DrawGetHandler : IHttpHandler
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
            int t = 0;
            int l = 0;
            StringBuilder sb = new StringBuilder();
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;
            string SubCode = Request.QueryString["SubCode"].ToString();
            string ThCode = Request.QueryString["ThCode"].ToString();
            string Cow = Request.QueryString["Cow"].ToString();
            // Each cell advances 19px (17px width plus a 1px margin on each side). With Cow=3 this
            // gives 38, so cells sit at left 0, 19 and 38 before wrapping.
            int ClientCow = (int.Parse(Cow) - 1) * 19;
            List<WelviTia.Model.SeatParm> sals = WelviTia.BLL.D_SubArea.GetSeatMap(SubCode, ThCode);
            foreach (WelviTia.Model.SeatParm item in sals)
            {
                sb.Append("<div id=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(item.sixid)) + "\"");
                // The cell is white for a seat whose visible is "0", otherwise the seat's own
                // color, otherwise the fallback color.
                if (item.visible == "0") sb.Append("style=\"background-color:#ffffff;");
                else if (item.color != "") sb.Append("style=\"background-color:" + HttpUtility.HtmlAttributeEncode(Convert.ToString(item.color)) + ";");
                else sb.Append("style=\"background-color:#ee845c;");
                sb.Append("top:" + t + "px;");
                sb.Append("left:" + l + "px;font-size:12px;cursor:default; width:17px; height:17px;");
                sb.Append("margin:1px 1px 1px 1px;position:absolute;\" onmousedown=\"Choose(this);\"");
                sb.Append("onmouseover=\"if(!!isBound){Choose(this);}showTooltip('dHTMLToolTip',event, '<strong>");
                sb.Append(string.Format("子分区：</strong>{0}<br><strong>排号：</strong>{1}<br>", TipText(item.note), TipText(item.row)));
                sb.Append(string.Format("<strong>座号：</strong>{0}<br><strong>描述：</strong>{1}<br>", TipText(item.cow), TipText(item.msg)));
                sb.Append(string.Format("<strong>票类：</strong>{0}<br><strong>票价：</strong>{1}',", TipText(item.ticketname), TipText(item.price)));
                sb.Append("'#F3F2E7','#000000','#000000','20000')\">" + HttpUtility.HtmlEncode(Convert.ToString(item.cow)) + "</div>");
                // Cow=1 makes ClientCow 0, so every cell wraps and the map becomes a single
                // column.
                if (l >= ClientCow) { t += 19; l = 0; }
                else l += 19;
            }
            Response.Write(sb.ToString());
            Response.End();
        }

        /// <summary>
        /// Encodes a tooltip value for three nested contexts, applied in order: HTML text inside
        /// the tooltip markup, then a single-quoted JavaScript string, then the double-quoted
        /// onmouseover attribute.
        /// </summary>
        private static string TipText(object value)
        {
            string text = HttpUtility.HtmlEncode(Convert.ToString(value));
            return HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(text));
        }
    }
}
