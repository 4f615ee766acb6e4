/*
 * Holds a single static pass-through that hands a whole D_SubAreaPrice model to the data layer's
 * updateSubArea, with no state or checking.
 */
using WelviTia.Model;
using WelviTia.DAL;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_SubAreaPrice 的摘要说明。
    /// </summary>
    public class D_SubAreaPrice
    {
        public D_SubAreaPrice()
        { }
        #region  BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void updateSubArea(WelviTia.Model.D_SubAreaPrice model)
        {
            WelviTia.DAL.D_SubAreaPrice.updateSubArea(model);

        }


        #endregion  BasicMethod
    }
}
