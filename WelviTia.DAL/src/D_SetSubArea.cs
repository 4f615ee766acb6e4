/*
 * Edits single seats of a seat template, each found by sub-area code and Sixid. Every method loads
 * the row, sets one column and calls SubmitChanges on the shared per-request context, so any other
 * pending change tracked in that context is saved in the same call. Visible holds the text "1" for
 * shown and "0" for hidden.
 */
using System.Linq;
using WelviTia.Model;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问类:D_SetSubArea（座位模板）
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
            // First throws InvalidOperationException when the sub-area has no seat with this
            // Sixid; the same holds for every update below.
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            result.Visible = "1";
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 设置隐藏
        /// </summary>
        public static void updateHide(string SubCode, string Sixid)
        {
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            result.Visible = "0";
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 设置备注（子分区）
        /// </summary>
        public static void updateNote(string SubCode, string Sixid, string Note)
        {
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            // Note, Row, Cow and Msg are written as passed, including null, with no checks in this
            // class.
            result.Note = Note;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 设置排号
        /// </summary>
        public static void updateRow(string SubCode, string Sixid, string Row)
        {
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            result.Row = Row;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 设置座号
        /// </summary>
        public static void updateCow(string SubCode, string Sixid, string Cow)
        {
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            result.Cow = Cow;
            DbHelper.GetAccess.SubmitChanges();
        }

        /// <summary>
        /// 设置描述
        /// </summary>
        public static void updateMsg(string SubCode, string Sixid, string Msg)
        {
            var result = DbHelper.GetAccess.D_SetSubAreas.First(a => a.SubCode == SubCode && a.Sixid == Sixid);
            result.Msg = Msg;
            DbHelper.GetAccess.SubmitChanges();
        }
        #endregion  BasicMethod
    }
}
