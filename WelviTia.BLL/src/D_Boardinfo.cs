/*
 * Reads and writes board entries by forwarding calls to the data layer, with one listing scoped to
 * the signed-in operator. GetList(count) looks up the current operator through D_OperInfo and
 * passes on its ThCode, so it needs a live request. The paged ThCode overloads take the theatre
 * code from the caller instead. Exists is keyed on the title, while Delete and GetModel use the
 * integer id.
 */
using System.Collections.Generic;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_Boardinfo 的摘要说明。
    /// </summary>
    public class D_Boardinfo
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.D_Boardinfo dal=new WelviTia.DAL.D_Boardinfo();

        /// <summary>
        /// Source of the current operator for GetList(count).
        /// </summary>
        private readonly D_OperInfo bllOper = new D_OperInfo();
        public D_Boardinfo()
        {}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string sTitle)
        {
            return WelviTia.DAL.D_Boardinfo.Exists(sTitle);
        }

        public List<WelviTia.Model.D_Boardinfo> GetList(int count)
        {
            // If no user is signed in or the name is not found, Oper returns an empty model, and
            // whatever ThCode that model holds is passed on.
            return WelviTia.DAL.D_Boardinfo.GetList(count, bllOper.Oper().ThCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_Boardinfo model)
        {
            WelviTia.DAL.D_Boardinfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_Boardinfo model)
        {
            WelviTia.DAL.D_Boardinfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int id)
        {
            WelviTia.DAL.D_Boardinfo.Delete(id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.D_Boardinfo GetModel(int id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.D_Boardinfo> GetList(int page, int len, ref int pages)
        {
            // Unscoped paged list; pages is passed by reference so the data layer can set it.
            return WelviTia.DAL.D_Boardinfo.GetList(page, len, ref pages);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.D_Boardinfo> GetListByThCode(int page, int len, ref int pages, string ThCode)
        {
            return WelviTia.DAL.D_Boardinfo.GetListByThCode(page, len, ref pages, ThCode);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.D_Boardinfo> GetListByThCode(int page, int len, ref int pages, string ThCode, string keyWord)
        {
            // Adds a keyword filter to the ThCode-scoped paged list.
            return WelviTia.DAL.D_Boardinfo.GetListByThCode(page, len, ref pages, ThCode, keyWord);
        }
        #endregion  BasicMethod
    }
}
