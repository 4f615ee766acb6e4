/*
 * Reads and changes movie title rows in the D_TitleInfos table through LINQ queries on the context
 * that DbHelper.GetAccess returns, and saves each change straight away with SubmitChanges. The
 * paging queries filter rows by a keyword and, when asked, by one theater code or by every theater
 * of one company. The pages argument works both ways: when a caller passes 0, the method counts
 * the matching rows and writes the page total back, so it can pass that total on later calls and
 * skip the count. The "current" lookups compare Begindate or EndDate against the time on the
 * application side.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using WelviTia.Model;
namespace WelviTia.DAL
{
	/// <summary>
	/// 电影标题信息表[D_TitleInfo]数据访问类
	/// </summary>
	public class D_TitleInfo
	{
		#region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
		public D_TitleInfo()
		{}
		#endregion


        /// <summary>
        /// 锁定
        /// </summary>
        public static string SetStatus(string TitleCode)
        {
            // The note column works as a two-state lock flag: "1" becomes "0", and any other
            // value, null included, becomes "1"; the method returns the label for the new state.
            // First throws if no row has this code.
            string notename = "";
            var m = (from a in DbHelper.GetAccess.D_TitleInfos
                     where a.StitleCode == TitleCode
                     select a).First();
            m.note = m.note == "1" ? "0" : "1";
            m.StitleCode = TitleCode;
            notename = m.note == "1" ? "锁定" : "正常";
            DbHelper.GetAccess.SubmitChanges();
            return notename;
        }

        /// <summary>
        /// 是否有电影场次
        /// </summary>
        public static bool IsCount(string thcode)
        {
            // Returns true as soon as one D_SetSubAreas row carries this theater code, so the
            // count only has to be above zero.
            var m=from a in DbHelper.GetAccess.D_SetSubAreas where a.ThCode==thcode select a;
            int i=m.Count();
            if (i>0)
                return true;
            else
            return false;
        }

        /// <summary>
        /// 返回所有未过期的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GestListAll(string Thcode)
        {
            // A title that has not ended yet; one whose EndDate is null does not satisfy the
            // comparison in SQL, so it is left out.
            var i = from a in DbHelper.GetAccess.D_TitleInfos
                    where a.ThCode == Thcode 
                    && a.EndDate.Value>=DateTime.Now
                    orderby a.ThCode descending
                    select a;
            return i.ToList();
        }


        /// <summary>
        /// 返回所有未过期的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GestListAll(string Thcode,DateTime Btime,DateTime Etime,string sort)
        {
            // A row is kept if it begins on or after Btime or ends on or after Etime, so a title
            // that started before Btime still shows while it has not ended by Etime.
            var i = from a in DbHelper.GetAccess.D_TitleInfos
                    where a.ThCode == Thcode
                    &&( a.Begindate.Value>=Btime||a.EndDate.Value>=Etime)
                    && a.Stitlesort==sort
                    orderby a.ThCode ascending,a.Begindate descending
                    select a;
            return i.ToList();
        }
        /// <summary>
        /// 返回所有未过期的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GestListAll(string Thcode, DateTime Btime, DateTime Etime)
        {
            // This is the same query as the overload above but without the sort filter, so titles
            // of every category come back.
            var i = from a in DbHelper.GetAccess.D_TitleInfos
                    where a.ThCode == Thcode
                    && (a.Begindate.Value >= Btime || a.EndDate.Value >= Etime)
                    orderby a.ThCode ascending, a.Begindate descending
                    select a;
            return i.ToList();
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string StitleCode)
		{
			// SingleOrDefault returns null when no row matches and throws if two or more share the
			// code, so duplicate codes fail here rather than returning false.
			var u=(from a in DbHelper.GetAccess.D_TitleInfos
                   where a.StitleCode == StitleCode
                   select a).SingleOrDefault();
            if (u!=null) { return true; } else { return false; }
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static void Add(WelviTia.Model.D_TitleInfo model)
		{
            // The row is only queued by InsertOnSubmit; it reaches the database when SubmitChanges
            // runs, and a key clash fails at that point.
            DbHelper.GetAccess.D_TitleInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_TitleInfo model)
        {
            // The tracked row is found by code and every column is copied from the model onto it,
            // so the caller must fill in all fields; a null in the model clears that column. First
            // throws when the code does not exist.
            var u = (from a in DbHelper.GetAccess.D_TitleInfos
                     where a.StitleCode == model.StitleCode
                     select a).First();
            u.Actor = model.Actor;
            u.Begindate = model.Begindate;
            u.EndDate = model.EndDate;
            u.img = model.img;
            u.IsWeb = model.IsWeb;
            u.note = model.note;
            u.Steam = model.Steam;
            u.Stheater = model.Stheater;
            u.StitleCode = model.StitleCode;
            u.StitleInfo = model.StitleInfo;
            u.Stitlename = model.Stitlename;
            u.Stitlesort = model.Stitlesort;
            u.ThCode = model.ThCode;
            u.TitleNum = model.TitleNum;
            DbHelper.GetAccess.SubmitChanges();
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static void Delete(string StitleCode)
		{		
            var u = (from a in DbHelper.GetAccess.D_TitleInfos
                     where a.StitleCode == StitleCode
                     select a).First();
            // The row has to be loaded first because DeleteOnSubmit needs an entity that the
            // context is tracking.
            DbHelper.GetAccess.D_TitleInfos.DeleteOnSubmit(u);
            DbHelper.GetAccess.SubmitChanges();
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.D_TitleInfo GetModel(string StitleCode)
        {
            // Unlike the other members, this is an instance method; it throws when no title has
            // the code.
            var m = from a in DbHelper.GetAccess.D_TitleInfos
                    where a.StitleCode == StitleCode
                    select a;
            return m.First();
        }

        /// <summary>
        /// 得到分页
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetList(int page, int len, ref int pages, string kw)
        {

            // The keyword is matched as a substring in four columns, and a row passes if any of
            // them contains it.
            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where a.Stitlename.Contains(kw) || a.Stitlesort.Contains(kw) || a.ThCode.Contains(kw) || a.StitleCode.Contains(kw)
                        orderby a.ThCode descending, a.id descending
                        select a;
            // Rounds up: count 23 with len 10 gives 2 remainder 3, so pages becomes 3. A len of 0
            // throws DivideByZeroException.
            if (pages == 0)
            {
                int count = lists.Count();
                int n = 0;
                pages = Math.DivRem(count, len, out n);
                if (n != 0) pages += 1;
            }
            // Page numbers start at zero, so page 2 with len 10 skips 20 rows and returns rows 21
            // to 30.
            return lists.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 得到分页
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetList(int page, int len, ref int pages, string kw, string ThCode)
        {

            // The exact theater match narrows the results before the keyword test, which may still
            // match against ThCode itself.
            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where a.ThCode == ThCode
                        && (a.Stitlename.Contains(kw) || a.Stitlesort.Contains(kw) || a.ThCode.Contains(kw) || a.StitleCode.Contains(kw))
                        orderby a.ThCode descending, a.id descending
                        select a;
            if (pages == 0)
            {
                int count = lists.Count();
                int n = 0;
                pages = Math.DivRem(count, len, out n);
                if (n != 0) pages += 1;
            }
            return lists.Skip(page * len).Take(len).ToList();
        }

        /// <summary>
        /// 得到分页
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetListC(int page, int len, ref int pages, string kw, string CompanyCode)
        {
            // This query is not run by itself; inside the next query it becomes a subquery, so
            // only titles of theaters owned by the company are kept.
            var y = from b in DbHelper.GetAccess.C_TheaterInfos where b.CompayCode == CompanyCode select b.ThCode;

            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where y.Contains(a.ThCode)
                        && (a.Stitlename.Contains(kw) || a.Stitlesort.Contains(kw) || a.ThCode.Contains(kw) || a.StitleCode.Contains(kw))
                        orderby a.ThCode descending, a.id descending
                        select a;
            if (pages == 0)
            {
                int count = lists.Count();
                int n = 0;
                pages = Math.DivRem(count, len, out n);
                if (n != 0) pages += 1;
            }
            return lists.Skip(page * len).Take(len).ToList();
        }

        /// <summary>
        /// 得到最多指定条数的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetLists(int count, List<string> ThCode)
        {

            // The ThCode list is passed to the SQL query as an IN filter, and a row passes if it
            // either starts or ends now or later.
            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where (a.Begindate.Value >= DateTime.Now
                        || a.EndDate.Value >= DateTime.Now) && ThCode.Contains(a.ThCode)
                        orderby a.ThCode ascending, a.Begindate descending
                        select a;
            // Take runs after the ordering, so at most count rows come back, with the lowest
            // theater codes and the latest begin dates first.
            return lists.Take(count).ToList();
        }

        /// <summary>
        /// 得到最多指定条数的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetList(int count)
        {

            // This is the same current-title test as above but across all theaters.
            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where a.Begindate.Value >= DateTime.Now
                        || a.EndDate.Value >= DateTime.Now
                        orderby a.ThCode ascending, a.Begindate descending
                        select a;
            return lists.Take(count).ToList();
        }
        /// <summary>
        /// 得到最多指定条数的信息
        /// </summary>
        public static List<WelviTia.Model.D_TitleInfo> GetList(int count,string ThCode)
        {

            // This is limited to one theater, and the ordering by ThCode only matters among rows
            // that tie on the same code.
            var lists = from a in DbHelper.GetAccess.D_TitleInfos
                        where a.ThCode == ThCode
                        && (a.Begindate.Value >= DateTime.Now
                        || a.EndDate.Value >= DateTime.Now)
                        orderby a.ThCode ascending, a.Begindate descending
                        select a;
            return lists.Take(count).ToList();
        }




	}
}
