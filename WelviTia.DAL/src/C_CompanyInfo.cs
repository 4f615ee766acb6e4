/*
 * Reads and writes company records through the table that DbHelper.GetAccess exposes, matching
 * rows by ComanyCode. Add, Update and Delete each stage a change and call SubmitChanges right
 * away, so each call saves on its own. The two GetList overloads sort by code in descending order,
 * and the second also filters by keyword and returns one page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;
using System.Linq.Expressions;

namespace WelviTia.DAL
{
    public class C_CompanyInfo
    {
        public C_CompanyInfo()
        {
        }
      

		#region  成员方法
        /// <summary>
        /// 是否已经存在
        /// </summary>
        public static bool Exists(string ComanyCode)
        {
             
            // SingleOrDefault returns null when no row matches, which gives false, but it throws
            // if more than one row shares the code.
            var model =DbHelper.GetAccess.C_CompanyInfos.SingleOrDefault(a=>a.ComanyCode==ComanyCode);
            if (model != null) return true;
            return false;
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static void Add(WelviTia.Model.C_CompanyInfo model)
		{
            DbHelper.GetAccess.C_CompanyInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(WelviTia.Model.C_CompanyInfo model)
		{
            // First throws when no stored row has this code; the fields are copied onto the loaded
            // row so SubmitChanges writes them.
            var m = DbHelper.GetAccess.C_CompanyInfos.First(a => a.ComanyCode == model.ComanyCode);
            m.ComanyCode = model.ComanyCode;
            m.CAddress = model.CAddress;
            m.CContact = model.CContact;
            m.CInfo = model.CInfo;
            m.ComanyCopy = model.ComanyCopy;
            m.ComanyName = model.ComanyName;
            m.CRemake = model.CRemake;
            m.CState = model.CState;
            m.CTel = model.CTel;
            m.CFav = model.CFav;
            DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string ComanyCode)
		{
            var m = DbHelper.GetAccess.C_CompanyInfos.First(a => a.ComanyCode == ComanyCode);
            DbHelper.GetAccess.C_CompanyInfos.DeleteOnSubmit(m);
            DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WelviTia.Model.C_CompanyInfo GetModel(string ComanyCode)
		{

            // Throws rather than returning null when the code is missing.
            return DbHelper.GetAccess.C_CompanyInfos.First(a => a.ComanyCode == ComanyCode);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<WelviTia.Model.C_CompanyInfo> GetList()
		{
            var r = DbHelper.GetAccess.C_CompanyInfos.OrderByDescending(a => a.ComanyCode);
            return r.ToList();
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CompanyInfo> GetList(int page, int len,ref int pages,string kw)
        {
            var data = DbHelper.GetAccess.C_CompanyInfos.Where(a => a.ComanyCode.Contains(kw) || a.ComanyName.Contains(kw) || a.CContact.Contains(kw)).OrderByDescending(a=>a.ComanyCode);
            // Rows are counted only when the caller passes 0, so the caller can pass the total
            // back in for later pages.
            if (pages == 0)
            {
                int c = data.Count();
                int r = 0;
                // Rounds up: 23 matches with len 10 gives 2 remainder 3, so pages becomes 3; len
                // must be nonzero.
                pages = Math.DivRem(c, len, out r);
                if (r != 0) pages++;
            }
            // page is zero-based: page 2 with len 10 skips 20 rows.
            return data.Skip(page * len).Take(len).ToList(); ;
        }
		#endregion  成员方法
    }
}
