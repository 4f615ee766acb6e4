/*
 * Passes theatre records through to the data layer and adds two paged listings scoped by the
 * current operator's level. GetListByCurLevel handles level 7 itself by filtering on the
 * operator's company, and hands every other level to GetListByCurL. GetListByCurL serves level 0
 * with all theatres and level 3 with the operator's own ThCode; any other level gets an empty
 * list. Each method reads the operator through a fresh D_OperInfo, so a GetListByCurLevel call for
 * a level other than 7 reads it twice.
 */
using System.Collections.Generic;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类C_TheaterInfo 的摘要说明。
    /// </summary>
    public class C_TheaterInfo
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.C_TheaterInfo dal=new WelviTia.DAL.C_TheaterInfo();
        public C_TheaterInfo()
        { }

        #region  BasicMethod

        /// <summary>
        /// 影院简介
        /// </summary>
        public static List<WelviTia.Model.C_TheaterInfo> GetListContent2(List<string> thcode)
        {
            // Takes a list of theatre codes and returns the matching records from the data layer.
            return WelviTia.DAL.C_TheaterInfo.GetListContent2(thcode);
        }
        /// <summary>
        /// 影院简介
        /// </summary>
        public static List<WelviTia.Model.C_TheaterInfo> GetListContent(List<string> thcode)
        {
            // Takes the same inputs as GetListContent2 but is served by a different data-layer
            // query.
            return WelviTia.DAL.C_TheaterInfo.GetListContent(thcode);
        }

        /// <summary>
        /// Calls a different data-layer update from Update; which columns each one writes is
        /// decided in the data layer.
        /// </summary>
        public static void Updates(WelviTia.Model.C_TheaterInfo model)
        {
            WelviTia.DAL.C_TheaterInfo.Updates(model);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string ThCode)
        {
            return WelviTia.DAL.C_TheaterInfo.Exists(ThCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_TheaterInfo model)
        {
            WelviTia.DAL.C_TheaterInfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_TheaterInfo model)
        {
            WelviTia.DAL.C_TheaterInfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string ThCode)
        {
            WelviTia.DAL.C_TheaterInfo.Delete(ThCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_TheaterInfo GetModel(string ThCode)
        {
            return dal.GetModel(ThCode);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static List<WelviTia.Model.C_TheaterInfo> GetList(int page, int len, ref int pages, string kw)
        {
            return WelviTia.DAL.C_TheaterInfo.GetList(page, len, ref pages, kw);
        }

        /// <summary>
        /// CompanyCode overload. GetListByCurLevel calls the data layer's matching method directly
        /// for level 7 instead of going through this one.
        /// </summary>
        public static List<WelviTia.Model.C_TheaterInfo> GetList(int page, int len, ref int pages, string kw, string CompanyCode)
        {
            return WelviTia.DAL.C_TheaterInfo.GetList(page, len, ref pages, kw, CompanyCode);
        }
        /// <summary>
        /// Passes ThCode to the same five-argument data-layer GetList that the CompanyCode overload
        /// uses, so that data-layer method alone decides what the fifth argument filters on.
        /// </summary>
        public static List<WelviTia.Model.C_TheaterInfo> GetLists(int page, int len, ref int pages, string kw, string ThCode)
        {
            return WelviTia.DAL.C_TheaterInfo.GetList(page, len, ref pages, kw, ThCode);
        }
        /// <summary>
        /// 取得某级别执行的数据信息
        /// </summary>
        public List<WelviTia.Model.C_TheaterInfo> GetListByCurL(int page, int len, ref int pages, string kw)
        {

            // Each call creates a new D_OperInfo, which reads only the current request's user.
            WelviTia.Model.D_OperInfo oper = new D_OperInfo().Oper();
            List<WelviTia.Model.C_TheaterInfo> list = new List<WelviTia.Model.C_TheaterInfo>();
            // Example: a level-3 operator with ThCode T1 gets the data layer's GetLists filtered
            // on T1. A level-7 operator never reaches this method through GetListByCurLevel, but a
            // direct call at level 7 returns an empty list.
            switch (oper.CurLevel.ToString())
            {
                case "0":
                    list = WelviTia.DAL.C_TheaterInfo.GetList(page, len, ref pages, kw);
                    break;
                case "3":
                    list = WelviTia.DAL.C_TheaterInfo.GetLists(page, len, ref pages, kw, oper.ThCode);
                    break;
                default:
                    list = new List<WelviTia.Model.C_TheaterInfo>(0);
                    break;
            }
            return list;
        } 
        /// <summary>
        /// 取得某级别执行的数据信息
        /// </summary>
        public List<WelviTia.Model.C_TheaterInfo> GetListByCurLevel(int page, int len, ref int pages, string kw)
        {
            WelviTia.Model.D_OperInfo oper = new D_OperInfo().Oper();
            // Level 7 sees its company's theatres; the other levels as GetListByCurL gives them.
            return oper.CurLevel.ToString() == "7" ? WelviTia.DAL.C_TheaterInfo.GetList(page, len, ref pages, kw, oper.CompanyCode) : GetListByCurL(page, len, ref pages, kw);
        }
        #endregion  BasicMethod
    }
}
