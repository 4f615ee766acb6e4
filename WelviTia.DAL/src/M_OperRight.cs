/*
 * Stores operator rights in M_OperRights through the shared data context, each row pairing an
 * operator code with a business code and a CurRight flag. Update2 clears every flag to 0 without
 * deleting rows, and Update sets one flag. GetRoleList returns only rows whose CurRight is 1, so a
 * cleared right stays stored but disappears from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:M_OperRight（操作员权限）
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
            // SingleOrDefault throws InvalidOperationException when the same pair appears twice,
            // instead of reporting true.
            var result = DbHelper.GetAccess.M_OperRights.SingleOrDefault(a => a.OperCode == OperCode && a.BusiCode == BusiCode);
            if (result != null) return true;
            return false;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.M_OperRight model)
        {
            DbHelper.GetAccess.M_OperRights.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 收回操作员的全部权限（重新授权前调用）
        /// </summary>
        public static void Update2(string OperCode)
        {
            var result = from a in DbHelper.GetAccess.M_OperRights where a.OperCode == OperCode select a;
            // Enumerating the query loads and tracks every row of the operator, so the single
            // SubmitChanges writes all the cleared flags. An operator with no rows changes
            // nothing.
            foreach (WelviTia.Model.M_OperRight model in result)
            {
                model.CurRight = 0;
            }
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(string OperCode, string BusiCode, int right)
        {
            // First throws when the pair is missing; the business-layer Update checks Exists
            // before calling this.
            var result = DbHelper.GetAccess.M_OperRights.First(a => a.OperCode == OperCode && a.BusiCode == BusiCode);
            result.CurRight = right;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除操作员的所有权限
        /// </summary>
        public static void Deletes(string OperCode)
        {
            var result = from a in DbHelper.GetAccess.M_OperRights where a.OperCode == OperCode select a;
            // DeleteAllOnSubmit loads the matching rows and deletes them one by one on submit;
            // when there are no rows, nothing is deleted.
            DbHelper.GetAccess.M_OperRights.DeleteAllOnSubmit(result);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string OperCode, string BusiCode)
        {
            var result = DbHelper.GetAccess.M_OperRights.First(a => a.OperCode == OperCode && a.BusiCode == BusiCode);
            DbHelper.GetAccess.M_OperRights.DeleteOnSubmit(result);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到操作员已授予的权限列表
        /// </summary>
        public static List<WelviTia.Model.M_OperRight> GetRoleList(string OperCode)
        {
            var result = from a in DbHelper.GetAccess.M_OperRights
                         where a.OperCode == OperCode && a.CurRight == 1
                         select a;
            return result.ToList();
        }

        #endregion  BasicMethod
    }
}
