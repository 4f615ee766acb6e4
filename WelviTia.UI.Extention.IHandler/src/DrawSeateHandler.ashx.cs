/*
 * Builds a fresh seat grid for a sub-area. It creates ex × ey seats through D_SubArea.SeatCreate,
 * numbered from 1, and passes the grid size and the sub-area, theater and area codes with each. If
 * D_Area.Exists already reports the sub-area, D_Area.Deletes(thcode, subcode) runs first and the
 * seats are then recreated.
 */
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// DrawSeate 的摘要说明
    /// </summary>
    public class DrawSeateHandler : IHttpHandler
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

            string ex = Request.QueryString["ex"].ToString();
            string ey = Request.QueryString["ey"].ToString();
            string subcode = Request.QueryString["subcode"].ToString();
            string subname = Request.QueryString["subname"].ToString();
            string thcode = Request.QueryString["thcode"].ToString();
            string AreaCode = Request.QueryString["AreaCode"].ToString();

            if (!WelviTia.BLL.D_Area.Exists(subcode))
            {
                // With ex=3 and ey=2, seats "1" through "6" are created. A non-numeric ex or ey
                // throws FormatException before any seat is made.
                for (int i = 1; i <= int.Parse(ex) * int.Parse(ey); i++)
                {
                    WelviTia.BLL.D_SubArea.SeatCreate(i.ToString(), ex, ey, subcode, subname, thcode, AreaCode);
                }
            }
            else
            {
                // This runs before the loop, so if seat creation fails partway through, the old
                // seats are already gone.
                WelviTia.BLL.D_Area.Deletes(thcode, subcode);
                for (int i = 1; i <= int.Parse(ex) * int.Parse(ey); i++)
                {
                    WelviTia.BLL.D_SubArea.SeatCreate(i.ToString(), ex, ey, subcode, subname, thcode, AreaCode);
                }
            }
        }
    }
}
