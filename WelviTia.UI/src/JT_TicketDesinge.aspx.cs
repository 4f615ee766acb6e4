/*
 * Uploads and downloads the ticket print template kept at BarCode/Barcode.fr3. Uploading saves the
 * chosen file at that path; downloading sends it back through FileHelp. Either action shows any
 * exception's message in an alert instead of failing the page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WelviTia.UI
{
    public partial class JT_TicketDesinge : WelviTia.BLL.RoleBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btup_Click(object sender, EventArgs e)
        {
            try
            {
                // The file name is always the same, so each upload replaces the previous template.
                FileUpload1.SaveAs(Server.MapPath("BarCode/Barcode.fr3"));
                Common.JsMsg.Alert("上传成功！");
            }
            catch (Exception ex)
            {
                Common.JsMsg.Alert(ex.Message);
            }

        }

        protected void xz_Click(object sender, EventArgs e)
        {
            try
            {
                Common.FileHelp.DownLoadFiletoServer(Server.MapPath("BarCode/Barcode.fr3"));
            }
            catch (Exception ex)
            {
                Common.JsMsg.Alert(ex.Message);
            }
        }
    }
}
