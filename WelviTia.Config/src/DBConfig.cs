using System.Configuration;
using CrystalDecisions.Web;
using WelviTia.Common;

namespace WelviTia.Config
{
    /// <summary>
    /// Holds static helpers only; every member is static, so no instance state is kept.
    /// </summary>
    public class DBConfig
    {
        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string ApplicationString
        {
            get
            {
                if (CacheHelp.IsNull("ConnectionStrings_Collect"))
                {
                    // Caches the "DBConncetion" connection string under
                    // "ConnectionStrings_Collect" for 120; if that entry is missing from the
                    // config file, the indexer yields null and this line throws.
                    CacheHelp.Insert("ConnectionStrings_Collect", ConfigurationManager.ConnectionStrings["DBConncetion"].ConnectionString, 120);
                }
                return (string)CacheHelp.Get("ConnectionStrings_Collect");
            }
        }
        /// <summary>
        /// Crystal公共参数登录
        /// </summary>
        public static void CryLogin(string filePath, CrystalReportSource crs)
        {
            // The report must be loaded before the logon is set, because SetDatabaseLogon applies
            // to the tables of the document already loaded.
            crs.ReportDocument.Load(filePath);
            crs.ReportDocument.SetDatabaseLogon(UIConfig.User, UIConfig.Password, UIConfig.Server, UIConfig.DataBase);

        }
        /// <summary>
        /// Crystal公共参数
        /// </summary>
        public static void SetCurrentValuesForParameterField(CrystalDecisions.Shared.ParameterFields parameterFields,
                                                                string strValue, string ParaFieldName)
        {
            CrystalDecisions.Shared.ParameterValues ParameterValues = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();

            ParameterDiscreteValue.Value = strValue;
            ParameterValues.Add(ParameterDiscreteValue);
            // The parameter is looked up by name, so ParaFieldName must match a parameter field in
            // the collection.
            CrystalDecisions.Shared.ParameterField parameterField = parameterFields[ParaFieldName];
            // Replaces any earlier current values with this single discrete value, strValue.
            parameterField.CurrentValues = ParameterValues;
        }

    }
}
