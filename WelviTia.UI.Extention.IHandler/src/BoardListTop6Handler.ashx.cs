/*
 * Returns an HTML table fragment listing announcements, built in one StringBuilder and written at
 * the end. It has a header row with title and time columns, one row per record from
 * D_Boardinfo.GetList(6), and a closing blank row. Each title is a link that opens S_Board.aspx in
 * a popup window, keyed by the record's id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// BoardListTop6Handler 的摘要说明
    /// </summary>
    public class BoardListTop6Handler : IHttpHandler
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
            WelviTia.BLL.D_Boardinfo MyBoard = new WelviTia.BLL.D_Boardinfo();

            sb.Append("<table width=\"100%\" border=\"0\" bordercolordark=\"#3890B5\" bordercolorlight=\"#6591BE\"");
            sb.Append("align=\"center\" cellpadding=\"1\" cellspacing=\"1\">");
            sb.Append(" <tr>");
            sb.Append("<td align=\"center\" bgcolor=\"#3890B5\" style=\"height: 12px\">");
            sb.Append("<span class=\"B\">标题</span>");
            sb.Append("</td>");
            sb.Append("<td align=\"center\" bgcolor=\"#3890B5\" style=\"height: 12px; width: 150px;\">");
            sb.Append("<span class=\"B\">时间</span>");
            sb.Append("</td>");
            sb.Append("</tr>");
            // Asks the business layer for 6 records; an empty list leaves only the header and the
            // trailing blank row.
            List<WelviTia.Model.D_Boardinfo> dt = MyBoard.GetList(6);
            if (dt.Count > 0)
            {
                for (int i = 0; i < dt.Count; i++)
                {
                    sb.Append("<tr>");
                    sb.Append("<td class=\"td1\" align=\"center\" bgcolor=\"#3890B5\" style=\"height: 12px\">");
                    // Rows are numbered from 1 (i + 1), so the first shows "1、". Of the record's
                    // fields, only the title is HTML-encoded before it goes into the link text.
                    sb.Append("&nbsp;&nbsp;" + (i + 1) + "、&nbsp;&nbsp;&nbsp;<a href=\"#\" onclick=\"window.open('S_Board.aspx?BoardID=" + dt[i].id + "','newwindow','height=500,width=695,top=0,left=0,toolbar=no, menubar=no,scrollbars=yes,resizable=no,location=no,status=no')\">" + HttpUtility.HtmlEncode(dt[i].sTitle) + "</a>");
                    sb.Append("</td>");
                    sb.Append("<td class=\"td1\" align=\"center\" bgcolor=\"#3890B5\" style=\"height: 12px; width: 150px;\">");
                    // The date and time fields are joined with no separator between them.
                    sb.Append(dt[i].sdate + dt[i].Stime);
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            // This grey filler row is always appended, whether or not any records were found.
            sb.Append("<tr>");
            sb.Append("<td align=\"left\" bgcolor=\"#F6F6F6\">");
            sb.Append("&nbsp;");
            sb.Append("</td>");
            sb.Append("<td align=\"left\" bgcolor=\"#F6F6F6\">");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("</table>");
            Response.Write(sb.ToString());

        }
    }
}
