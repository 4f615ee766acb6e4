/*
 * Script-callable service for operators: reading, adding, updating and deleting them, resetting
 * passwords, and supplying theater, level and role lists. Incoming OperInfo values are copied into
 * D_OperInfo models, with the level and status strings turned into single characters, the check
 * count fixed at 0 and ZheKou fixed at 10.0. Role codes arrive as one pipe-joined string and are
 * written one by one through M_OperRight. Most methods report their outcome as a message string.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using WelviTia.BLL;
using WelviTia.Model;
using WelviTia.Common;
using System.Web.Services;
using System.Web.Script.Services;

namespace WelviTia.UI.Service
{
    /// <summary>
    /// JT_OperSvc 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    [System.Web.Script.Services.GenerateScriptType(typeof(WelviTia.Model.OperInfo))]
    [System.Web.Script.Services.GenerateScriptType(typeof(WelviTia.Model.D_OperInfo))]
    [System.Web.Script.Services.GenerateScriptType(typeof(WelviTia.Model.C_CodeNote))]
    [System.Web.Script.Services.GenerateScriptType(typeof(WelviTia.Model.C_TheaterInfo))]
    public class JT_OperSvc : System.Web.Services.WebService
    {
        [WebMethod]
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="OperCode"></param>
        /// <returns></returns>
        public WelviTia.Model.D_OperInfo GetModel(string OperCode)
        {

            WelviTia.BLL.D_OperInfo bll = new WelviTia.BLL.D_OperInfo();
            return bll.GetModel(OperCode);
        }

        [WebMethod]
        /// <summary>
        /// 修改操作员
        /// </summary>
        /// <param name="model"></param>
        public void Update(OperInfo model)
        {
            // An error (a bad level, a database error) reaches the caller as the call's failure.
            WelviTia.BLL.D_OperInfo.Update(new WelviTia.Model.D_OperInfo()
            {
                barcode = model.barcode,
                ThCode = model.ThCode,
                ThName = model.ThName,
                CompanyCode = model.CompanyCode,
                CurCheckNum = 0,
                CurLevel = char.Parse(model.CurLevel),
                CurStatus = char.Parse(model.CurStatus),
                OperName = model.OperName,
                OperCode = model.OperCode,
                SaleType = model.SaleType,
                ZheKou = 10.0m,
            });

            // For example, a|b| gives a and b. An empty Roles still yields one empty code, so the
            // check below always passes.
            string[] roles = model.Roles.TrimEnd('|').Split('|');
            if (roles.Length > 0)
            {
                // Update2 runs for the operator before any role is written, then each listed role
                // is written with the value 1.
                WelviTia.BLL.M_OperRight.Update2(model.OperCode);
                for (int i = 0; i <= roles.Length - 1; i++)
                {
                    WelviTia.BLL.M_OperRight.Update(model.OperCode, roles[i], 1);
                }

            }

        }


        [WebMethod]
        /// <summary>
        /// 添加操作员
        /// </summary>
        /// <param name="model"></param>
        public string Add(OperInfo model)
        {

            // The account code is checked before the barcode, so a duplicate account is reported
            // even when the barcode also clashes.
            if (!WelviTia.BLL.D_OperInfo.Exists(model.OperCode))
            {
                if (WelviTia.BLL.D_OperInfo.ExistsBarCode(model.barcode))
                {
                    return "此员工条码已存在！";
                }
                // Every new operator gets the DES-encrypted 888888 password that isRePwd also
                // announces. char.Parse accepts exactly one character, so a level or status of any
                // other length throws before anything is written.
                WelviTia.BLL.D_OperInfo.Add(new WelviTia.Model.D_OperInfo()
                {
                    ThCode = model.ThCode,
                    ThName = model.ThName,
                    barcode = model.barcode,
                    CompanyCode = model.CompanyCode,
                    CurCheckNum = 0,
                    CurLevel = char.Parse(model.CurLevel),
                    CurStatus = char.Parse(model.CurStatus),
                    OperCode = model.OperCode,
                    OperName = model.OperName,
                    Password = DESEncrypt.Encrypt("888888"),
                    SaleType = model.SaleType,
                    ZheKou = 10.0m,
                });


                // Unlike Update, no Update2 call comes before the role writes here.
                string[] roles = model.Roles.TrimEnd('|').Split('|');
                if (roles.Length > 0)
                {
                    for (int i = 0; i <= roles.Length - 1; i++)
                    {
                        WelviTia.BLL.M_OperRight.Update(model.OperCode, roles[i], 1);
                    }
                }

                return "操作成功！";
            }
            else
            {

                return "此用户账号已存！";
            }

        }

        [WebMethod]
        /// <summary>
        /// 删除操作员
        /// </summary>
        /// <param name="OperCode"></param>
        public string Delete(string OperCode)
        {

            WelviTia.BLL.D_OperInfo bll = new WelviTia.BLL.D_OperInfo();
            // The signed-in operator is refused wherever it stands in the list.
            if (Array.IndexOf(OperCode.TrimEnd('|').Split('|'), bll.Oper().OperCode) < 0)
            {

                //多个OperCode|字符串
                string[] operCodes = OperCode.TrimEnd('|').Split('|');
                // Reached only when none of the codes belongs to the current operator. If one
                // does, nothing in the list is deleted, so A|B| with B signed in removes neither.
                foreach (var operCode in operCodes)
                {
                    WelviTia.BLL.D_OperInfo.Delete(operCode);
                }
                return "删除成功！";
            }

            return "此用户已登录中,暂不能删除！";

        }

        [WebMethod]
        /// <summary>
        /// 操作员初始化密码到888888
        /// </summary>
        /// <param name="OperCode"></param>
        public string isRePwd(string OperCode)
        {
            // The reset runs only for an existing account; otherwise the not-found message is
            // returned.
            if (WelviTia.BLL.D_OperInfo.Exists(OperCode))
            {
                WelviTia.BLL.D_OperInfo.isRePwd(OperCode);
                return "此账号密码已重置成：888888。";
            }
            return "不存在此用户账号！";
        }

        [WebMethod]
        /// <summary>
        /// 获取场馆列表值
        /// </summary>
        /// <returns></returns>
        public List<WelviTia.Model.C_TheaterInfo> Th_GetList()
        {
            WelviTia.BLL.C_TheaterInfo bll = new WelviTia.BLL.C_TheaterInfo();
            int Total = 0;
            // Passes 0, 200 and an empty string. The count written back into Total is not
            // returned.
            return bll.GetListByCurLevel(0, 200, ref Total, "");
        }

        [WebMethod]
        /// <summary>
        /// 获取级别
        /// </summary>
        /// <returns></returns>
        public List<WelviTia.Model.C_CodeNote> Oper_Level()
        {
            WelviTia.BLL.C_CodeNote bll = new WelviTia.BLL.C_CodeNote();
            // Called on an instance with no group code, unlike the static GetListAllByGroupCod
            // used by S_OperSaleReport.
            return bll.GetListAllByGroupCod();
        }

        /// <summary>
        /// 获取权限小项
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        [WebMethod]
        public List<WelviTia.Model.C_CodeNote> GetListAllRoles(string level)
        {

            return WelviTia.BLL.C_CodeNote.GetListAllRoles(level);
        }

        [WebMethod]
        /// <summary>
        /// 获取权限列表
        /// </summary>
        /// <param name="OperCode"></param>
        /// <returns></returns>
        public List<WelviTia.Model.M_OperRight> GetRoleList(string OperCode)
        {
            return WelviTia.BLL.M_OperRight.GetRoleListM(OperCode);
        }
    }
}
