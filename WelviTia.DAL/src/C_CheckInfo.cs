/*
 * Reads and writes C_CheckInfo rows keyed by Ipadress through the data context returned by
 * DbHelper.GetAccess. Each insert, update or delete is committed at once with SubmitChanges. The
 * paged list works out the page count only when the caller passes pages as 0, so later calls can
 * pass the value back and skip the count query.
 */
using System;
using System.Data.SqlClient;
using WelviTia.Model;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
namespace WelviTia.DAL
{
	/// <summary>
	/// 数据访问类:C_CheckInfo
	/// </summary>
	public class C_CheckInfo
	{
		public C_CheckInfo()
		{}
		#region  Method
	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string Ipadress)
		{
            // SingleOrDefault throws if more than one row shares this Ipadress, so duplicate rows
            // raise an exception instead of returning true.
            if (DbHelper.GetAccess.C_CheckInfos.SingleOrDefault(a => a.Ipadress == Ipadress) != null) return true;
            else return false;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static void Add(WelviTia.Model.C_CheckInfo model)
		{
            DbHelper.GetAccess.C_CheckInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(WelviTia.Model.C_CheckInfo model)
		{
            // First throws if no row has this Ipadress. If a row is found, every listed column is
            // overwritten from the passed model, including ones the caller left at default values.
            var models = DbHelper.GetAccess.C_CheckInfos.First(a => a.Ipadress == model.Ipadress);
            models.Caption = model.Caption;
            models.Checkcode = model.Checkcode;
            models.Doorcode = model.Doorcode;
            models.Fpmode = model.Fpmode;
            models.Ipadress = model.Ipadress;
            models.mainip = model.mainip;
            models.note = model.note;
            models.Port1 = model.Port1;
            models.port2 = model.port2;
            models.port3 = model.port3;
            models.RECV_DELAY = model.RECV_DELAY;
            models.Thcode = model.Thcode;
            models.WAIT_DELAY = model.WAIT_DELAY;
			DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string Ipadress)
		{
            // Only the first row with this Ipadress is removed, and First throws when there is
            // none.
            var models = DbHelper.GetAccess.C_CheckInfos.First(a => a.Ipadress == Ipadress);
            DbHelper.GetAccess.C_CheckInfos.DeleteOnSubmit(models);
            DbHelper.GetAccess.SubmitChanges();

		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WelviTia.Model.C_CheckInfo GetModel(string Ipadress)
		{
            return DbHelper.GetAccess.C_CheckInfos.First(a=>a.Ipadress==Ipadress);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CheckInfo> GetListAll()
        {
            // Returns every row unpaged, highest id first. The paged overload sorts by Ipadress
            // instead.
            var models=from a in DbHelper.GetAccess.C_CheckInfos orderby a.id descending select a;
            return models.ToList();
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<WelviTia.Model.C_CheckInfo> GetListAll(int page, int len, ref int pages)
		{

            // Paging is zero-based: page 2 with len 10 skips 20 rows and returns rows 21 to 30 in
            // Ipadress descending order.
            var models = from a in DbHelper.GetAccess.C_CheckInfos orderby a.Ipadress descending select a;
            if (pages == 0)
            {
                int count = models.Count();
                int rem = 0;
                // This is ceiling division. For 25 rows with len 10, DivRem gives 2 with remainder
                // 5, so pages becomes 3. A len of 0 throws DivideByZeroException here.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0) pages += 1;
            }
            return models.Skip(page * len).Take(len).ToList();
		}

		#endregion  Method
	}
}
