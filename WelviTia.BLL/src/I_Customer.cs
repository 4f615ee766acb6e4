/*
 * Handles customer records: add, delete, a single load by integer UserID, and two paged lists, all
 * forwarded to the data layer. There is no update method here. The paged overloads differ by a
 * ThCode argument placed before the keyword, so swapping the last two strings still compiles but
 * filters on the wrong values.
 */
using System.Collections.Generic;
using WelviTia.Common;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类I_Customer 的摘要说明。
    /// </summary>
    public class I_Customer
    {
        /// <summary>
        /// Public instance data-access object, used only by GetModel.
        /// </summary>
        public readonly WelviTia.DAL.I_Customer dal=new WelviTia.DAL.I_Customer();
        public I_Customer()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.I_Customer model)
        {
            WelviTia.DAL.I_Customer.Add(model);
            
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int UserID)
        {
             WelviTia.DAL.I_Customer.Delete(UserID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.I_Customer GetModel(int UserID)
        {
            return dal.GetModel(UserID);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.I_Customer> GetList(int page, int len, ref int pages, string kw)
        {
            return WelviTia.DAL.I_Customer.GetList( page, len, ref pages, kw);
        }
        /// <summary>
        /// ThCode comes before kw in this overload.
        /// </summary>
        public static List<WelviTia.Model.I_Customer> GetList(int page, int len, ref int pages,string ThCode, string kw)
        {
            return WelviTia.DAL.I_Customer.GetList(page, len, ref pages, ThCode,kw);
        }

        #endregion  BasicMethod
    }
}
