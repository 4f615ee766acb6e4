/*
 * Converts objects to and from JSON text with JavaScriptSerializer; the list handlers use it to
 * write each record of their arrays.
 */
using System.Web.Script.Serialization;

namespace WelviTia.UI.Extention
{
    public class JsonHelper
    {
        /// <summary>
        /// 实体类转换成Json
        /// </summary>
        public static string ObjectToJson(object _object)
        {
            // A null object gives an empty string rather than "null".
            if (_object == null)
                return string.Empty;
            else
            {
                JavaScriptSerializer jsonSerialize = new JavaScriptSerializer();
                return jsonSerialize.Serialize(_object);
            }
        }

        /// <summary>
        /// 字符串Json转换成实体类
        /// </summary>
        public static T JsonToObject<T>(string jsonString)
        {
            // Null or empty text gives default(T): null for classes, zero for numbers.
            if (string.IsNullOrEmpty(jsonString))
                return default(T);
            else
            {
                JavaScriptSerializer jsonSeralize = new JavaScriptSerializer();
                return jsonSeralize.Deserialize<T>(jsonString);
            }
        }
    }
}
