/*
 * Renders the seat map of one sub-area as absolutely positioned HTML div elements, one for each
 * seat whose Visible value is "1". Seats are laid out in the order D_SubAreaProc.SeatListGet
 * returns them. Two cursors, i for the left offset and j for the top offset, place them on a grid
 * whose row width comes from the area model's ex value. Each div carries the seat's id, price and
 * ticket name, takes the seat's own Color or the highlight #992c0a, and has a tooltip built from
 * the seat details, plus the buyer's details for state "3" or "4".
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WelviTia.BLL;
using WelviTia.Model;
using WelviTia.Common;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// GetSeatList 的摘要说明
    /// </summary>
    public class GetSeatList : IHttpHandler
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
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;
            WelviTia.BLL.D_Area bllarea = new WelviTia.BLL.D_Area();

            int i = 0, j = 0, size = 0;
            string state = string.Empty;
            string mark = string.Empty;
            string Sixid = string.Empty;
            string SeatList = string.Empty;

            string SArea = Request.QueryString["SubCode"].ToString();
            string ThCode = Request.QueryString["ThCode"].ToString();
            // Without a TitleCode parameter these defaults apply: 13-pixel cells, no left offset,
            // no seat numbers, and an empty seat list passed to SeatListGet. With TitleCode
            // present, Size and Point must also be present as integers, and IsCow must be present
            // too.
            int Size = 13;
            int Point = 0;
            string Iscow = "0";

            if (Request.QueryString["TitleCode"] != null)
            {
                SeatList = Request.QueryString["TitleCode"].ToString();
                Size = int.Parse(Request.QueryString["Size"].ToString());
                Point = int.Parse(Request.QueryString["Point"].ToString());
                Iscow = Request.QueryString["IsCow"].ToString();
            }

            i = Point;
            size = int.Parse(bllarea.GetModel(SArea).ex);
            // cutWidth is the left offset at which a row is full, with each cell taking Size plus
            // a 1-pixel gap. For example, Point 0, Size 13 and ex 20 give 0 + 20 × 14 = 280, so
            // seats sit at 0, 14, …, 266, and the twenty-first seat wraps to left 0, top 14.
            int cutWidth = i + size * (Size + 1);

            if (context.Request.Cookies["SeatCode"] != null)
            {
                // Without the SeatCode cookie Sixid stays empty, and no seat gets the highlight
                // colour.
                Sixid = context.Request.Cookies["SeatCode"].Value;
            }
            List<WelviTia.Model.D_SubAreaProc> list = WelviTia.BLL.D_SubAreaProc.SeatListGet(SeatList, SArea, ThCode);
            WelviTia.BLL.H_BookInfo bllbookInfo = new WelviTia.BLL.H_BookInfo();
            WelviTia.BLL.H_OrderBal bllorderbal = new WelviTia.BLL.H_OrderBal();
            if (list.Count > 0)
            {
                foreach (WelviTia.Model.D_SubAreaProc item in list)
                {
                    state = item.Operation;
                    //是否销售状态
                    if (item.Visible == "1")
                    {
                        if (i >= cutWidth)
                        {
                            i = Point;
                            j = j + Size + 1;
                        }

                        sb.Append(string.Format("<div  id=\"G{0}\" name=\"{1}\"  Msg=\"{2}\" onmousedown=\"Choose(this);\"", item.Sixid, item.Price, item.Ticketname));
                        sb.Append("style=\"background:");
                        // The cookie value is matched by GetChar against the token G{Sixid}%7C,
                        // where %7C is the URL-encoded '|' that separates seat ids.
                        if (new StringHelp().GetChar(Sixid, string.Format("G{0}%7C", item.Sixid)))
                        {
                            sb.Append("#992c0a");
                        }
                        else
                        {
                            sb.Append(item.Color);
                        }
                        sb.Append(string.Format("; left:{0}px;top: {1}px; height:{2}px;width:{3}px;font-size:1;color:Black; cursor:default;position:absolute;\" ", i, j, Size, Size));

                        switch (state)
                        {
                            case "1": mark = "<strong>状 态：</strong>已 售"; break;
                            case "3":
                                // Each seat in state "3" or "4" costs one extra lookup: by order
                                // code and theatre code, or by the seat's full key and order code.
                                WelviTia.Model.H_BookInfo modelbookinfo = bllbookInfo.GetModel(item.Ordercode, item.ThCode);
                                mark = "<strong>状 态：</strong>预 留 <hr/><font color=#780795>姓名：" + TipText(modelbookinfo.usertxt) + "<br>电话：" + TipText(modelbookinfo.Usertel) + "<br>订单号：" + TipText(modelbookinfo.ordercode) + "</font>"; break;
                            case "4":
                                WelviTia.Model.H_OrderBal modelorderbal = bllorderbal.GetModelbySixid(item.ThCode,item.AreaCode, item.TitleCode, item.Sixid, item.Ordercode);
                                mark = "<strong>状 态：</strong>预 定 <hr/><font color=green>姓名：" + TipText(modelorderbal.usertxt) + "<br>电话：" + TipText(modelorderbal.usertel) + "<br>订单号：" + TipText(modelorderbal.ordercode) + "</font>"; break;
                            default: mark = "<strong>状 态：</strong>未 售"; break;
                        }

                        sb.Append(" onmouseover=\"if(!!isBound){Choose(this);}showTooltip('dHTMLToolTip',event, '");
                        sb.Append(string.Format("<strong>区 域：</strong>{0}<br><strong>类 型：</strong>{1}<br><strong>位 置：</strong>{2}排{3}号<br><strong>价 格：</strong><font color=red>{4}元</font><br><strong>票 类：</strong>{5}<br>", item.Note, item.Msg, item.Row, item.Cow, item.Price, item.Ticketname));
                        sb.Append(mark);
                        sb.Append("', '#F3F2E7','#000000','#000000','20000')\" onMouseOut=\"hideTooltip('dHTMLToolTip')\"");
                        if (Iscow == "1")
                            sb.Append(">" + item.Cow + "</div>");
                        else
                            sb.Append("></div>");

                        sb.Append("\n");
                    }
                    else
                    {
                        // A hidden seat draws nothing but still wraps and advances the cursor, so
                        // it leaves a gap and the visible seats keep their grid positions.
                        if (i >= cutWidth)
                        {
                            i = Point;
                            j = j + Size + 1;
                        }
                    }

                    // Every seat, shown or hidden, moves the cursor one cell to the right.
                    i = i + Size + 1;
                }
            }

            Response.Write(sb.ToString());
            Response.End();
        }

        /// <summary>
        /// A customer's value as text of the tooltip: HTML-encoded for the tooltip's markup, then escaped
        /// for the script string inside the onmouseover attribute.
        /// </summary>
        private static string TipText(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(value));
        }
    }
}
