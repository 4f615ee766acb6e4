/*
 * Handles operator accounts: login checks, password resets, create/update/delete, and the
 * current-operator lookup that the other business classes use to scope their queries. Passwords
 * are encrypted with DESEncrypt before they reach the data layer, so both stored values and login
 * comparisons use the encrypted form. Oper reads the authenticated user name from the current HTTP
 * context, loads the matching record, and falls back to an empty model. GetListByCurLevel then
 * uses that operator's level, theatre code and company code to decide which operators the caller
 * may list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Collections.Generic;
using WelviTia.Common;
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_OperInfo 的摘要说明。
    /// </summary>
    public class D_OperInfo
    {
        /// <summary>
        /// Instance data-access object, used by Oper and the instance GetModel.
        /// </summary>
        private readonly WelviTia.DAL.D_OperInfo dal = new WelviTia.DAL.D_OperInfo();

        public D_OperInfo()
        { }

        /// <summary>
        /// 登陆验证
        /// </summary>
        public static bool OperLogin(string OperCode, string Pwd)
        {
            // The plain password is encrypted first, so login succeeds only if the data layer
            // matches the code against that encrypted value.
            return WelviTia.DAL.D_OperInfo.OperLogin(OperCode, DESEncrypt.Encrypt(Pwd));
        }

        /// <summary>
        /// 判断卡号是否唯一
        /// </summary>
        public static bool ExistsBarCode(string OperBarCode)
        {
            return WelviTia.DAL.D_OperInfo.ExistsBarCode(OperBarCode);
        }

        /// <summary>
        /// 验证用户是否存在权限
        /// </summary>
        public static WelviTia.Model.OperInfo GetRolesInUserData(HttpContext context)
        {
            //获取身份验证对象
            FormsIdentity ident = (FormsIdentity)context.User.Identity;
            //获取票据对象
            FormsAuthenticationTicket ticket = ident.Ticket;
            //获取票据的UserData
            var userDatas = ticket.UserData.Split(',');
            // The identity cast above throws InvalidCastException when the user is not a
            // FormsIdentity. UserData needs at least seven comma-separated fields in this order;
            // fewer fields throw IndexOutOfRangeException, and a comma inside any field shifts
            // every later field. Example: "op1,3,0.9,T1,Hall,1,B7" gives CurLevel "3", ThCode "T1"
            // and barcode "B7".
            WelviTia.Model.OperInfo model = new WelviTia.Model.OperInfo();
            model.OperName = userDatas[0];
            model.CurLevel = userDatas[1];
            model.ZheKou = userDatas[2];
            model.ThCode = userDatas[3];
            model.ThName = userDatas[4];
            model.SaleType = userDatas[5];
            model.barcode = userDatas[6];
            return model;
        }

        /// <summary>
        /// 当前操作员
        /// </summary>
        public WelviTia.Model.D_OperInfo Oper()
        {
            // HttpContext.Current must be non-null here; outside a request this line throws
            // NullReferenceException.
            if(HttpContext.Current.User!=null)
                {
                    var operCode = HttpContext.Current.User.Identity.Name;

                    WelviTia.Model.D_OperInfo model = new WelviTia.Model.D_OperInfo();
                    // Exists is checked first, so an unknown name yields a new empty model rather
                    // than whatever the data layer returns for a missing row.
                    if (Exists(operCode))
                    {
                        model = dal.GetModel(operCode);
                        return model;
                    }
                    return new WelviTia.Model.D_OperInfo();
           
            }
            return new WelviTia.Model.D_OperInfo();
            
        }
        /// <summary>
        /// 获取操作名称
        /// </summary>
        public static string OperName(string OperCode)
        {
            return WelviTia.DAL.D_OperInfo.OperName(OperCode);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string OperCode)
        {
            return WelviTia.DAL.D_OperInfo.Exists(OperCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_OperInfo model)
        {
            WelviTia.DAL.D_OperInfo.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_OperInfo model)
        {
            WelviTia.DAL.D_OperInfo.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(string OperCode)
        {

            WelviTia.DAL.D_OperInfo.Delete(OperCode);
            // Deleting an operator also removes that operator's M_OperRight rows, in this order.
            // The two calls are separate, so if the second one fails the operator is already
            // deleted but the rights rows remain.
            WelviTia.DAL.M_OperRight.Deletes(OperCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WelviTia.Model.D_OperInfo GetModel(string OperCode)
        {
            return dal.GetModel(OperCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static WelviTia.Model.D_OperInfo GetModel(string OperCode, string ThCode)
        {
            // Static overload that also takes a ThCode and is served by a separate data-layer
            // query.
            return WelviTia.DAL.D_OperInfo.GetModel(OperCode, ThCode);
        }

        /// <summary>
        /// 初始化密码
        /// </summary>
        public static void isRePwd(string OperCode)
        {

              // Resets the password to a fixed default, encrypted the same way as at login so the
              // reset account can sign in with it.
              WelviTia.DAL.D_OperInfo.isRePwd(OperCode, DESEncrypt.Encrypt("888888"));
           
        }

        /// <summary>
        /// 重置账号密码
        /// </summary>
        public static void isRePwd(string OperCode,string Pwd)
        {
            // The given password is encrypted the same way as in OperLogin before it is stored.
            WelviTia.DAL.D_OperInfo.isRePwd(OperCode, DESEncrypt.Encrypt(Pwd));
        }

        
        /// <summary>
        /// 取得某级别执行的数据信息
        /// </summary>
        public List<WelviTia.Model.D_OperInfo> GetListByCurLevel(int page, int len, ref int pages, string kw)
        {
            
            WelviTia.Model.D_OperInfo oper = Oper();
            List<WelviTia.Model.D_OperInfo> list = new List<WelviTia.Model.D_OperInfo>();
            // Level 0 gets all operators, 3 those of the operator's ThCode, and 7 those of its
            // CompanyCode. Any other level gets an empty list, and pages is left unchanged.
            switch (oper.CurLevel.ToString())
            {
                case "0":
                    list = WelviTia.DAL.D_OperInfo.GetList(page, len, ref pages, kw);
                    break;
                case "3":
                    list = WelviTia.DAL.D_OperInfo.GetList(page, len, ref pages, kw, oper.ThCode);
                    break;
                case "7":
                    list = WelviTia.DAL.D_OperInfo.GetListC(page, len, ref pages, kw,oper.CompanyCode);
                    break;
                default:
                    list = new List<WelviTia.Model.D_OperInfo>(0);
                    break;
            }
            
            return list;
        } 
    }
}
