/*
 * Reads and changes D_Area rows keyed by hall code (ThCode) and area code through the shared
 * DbHelper.GetAccess context. The LINQ writes call SubmitChanges at once, so each one commits on
 * its own. GetEx and GetID send raw SQL through DbHelper.GetSingle, and Deletes calls the
 * P_SeatDeletes stored procedure.
 */
using System;
using System.Data.SqlClient;
using WelviTia.Model;
using System.Collections.Generic;
using System.Linq;


namespace WelviTia.DAL
{
	/// <summary>
	/// 数据访问类:Area
	/// </summary>
	public class D_Area
	{
		public D_Area()
		{}

        public static void Deletes(string Thcode, string SubCode)
        {
            DbHelper.GetAccess.P_SeatDeletes(Thcode, SubCode);
        }
        //根据影厅和放映区域获取放映位置标记
        public static string GetEx(string areacode,string thcode)
        {
            // Single quotes are doubled before the codes are spliced into the SQL text, and null
            // codes become empty strings.
            object reslut = WelviTia.DAL.DbHelper.GetSingle(string.Format("select ex from D_Area where  AreaCode='{0}' and thcode ='{1}'", (areacode ?? "").Replace("'", "''"), (thcode ?? "").Replace("'", "''")));
            // When no row matches, the caller gets "0" rather than null.
            if (reslut != null)
            {
                return reslut.ToString();
            }
            else
                return "0";
        }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string AreaCode)
		{
			// SingleOrDefault throws if more than one row carries this AreaCode.
			var result = DbHelper.GetAccess.D_Areas.SingleOrDefault( a => a.AreaCode == AreaCode);
            if (result != null) return true;
			return false;
		}

	

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static void Add(WelviTia.Model.D_Area model)
		{
            DbHelper.GetAccess.D_Areas.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
		}

        public static string GetID()
        {
            object reslut = WelviTia.DAL.DbHelper.GetSingle("select top 1 areacode from D_area order by areacode desc ");
            if (reslut != null)
            {
                // The highest code is read as an integer and incremented, so "1005" gives "1006".
                // An empty table starts at "1001".
                return Convert.ToString(Convert.ToInt32(reslut) + 1);
            }
            else
                return "1001";
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(WelviTia.Model.D_Area model)
		{
            // The row is matched on both hall and area code, and only AreaName changes. First
            // throws if no row matches.
            var result = DbHelper.GetAccess.D_Areas.First(a => a.ThCode == model.ThCode && a.AreaCode == model.AreaCode);
			result.AreaName=model.AreaName;
			DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string AreaCode)
		{
			// Removes only the first row with this AreaCode, in any hall.
			var result= DbHelper.GetAccess.D_Areas.First( a => a.AreaCode == AreaCode);
            DbHelper.GetAccess.D_Areas.DeleteOnSubmit(result);
            DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WelviTia.Model.D_Area GetModel(string AreaCode)
		{
			return DbHelper.GetAccess.D_Areas.First(a => a.AreaCode == AreaCode);
		}
        public static List<WelviTia.Model.D_Area> GetList(string ThCode)
        {
            var result = from a in DbHelper.GetAccess.D_Areas where a.ThCode == ThCode select a;
            return result.ToList();
        }
        /// <summary>
        /// page is zero-based. pages is counted only when it is passed in as 0, so a caller can
        /// pass the returned value back and skip the count.
        /// </summary>
        public static List<WelviTia.Model.D_Area> GetList(int page, int len, ref int pages)
        {
            var result = from a in DbHelper.GetAccess.D_Areas orderby a.ThCode descending select a;
            if (pages == 0)
            {
                int count = result.Count();
                int num = 0;
                // Pages round up: 25 rows with len 10 gives 2 remainder 5, so 3 pages. A len of 0
                // throws DivideByZeroException here.
                pages = Math.DivRem(count, len, out num);
                if (num != 0) pages++;
            }
            return result.Skip(page * len).Take(len).ToList();
        }
	
		#endregion  BasicMethod
	}
}
