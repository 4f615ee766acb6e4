/*
 * Looks up code-note records (code/value entries in groups), mostly by passing calls straight to
 * the static data-access methods. GetSystemMenu and the parameterless GetListAllByGroupCod depend
 * on the signed-in operator: they first fetch that operator through D_OperInfo.Oper, then pick a
 * query by the operator's code or level. Methods keyed on a level return an empty list for any
 * level they do not handle. RoleBase uses SelectCodeValue to map a page path to the role values
 * allowed on that page.
 */
using System.Collections.Generic;
using WelviTia.Model;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类C_CodeNote 的摘要说明。
    /// </summary>
    public class C_CodeNote
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel; the static methods call the data
        /// layer's static members instead.
        /// </summary>
        private readonly WelviTia.DAL.C_CodeNote dal = new WelviTia.DAL.C_CodeNote();
        /// <summary>
        /// Resolves the signed-in operator for the per-user methods. It reads the current HTTP
        /// context, so those methods need a request with a user.
        /// </summary>
        private readonly D_OperInfo bllOper = new D_OperInfo();
        public C_CodeNote()
        { }

        #region  Method

        /// <summary>
        /// 通过权限级别获取角色列表
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetListGroupRolseByLeve(string Val)
        {
            // Only the exact string "0" matches, compared ordinally. Any other value, including
            // null or " 0", gets the empty list.
            if (Val == "0")
            {
                return WelviTia.DAL.C_CodeNote.GetListAllByGroupCod("GroupRole");
            }
            return new List<WelviTia.Model.C_CodeNote>(0);
        }
        #region 数据库备份
        /// <summary>
        /// 数据库备份
        /// </summary>
        public static bool BackUpDB(string db, string path)
        {
            return WelviTia.DAL.C_CodeNote.BackUpDB(db, path);
        }
        #endregion

        public List<WelviTia.Model.C_CodeNote> GetSystemMenu()
        {
            // Oper returns a new empty model when no user is signed in or the name is not found.
            // In that case the menu query runs with whatever OperCode that empty model holds.
            var model = bllOper.Oper();
            string oprcode= model.OperCode;

            return WelviTia.DAL.C_CodeNote.GetSystemMumByOperCode(oprcode);
        }

        /// <summary>
        /// 得到所有权限
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetListAllRoles(string Val)
        {
            return WelviTia.DAL.C_CodeNote.GetListAllRoles(Val);
        }

        /// <summary>
        /// 通过CODE得到Value
        /// </summary>
        public static List<string> SelectCodeValue(string CodeNote)
        {
            return WelviTia.DAL.C_CodeNote.SelectCodeValue(CodeNote);
        }

        /// <summary>
        /// 验证是否存在此内容
        /// </summary>
        public static bool Exists(string GroupCode, string CodeVal)
        {
            return WelviTia.DAL.C_CodeNote.Exists(GroupCode, CodeVal);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_CodeNote model)
        {
            WelviTia.DAL.C_CodeNote.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_CodeNote model)
        {
            WelviTia.DAL.C_CodeNote.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string GroupCode, string CodeVal)
        {
            WelviTia.DAL.C_CodeNote.Delete(GroupCode, CodeVal);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_CodeNote GetModel(string GroupCode, string CodeVal)
        {
            return dal.GetModel(GroupCode, CodeVal);
        }

        /// <summary>
        ///  获得一组数据根据String
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetListAllByGroupCod(string GroupCode)
        {
            return WelviTia.DAL.C_CodeNote.GetListAllByGroupCod(GroupCode);
        }
        /// <summary>
        ///  获得一组数据根据String
        /// </summary>
        public List<WelviTia.Model.C_CodeNote> GetListAllByGroupCod()
        {
            WelviTia.Model.D_OperInfo oper = bllOper.Oper();

            List<WelviTia.Model.C_CodeNote> list = new List<WelviTia.Model.C_CodeNote>();
            // Level 0 gets the system list and level 3 the admin list. Every other level, for
            // example 7, gets an empty list.
            switch (oper.CurLevel.ToString())
            {
                case "0":
                    list = WelviTia.DAL.C_CodeNote.GetListAllByGroupCodSystem();
                    break;
                case "3":
                    list = WelviTia.DAL.C_CodeNote.GetListAllByGroupCodAdmin();
                    break;
                default:
                    list = new List<WelviTia.Model.C_CodeNote>(0);
                    break;
            }
            return list;
        }

      

        #endregion  Method

    }
}
