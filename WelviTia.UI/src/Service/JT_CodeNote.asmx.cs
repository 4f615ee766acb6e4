/*
 * Script-callable web service over C_CodeNote entries. The add, get, update and delete methods
 * work only on the TitleSort group and always stamp GroupName 演出类别 and UseFlag '0'. Two list
 * methods return the groups named by the OperLevel and OperStatus enum members. Each method
 * forwards to the C_CodeNote BLL, and GenerateScriptType exposes the model type to client script.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Script.Services;
using System.Web.Services;
using WelviTia.Data.Enum;

namespace WelviTia.UI.Service
{
    /// <summary>
    /// 代码信息服务
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    [GenerateScriptType(typeof(WelviTia.Model.C_CodeNote))]
    public class JT_CodeNote : WebService
    {
        #region 演出类别

        /// <summary>
        /// 添加演出类别
        /// </summary>
        /// <param name="CodeNote">类别名称</param>
        /// <param name="CodeVal">类别编号</param>
        /// <returns></returns>
        [WebMethod]
        public string AddTitleSort(string CodeNote, string CodeVal)
        {
            // Exists is checked first, so a CodeVal already present in TitleSort returns the
            // message instead of adding a duplicate.
            if (!WelviTia.BLL.C_CodeNote.Exists("TitleSort", CodeVal))
            {
                WelviTia.BLL.C_CodeNote.Add(new WelviTia.Model.C_CodeNote()
                {
                    CodeNote = CodeNote,
                    CodeVal = CodeVal,
                    GroupCode = "TitleSort",
                    GroupName = "演出类别",
                    UseFlag = '0'
                });
                // Success and the duplicate case are both reported as strings, not exceptions.
                return "添加成功！";
            }
            else
                return "改类别编号已存在！";
        }

        /// <summary>
        /// 获取演出类别
        /// </summary>
        /// <param name="CodeVal">类别编号</param>
        /// <returns></returns>
        [WebMethod]
        public WelviTia.Model.C_CodeNote GetModel(string CodeVal)
        {
            WelviTia.BLL.C_CodeNote bll = new WelviTia.BLL.C_CodeNote();
            // The group is fixed to TitleSort, so callers supply only the code.
            return bll.GetModel("TitleSort", CodeVal);
        }

        /// <summary>
        /// 修改演出类别
        /// </summary>
        /// <param name="CodeNote">类别名称</param>
        /// <param name="CodeVal">类别编号</param>
        [WebMethod]
        public void Update(string CodeNote, string CodeVal)
        {
            // The model is built with the same fixed group, group name and UseFlag '0' as
            // AddTitleSort, and only CodeNote comes from the caller besides the code.
            WelviTia.BLL.C_CodeNote.Update(new WelviTia.Model.C_CodeNote()
            {
                CodeNote = CodeNote,
                CodeVal = CodeVal,
                GroupCode = "TitleSort",
                GroupName = "演出类别",
                UseFlag = '0'
            });
        }

        /// <summary>
        /// 删除演出类别
        /// </summary>
        /// <param name="CodeVal">类别编号</param>
        [WebMethod]
        public void Delete(string CodeVal)
        {
            // A failed delete reaches the caller as the call's failure.
            WelviTia.BLL.C_CodeNote.Delete("TitleSort", CodeVal);
        }

        #endregion

        #region 操作员

        /// <summary>
        /// 操作员等级
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public List<WelviTia.Model.C_CodeNote> OperLevel()
        {
            // The group code is the enum member's name as produced by ToString, so renaming that
            // member changes which group is queried.
            return WelviTia.BLL.C_CodeNote.GetListAllByGroupCod(GroupName.OperLevel.ToString());
        }

        /// <summary>
        /// 操作员状态
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public List<WelviTia.Model.C_CodeNote> OperStatus()
        {
            // Same lookup as OperLevel, using the OperStatus member name as the group code.
            return WelviTia.BLL.C_CodeNote.GetListAllByGroupCod(GroupName.OperStatus.ToString());
        }

        #endregion
    }
}
