/*
 * Fills the work drop-down with the WorkType code group from C_CodeNote, showing CodeNote and
 * using CodeVal as the value, on the first load only.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using WelviTia.DAL;
using WelviTia.Model;

namespace WelviTia.UI
{
    public class S_CustomeAdd : System.Web.UI.Page
    {
        protected DropDownList work;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                Bind();
        }
       
        private void Bind()
        {
            List<WelviTia.Model.C_CodeNote> workTypes = WelviTia.DAL.C_CodeNote.GetListAllByGroupCod("WorkType");//职位
            // If the group is empty, the list is not bound and keeps the items it already had.
            if (workTypes.Count > 0)
            {
                work.DataSource = workTypes;
                work.DataTextField = "CodeNote";
                work.DataValueField = "CodeVal";
                work.DataBind();
            }
        }
    }
}
