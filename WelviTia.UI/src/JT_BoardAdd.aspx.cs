/*
 * Code-behind for a form that creates or edits a board entry. A Flag query value of "Edite" loads
 * the record named by the ID parameter into the fields and swaps the add button for the edit
 * button; any other Flag leaves the form blank for a new entry. Both save handlers build a
 * D_Boardinfo model from the form and split the time box into separate date and time strings. They
 * stamp it with the ThCode of the operator found by the signed-in user name and pass it to the
 * BLL. Adding then redirects to JT_BoardManager.aspx, while editing stays on the page and shows an
 * alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WelviTia.Model;
using WelviTia.BLL;
using WelviTia.Common;


namespace WelviTia.UI
{
    public partial class JT_BoardAdd : System.Web.UI.Page
    {

        #region 加载

        /// <summary>
        /// 绑定标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without a Flag parameter the load sets nothing, so the time box stays empty and a
            // save then stops at the date parse.
            if (Request.QueryString["Flag"] != null)
            {
                // Fields are filled only on the first request, so postbacks keep what the user
                // typed.
                if (!Page.IsPostBack)
                {
                    if (Request.QueryString["Flag"].ToString() == "Edite")
                    {
                        Bind();
                        BtnAdd.Visible = false;
                        BtnEdite.Visible = true;
                      
                    }
                    // In edit mode this runs after Bind, so the loaded date and time are replaced
                    // by the current moment in the box.
                    txtTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }


        #endregion

        #region 按钮事件

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BtnAdd_Click(object sender, EventArgs e)
        {
            WelviTia.Model.D_Boardinfo model = new WelviTia.Model.D_Boardinfo();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            // The state starts as 禁用 and becomes 启用 only when the checkbox is ticked; Bind maps
            // the same two strings back onto the checkbox.
            model.note = "禁用";
            if (chState.Checked)
            {
                model.note = "启用";
            }
            model.sContent = TxtContent.Text;
            DateTime time;
            // An unparseable time stops the save with an alert before any model is written.
            if (!DateTime.TryParse(txtTime.Text, out time))
            {
                JsMsg.Alert("时间格式不正确！");
                return;
            }
            // The parsed value is stored as a yyyy-MM-dd date string and an HH:mm:ss time string,
            // which Bind later joins back with a single space.
            model.sdate = time.ToString("yyyy-MM-dd");
            model.Stime = time.ToString("HH:mm:ss");
            model.sTitle = TxtTitle.Text;
            // ThCode comes from the operator record looked up by the signed-in user's name, not
            // from anything on the form.
            model.ThCode = bllOper.GetModel(User.Identity.Name).ThCode;
            WelviTia.BLL.D_Boardinfo.Add(model);
            Response.Redirect("JT_BoardManager.aspx");


        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BtnEdite_Click(object sender, EventArgs e)
        {
            WelviTia.Model.D_Boardinfo model = new WelviTia.Model.D_Boardinfo();
            WelviTia.BLL.D_OperInfo bllOper = new WelviTia.BLL.D_OperInfo();
            model.note = "禁用";
            if (chState.Checked)
            {
                model.note = "启用";
            }
            // The ID comes from the query string, and int.Parse throws if it is missing or not a
            // number.
            model.id = int.Parse(Request.QueryString["ID"]);
            model.sContent = TxtContent.Text;
            DateTime time;
            if (!DateTime.TryParse(txtTime.Text, out time))
            {
                JsMsg.Alert("时间格式不正确！");
                return;
            }
            model.sdate = time.ToString("yyyy-MM-dd");
            model.Stime = time.ToString("HH:mm:ss");
            model.sTitle = TxtTitle.Text;
            model.ThCode = bllOper.GetModel(User.Identity.Name).ThCode;
            WelviTia.BLL.D_Boardinfo.Update(model);
            // Unlike adding, no redirect follows, so the user stays on the edited form.
            JsMsg.Alert("修改成功！");

        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 绑定信息
        /// </summary>
        private void Bind()
        {
            if (Request.QueryString["ID"] != null)
            {
                WelviTia.BLL.D_Boardinfo bll = new WelviTia.BLL.D_Boardinfo();
                // The record is read by the ID parameter, and the fields are filled from it in the
                // same order the save handlers read them.
                WelviTia.Model.D_Boardinfo model = bll.GetModel(int.Parse(Request.QueryString["ID"]));
                TxtContent.Text = model.sContent;
                TxtTitle.Text = model.sTitle;
                txtTime.Text = string.Format("{0} {1}", model.sdate, model.Stime);
                // Any note other than 启用 leaves the checkbox unticked.
                if (model.note.Equals("启用"))
                    chState.Checked = true;
                else
                    chState.Checked = false;
            }

        }

        #endregion

        /// <summary>
        /// 后退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BtnEdite0_Click(object sender, EventArgs e)
        {
            // The back button returns to the board list without saving.
            Response.Redirect("JT_BoardManager.aspx");
        }
    }
}
