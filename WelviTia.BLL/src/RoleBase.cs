/*
 * Base page that blocks loading unless the signed-in user holds at least one role value mapped to
 * the current page. OnLoad reads the user's rights from M_OperRight, derives a code note from the
 * request path, and looks up the allowed role values through C_CodeNote.SelectCodeValue.
 * base.OnLoad runs only when one of those values matches; otherwise an exception stops the page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using WelviTia.DAL;

using WelviTia.Model;
using System.Collections.Generic;

namespace WelviTia.BLL
{
    public class RoleBase:Page
    {
        protected override void OnLoad(EventArgs e)
        {

            List<string> listright= M_OperRight.GetRoleList(this.User.Identity.Name);
            bool iscontain =false;


            // A page with no mapped role values also throws, so every page that derives from
            // RoleBase needs code-note entries for its path.
            if (GetBusiness().Count>0)
            {
                // GetBusiness runs again here, so the code-note query is made twice per load.
                foreach (string RoleValue in GetBusiness())
                {
                    if (listright.Contains(RoleValue))
                    {
                        iscontain = true;
                        break;
                    }

                }
                if (iscontain)
                {
                    base.OnLoad(e);
                }
                else
                     throw new Exception("权限过界");
            }
            else
            {
               
                    throw new Exception("权限不够"); 
            }
        }

        /// <summary>
        /// 通过当前页面的名称读取业务权限
        /// </summary>
        private List<string> GetBusiness()
        {
            string UrlPath = this.Context.Request.Path;
            // Example: for the path "/admin/user.aspx", IndexOf('.') is 11 and Substring(1, 11) is
            // "admin/user.", so appending "aspx" gives "admin/user.aspx". For a path without '.',
            // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            string CodeNote = string.Format("{0}{1}", UrlPath.Substring(1, UrlPath.IndexOf('.')), "aspx");

            return C_CodeNote.SelectCodeValue(CodeNote);
        }

    }
}
