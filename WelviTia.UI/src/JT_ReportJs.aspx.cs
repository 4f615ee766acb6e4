/*
 * Code-behind deriving from RoleBase with an empty load handler, so the page has no server-side
 * logic of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using WelviTia.BLL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public partial class JT_ReportJs : RoleBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
