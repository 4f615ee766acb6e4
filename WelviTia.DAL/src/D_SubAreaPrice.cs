/*
 * Stores the ticket type, price and colour of one seat, keyed by sub-area code and SixID, and
 * inserts the row when it does not exist yet.
 */
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:D_SubAreaPrice（座位票类、票价、颜色）
    /// </summary>
    public class D_SubAreaPrice
    {
        public D_SubAreaPrice()
        { }
        #region  BasicMethod

        /// <summary>
        /// 设置一个座位的票类、票价和颜色（没有记录时新增）
        /// </summary>
        public static void updateSubArea(WelviTia.Model.D_SubAreaPrice model)
        {
            // SingleOrDefault throws when two rows share the key and returns null when none does.
            var result = DbHelper.GetAccess.D_SubAreaPrices.SingleOrDefault(a => a.SubCode == model.SubCode && a.SixID == model.SixID);
            if (result == null)
            {
                // 调用方逐个座位改 SixID 后重复传入同一个对象，所以新增的是它的副本
                result = new WelviTia.Model.D_SubAreaPrice();
                result.SubCode = model.SubCode;
                result.SixID = model.SixID;
                DbHelper.GetAccess.D_SubAreaPrices.InsertOnSubmit(result);
            }
            // These lines run for new and existing rows alike. A newly inserted row is already
            // tracked, so one SubmitChanges writes the insert together with these values.
            result.Color = model.Color;
            result.Price = model.Price;
            result.Ticketname = model.Ticketname;
            DbHelper.GetAccess.SubmitChanges();
        }

        #endregion  BasicMethod
    }
}
