/*
 * Script-callable service that adds, deletes and renames the areas (D_Area) of a theater. Each
 * method checks whether AreaCode exists first and returns a result message.
 */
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
    /// JT_SubAreaSvc 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(WelviTia.Model.D_SubArea))]
    public class JT_SubAreaSvc : System.Web.Services.WebService
    {
        [WebMethod]
        public string Add(string AreaCode, string AreaName, string ThCode, string ThName)
        {
            // A new area is added only when its code is unused and the theater code resolves. The
            // code check comes first, so a duplicate code is reported even for an unknown theater.
            if (!WelviTia.BLL.D_Area.Exists(AreaCode))
            {
                WelviTia.Model.D_Area model = new WelviTia.Model.D_Area();
                WelviTia.Model.C_TheaterInfo md = new WelviTia.BLL.C_TheaterInfo().GetModel(ThCode);
                if (md != null)
                {

                    model.AreaCode = AreaCode;
                    model.AreaName = AreaName;
                    // New areas start with all four coordinate values set to the string 0.
                    model.ex = "0";
                    model.ey = "0";
                    model.x = "0";
                    model.y = "0";
                    model.ThCode = ThCode;
                    // The stored theater name comes from the looked-up theater record, not from
                    // the ThName argument.
                    model.ThName = md.ThName;

                    WelviTia.BLL.D_Area.Add(model);

                    return "添加成功！";
                }
                return "该场馆名称不存在！";
            }
            return "该分区编号已存在！";

        }
        [WebMethod]
        public string Delete(string AreaCode)
        {
            // A missing area is reported without calling D_Area.Delete.
            if (WelviTia.BLL.D_Area.Exists(AreaCode))
            {
                WelviTia.BLL.D_Area.Delete(AreaCode);
                return "删除成功！";
            }
            return "不存在此分区！";
        }

        [WebMethod]
        public string Update(string AreaCode, string AreaName, string ThCode)
        {
            if (WelviTia.BLL.D_Area.Exists(AreaCode))
            {
                // Only AreaCode, AreaName and ThCode are set on the model handed to D_Area.Update.
                WelviTia.BLL.D_Area.Update(new WelviTia.Model.D_Area()
                {
                    AreaCode = AreaCode,
                    AreaName = AreaName,
                    ThCode = ThCode
                });
                return "修改成功！";
            }
            return "不存在此分区！";

        }
    }
}
