/*
 * Reads and writes title records through the data layer, with two listings that narrow the results
 * by role or by level. GetList(count, ThCode, GroupRole) chooses on a role code: all titles,
 * titles of the theatres named in a theatre's Proxy field, or the titles of one theatre.
 * GetListByCurLevel instead reads the signed-in operator through D_OperInfo and scopes by its
 * level and ThCode. SetStatus returns a fixed status string for any title the data layer does not
 * find.
 */
using System;
using System.Collections.Generic;
using WelviTia.Model;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_TitleInfo 的摘要说明。
    /// </summary>
    public class D_TitleInfo
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.D_TitleInfo dal = new WelviTia.DAL.D_TitleInfo();
        /// <summary>
        /// Used only by GetList to read a theatre's Proxy field.
        /// </summary>
        private readonly WelviTia.DAL.C_TheaterInfo dalTheater = new WelviTia.DAL.C_TheaterInfo();
        private readonly D_OperInfo bllOper = new D_OperInfo();
        public D_TitleInfo()
        { }
        #region  BasicMethod
        public static string SetStatus(string TitleCode)
        {
            // An unknown TitleCode gets the fixed status string below, without calling the data
            // layer's SetStatus.
            if (WelviTia.DAL.D_TitleInfo.Exists(TitleCode))
            {

                return WelviTia.DAL.D_TitleInfo.SetStatus(TitleCode);

            }
            return "锁定";
        }
        public static bool IsCount(string thcode)
        {
            return WelviTia.DAL.D_TitleInfo.IsCount(thcode);
        }

        public static List<WelviTia.Model.D_TitleInfo> GestListAll(string Thcode)
        {
            return WelviTia.DAL.D_TitleInfo.GestListAll(Thcode);
        }
        public static List<WelviTia.Model.D_TitleInfo> GestListAll(string Thcode, DateTime Btime, DateTime Etime)
        {
            return WelviTia.DAL.D_TitleInfo.GestListAll(Thcode, Btime, Etime);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string StitleCode)
        {
            return WelviTia.DAL.D_TitleInfo.Exists(StitleCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_TitleInfo model)
        {
            WelviTia.DAL.D_TitleInfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_TitleInfo model)
        {
            WelviTia.DAL.D_TitleInfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string StitleCode)
        {
            WelviTia.DAL.D_TitleInfo.Delete(StitleCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.D_TitleInfo GetModel(string StitleCode)
        {
            return dal.GetModel(StitleCode);
        }


        public List<WelviTia.Model.D_TitleInfo> GetList(int count, string ThCode, string GroupRole)
        {
            // GroupRole is matched as an exact string. "1001" gets count titles overall, "1002"
            // titles for the theatre codes listed in ThCode's Proxy, and "1003" the titles of
            // ThCode. Any other code returns the empty list below.
            switch (GroupRole)
            {
                case "1001":
                    return WelviTia.DAL.D_TitleInfo.GetList(count);
                case "1002":
                    // The theatre must be found and its Proxy set; a null model or a null Proxy
                    // throws NullReferenceException at the Split.
                    var model = dalTheater.GetModel(ThCode);
                    // Both ',' and '|' separate codes. Example: a Proxy of "T1,T2|T3" gives T1, T2
                    // and T3.
                    string[] list = model.Proxy.Split(new char[] { ',', '|' });
                    List<string> listuser = new List<string>();
                    if (list.Length > 0)
                        for (int i = 0; i <= list.Length - 1; i++)
                        {
                            listuser.Add(list[i]);
                        }
                    return WelviTia.DAL.D_TitleInfo.GetLists(count, listuser);
                case "1003":
                    return WelviTia.DAL.D_TitleInfo.GetList(count, ThCode);
                default:
                    break;
            }
            return new List<WelviTia.Model.D_TitleInfo>(0);
        }

        public List<WelviTia.Model.D_TitleInfo> GetListByCurLevel(int page, int len, ref int pages, string kw)
        {
            WelviTia.Model.D_OperInfo oper = bllOper.Oper();
            List<WelviTia.Model.D_TitleInfo> list = new List<WelviTia.Model.D_TitleInfo>();
            // Level 0 gets all titles and 3 the titles of the operator's ThCode. Any other level
            // gets an empty list, and pages is left unchanged.
            switch (oper.CurLevel.ToString())
            {
                case "0":
                    list = WelviTia.DAL.D_TitleInfo.GetList(page, len, ref pages, kw);
                    break;
                case "3":
                    list = WelviTia.DAL.D_TitleInfo.GetList(page, len, ref pages, kw, oper.ThCode);
                    break;
                default:
                    list = new List<WelviTia.Model.D_TitleInfo>(0);
                    break;
            }
            return list;
        }
        #endregion  BasicMethod
    }
}
