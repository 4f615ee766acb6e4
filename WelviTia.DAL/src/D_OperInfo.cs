/*
 * Reads and writes operator rows through the LINQ to SQL table D_OperInfos taken from
 * DbHelper.GetAccess: login and existence checks, name lookup, password change, insert with rights
 * copying, update, delete and paged keyword searches. Each method fetches DbHelper.GetAccess
 * itself, so the class keeps no state of its own, and writes are saved by calling SubmitChanges on
 * DbHelper.GetAccess. Lookups by OperCode use First, which throws when no row matches, while the
 * checks use SingleOrDefault and turn absence into false. The four list methods share one paging
 * scheme: page is zero-based and the page count is computed only when the caller passes pages as
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;  
using WelviTia.Model;
using WelviTia.Config;


namespace WelviTia.DAL
{
    /// <summary>
    /// All members are static except GetModel(string), which is why the empty public constructor is
    /// needed to call it.
    /// </summary>
    public class D_OperInfo
    {

        public D_OperInfo()
        { }

        /// <summary>
        /// 判断用户是否可登陆
        /// </summary>
        /// <param name="OperCode">操作员代码</param>
        /// <param name="Pwd">操作员密码</param>
        /// <returns>是否可登陆</returns>
        public static bool OperLogin(string OperCode, string Pwd)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // SingleOrDefault gives null when no row has both the code and the password, which
            // becomes false; if two rows matched, it would throw instead of returning.
            Model.D_OperInfo model = db.SingleOrDefault(a => a.OperCode == OperCode && a.Password == Pwd);
            if (model != null) return true;
            else return false;
        }

        /// <summary>
        /// 根据操作员编号获取姓名
        /// </summary>
        public static string OperName(string OperCode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // First throws InvalidOperationException for an unknown code, so Exists can be called
            // beforehand when the code may be missing.
            Model.D_OperInfo model = db.First(a => a.OperCode == OperCode);
            return model.OperName.ToString();
        }

        /// <summary>
        /// 更改操作员密码
        /// </summary>
        public static void isRePwd(string OperCode, string pwd)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // The loaded row is tracked by the data context, so the assignment below is what
            // SubmitChanges writes back.
            Model.D_OperInfo model = db.First(a => a.OperCode == OperCode);
            model.Password = pwd;

            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 是否存在操作员编号
        /// </summary>
        public static bool Exists(string OperCode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            Model.D_OperInfo model = db.SingleOrDefault(a => a.OperCode == OperCode);

            if (model != null) return true;
            else return false;
        }

        /// <summary>
        /// 是否存在操作员条码
        /// </summary>
        public static bool ExistsBarCode(string OperBarCode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // Same pattern as Exists but on the barcode column; a barcode shared by several rows
            // makes SingleOrDefault throw.
            Model.D_OperInfo model = db.SingleOrDefault(a => a.barcode == OperBarCode);
            if (model != null) return true;
            else return false;
        }

        /// <summary>
        /// 增加一个WelviTia.Model.D_OperInfo实体模型
        /// </summary>
        public static void Add(WelviTia.Model.D_OperInfo model)
        {
            string CLevel = "";
            // CurLevel is turned into text and mapped to a LIKE pattern; for example CurLevel 1
            // gives "1%", which matches CodeVal values starting with 1, and any level outside 0 to
            // 6 falls to "2%".
            switch (model.CurLevel.ToString())
            {
                case "0":
                    CLevel = "3%";
                    break;
                case "1":
                    CLevel = "1%";
                    break;
                case "2":
                    CLevel = "1%";
                    break;
                case "3":
                    CLevel = "3%";
                    break;
                case "4":
                    CLevel = "3%";
                    break;
                case "5":
                    CLevel = "3%";
                    break;
                case "6":
                    CLevel = "1%";
                    break;
                default:
                    CLevel = "2%";
                    break;
            }
            // ExecuteCommand runs at once and passes {0} and {1} as parameters, copying every
            // busicode CodeVal that matches the pattern into M_OperRight as a row of OperCode,
            // CodeVal and '0'.
            DbHelper.GetAccess.ExecuteCommand("insert into M_OperRight select {0},CodeVal,'0' from C_codenote where GroupCode='busicode' and CodeVal like {1}", model.OperCode, CLevel);

            DbHelper.GetAccess.SubmitChanges();
            // The rights rows are written before the operator row; the insert is only queued here
            // and reaches the database on the next SubmitChanges.
            DbHelper.GetAccess.D_OperInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 更新一个WelviTia.Model.D_OperInfo实体模型
        /// </summary>
        public static void Update(WelviTia.Model.D_OperInfo model)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // The row is found by both ThCode and OperCode, so the ThCode and OperCode assignments
            // below write back the values already matched and cannot move an operator to another
            // store or code.
            Model.D_OperInfo EditModel = db.First(a => a.ThCode == model.ThCode && a.OperCode == model.OperCode);

            EditModel.barcode = model.barcode;
            EditModel.CurCheckNum = model.CurCheckNum;
            EditModel.CurLevel = model.CurLevel;
            EditModel.CurStatus = model.CurStatus;
            EditModel.OperName = model.OperName;
            EditModel.SaleType = model.SaleType;
            EditModel.ThCode = model.ThCode;
            EditModel.ThName = model.ThName;
            EditModel.ZheKou = model.ZheKou;
            EditModel.OperCode = model.OperCode;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static void Delete(string OperCode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            WelviTia.Model.D_OperInfo model = db.First(a => a.OperCode == OperCode);
            // Only the operator row is removed; the M_OperRight rows that Add created for this
            // code are not touched here.
            DbHelper.GetAccess.D_OperInfos.DeleteOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 获取一个实体模型
        /// </summary>
        public Model.D_OperInfo GetModel(string OperCode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            return db.First(a => a.OperCode == OperCode);
        }

        /// <summary>
        /// 根据门店获取操作员信息
        /// </summary>
        public static WelviTia.Model.D_OperInfo GetModel(string OperCode, string Thcode)
        {
            IDataAccess dbdao = DbHelper.GetAccess;
            Table<WelviTia.Model.D_OperInfo> db = dbdao.D_OperInfos;
            // Matches code and store together, so the same OperCode in a different store is not
            // returned; no match throws.
            return db.First(a => a.OperCode == OperCode && a.ThCode == Thcode);
        }


        public static List<Model.D_OperInfo> GetList(int page, int len, ref int pages)
        {
            // Sorting by ThCode descending keeps operators of one store together before Skip and
            // Take cut out a page.
            var var = from a in DbHelper.GetAccess.D_OperInfos orderby a.ThCode descending select a;
            if (pages == 0)
            {
                // Counting costs a separate query, so it runs only when pages is 0; for example 23
                // rows with len 10 gives DivRem 2 remainder 3, so pages becomes 3, and len 0 would
                // throw DivideByZeroException.
                int i = var.Count(); int x = 0;
                pages = Math.DivRem(i, len, out x);
                if (x != 0) pages = pages + 1;
            }

            // page is zero-based: page 2 with len 10 skips 20 rows and returns at most 10.
            return var.Skip(page * len).Take(len).ToList();
        }

        public static List<Model.D_OperInfo> GetList(int page, int len, ref int pages, string kw)
        {
            // Contains is translated to a SQL LIKE on each column, so kw can match any part of the
            // code, name or store name.
            var var = from a in DbHelper.GetAccess.D_OperInfos
                      where a.OperCode.Contains(kw) || a.OperName.Contains(kw) || a.ThName.Contains(kw)
                      orderby a.ThCode descending
                      select a;
            if (pages == 0)
            {
                int i = var.Count(); int x = 0;
                pages = Math.DivRem(i, len, out x);
                if (x != 0) pages = pages + 1;
            }

            return var.Skip(page * len).Take(len).ToList();
        }

        public static List<Model.D_OperInfo> GetList(int page, int len, ref int pages, string kw, string ThCode)
        {
            // Restricted to one store, and unlike the previous overload the store name is not
            // searched.
            var var = from a in DbHelper.GetAccess.D_OperInfos
                      where a.ThCode == ThCode && ((a.OperCode.Contains(kw) || a.OperName.Contains(kw)))
                      orderby a.ThCode descending
                      select a;
            if (pages == 0)
            {
                int i = var.Count(); int x = 0;
                pages = Math.DivRem(i, len, out x);
                if (x != 0) pages = pages + 1;
            }

            return var.Skip(page * len).Take(len).ToList();
        }

        #region 查询PDA操作员列表
        public static List<Model.D_OperInfo> GetListC(int page, int len, ref int pages, string kw, string CompanyCode)
        {
            // Same search as the store overload but filtered by CompanyCode, so one call can span
            // every store of a company.
            var var = from a in DbHelper.GetAccess.D_OperInfos
                      where a.CompanyCode == CompanyCode && ((a.OperCode.Contains(kw) || a.OperName.Contains(kw)))
                      orderby a.ThCode descending
                      select a;
            if (pages == 0)
            {
                int i = var.Count(); int x = 0;
                pages = Math.DivRem(i, len, out x);
                if (x != 0) pages = pages + 1;
            }

            return var.Skip(page * len).Take(len).ToList();

        }
        #endregion
    }
}
