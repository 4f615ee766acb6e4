/*
 * Produces login captcha text and its image, and batches of numeric bar codes. All three share one
 * Random and one sequence counter, guarded by a single lock because System.Random is not
 * thread-safe. checkCode stores the code in a cookie and returns it; the caller then passes the
 * same code to CreateCheckCodeImage, which writes a GIF straight into the current response.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

namespace WelviTia.Common
{
    /// <summary>
    /// 验证码与条形码
    /// </summary>
    public static class CheckCode
    {
        private static readonly Random random = new Random();
        private static readonly object locker = new object();
        private static int seq;

        /// <summary>
        /// 生成4位验证码，写入 Cookie "CheckCode" 供登录页校验
        /// </summary>
        public static string checkCode()
        {
            string chars = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            string code = string.Empty;
            lock (locker)
            {
                for (int i = 0; i < 4; i++)
                {
                    code += chars[random.Next(chars.Length)];
                }
            }
            HttpContext.Current.Response.Cookies.Add(new HttpCookie("CheckCode", code));
            return code;
        }

        /// <summary>
        /// 画验证码图片并输出到当前响应
        /// </summary>
        public static void CreateCheckCodeImage(string code)
        {
            // Width grows with the code: four characters give 4 × 14 + 8 = 64 pixels, by 24 high.
            using (Bitmap image = new Bitmap(code.Length * 14 + 8, 24))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font("Arial", 13, FontStyle.Bold | FontStyle.Italic))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                lock (locker)
                {
                    //干扰线
                    for (int i = 0; i < 10; i++)
                    {
                        g.DrawLine(Pens.Silver, random.Next(image.Width), random.Next(image.Height), random.Next(image.Width), random.Next(image.Height));
                    }
                }
                g.DrawString(code, font, Brushes.DarkBlue, 3, 2);
                g.DrawRectangle(Pens.Silver, 0, 0, image.Width - 1, image.Height - 1);
                image.Save(ms, ImageFormat.Gif);

                HttpResponse response = HttpContext.Current.Response;
                // ClearContent drops any page output already buffered, so the response holds only
                // the GIF bytes.
                response.ClearContent();
                response.ContentType = "image/gif";
                response.BinaryWrite(ms.ToArray());
            }
        }

        /// <summary>
        /// 生成 count 个条形码（时间+序号，数字）
        /// </summary>
        public static List<string> ListBarCode(int count)
        {
            List<string> list = new List<string>();
            lock (locker)
            {
                for (int i = 0; i < count; i++)
                {
                    // The counter wraps from 999 to 0 and keeps running across calls, so codes
                    // made within one millisecond differ in their last three digits.
                    seq = (seq + 1) % 1000;
                    // The 15 timestamp digits plus the three-digit counter make an 18-digit code;
                    // for example, counter 7 ends the code in 007.
                    list.Add(DateTime.Now.ToString("yyMMddHHmmssfff") + seq.ToString("000"));
                }
            }
            return list;
        }
    }
}
