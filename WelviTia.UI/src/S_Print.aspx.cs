/*
 * Loads the print records for one order into _pb on the first request, using the ordercode and
 * TitleCode query values through H_PrintBal.GetList.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class S_Print : System.Web.UI.Page
    {
        public List<WelviTia.Model.H_PrintBal> _pb { get; set; }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            Bind();
        }

        private void Bind()
        {
            // Without ordercode, _pb stays null.
            if (Request.QueryString["ordercode"] != null)
            {
               _pb = WelviTia.DAL.H_PrintBal.GetList(Request.QueryString["ordercode"].ToString(),Request.QueryString["TitleCode"].ToString());
            }
        }

    }
}
