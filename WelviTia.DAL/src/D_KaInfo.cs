/*
 * Data access for D_KaInfo card rows. KaOperate passes ten strings to the P_CardOPerate stored
 * procedure and returns text from its reply. The other methods read and write the D_KaInfos table
 * through the LINQ context from DbHelper.GetAccess, matching a row by Kacode and ThCode together,
 * or by Kacode alone in one lookup. Each write is sent by SubmitChanges before its method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelviTia.Model;
using WelviTia.DAL;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;

namespace WelviTia.DAL
{
    public class D_KaInfo
    {
        /// <summary>
        /// 存储过程
        /// 油卡操作
        /// </summary>
        public static string KaOperate(string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8,string flag,string Model)
        {
            // Every argument, Flag and Model included, goes in as a VarChar of size 50, bound by
            // position: p1 to @par1 through p8 to @par8, then @Flag and @Model.
            SqlParameter[] parameters ={
					new SqlParameter("@par1", SqlDbType.VarChar,50),
					new SqlParameter("@par2",SqlDbType.VarChar,50),
					new SqlParameter("@par3",SqlDbType.VarChar,50),
                    new SqlParameter("@par4",SqlDbType.VarChar,50),
					new SqlParameter("@par5",SqlDbType.VarChar,50),
					new SqlParameter("@par6",SqlDbType.VarChar,50),
					new SqlParameter("@par7",SqlDbType.VarChar,50),
                    new SqlParameter("@par8",SqlDbType.VarChar,50),
                    new SqlParameter("@Flag",SqlDbType.VarChar,50),
                    new SqlParameter("@Model",SqlDbType.VarChar,50)};
            parameters[0].Value = p1;
            parameters[1].Value = p2;
            parameters[2].Value = p3;
            parameters[3].Value = p4;
            parameters[4].Value = p5;
            parameters[5].Value = p6;
            parameters[6].Value = p7;
            parameters[7].Value = p8;
            parameters[8].Value = flag;
            parameters[9].Value = Model;
            DataSet ds = DbHelper.RunProcedure("P_CardOPerate", parameters, "dt");
            // The procedure must return at least one result set. The reply is the second column of
            // its first row; with no rows, the fixed failure text is returned, so callers always
            // get a string.
            if (ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0][1].ToString();
            else
                return "操作失败！";
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string Kacode, string ThCode)
        {
            // The card of this code in this store: Kacode is the key, so at most one row matches.
            WelviTia.Model.D_KaInfo model = DbHelper.GetAccess.D_KaInfos.SingleOrDefault(a => a.Kacode == Kacode && a.ThCode == ThCode);
            // SingleOrDefault gives null on no match and throws when more than one row matches the
            // pair.
            if (model != null)
                return true;
            return false;
        }
        /// <summary>
        /// 添加
        /// </summary>
        public static void Add(WelviTia.Model.D_KaInfo model)
        {
            DbHelper.GetAccess.D_KaInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 修改
        /// </summary>
        public void Update(WelviTia.Model.D_KaInfo model)
        {
            // The row of this card in this store is overwritten; First throws when there is none.
            WelviTia.Model.D_KaInfo m = DbHelper.GetAccess.D_KaInfos.First(a => a.Kacode == model.Kacode && a.ThCode == model.ThCode);
            // Thirteen fields are copied onto the loaded row, and SubmitChanges then writes them;
            // Kacode and ThCode get the values they were matched on, and any field not listed
            // keeps its stored value.
            m.allamt = model.allamt;
            m.Kacode = model.Kacode;
            m.note = model.note;
            m.opercode = model.opercode;
            m.operdate = model.operdate;
            m.opertime = model.opertime;
            m.password = model.password;
            m.puserid = model.puserid;
            m.pusername = model.pusername;
            m.pusertel = model.pusertel;
            m.State = model.State;
            m.ThCode = model.ThCode;
            m.Type = model.Type;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete(string Kacode, string ThCode)
        {
            // Deletes the row of this card in this store; First throws when there is none.
            WelviTia.Model.D_KaInfo m = DbHelper.GetAccess.D_KaInfos.First(a => a.Kacode == Kacode && a.ThCode == ThCode);
            DbHelper.GetAccess.D_KaInfos.DeleteOnSubmit(m);
            DbHelper.GetAccess.SubmitChanges();
        }
        /// <summary>
        /// 获取
        /// </summary>
        public WelviTia.Model.D_KaInfo GetModel(string Kacode, string ThCode)
        {
            // First throws when no row has this Kacode and ThCode; Exists answers that without
            // throwing.
            return DbHelper.GetAccess.D_KaInfos.First(a => a.Kacode == Kacode && a.ThCode == ThCode);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<WelviTia.Model.D_KaInfo> GetList(int page, int len, ref int pages,string ThCode)
        {
            IOrderedQueryable<WelviTia.Model.D_KaInfo> m1 = DbHelper.GetAccess.D_KaInfos.Where(a=>a.ThCode==ThCode).OrderByDescending(a => a.Kacode);
            // The page count is computed only when the caller passes pages as 0 and is handed back
            // through ref, so calls that pass it back skip the Count query. It rounds up: 23 rows
            // with len 10 give 2 remainder 3, so 3 pages; len 0 throws DivideByZeroException.
            if (pages == 0)
            {
                int count = m1.Count();
                int remainder = 0;
                pages = Math.DivRem(count, len, out remainder);
                if (remainder != 0)
                    pages += 1;
            }
            // page is zero-based: page 2 with len 10 skips 20 rows and returns rows 21 to 30 in
            // descending Kacode order, or fewer on the last page.
            return m1.Skip(page * len).Take(len).ToList();
        }
        /// <summary>
        /// 获取单实体
        /// </summary>
        public static WelviTia.Model.D_KaInfo GetModel(string kacode)
        {
            IOrderedQueryable<WelviTia.Model.D_KaInfo> m1 = DbHelper.GetAccess.D_KaInfos.Where(a => a.Kacode == kacode&&a.note=="0").OrderByDescending(a => a.Kacode);
            // When nothing matches, a new empty model is returned instead of null, so a null check
            // cannot detect a miss; Count and First run as two separate queries.
            if (m1.Count()>0)
                return m1.First();
            return new WelviTia.Model.D_KaInfo();
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static List<WelviTia.Model.D_KaInfo> GetList(int page, int len, ref int pages)
        {
            // Same paging as the ThCode overload, over all card rows.
            IOrderedQueryable<WelviTia.Model.D_KaInfo> m1 = DbHelper.GetAccess.D_KaInfos.OrderByDescending(a => a.Kacode);
            if (pages == 0)
            {
                int count = m1.Count();
                int remainder = 0;
                pages = Math.DivRem(count, len, out remainder);
                if (remainder != 0)
                    pages += 1;
            }
            return m1.Skip(page * len).Take(len).ToList();
        }
    }
}
