/*
 * Reads and writes customer rows in the I_Customers table through the shared DbHelper.GetAccess
 * LINQ to SQL context. It supports an existence check, insert, full overwrite, delete, single
 * fetch and keyword-filtered paged lists. Add, Update and Delete each queue their change on the
 * context and save it with SubmitChanges in the same call. The paged lists count rows only when
 * the caller passes pages as 0, so a caller can pass the returned count back on later pages and
 * skip that query. A further lookup searches H_TicketBals by name and phone patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// Update and GetModel are instance methods while the rest are static, so callers need an
    /// object from the empty constructor for those two.
    /// </summary>
    public class I_Customer
    {
        public I_Customer()
        { }

        /// <summary>
        /// 客户资料
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static bool Exists(int UserID)
        {
            // SingleOrDefault gives null when no row matches but throws when several rows share
            // the UserID, so this check relies on UserID being unique.
            var obj = DbHelper.GetAccess.I_Customers.SingleOrDefault(a => a.UserID == UserID);
            if (obj != null)
                return true;
            else
                return false;
        }
     
        #region ***************************************************************** 增 *************************

        /// <summary>
        /// ***************************************************************** 增 *************************
        /// </summary>
        public static void Add(WelviTia.Model.I_Customer model)
        {
            // InsertOnSubmit only queues the row; a database error during SubmitChanges surfaces
            // as an exception from Add.
            DbHelper.GetAccess.I_Customers.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        #endregion

        #region ***************************************************************** 更 新************************
        /// <summary>
        /// ***************************************************************** 更 新************************
        /// </summary>
        ///客户资料
        public void Update(WelviTia.Model.I_Customer model)
        {     
            // The customer of this UserID in this ThCode is overwritten; First throws if there is none.
            var obj = DbHelper.GetAccess.I_Customers.First(a => (a.ThCode == model.ThCode) && (a.UserID == model.UserID));
            // The row fetched by First is tracked by the context, so changing its properties is
            // enough for SubmitChanges to write them. ThCode and UserID get back the values they
            // were matched on.
            obj.AddTime = model.AddTime;
            obj.City = model.City;
            obj.EMail = model.EMail;
            obj.Fav = model.Fav;
            obj.Fax = model.Fax;
            obj.InCount = model.InCount;
            obj.InPhone = model.InPhone;
            obj.QQ = model.QQ;
            obj.Remak = model.Remak;
            obj.Souce = model.Souce;
            obj.ThCode = model.ThCode;
            obj.TypeID = model.TypeID;
            obj.TypeName = model.TypeName;
            obj.UserAddress = model.UserAddress;
            obj.UserID = model.UserID;
            obj.UserName = model.UserName;
            obj.userno = model.userno;
            obj.UserPhone = model.UserPhone;
            obj.UserSex = model.UserSex;
            DbHelper.GetAccess.SubmitChanges();
        }
        #endregion

        #region ***************************************************************** 删 除************************

        /// <summary>
        /// ***************************************************************** 删 除************************
        /// 客户资料
        /// </summary>
        /// <param name="UserID"></param>
        public static void Delete(int UserID)
        {
            // First throws when no customer has this UserID, so nothing is queued in that case. If
            // several rows share it, only the first one is removed.
            var m = DbHelper.GetAccess.I_Customers.First(a => a.UserID == UserID);
            DbHelper.GetAccess.I_Customers.DeleteOnSubmit(m);
            DbHelper.GetAccess.SubmitChanges();
        }

        #endregion

        #region ***************************************************************** 取一条数据************************

        /// <summary>
        /// ***************************************************************** 取一条数据************************
        /// 客户资料
        /// </summary>
        public WelviTia.Model.I_Customer GetModel(int UserID)
        {
            // Throws instead of returning null when the UserID is absent; call Exists first to
            // avoid that.
            return DbHelper.GetAccess.I_Customers.First(a => a.UserID == UserID);
        }

        #endregion

        #region ***************************************************************** 取单表列表************************

        /// <summary>
        /// ***************************************************************** 取列表************************
        /// </summary>
        ///客户资料
        public static List<WelviTia.Model.I_Customer> GetList(int page,int len,ref int pages,string kw)
        {
            // Contains becomes a SQL LIKE '%kw%' test, and a row matches if its userno, UserPhone
            // or UserName contains kw.
            var  value = DbHelper.GetAccess.I_Customers.Where(a => a.userno.Contains(kw) || a.UserPhone.Contains(kw) || a.UserName.Contains(kw)).OrderByDescending(a => a.ThCode).ThenByDescending(a => a.UserID);
            if (pages == 0)
            {
                int total = value.Count();
                int remainder = 0;
                // Rounds up: 25 rows with len 10 gives quotient 2 and remainder 5, so pages
                // becomes 3. A len of 0 throws DivideByZeroException.
                pages = Math.DivRem(total, len, out remainder);
                if (remainder != 0) pages += 1;
            }
            // Page is zero-based: page 2 with len 10 skips 20 rows. Rows sharing a ThCode follow
            // UserID, so pages keep a fixed order.
            return value.Skip(page * len).Take(len).ToList();
        }


        public static List<WelviTia.Model.I_Customer> GetList(int page, int len, ref int pages,string ThCode, string kw)
        {
            // Filtering to a single ThCode makes the ThCode sort a no-op, so rows come in
            // descending UserID order.
            var value = DbHelper.GetAccess.I_Customers.Where(a=>a.ThCode==ThCode && (a.userno.Contains(kw) || a.UserPhone.Contains(kw) || a.UserName.Contains(kw))).OrderByDescending(a => a.ThCode).ThenByDescending(a => a.UserID);

            if (pages == 0)
            {
                int total = value.Count();
                int remainder = 0;
                pages = Math.DivRem(total, len, out remainder);
                if (remainder != 0) pages += 1;
            }
            // Page is zero-based here as well, so page 1 with len 10 returns rows 11 to 20.
            return value.Skip(page * len).Take(len).ToList();
        }

    public static List<WelviTia.Model.H_TicketBal> GetListByNameTel(string name, string tel)
    {
        // name and tel are used as LIKE patterns as given, so callers add their own % wildcards.
        // Without wildcards, both columns must match exactly.
        var value = DbHelper.GetAccess.H_TicketBals.Where(a => (SqlMethods.Like(a.usertxt,name)) && (SqlMethods.Like(a.usertel,tel)));
        // Count runs one query and ToList runs a second. An empty result yields a new empty list,
        // never null.
        if (value.Count() > 0)
            return value.ToList();
        return new List<WelviTia.Model.H_TicketBal>(0);
    
    }

        #endregion

    }
}
