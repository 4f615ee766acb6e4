/*
 * Checks whether the sold tickets form whole copies of a package (套票) for the TitleCode session.
 * It counts each ticket type in NameList and each type in every D_TaoTab package. It then looks
 * for a package whose types match exactly and divide the sold counts evenly, with the same
 * quotient for every type. The first match is written as "TaoCode,count"; otherwise the reply is
 * "false".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelviTia.UI.Extention.IHandler
{
    /// <summary>
    /// TaoCheckHandler 的摘要说明
    /// </summary>
    public class TaoCheckHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        public void ProcessRequest(HttpContext context)
        {
            HttpRequest Request = context.Request;
            HttpResponse Response = context.Response;
            string titleCode = Request.QueryString["TitleCode"].ToString();//场次
            string result = string.Empty;

            List<WelviTia.Model.D_TaoTab> list = WelviTia.DAL.D_TaoTab.Getlist(titleCode);//根据场次获取套票
            if (list.Count > 0)//套票存在
            {
                Dictionary<string, int> dicName = new Dictionary<string, int>(); //售票总和
                // Sold counts are read from NameList only when a TicketName cookie is present.
                // Without the cookie, dicName stays empty, no package can match, and the reply is
                // "false".
                if (Request.Cookies["TicketName"] != null)//售票存在
                {
                    string[] strName;//售票组合
                    strName = Request.QueryString["NameList"].ToString().TrimEnd(new char[] { '|' }).Split(new char[] { '|' });//获取分开的票类
                    if (strName.Length > 0)//售票存在
                    {
                        for (int i = 0; i <= strName.Length - 1; i++)//遍历售票
                        {
                            if (dicName.ContainsKey(strName[i]))//如果包含了该票类
                            {
                                int count = dicName[strName[i]];//获取票类的数量
                                dicName[strName[i]] = ++count;//该票类的数量增加1
                            }
                            else dicName.Add(strName[i], 1);
                        }
                    }
                }
                Dictionary<string, int> dicPortf;//套票组合
                foreach (WelviTia.Model.D_TaoTab model in list)//遍历套票
                {
                    dicPortf = new Dictionary<string, int>();
                    string[] str;//套票组合
                    // Splitting on both '|' and ',' flattens the portfolio into one list of type
                    // names, so "A,B|" gives {A:1, B:1} and "A,A,B" gives {A:2, B:1}.
                    str = model.TaoPortfolio.TrimEnd(new char[] { '|' }).Split(new char[] { '|',',' });

                    if (str.Length > 0)//套票组合存在
                    {
                        for (int i = 0; i <= str.Length - 1; i++)//遍历套票组合
                        {

                            if (dicPortf.ContainsKey(str[i]))//如果包含了该票类
                            {
                                int count = dicPortf[str[i]];//获取该票类的数量
                                dicPortf[str[i]] = ++count;//该票类数量增加1
                            }
                            else dicPortf.Add(str[i], 1);
                        }
                        // The package and the sale must have the same number of distinct types.
                        // When they do, every sold type must also appear in the package for all of
                        // them to pass below.
                        if (dicName.Count == dicPortf.Count)
                        {
                            int portfCount = 0;
                            int duishu = 0;
                            int count = 1;
                            foreach (KeyValuePair<string, int> pair in dicName)
                            {
                                if (dicPortf.ContainsKey(pair.Key))
                                {
                                    // Example: sold {A:2, B:2} against package {A:1, B:1}. A gives
                                    // 2 % 1 == 0, so duishu becomes 1 and count becomes 2. B gives
                                    // 2 / 1 == 2, so duishu becomes 2 and the package matches
                                    // twice. With sold {A:2, B:1}, B's quotient is 1, which is not
                                    // 2, so the package fails.
                                    portfCount = dicPortf[pair.Key];//套票中该票类数量
                                    // every ticket type must make the same number of bundles
                                    if (pair.Value % portfCount == 0 && (duishu == 0 || pair.Value / portfCount == count))
                                        duishu++;
                                    // count is overwritten for every shared type, pass or fail, so
                                    // it ends as the last type's quotient. On a match, all the
                                    // quotients are equal.
                                    count = pair.Value / portfCount;
                                }

                            }
                            if (duishu == dicPortf.Count)
                            {
                                // Response.End stops the request here, so the "false" below is
                                // never appended after a match.
                                Response.Write(model.TaoCode + "," + count);
                                Response.End();
                            }
                        }
                    }
                }
                Response.Write("false");
                Response.End();
            }
            else
            {
                Response.Write("false");
                Response.End();
            }
        }
    }
}
