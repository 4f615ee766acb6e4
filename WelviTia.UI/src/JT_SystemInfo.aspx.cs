/*
 * Code-behind for editing two System settings kept as C_CodeNote entries. On the first load Bind
 * fetches the System group and shows the notes with CodeVal 001 and 002 in txttitle and txtcopy.
 * btnModify writes each box back to its entry.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Collections.Generic;
using WelviTia.BLL;
using WelviTia.Model;

/// <summary>
/// 系统类
/// </summary>
namespace WelviTia.UI
{
    public partial class JT_SystemInfo : RoleBase
    {
        #region 加载

        /// <summary>
        /// 绑定
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                Bind();
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnModify_Click(object sender, EventArgs e)
        {
            WelviTia.Model.C_CodeNote model = new WelviTia.Model.C_CodeNote();
            // One model object is reused: after the first Update, its CodeVal and CodeNote are
            // overwritten for the second entry, so the two updates must stay in this order.
            model.CodeVal = "001";
            model.CodeNote = txttitle.Text;
            model.GroupCode = "System";
            WelviTia.BLL.C_CodeNote.Update(model);
            model.CodeVal = "002";
            model.CodeNote = txtcopy.Text;
            model.GroupCode = "System";
            WelviTia.BLL.C_CodeNote.Update(model);
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 绑定系统信息
        /// </summary>
        private void Bind()
        {
            // Both settings come from a single fetch of the System group.
            List<WelviTia.Model.C_CodeNote> modelList = WelviTia.BLL.C_CodeNote.GetListAllByGroupCod("System");
            // First throws InvalidOperationException when no entry with that CodeVal exists, so
            // both 001 and 002 must be present in the group.
            WelviTia.Model.C_CodeNote model1 = modelList.First(a => a.CodeVal == "001");
            txttitle.Text = model1.CodeNote;
            WelviTia.Model.C_CodeNote model2 = modelList.First(b => b.CodeVal == "002");
            txtcopy.Text = model2.CodeNote;
        }

        #endregion
    }
}
