/*
 * Forwards invoice-stock checks, lookups and the invoice-number advance for a theatre code to the
 * data-access D_Tax; GetModel is an instance method and needs an object, while Exists and UpdateSY
 * are static.
 */
using WelviTia.Model;
using WelviTia.DAL;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_Tax（发票库存）
    /// </summary>
    public class D_Tax
    {
        public D_Tax()
        { }

        /// <summary>
        /// 该剧院是否有发票信息
        /// </summary>
        public static bool Exists(string ThCode)
        {
            return WelviTia.DAL.D_Tax.Exists(ThCode);
        }

        /// <summary>
        /// 得到剧院的发票信息
        /// </summary>
        public WelviTia.Model.D_Tax GetModel(string ThCode)
        {
            return WelviTia.DAL.D_Tax.GetModel(ThCode);
        }

        /// <summary>
        /// 使用一张发票，当前发票号后移
        /// </summary>
        public static void UpdateSY(string ThCode)
        {
            WelviTia.DAL.D_Tax.UpdateSY(ThCode);
        }
    }
}
