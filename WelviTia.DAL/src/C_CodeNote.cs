/*
 * Reads and maintains lookup rows in the C_CodeNote table, where rows are looked up by their
 * GroupCode and CodeVal pair and carry a CodeNote text, a GroupName, a UseFlag and an ID.
 * Single-value reads, the database backup and the menu lookup go through DbHelper with SQL text or
 * a stored procedure. The other queries and every write use LINQ to SQL through
 * DbHelper.GetAccess. Add, Update and Delete each stage one change and call SubmitChanges at once,
 * so callers need no separate commit step. Every member is static except the constructor and
 * GetModel.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WelviTia.Model;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Data.Linq;

namespace WelviTia.DAL
{
	/// <summary>
	/// 数据访问类:C_CodeNote
	/// </summary>
	public class C_CodeNote
	{
		public C_CodeNote()
		{}

        #region   ==========添加的语句=========
        /// <summary>
        /// 获取系统使用时间
        /// </summary>
        public static string GetIsUse()
        {
            // The value comes from the row with GroupCode 'joytime' and CodeVal 'IsUse'; when
            // DbHelper.GetSingle returns null, the fixed date string below is returned instead.
            object obj = DbHelper.GetSingle("select CodeNote from C_CodeNote where GroupCode='joytime' and CodeVal='IsUse'");

            if (obj != null)
            {
                return obj.ToString();
            }

            return "2010-01-01";
            
        }

        /// <summary>
        /// 获取系统是否在维护状态
        /// </summary>
        public static string GetSystemState()
        {
            // Same pattern as GetIsUse: the CodeNote of the System/003 row, or "0" when GetSingle
            // gives null.
            object obj = DbHelper.GetSingle("select CodeNote from C_CodeNote  where GroupCode='System' and CodeVal='003'");
            if (obj != null)
            {
                return obj.ToString();
            }

            return "0";
        }
        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="db">要备份的数据库名称</param>
        /// <param name="path">备份路径</param>
        public static bool BackUpDB(string db, string path)
        {
            // The database name becomes a bracketed identifier with each ']' doubled, so a name
            // such as a]b becomes [a]]b] and stays one identifier; null becomes an empty name.
            string safeDb = "[" + (db ?? string.Empty).Replace("]", "]]") + "]";
            // The path sits inside a single-quoted literal, so each quote is doubled: C:\x'y.bak
            // becomes C:\x''y.bak.
            string safePath = (path ?? string.Empty).Replace("'", "''");
            // WITH FORMAT starts a new media set on the target file, replacing any backup sets
            // already in it.
            int n = DbHelper.ExecuteSql(string.Format("backup database {0} to disk='{1}' WITH FORMAT", safeDb, safePath));
            // A failed backup throws; a good one reports -1, the count ExecuteNonQuery gives for a
            // statement such as BACKUP that changes no rows.
            if (n != 0)
                return true;
            return false;
        }

        /// <summary>
        /// 通过操作员编号获取菜单系统编码
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetSystemMumByOperCode(string OperCode)
        {
            List<WelviTia.Model.C_CodeNote> model = new List<WelviTia.Model.C_CodeNote>();
            // OperCode is passed as a varchar(20) parameter to the stored procedure P_MenuGet, and
            // only the first result table is read.
            SqlParameter[] param = { new SqlParameter("@OperCode", SqlDbType.VarChar, 20) };
            param[0].Value = OperCode;
            DataSet ds = DbHelper.RunProcedure("P_MenuGet", param, "tb");

            // With no rows, the empty list is returned rather than null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    WelviTia.Model.C_CodeNote models = new WelviTia.Model.C_CodeNote();
                    models.CodeNote = ds.Tables[0].Rows[i]["CodeNote"].ToString();
                    models.CodeVal = ds.Tables[0].Rows[i]["CodeVal"].ToString();
                    models.GroupCode = ds.Tables[0].Rows[i]["GroupCode"].ToString();
                    models.GroupName = ds.Tables[0].Rows[i]["GroupName"].ToString();
                    // int.Parse and char.Parse throw when the column text is not an integer or not
                    // exactly one character, for example the empty string that a database null
                    // gives through ToString.
                    models.ID = int.Parse(ds.Tables[0].Rows[i]["ID"].ToString());
                    models.UseFlag = char.Parse(ds.Tables[0].Rows[i]["UseFlag"].ToString());
                    model.Add(models);
                }
            }
            return model;
        }

            /// <summary>
            /// 获取公司权限
            /// </summary>
            public static List<WelviTia.Model.C_CodeNote> GetSystemMum(string str)
            {

                // Turns a comma-separated list into LINQ to SQL placeholders, so each code is sent
                // as a parameter and not as SQL text.
                List<object> values = new List<object>();
                List<string> holders = new List<string>();
                foreach (string item in (str ?? string.Empty).Split(','))
                {
                    string v = item.Trim();
                    // One pair of surrounding single quotes is removed and doubled quotes inside
                    // are undone, so the input 'A01', 'B''2' gives the values A01 and B'2 with
                    // holders {0},{1}. A null or empty str yields one empty-string value.
                    if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'')
                        v = v.Substring(1, v.Length - 2).Replace("''", "'");
                    holders.Add("{" + values.Count + "}");
                    values.Add(v);
                }
                // ExecuteQuery fills {0}, {1} and so on from values as command parameters and maps
                // the selected columns onto the model by name.
                var query = DbHelper.GetAccess.ExecuteQuery<WelviTia.Model.C_CodeNote>("select ID,GroupCode,Groupname,CodeVal,CodeNote,useFlag from C_CodeNote where GroupCode='PageCode' and CodeVal in (" + string.Join(",", holders) + ")", values.ToArray());
                return new List<WelviTia.Model.C_CodeNote>(query);
            }
       
        #endregion


        public static List<WelviTia.Model.C_CodeNote> GetListAllRoles(string Val)
        {
            string cut = string.Empty;
            // "1", "2" and "6" select CodeVal values starting with 1; "0", "3", "4" and "5" select
            // those starting with 3; any other value, null included, selects those starting with
            // 2. For Val "4" the filter is CodeVal LIKE '3%'.
            switch (Val)
            {
                case "0":
                    cut = "3%";
                    break;
                case "1":
                    cut = "1%";
                    break;
                case "2":
                    cut = "1%";
                    break;
                case "3":
                    cut = "3%";
                    break;
                case "4":
                    cut = "3%";
                    break;
                case "5":
                    cut = "3%";
                    break;
                case "6":
                    cut = "1%";
                    break;
                default:
                    cut = "2%";
                    break;
            }
            // Only busicode rows are read, highest ID first.
            var query = from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == "busicode" && SqlMethods.Like(a.CodeVal, cut)
                        orderby a.ID descending
                        select a;

            return query.ToList();
        }

        public static List<string> SelectCodeValue(string CodeNote)
        {
            // Gives the CodeVal of every PageCode row whose CodeNote equals the argument exactly.
            var query = from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == "PageCode" && a.CodeNote == CodeNote
                        select a.CodeVal;

            return query.ToList();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string GroupCode, string CodeVal)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one does.
            var query = (from m in DbHelper.GetAccess.C_CodeNotes
                         where m.GroupCode == GroupCode && m.CodeVal == CodeVal
                         select m).SingleOrDefault();

            if (query != null)
                return true;

            else
                return false;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.C_CodeNote model)
        {
            // SubmitChanges sends the insert at once, so the row is written before Add returns.
            DbHelper.GetAccess.C_CodeNotes.InsertOnSubmit(model);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.C_CodeNote model)
        {
            // First throws when no row has this GroupCode and CodeVal; only CodeNote, GroupName
            // and UseFlag are copied, so ID and the key pair stay as stored.
            var query = DbHelper.GetAccess.C_CodeNotes.First(a => (a.GroupCode == model.GroupCode) && (a.CodeVal == model.CodeVal));
            query.CodeNote = model.CodeNote;
            query.GroupName = model.GroupName;
            query.UseFlag = model.UseFlag;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string GroupCode, string CodeVal)
        {
            // The row must exist, since First throws otherwise; it is removed when SubmitChanges
            // runs.
            var query = DbHelper.GetAccess.C_CodeNotes.First(a => (a.GroupCode == GroupCode) && (a.CodeVal == CodeVal));
            DbHelper.GetAccess.C_CodeNotes.DeleteOnSubmit(query);
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.C_CodeNote GetModel(string GroupCode, string CodeVal)
        {

            // Exists is checked first, so a missing pair gives a new blank model instead of an
            // exception, at the cost of a second query.
            if (Exists(GroupCode, CodeVal))
                return (from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == GroupCode && a.CodeVal == CodeVal
                        select a).First();

            else
                return new WelviTia.Model.C_CodeNote();

        }

        /// <summary>
        /// 获得按条件的数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetListAllByGroupCod(string GroupCode)
        {
            // Rows come highest ID first; a GroupCode with no rows gives an empty list.
            var query = from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == GroupCode
                        orderby a.ID descending
                        select a;

            return query.ToList();
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<WelviTia.Model.C_CodeNote> GetListAllByGroupCodSystem()
        {
            var query = from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == "OperLevel"
                        orderby a.ID descending
                        select a;

            return query.ToList();
        }
        public static List<WelviTia.Model.C_CodeNote> GetListAllByGroupCodAdmin()
        {
            var query = from a in DbHelper.GetAccess.C_CodeNotes
                        where a.GroupCode == "OperLevel" && a.CodeVal!="0"
                        orderby a.ID descending
                        select a;

            return query.ToList();
        }
    }
}
