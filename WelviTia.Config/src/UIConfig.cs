/*
 * Exposes front-end settings from appSettings as properties, and writes a fixed-layout HTML error
 * page to the current response. Each property getter takes the same two steps. If its own "_app"
 * cache key is empty, it stores ConfigBase.GetConfig(key) there for 120 minutes. It then returns a
 * fresh ConfigBase.GetConfig(key) call, so the string it hands back comes from ConfigBase's
 * "config_"-prefixed cache, not from the "_app" entry. The User, Password, Server and DataBase
 * values feed DBConfig.CryLogin, and callers must convert any of these strings themselves.
 */
using System.Text;
using System.Web;
using WelviTia.Common;


namespace WelviTia.Config
{
    /// <summary>
    /// 前台程序相关参数设置类
    /// </summary>
    public sealed class UIConfig
    {
        /// <summary>
        /// 前台数据库连接
        /// </summary>
        public static string WebConnection
        {
            get
            {
                // The "_app" suffix keeps this key apart from ConfigBase's own
                // "config_WebConnection" entry, so the two entries sit side by side, each with its
                // own 120-minute lifetime.
                if (CacheHelp.IsNull("WebConnection_app"))
                {
                    CacheHelp.Insert("WebConnection_app", ConfigBase.GetConfig("WebConnection"), 120);
                }
                // This second call returns ConfigBase's cached string while that entry lives, and
                // reads appSettings again only after it expires.
                return ConfigBase.GetConfig("WebConnection");
            }
        }
        /// <summary>
        /// 默认数据访问
        /// </summary>
        public static string WebDAL
        {
            get
            {
                if (CacheHelp.IsNull("WebDAL_app"))
                {
                    CacheHelp.Insert("WebDAL_app", ConfigBase.GetConfig("WebDAL"), 120);
                }
                return ConfigBase.GetConfig("WebDAL");
            }
        }


        /// <summary>
        /// 打印auto
        /// </summary>
        public static string CrystalImageCleanerAutoStart
        {
            get
            {
                if (CacheHelp.IsNull("CrystalImageCleaner-AutoStart_app"))
                {
                    // The appSettings key and the cache key keep the hyphen, although the property
                    // name drops it, so a search for the property name alone will not find the
                    // key.
                    CacheHelp.Insert("CrystalImageCleaner-AutoStart_app", ConfigBase.GetConfig("CrystalImageCleaner-AutoStart"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-AutoStart");
            }
        }


        /// <summary>
        /// 打印sleep
        /// </summary>
        public static string CrystalImageCleanerSleep
        {
            get
            {
                if (CacheHelp.IsNull("CrystalImageCleaner-Sleep_app"))
                {
                    CacheHelp.Insert("CrystalImageCleaner-Sleep_app", ConfigBase.GetConfig("CrystalImageCleaner-Sleep"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Sleep");
            }
        }


        /// <summary>
        /// 打印age
        /// </summary>
        public static string CrystalImageCleanerAge
        {
            get
            {
                if (CacheHelp.IsNull("CrystalImageCleaner-Age_app"))
                {
                    CacheHelp.Insert("CrystalImageCleaner-Age_app", ConfigBase.GetConfig("CrystalImageCleaner-Age"), 120);
                }
                return ConfigBase.GetConfig("CrystalImageCleaner-Age");
            }
        }
        /// <summary>
        /// Database admin
        /// </summary>
        public static string User
        {
            // DBConfig.CryLogin passes User, Password, Server and DataBase in that order to
            // SetDatabaseLogon, so each of these four appSettings keys supplies one logon
            // argument.
            get
            {
                if (CacheHelp.IsNull("User_app"))
                {
                    CacheHelp.Insert("User_app", ConfigBase.GetConfig("User"), 120);
                }
                return ConfigBase.GetConfig("User");
            }
        }
        /// <summary>
        /// Database password
        /// </summary>
        public static string Password
        {
            get
            {
                if (CacheHelp.IsNull("Password_app"))
                {
                    CacheHelp.Insert("Password_app", ConfigBase.GetConfig("Password"), 120);
                }
                return ConfigBase.GetConfig("Password");
            }
        }
        /// <summary>
        /// Database server
        /// </summary>
        public static string Server
        {
            get
            {
                if (CacheHelp.IsNull("Server_app"))
                {
                    CacheHelp.Insert("Server_app", ConfigBase.GetConfig("Server"), 120);
                }
                return ConfigBase.GetConfig("Server");
            }
        }
        /// <summary>
        /// Database name
        /// </summary>
        public static string DataBase
        {
            get
            {
                if (CacheHelp.IsNull("DataBase_app"))
                {
                    CacheHelp.Insert("DataBase_app", ConfigBase.GetConfig("DataBase"), 120);
                }
                return ConfigBase.GetConfig("DataBase");
            }
        }
        /// <summary>
        /// Sql超时时间
        /// </summary>
        public string SqlTimeOutTime
        {
            // Unlike the other properties this one is an instance member, so it is reached through
            // a UIConfig instance. The timeout comes back as a string and needs parsing before it
            // can be used as a number.
            get
            {
                if (CacheHelp.IsNull("SqlTimeOutTime_app"))
                {
                    CacheHelp.Insert("SqlTimeOutTime_app", ConfigBase.GetConfig("SqlTimeOutTime"), 120);
                }
                return ConfigBase.GetConfig("SqlTimeOutTime");
            }
        }        
        #region 封装Response.Write错误页面(完整)
        /// <summary>
        /// 封装Response.Write错误页面
        /// </summary>
        public static void ResponseErrorPage(string Msg)
        {

            // Builds a complete HTML document: a centred 600px block that holds an image, the
            // message, a horizontal rule and a contact line.
            StringBuilder info = new StringBuilder();
            info.Append("<html>");
            info.Append("<head>");
            info.Append("<title>错误信息</title>");
            info.Append("<style type=\"text/css\">");
            info.Append("body {");
            info.Append("background-color: #FFFFFF;font-size:14px; margin:0 auto;text-align: center;");
            info.Append("}#error{width:600px;}");
            info.Append("</style>");
            info.Append("</head>");
            info.Append("<body>");
            info.Append("<div id=\"error\">");
            // The image path is relative, so the browser resolves it against the URL of the page
            // that was requested; pages at other folder depths may not find the image.
            info.Append("<p align=\"left\"><img src='../images/bg_img16.gif'/><br><br>" + Msg + "</p></div>");
            info.Append("<hr style=\"height:1px;background-color:Black; border:1px;\"/>");
            info.Append("<p align=\"center\">【联系管理员】E_mail: admin@example.com&nbsp;&nbsp;&nbsp;QQ: 10000000</p>");
            info.Append("");
            info.Append("</body>");
            info.Append("</html>");
            // Appends the page to whatever the response already holds. Response.End then stops the
            // request, and in ASP.NET this raises ThreadAbortException, so code after a call to
            // ResponseErrorPage in the caller does not run.
            HttpContext.Current.Response.Write(info.ToString());
            HttpContext.Current.Response.End();

        }
        #endregion
    }
}
