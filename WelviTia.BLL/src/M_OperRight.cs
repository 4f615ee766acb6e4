/*
 * Manages operator rights as rows keyed by operator code and business code, each carrying a
 * CurRight value. Most methods forward to the data-access class, while Update inserts or updates
 * and GetRoleList caches the granted business codes. A granted right is one whose CurRight is 1,
 * so calling Update2 and then Update for each right regrants a set without deleting rows. Lists
 * come back as plain business-code strings for permission checks.
 */
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.DAL;
using WelviTia.Common;

namespace WelviTia.BLL
{
    /// <summary>
    /// M_OperRight
    /// </summary>
    public class M_OperRight
    {
        public M_OperRight()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string OperCode, string BusiCode)
        {
            return WelviTia.DAL.M_OperRight.Exists(OperCode, BusiCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.M_OperRight model)
        {
            WelviTia.DAL.M_OperRight.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update2(string OperCode)
        {
            WelviTia.DAL.M_OperRight.Update2(OperCode);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(string OperCode, string BusiCode, int right)
        {
            // Upsert: a missing row is created with the given right, and an existing one only has
            // CurRight changed. The data-access Update would throw on a missing row because it
            // uses First.
            if(!WelviTia.DAL.M_OperRight.Exists(OperCode,BusiCode))
            {
                WelviTia.Model.M_OperRight model = new WelviTia.Model.M_OperRight();
                model.BusiCode = BusiCode;
                model.CurRight = right;
                model.OperCode = OperCode;
                WelviTia.DAL.M_OperRight.Add(model);
            }
            else WelviTia.DAL.M_OperRight.Update(OperCode, BusiCode, right);
        }


        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static void Deletes(string OperCode)
        {
            WelviTia.DAL.M_OperRight.Deletes(OperCode);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string OperCode, string BusiCode)
        {
            WelviTia.DAL.M_OperRight.Delete(OperCode, BusiCode);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static List<WelviTia.Model.M_OperRight> GetRoleListM(string OperCode)
        {
            return WelviTia.DAL.M_OperRight.GetRoleList(OperCode);
        }
       /// <summary>
       /// 获取角色列表无缓存
       /// </summary>
        public static List<string> GetRoleListNoCache(string OperCode)
        {
            List<string> list = new List<string>();
            // Reads the database on every call, so a right changed a moment ago is already
            // reflected here.
            foreach (WelviTia.Model.M_OperRight model in WelviTia.DAL.M_OperRight.GetRoleList(OperCode))
            {
                list.Add(model.BusiCode);
            }
            return list;
        }
        /// <summary>
        /// 得到一组对象实体
        /// </summary>
        public static List<string> GetRoleList(string OperCode)
        {
            // The key joins a fixed prefix to the operator code, for example
            // GetRoleList_Collect_op01, so each operator gets a separate entry.
            string CacheKey = string.Format("{0}_{1}", "GetRoleList_Collect", OperCode);
            List<string> list = (List<string>)CacheHelp.Get(CacheKey);
            if (list == null)
            {
                list = new List<string>();
                foreach (WelviTia.Model.M_OperRight model in WelviTia.DAL.M_OperRight.GetRoleList(OperCode))
                {
                    list.Add(model.BusiCode);
                }
                // Cached for 60 minutes with absolute expiry, so rights changed before then show
                // up here only after the entry expires. An operator with no rights yields an empty
                // list, which is still cached because only null is skipped.
                CacheHelp.Insert(CacheKey, list, 60d);
            }
            return list;
        }
        #endregion  BasicMethod
    }
}
