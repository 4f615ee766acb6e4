/*
 * Footer user control that reads the "System" code group on every load and exposes two of its
 * notes as public properties for the markup to render.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace WelviTia.UI.Control
{
    /// <summary>
    /// 页脚：系统标题与版权信息
    /// </summary>
    public partial class Btm : System.Web.UI.UserControl
    {
        /// <summary>
        /// 绑定系统信息
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            List<WelviTia.Model.C_CodeNote> modelList = WelviTia.BLL.C_CodeNote.GetListAllByGroupCod("System");
            // First throws InvalidOperationException if the list has no item with CodeVal "001" or
            // "002", so both codes must exist in the group.
            _title = modelList.First(a => a.CodeVal == "001").CodeNote;
            _copy = modelList.First(b => b.CodeVal == "002").CodeNote;
        }

        /// <summary>
        /// 系统标题
        /// </summary>
        public string _title
        {
            get;
            set;
        }

        /// <summary>
        /// 版权信息
        /// </summary>
        public string _copy
        {
            get;
            set;
        }
    }
}
