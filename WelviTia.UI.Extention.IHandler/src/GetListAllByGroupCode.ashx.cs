/*
 * Handles a request by calling GetListAllByGroupCod on a new BLL C_CodeNote object; LevelHandler
 * calls the same method and serializes its list as JSON.
 */
using System.Web;
using WelviTia.BLL;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// GetListAllByGroupCod 的摘要说明
    /// </summary>
    public class GetListAllByGroupCod : IHttpHandler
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
            C_CodeNote note = new C_CodeNote();
            note.GetListAllByGroupCod();
        }
    }
}
