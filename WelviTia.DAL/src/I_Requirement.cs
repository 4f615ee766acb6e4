/*
 * Reads and writes I_Requirement rows through the LINQ to SQL table on DbHelper.GetAccess, keyed
 * by ThCode together with RequirementID. Add, Update and Delete each end with SubmitChanges, and
 * the single-row lookups use First, so a missing key pair throws. The paged GetList overloads take
 * a zero-based page and a page length len, and they compute the ref pages total only when the
 * caller passes in zero.
 */
using System;
using System.Data;
using System.Linq;
namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:岗位要求管理
    /// </summary>
    public class I_Requirement
    {
        public I_Requirement()
        { }
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(Model.I_Requirement model)
        {
            // InsertOnSubmit only stages the row, and the following SubmitChanges writes it.
            DbHelper.GetAccess.I_Requirements.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(Model.I_Requirement model)
        {
            // First throws InvalidOperationException when no row matches the theatre code and
            // requirement number, so a missing record fails instead of being ignored.
            var d = DbHelper.GetAccess.I_Requirements.First(a => a.ThCode==model.ThCode && a.RequirementID==model.RequirementID);
            // Copies each field from model onto the tracked row; SubmitChanges then sends only the
            // columns that changed.
            d.HandleContent = model.HandleContent;
            d.HandleDate = model.HandleDate;
            d.OperCode = model.OperCode;
            d.RequirementContent = model.RequirementContent;
            d.RequirementDate = model.RequirementDate;
            d.RequirementID = model.RequirementID;
            d.ThCode = model.ThCode;
            d.UserName = model.UserName;
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string ThCode,int RequirementID)
        {
            // A missing key pair makes First throw, so the delete raises an exception instead of
            // doing nothing.
            var d =DbHelper.GetAccess.I_Requirements.First(a => a.ThCode == ThCode && a.RequirementID == RequirementID);
            DbHelper.GetAccess.I_Requirements.DeleteOnSubmit(d);
            DbHelper.GetAccess.SubmitChanges();
        }
       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.I_Requirement GetModel(string ThCode,int RequirementID)
        {
            
            // Unlike the static members, this needs an I_Requirement instance.
            return DbHelper.GetAccess.I_Requirements.First(a => a.ThCode == ThCode && a.RequirementID == RequirementID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.I_Requirement> GetList(string opercode)
        {
            var q = DbHelper.GetAccess.I_Requirements.Where(a => a.OperCode == opercode).OrderByDescending(a => a.ThCode);
            // Either branch returns a list, empty rather than null when the operator has no rows.
            if(q.Count() > 0) return q.ToList();

            return new System.Collections.Generic.List<Model.I_Requirement>(0); 
        }

            /// <summary>
        /// 获得数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.I_Requirement> GetList(int page,int len,ref int pages)
        {
            var q = DbHelper.GetAccess.I_Requirements.OrderByDescending(a => a.ThCode).ThenByDescending(a => a.RequirementID);
            if (pages == 0)
            {
                // Ceiling division gives the total: with 23 rows and len 10, DivRem gives 2 with
                // remainder 3, so pages becomes 3; len must be nonzero.
                int count = q.Count();
                int r = 0;
                pages = Math.DivRem(count, len, out r);
                if (r != 0) pages++;
            }
            // With page 2 and len 10, this skips 20 rows and returns the last 3 of those 23.
            return q.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static System.Collections.Generic.List<Model.I_Requirement> GetList(int page, int len, ref int pages,string ThCode)
        {
            // Rows of the one ThCode follow RequirementID, so pages keep a fixed order.
            var q = DbHelper.GetAccess.I_Requirements.Where(a => a.ThCode == ThCode).OrderByDescending(a => a.ThCode).ThenByDescending(a => a.RequirementID);
            // The total counts only rows that have the given ThCode.
            if (pages == 0)
            {
                int count = q.Count();
                int r = 0;
                pages = Math.DivRem(count, len, out r);
                if (r != 0) pages++;
            }
            return q.Skip(page * len).Take(len).ToList();
        }
        #endregion  BasicMethod
    }
}
