/*
 * Builds the rows of a ticket check list and writes them into lb1, using the SeatCode cookie and
 * the query string. When flag is 1 and a TaoCode is given, a single row describes a package looked
 * up through D_TaoTab. Otherwise D_SubAreaProc.CheckListGet returns one record per selected seat,
 * and each record becomes a row. Both branches emit eight cells per row, and the last cell is
 * always the literal 10.0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using WelviTia.Model;
using WelviTia.BLL;

namespace WelviTia.UI
{
    public partial class S_CheckList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without the cookie the handler does nothing, so lb1 keeps whatever its markup holds.
            if (Request.Cookies["SeatCode"] != null)
            {
                StringBuilder sb = new StringBuilder();
                // Every G is removed, each encoded pipe (%7C) becomes a comma, trailing commas are
                // dropped and the result is split. For example, G12%7CG15%7C becomes 12,15, and
                // then the codes 12 and 15.
                string[] seatCodes = Request.Cookies["SeatCode"].Value.Replace("G", "").Replace("%7C", ",").TrimEnd(',').Split(',');
                string th = Request.QueryString["thCode"].ToString();
                string titlecode = Request.QueryString["titlecode"].ToString();
                string subcode = Request.QueryString["subcode"].ToString();
                string flag = Request.QueryString["flag"].ToString();
                // Split always returns at least one element, so this check passes even for an
                // empty cookie, which yields a single empty code.
                if (seatCodes.Count() > 0)
                {
                    // The package row needs both flag 1 and a non-blank TaoCode. Flag 1 with a
                    // blank TaoCode falls through to the per-seat rows.
                    if (flag == "1" && Request.QueryString["TaoCode"].ToString().Trim()!="")
                    {
                        string taoCode = Request.QueryString["taoCode"].ToString();
                        WelviTia.Model.D_TaoTab model = WelviTia.BLL.D_TaoTab.GetModel(taoCode,th,titlecode);
                        sb.Append("<tr>");
                        sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                        sb.Append("<span >1</span></td>");
                        sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                        sb.Append("<span >" + model.TaoName + "</span></td>");
                        sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                        sb.Append("<span >" + model.TaoPrice + "</span></td>");
                        sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                        // TaoCount is the only query value written into the page, and it is
                        // HTML-encoded first.
                        sb.Append("<span >&nbsp;" + HttpUtility.HtmlEncode(Request.QueryString["TaoCount"].ToString()) + "</span></td>");
                        sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                        // In the package row, the name also fills the fifth and sixth cells, and
                        // the seventh shows a backslash.
                        sb.Append("<span>" + model.TaoName + "</span></td>");
                        sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                        sb.Append("<span>" + model.TaoName + "</span></td> ");
                        sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                        sb.Append("<span>\\</span></td> ");
                        sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                        sb.Append("<span >10.0</span></td>");
                        sb.Append("</tr>");
                    }
                    else
                    {
                        // Each returned record yields one row, numbered from 1, with a fixed
                        // quantity of 1 followed by its Row, Cow and Note values.
                        List<WelviTia.Model.D_SubAreaProc> seats = WelviTia.BLL.D_SubAreaProc.CheckListGet(th, subcode, titlecode, seatCodes);
                        for (int i = 0; i <= seats.Count - 1; i++)
                        {
                            sb.Append("<tr>");
                            sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                            sb.Append("<span >" + Convert.ToString(i + 1) + "</span></td>");
                            sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                            sb.Append("<span >" + seats[i].Ticketname + "</span></td>");
                            sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                            sb.Append("<span >" + seats[i].Price + "</span></td>");
                            sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                            sb.Append("<span >1</span></td>");
                            sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                            sb.Append("<span>" + seats[i].Row + "</span></td>");
                            sb.Append("<td align=\"center\" class=\"tt1line\"  bgcolor=\"#F6F6F6\">");
                            sb.Append("<span>" + seats[i].Cow + "</span></td> ");
                            sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                            sb.Append("<span>" + seats[i].Note + "</span></td> ");
                            sb.Append("<td align=\"center\" class=\"tt1line\" bgcolor=\"#F6F6F6\">");
                            sb.Append("<span >10.0</span></td>");
                            sb.Append("</tr>");
                        }
                    }
                }

                // Replaces the element's content. If no rows were produced, the content becomes
                // empty.
                lb1.InnerHtml = sb.ToString();
            }
        }
    }
}
