/*
 * Changes seat settings inside a sub-area one field at a time. Each method forwards a SubCode, a
 * Sixid and, where needed, a new value straight to the matching data-layer update. There is no
 * instance state and no checking here. Values such as Row and Cow arrive as strings and are passed
 * on unparsed.
 */
using WelviTia.Model;
using WelviTia.DAL;
namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_SetSubArea 的摘要说明。
    /// </summary>
    public class D_SetSubArea
    {
        public D_SetSubArea()
        { }
        #region  BasicMethod

        /// <summary>
        /// 设置显示
        /// </summary>
        public static void updateShow(string SubCode, string Sixid)
        {
            // updateShow and updateHide take the same keys and differ only in which data-layer
            // call they make.
            WelviTia.DAL.D_SetSubArea.updateShow(SubCode, Sixid);
        }
        /// <summary>
        /// 设置隐藏
        /// </summary>
        public static void updateHide(string SubCode, string Sixid)
        {
            WelviTia.DAL.D_SetSubArea.updateHide(SubCode, Sixid);
        }
        /// <summary>
        /// 设置备注
        /// </summary>
        public static void updateNote(string SubCode, string Sixid, string Note)
        {
            WelviTia.DAL.D_SetSubArea.updateNote(SubCode, Sixid, Note);
        }
        /// <summary>
        /// The row value is passed through as a string.
        /// </summary>
        public static void updateRow(string SubCode, string Sixid, string Row)
        {
            WelviTia.DAL.D_SetSubArea.updateRow(SubCode, Sixid, Row);
        }
        public static void updateCow(string SubCode, string Sixid, string Cow)
        {
            WelviTia.DAL.D_SetSubArea.updateCow(SubCode, Sixid, Cow);
        }

        public static void updateMsg(string SubCode, string Sixid, string Msg)
        {
            WelviTia.DAL.D_SetSubArea.updateMsg(SubCode, Sixid, Msg);
        }
        #endregion  BasicMethod
    }
}
