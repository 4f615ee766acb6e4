/*
 * Reads and changes D_SubArea rows keyed by SubCode and lists them per hall code, using LINQ on
 * DbHelper.GetAccess with an immediate SubmitChanges after each write. Seat data goes through
 * stored procedures instead: P_SeatGet returns a seat map as SeatParm rows, and P_SeatCreate
 * builds seats from the values passed in.
 */
using WelviTia.Model;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
namespace WelviTia.DAL
{
	/// <summary>
	/// 数据访问类:SubArea
	/// </summary>
	public class D_SubArea
	{
		public D_SubArea()
		{}
         public static List<SeatParm> GetSeatMap(string SubCode, string ThCode)
         {
             IEnumerable<SeatParm> res = DbHelper.GetAccess.P_SeatGet(SubCode, ThCode).GetResult<SeatParm>();
             // Copying into a List reads the whole procedure result before returning.
             return new List<SeatParm>(res);
         }

         public static void SeatCreate(string sixid, string ex, string ey, string subcode, string subname, string thcode,string area)
         {
             DbHelper.GetAccess.P_SeatCreate(sixid, ex, ey, subcode, subname, thcode, area);
         }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string SubCode)
		{
			// SingleOrDefault throws if more than one row shares this SubCode.
			var result = DbHelper.GetAccess.D_SubAreas.SingleOrDefault(a => a.SubCode == SubCode);
            if (result != null) return true;
            return false;
		}

	

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static void Add(WelviTia.Model.D_SubArea model)
		{
			DbHelper.GetAccess.D_SubAreas.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
		
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static void Update(WelviTia.Model.D_SubArea model)
		{
            var result = DbHelper.GetAccess.D_SubAreas.First(a => a.SubCode == model.SubCode);
			result.SubName=model.SubName;
			// The row was found by this same SubCode, so SubName is the only value that actually
			// changes. First throws if no row matches.
			result.SubCode=model.SubCode;
			DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string SubCode)
		{
			var result= DbHelper.GetAccess.D_SubAreas.First(a =>a.SubCode==SubCode);
			DbHelper.GetAccess.D_SubAreas.DeleteOnSubmit(result);
            DbHelper.GetAccess.SubmitChanges();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WelviTia.Model.D_SubArea GetModel(string SubCode)
		{

			// Unlike the other members, this is an instance method, so callers need a D_SubArea
			// object to use it.
			return DbHelper.GetAccess.D_SubAreas.First( a => a.SubCode == SubCode);
		}

        //根据影厅ID获取放映区域
        public static List<WelviTia.Model.D_SubArea> GetListByTh(string ThCode)
        {
            var result = from a in DbHelper.GetAccess.D_SubAreas where a.ThCode==ThCode select a;
            return result.ToList();
        }

	
		#endregion  BasicMethod
	}
}
