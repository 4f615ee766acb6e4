/*
 * Reads one card's serial from the RC500 reader and returns ToHight's decimal string. Anticoll
 * runs even if init fails, and the buzzer and config run on every call. A non-zero status or a
 * zero serial returns a Chinese message instead.
 */
namespace WelviTia.Printer
{
    public class CardBusiness
    {
        public static string GetCadID()
        {
            string iReturnMsg;
            int CardNum = 0;
            short tagtype = 0;
            byte iStatus = c500USB.RC500USB_init();
            if (iStatus.ToString() == "0")
            {
                c500USB.RC500USB_request(1, ref tagtype);
            }
            iStatus = c500USB.RC500USB_anticoll(0, ref CardNum);
            iReturnMsg = iStatus.ToString();
            c500USB.RC500USB_buzzer(1, 0x19, 0x19, 1);
            c500USB.RC500USB_config();
            if ((iReturnMsg == "0") && (CardNum.ToString() != "0"))
                return c500USB.ToHight(CardNum);
            else
                return "系统未连接读卡器";

        }


    }
}
