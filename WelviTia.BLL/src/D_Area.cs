/*
 * Handles a theatre's area records by forwarding each call to the data layer's static methods;
 * only GetModel uses the instance field. GetID returns an identifier string produced by the data
 * layer.
 */
using System.Collections.Generic;
using WelviTia.Model;
using WelviTia.DAL;

namespace WelviTia.BLL
{
    /// <summary>
    /// 业务逻辑类D_Area 的摘要说明。
    /// </summary>
    public class D_Area
    {
        /// <summary>
        /// Instance data-access object, used only by GetModel.
        /// </summary>
        private readonly WelviTia.DAL.D_Area dal = new WelviTia.DAL.D_Area();
        public D_Area()
        { }

        #region  BasicMethod

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Deletes(string Thcode, string SubCode)
        {

            // Deletes by a theatre code together with a SubCode, unlike Delete, which removes by
            // AreaCode alone. The matching rule is applied in the data layer.
            WelviTia.DAL.D_Area.Deletes(Thcode, SubCode);
        }
        public static void Delete(string AreaCode)
        {
            WelviTia.DAL.D_Area.Delete(AreaCode);
        }
        public static string GetID()
        {
            return WelviTia.DAL.D_Area.GetID();
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(WelviTia.Model.D_Area model)
        {
            WelviTia.DAL.D_Area.Update(model);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static void Add(WelviTia.Model.D_Area model)
        {
            WelviTia.DAL.D_Area.Add(model);
        }
        /// <summary>
        /// Lists the areas of one theatre code.
        /// </summary>
        public static List<WelviTia.Model.D_Area> GetList(string ThCode)
        {
            return WelviTia.DAL.D_Area.GetList(ThCode);
        }
        public static bool Exists(string AreaCode)
        {
            return WelviTia.DAL.D_Area.Exists(AreaCode);
        }
        public WelviTia.Model.D_Area GetModel(string AreaCode)
        {
            return dal.GetModel(AreaCode);
        }

        #endregion  BasicMethod
    }
}
