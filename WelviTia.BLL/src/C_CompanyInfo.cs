/*
 * Passes company records straight to the data layer: existence check, add, update, delete,
 * single-record load and listing. Only GetModel goes through the instance field; everything else
 * is static. Nothing here checks Exists before Add, Update or Delete, so callers that care about
 * duplicate or missing codes must check first.
 */
using System.Collections.Generic;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类C_CompanyInfo 的摘要说明。
    /// </summary>
    public class C_CompanyInfo
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.C_CompanyInfo dal=new WelviTia.DAL.C_CompanyInfo();
        public C_CompanyInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string ComanyCode)
        {
            return WelviTia.DAL.C_CompanyInfo.Exists(ComanyCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_CompanyInfo model)
        {
            WelviTia.DAL.C_CompanyInfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_CompanyInfo model)
        {
            WelviTia.DAL.C_CompanyInfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string ComanyCode)
        {
            WelviTia.DAL.C_CompanyInfo.Delete(ComanyCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_CompanyInfo GetModel(string ComanyCode)
        {
            return dal.GetModel(ComanyCode);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CompanyInfo> GetList()
        {
            return WelviTia.DAL.C_CompanyInfo.GetList();
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CompanyInfo> GetList(int page, int len, ref int pages, string kw)
        {
            // page and len pick the slice and kw filters it. pages is passed by reference so the
            // data layer can set it for the caller.
            return WelviTia.DAL.C_CompanyInfo.GetList(page, len, ref pages, kw);
        }
        #endregion  BasicMethod
    }
}
