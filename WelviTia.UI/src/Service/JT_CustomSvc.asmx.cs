/*
 * Script-callable web methods that delete customer records by numeric ID through I_Customer.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using WelviTia.BLL;
using WelviTia.Model;
using WelviTia.Common;
using System.Web.Services;
using System.Web.Script.Services;

namespace WelviTia.UI.Service
{
    /// <summary>
    /// JT_CustomSvc 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
     [System.Web.Script.Services.ScriptService]
    public class JT_CustomSvc : System.Web.Services.WebService
    {

        [WebMethod]
        public void Delete(string ID)
        {
            BLL.I_Customer.Delete(Convert.ToInt32(ID));
        }

        [WebMethod]
        public void Deletes(string ID)
        {
            // Takes IDs joined by pipes, such as 3|7|. The trailing pipe is trimmed and each part
            // is deleted in order, so a non-numeric part throws after the earlier ones are already
            // gone.
            string[] ids = ID.TrimEnd('|').Split('|');
            foreach (var id in ids)
            {
                BLL.I_Customer.Delete(Convert.ToInt32(id));
            }
        }
    }
}
