/*
 * Manages StatInfo records by passing calls to the data layer, and adds a paged list whose scope
 * depends on the signed-in operator's level. GetListByCurLevel reads the operator through
 * D_OperInfo.Oper. It then chooses among the unscoped, ThCode-scoped and CompanyCode-scoped paged
 * overloads defined next to it. Because the operator comes from the current HTTP context, that
 * method only works inside a request.
 */
using System.Collections.Generic;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类C_StatInfo 的摘要说明。
    /// </summary>
    public class C_StatInfo
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.C_StatInfo dal = new WelviTia.DAL.C_StatInfo();
        /// <summary>
        /// Source of the current operator for GetListByCurLevel.
        /// </summary>
        private readonly D_OperInfo bllOper = new D_OperInfo();
        public C_StatInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string StatCode)
        {
            return WelviTia.DAL.C_StatInfo.Exists(StatCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_StatInfo model)
        {
            WelviTia.DAL.C_StatInfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_StatInfo model)
        {
            WelviTia.DAL.C_StatInfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string StatCode)
        {

            WelviTia.DAL.C_StatInfo.Delete(StatCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_StatInfo GetModel(string StatCode)
        {
            return dal.GetModel(StatCode);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.C_StatInfo> GetList(int page, int len, ref int pages, string kw, string ThCode)
        {
            return WelviTia.DAL.C_StatInfo.GetList(page, len, ref pages, kw, ThCode);
        }
        /// <summary>
        /// Overload with no scope filter; GetListByCurLevel uses it for level 0.
        /// </summary>
        public static List<WelviTia.Model.C_StatInfo> GetList(int page, int len, ref int pages, string kw)
        {
            return WelviTia.DAL.C_StatInfo.GetList(page, len, ref pages, kw);
        }
        /// <summary>
        /// Narrows the paged list to one CompanyCode; GetListByCurLevel uses it for level 7.
        /// </summary>
        public static List<WelviTia.Model.C_StatInfo> GetListC(int page, int len, ref int pages, string kw,string CompanyCode)
        {
            return WelviTia.DAL.C_StatInfo.GetListC(page, len, ref pages, kw,CompanyCode);
        }
        public List<WelviTia.Model.C_StatInfo> GetListByCurLevel(int page, int len, ref int pages, string kw)
        {
            WelviTia.Model.D_OperInfo oper = bllOper.Oper();
            List<WelviTia.Model.C_StatInfo> list = new List<WelviTia.Model.C_StatInfo>();
            // Level 0 gets all records, 3 those of the operator's ThCode, and 7 those of its
            // CompanyCode. Any other level gets an empty list, and pages keeps the value the
            // caller passed in, because no query runs.
            switch (oper.CurLevel.ToString())
            {
                case "0":
                    list = GetList(page, len, ref pages, kw);
                    break;
                case "3":
                    list = GetList(page, len, ref pages, kw, oper.ThCode);
                    break;
                case "7":
                    list = GetListC(page, len, ref pages, kw, oper.CompanyCode);
                    break ;
                default:
                    list = new List<WelviTia.Model.C_StatInfo>(0);
                    break;
            }
            return list;
        }
        #endregion  BasicMethod
    }
}
