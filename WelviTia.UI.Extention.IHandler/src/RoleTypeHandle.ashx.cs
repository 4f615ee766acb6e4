/*
 * Writes the C_CodeNote entries grouped for the current operator's level as a hand-built JSON
 * array, one JsonHelper object per item; an exception inside the try writes -1.
 */
using WelviTia.BLL;
using WelviTia.DAL.Extention;
using WelviTia.Model;
using System.Collections.Generic;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    public class RoleTypeHandle: IHttpHandler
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
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            WelviTia.BLL.D_OperInfo op = new WelviTia.BLL.D_OperInfo();
            string lvl = op.Oper().CurLevel.Value.ToString();
            try
            {
                List<WelviTia.Model.C_CodeNote> list = WelviTia.BLL.C_CodeNote.GetListGroupRolseByLeve(lvl);
                response.Write("[");
                // count holds the items still unwritten, so a comma follows every item but the
                // last: with 3 items count drops to 2, 1, 0 and two commas appear.
                int count = list.Count;
                // An empty list gives [].
                if (count > 0)
                {
                    foreach (var item in list)
                    {
                        
                        response.Write(JsonHelper.ObjectToJson(item));
                        count--;
                        if (count > 0)
                        {
                            response.Write(",");
                        }

                    }
                }
                response.Write("]");
            }
            catch
            {
                response.Write("-1");
            }
        }
    }
}
