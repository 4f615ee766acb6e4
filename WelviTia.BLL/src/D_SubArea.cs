/*
 * Exposes seat-map reading and single-seat creation for a sub-area as static calls that pass every
 * argument unchanged to the data-access class of the same name; the parameterless constructor
 * holds no state.
 */
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.DAL;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_SubArea（座位图）
    /// </summary>
    public class D_SubArea
    {
        public D_SubArea()
        { }

        /// <summary>
        /// 获取分区的座位图
        /// </summary>
        public static List<WelviTia.Model.SeatParm> GetSeatMap(string SubCode, string ThCode)
        {
            return WelviTia.DAL.D_SubArea.GetSeatMap(SubCode, ThCode);
        }

        /// <summary>
        /// 生成一个座位
        /// </summary>
        public static void SeatCreate(string sixid, string ex, string ey, string subcode, string subname, string thcode, string areaCode)
        {
            WelviTia.DAL.D_SubArea.SeatCreate(sixid, ex, ey, subcode, subname, thcode, areaCode);
        }
    }
}
