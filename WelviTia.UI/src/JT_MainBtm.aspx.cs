/*
 * Code-behind for a footer frame that writes the current operator's OperName and ThName joined by
 * --- and the operator code into two HTML elements on every request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using WelviTia.DAL;
using WelviTia.BLL;

namespace WelviTia.UI
{
    public partial class JT_MainBtm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            WelviTia.Model.D_OperInfo model = bllOper.Oper();
            OperName.InnerHtml = string.Format("{0}---{1}",model.OperName,model.ThName);
            OperCode.InnerHtml = bllOper.Oper().OperCode;

        }
    }
}
