/*
 * Resolves the signed-in operator's theatre code by looking up the authenticated user name in
 * D_OperInfos on every read.
 */
using System.Linq;
using System.Web;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问层的当前用户信息
    /// </summary>
    public class DALConfig
    {
        public DALConfig()
        { }

        /// <summary>
        /// 当前操作员所属剧院编号（ThCode）
        /// </summary>
        public static string UserId
        {
            get
            {
                string OperCode = HttpContext.Current.User.Identity.Name;
                // First throws InvalidOperationException when no operator row matches the name.
                return DbHelper.GetAccess.D_OperInfos.First(a => a.OperCode == OperCode).ThCode;
            }
        }
    }
}
