/*
 * Reads and writes H_BookInfo rows, mostly through the LINQ data context from DbHelper.GetAccess,
 * plus one path that passes five string arguments to the stored procedure P_Select and returns its
 * DataSet. Rows are matched by ordercode together with either ThCode or orderdate: Exists and one
 * GetModel match on ThCode, while Delete and the other GetModel match on orderdate. Add and Delete
 * commit at once. The GetList overloads page results the same way as the H_BookBal ones, with the
 * page total computed only when the caller passes 0.
 */
namespace WelviTia.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using WelviTia.Model;

    public class H_BookInfo
    {
        #region 支持存储过程的 DataSet PageView 方法
        /// <summary>
        /// 使用存储过程分页
        /// </summary>
        public static DataSet P_Select(string P1, string P2, string P3, string P4, string M)
        {
            // Each argument is sent as VarChar(50) in the order @par1 to @par4, then @Model;
            // RunProcedure is given "dt" as the table name.
            SqlParameter[] p = new SqlParameter[]{
				new SqlParameter("@par1",   SqlDbType.VarChar,		50),
				new SqlParameter("@par2",   SqlDbType.VarChar,		50),
				new SqlParameter("@par3",   SqlDbType.VarChar,		50),
				new SqlParameter("@par4",   SqlDbType.VarChar,		50),
				new SqlParameter("@Model",   SqlDbType.VarChar,		50),
            };
            p[0].Value = P1;
            p[1].Value = P2;
            p[2].Value = P3;
            p[3].Value = P4;
            p[4].Value = M;
            return DbHelper.RunProcedure(@"P_Select", p, "dt");
        }
        #endregion

        #region 建立数据调用
        /// <summary>
        /// 建立调用接口
        /// </summary>
        /// <param name="model"></param>
        public static void Add(WelviTia.Model.H_BookInfo model)
        {
            DbHelper.GetAccess.H_BookInfos.InsertOnSubmit(model);
            // SubmitChanges writes the queued insert right away.
            DbHelper.GetAccess.SubmitChanges();
        }
        #endregion

        #region 判断一条数据是否存在
        /// <summary>
        /// 判断一条数据是否存在
        /// </summary>
        public static bool Exists(string OrderID, string Thcode)
        {
            var q = from a in DbHelper.GetAccess.H_BookInfos
                    where a.ordercode == OrderID
                    && a.ThCode == Thcode
                    select a;
            // SingleOrDefault yields null for no match and throws InvalidOperationException if two
            // rows share this ordercode and ThCode, so Exists returns true only for exactly one
            // match.
            var M = q.SingleOrDefault();
            if (M != null) return true;
            else return false;
        }
        #endregion

        #region  删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="ordercode"></param>
        /// <param name="orderdate"></param>
        public static void Delete(string ordercode, string orderdate)
        {
            var q = from a in DbHelper.GetAccess.H_BookInfos
                    where a.ordercode == ordercode
                    && a.orderdate == orderdate
                    select a;
            // First throws when no row matches, so deleting a missing order raises an exception
            // rather than doing nothing.
            var M = q.First();
            DbHelper.GetAccess.H_BookInfos.DeleteOnSubmit(M);
            DbHelper.GetAccess.SubmitChanges();
        }
        #endregion

        #region 得到一个对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.H_BookInfo GetModel(string ordercode, string ThCode)
        {
            var q = from a in DbHelper.GetAccess.H_BookInfos
                    where a.ordercode == ordercode
                    && a.ThCode == ThCode
                    select a;
            // Throws InvalidOperationException when nothing matches, as does the orderdate
            // overload below.
            return q.First();
        }
        public static WelviTia.Model.H_BookInfo GetModel(string ordercode, string orderdate, int id)
        {
            var q = from a in DbHelper.GetAccess.H_BookInfos
                    where a.ordercode == ordercode
                    && a.orderdate == orderdate
                    select a;
            return q.First();
        }
        #endregion

        #region 自动生成代码 从这里开始
        public static List<WelviTia.Model.H_BookInfo> GetList(int page, int len, ref int pages)
        {
            var Q = DbHelper.GetAccess.H_BookInfos.OrderByDescending(a => a.ThCode);
            if (pages == 0)
            {
                int Count = Q.Count();
                int Yushu = 0;
                // Ceiling division: 41 rows with len 20 gives 2 remainder 1, so pages is 3.
                pages = Math.DivRem(Count, len, out Yushu);
                if (Yushu != 0) pages++;
            }
            // page is zero-based; pages is recounted only when the caller passes 0.
            return Q.Skip(page * len).Take(len).ToList();
        }
        public static List<WelviTia.Model.H_BookInfo> GetList(int page, int len, ref int pages, string ThCode)
        {
            var Q = (from a in DbHelper.GetAccess.H_BookInfos
                     where a.ThCode == ThCode
                     select a).OrderByDescending(a => a.ThCode);
            if (pages == 0)
            {
                int Count = Q.Count();
                int Yushu = 0;
                pages = Math.DivRem(Count, len, out Yushu);
                if (Yushu != 0) pages++;
            }
            // Filters to one ThCode before the same count and zero-based skip and take as above.
            return Q.Skip(page * len).Take(len).ToList();
        }
        #endregion 代码自动生成结束
    }
}
