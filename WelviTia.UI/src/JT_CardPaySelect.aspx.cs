/*
 * Code-behind for a card log query page. It lists L_KaLog rows between the dates in t1 and t2 in
 * the DataGrid dg1, first for today on the initial load and again on each Button1 click. setSatet
 * turns a stored state code into a display label. dg1_ItemDataBound adds row colouring and hover
 * attributes to each data row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WelviTia.Model;
using WelviTia.BLL;
using System.Collections.Generic;
using WelviTia.DAL;
using System.Data.SqlClient;
using WelviTia.Data;
using WelviTia.Common;
using WelviTia.Data.Enum;

namespace WelviTia.UI
{
    public partial class JT_CardPaySelect : RoleBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both bounds default to today in yyyy-MM-dd form and are passed on as raw text.
                t1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                t2.Text = DateTime.Now.ToString("yyyy-MM-dd");

                bind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            bind();
        }


        /// <summary>
        /// Maps 0, CZ, GS and GM to their labels; any other code, including null, falls through to
        /// an empty string.
        /// </summary>
        public string setSatet(string stat)
        {
            switch (stat)
            {


                case "0":
                    {
                        return "登记";
                        
                    }
                case "CZ":
                    {
                        return "充值";
                        
                    }
                case "GS":
                    {
                        return "挂失";
                        
                    }
                case "GM":
                    {
                        return "修改密码";
                        

                    }
            }


            return "";
        }


        private void bind()
        {

            try
            {
                // Only the first page, index 0, of at most 50 rows is requested.
                int iPageCount = 0;
                int iCurPage = 0;

                int pageSize = 50;


                List<WelviTia.Model.L_KaLog> list = WelviTia.DAL.L_KaLog.GetList(iCurPage, pageSize, ref iPageCount, t1.Text, t2.Text);


                dg1.DataSource = list;
                dg1.DataBind();

            }
            catch (Exception ex)
            {
                // A failure is written into the response as its message instead of propagating,
                // and the grid is not rebound.
                Response.Write(ex.Message);
            }




        }

        protected void dg1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {

            //应用列表交互样式
            if (e.Item.ItemIndex == -1)
                return;


            e.Item.Attributes.Add("bgcolor", "#EFFFDA");
            e.Item.Attributes.Add("style", "cursor:hand");
            // The attribute name carries the handler text before the '=', so it renders as
            // onMouseOver=this.style.backgroundColor="#DBE3FA", which acts as an inline handler
            // that sets the hover colour.
            e.Item.Attributes.Add("onMouseOver=this.style.backgroundColor", "#DBE3FA"); //设置鼠标停在行背景变的颜色
            e.Item.Attributes.Add("onMouseOut=this.style.backgroundColor", "#F6F6F6"); //设置鼠标离开后行背景恢复颜色



        }


    }
}
