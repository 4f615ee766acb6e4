/*
 * Wraps the P_RePrint stored procedure and reads and writes L_RePrintProc rows through DbHelper.
 * ExcutRePint passes its five strings to the procedure as parameters. Add, GetModel and the two
 * GetList overloads go through the LINQ data context instead, and the overloads differ only in the
 * ThCode filter. Both lists take a zero-based page index and compute the page count only when
 * pages is 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WelviTia.Model;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:Call_RePrint
    /// </summary>	
    public class L_RePrintProc
    {
        public L_RePrintProc()
        { }

        /// <summary>
        /// 重印接口
        /// </summary>
        public static bool ExcutRePint(string BarCode, string flag, string OperCode, string titlecode, string Model)
        {
            // Each argument is sent as a VarChar of at most 50, in the order BarCode, flag,
            // OperCode, titlecode, Model, and the values are assigned by that same array index
            // below.
            SqlParameter[] parameters = {
					new SqlParameter("@BarCode", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@flag", SqlDbType.VarChar,50) , 
                    new SqlParameter("@OperCode", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@titlecode", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@Model", SqlDbType.VarChar,50) };
            parameters[0].Value = BarCode;
            parameters[1].Value = flag;
            parameters[2].Value = OperCode;
            parameters[3].Value = titlecode;
            parameters[4].Value = Model;
            // The procedure's result goes into a table named "dt" that is not read here. True is
            // returned whenever RunProcedure returns.
            DbHelper.RunProcedure("P_RePrint", parameters, "dt");
            return true;
        }

        #region  Method

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.L_RePrintProc model)
        {
            DbHelper.GetAccess.L_RePrintProcs.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.L_RePrintProc GetModel(int ID)
        {
            // First throws when no row has this ID.
            return DbHelper.GetAccess.L_RePrintProcs.First(a => a.ID == ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.L_RePrintProc> GetList(int page, int len, ref int pages)
        {
            var models = from a in DbHelper.GetAccess.L_RePrintProcs orderby a.ThCode descending select a;
            if (pages == 0)
            {
                int count = models.Count();
                int rem = 0;
                // This is ceiling division. For 41 rows with len 20, DivRem gives 2 with remainder
                // 1, so pages becomes 3. A len of 0 throws DivideByZeroException.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0) pages += 1;
            }
            return models.Skip(page * len).Take(len).ToList();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.L_RePrintProc> GetList(int page, int len, ref int pages, string ThCode)
        {
            // Only rows with the given ThCode are counted and paged, so pages reflects that subset
            // rather than the whole table.
            var models = from a in DbHelper.GetAccess.L_RePrintProcs where a.ThCode == ThCode orderby a.ThCode descending select a;
            if (pages == 0)
            {
                int count = models.Count();
                int rem = 0;
                // Same ceiling count as the unfiltered overload. Pass pages as 0 again whenever
                // ThCode changes, or the earlier count is kept.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0) pages += 1;
            }
            return models.Skip(page * len).Take(len).ToList();
        }
        #endregion
    }
}
