/*
 * Reads and writes I_UserInfo rows through DbHelper.GetAccess, committing each change immediately
 * with SubmitChanges. Lookups match on UserCode alone, except Update, which matches ThCode and
 * UserCode together. The paged list orders rows by ThCode descending and fills in the page count
 * only when pages arrives as 0.
 */
using System;
using WelviTia.Model;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:I_UserInfo
    /// </summary>
    public class I_UserInfo
    {
        public I_UserInfo()
        { }
        #region  Method

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string UserCode)
        {
            // SingleOrDefault throws when several rows share this UserCode, even if they belong to
            // different ThCode values.
            if (DbHelper.GetAccess.I_UserInfos.SingleOrDefault(a => a.UserCode == UserCode) != null) return true;
            else return false;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.I_UserInfo model)
        {
            DbHelper.GetAccess.I_UserInfos.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(WelviTia.Model.I_UserInfo model)
        {
            // The account of this UserCode in this ThCode is overwritten; First throws if there is none.
            var models = DbHelper.GetAccess.I_UserInfos.First(a => a.ThCode == model.ThCode && a.UserCode == model.UserCode);
            // Every column, AddTime and PassWord included, is replaced from the passed model.
            // Fields the caller did not fill in therefore overwrite the stored values with
            // defaults.
            models.Address = model.Address;
            models.AddTime = model.AddTime;
            models.City = model.City;
            models.Email = model.Email;
            models.Fave = model.Fave;
            models.Flag = model.Flag;
            models.PassWord = model.PassWord;
            models.Sex = model.Sex;
            models.Souce = model.Souce;
            models.Tel = model.Tel;
            models.ThCode = model.ThCode;
            models.UserCode = model.UserCode;
            models.UserName = model.UserName;
            models.UserNo = model.UserNo;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string UserCode)
        {
            // The match is on UserCode alone, so if the same code exists under several ThCode
            // values, only the first row returned is deleted. If no row matches, First throws.
            var models = DbHelper.GetAccess.I_UserInfos.First(a => a.UserCode == UserCode);
            DbHelper.GetAccess.I_UserInfos.DeleteOnSubmit(models);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.I_UserInfo GetModel(string UserCode, int ID)
        {
            // Returns the first row with this UserCode and throws if there is none.
            return DbHelper.GetAccess.I_UserInfos.First(a => a.UserCode == UserCode);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.I_UserInfo> GetList(int page, int len, ref int pages)
        {
            var models = from a in DbHelper.GetAccess.I_UserInfos orderby a.ThCode descending select a;
            if (pages == 0)
            {
                int count = models.Count();
                int rem = 0;
                // pages is the ceiling of count over len. For example, 7 rows with len 3 gives 2
                // with remainder 1, so pages is 3. Callers keep this value and pass it back to
                // avoid running Count again.
                pages = Math.DivRem(count, len, out rem);
                if (rem != 0) pages += 1;
            }
            // page is zero-based, so page 0 returns the first len rows.
            return models.Skip(page * len).Take(len).ToList();
        }
        #endregion
    }
}
