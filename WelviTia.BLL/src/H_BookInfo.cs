/*
 * GetModel loads a booking by order code and theatre code. It checks Exists first, so a missing
 * booking returns a new, empty H_BookInfo instead of calling the data layer's GetModel.
 */
using WelviTia.Model;
namespace WelviTia.BLL
{
    /// <summary>
    /// H_BookInfo
    /// </summary>
    public class H_BookInfo
    {
        private WelviTia.DAL.H_BookInfo dal = new WelviTia.DAL.H_BookInfo();
        public H_BookInfo()
        { }
        #region  BasicMethod

        public WelviTia.Model.H_BookInfo GetModel(string ordercode, string ThCode)
        {
            WelviTia.Model.H_BookInfo model = new WelviTia.Model.H_BookInfo();
            if(WelviTia.DAL.H_BookInfo.Exists(ordercode, ThCode))
                model= dal.GetModel(ordercode, ThCode);
            return model;
        }
        #endregion  BasicMethod
    }
}
