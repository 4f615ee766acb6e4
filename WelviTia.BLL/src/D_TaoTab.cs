/*
 * Loads one D_TaoTab model from the data layer by TaoCode, theatre code and title code together,
 * adding no state or checking.
 */
using WelviTia.Model;
using WelviTia.DAL;
namespace WelviTia.BLL
{
    /// <summary>
    /// D_TaoTab
    /// </summary>
    public class D_TaoTab
    {
        public D_TaoTab()
        { }
        #region  Method

        public static WelviTia.Model.D_TaoTab GetModel(string TaoCode,string ThCode,string titlecode)
        {
                return WelviTia.DAL.D_TaoTab.GetModel(TaoCode,ThCode,titlecode);
        }

        #endregion  Method
    }
}
