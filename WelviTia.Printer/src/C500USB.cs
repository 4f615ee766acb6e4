/*
 * Wraps the native RC500USB.dll card-reader API for .NET callers and adds helpers that turn its
 * results into text. Each RC500USB import returns a status byte, which CheckErr maps to a Chinese
 * message. Output values come back through ref parameters or caller-supplied byte arrays. The hex
 * helpers convert between byte arrays and hex strings, and ToHight uses byteToHexStr to turn an
 * int card serial into a decimal string.
 */
using System.Runtime.InteropServices;

namespace WelviTia.Printer
{
    public class c500USB
    {
        /// <summary>
        /// Windows kernel32 Sleep blocks the calling thread for the given number of milliseconds.
        /// </summary>
        [DllImport("kernel32")]
        public static extern void Sleep(int dwMilliseconds);

        /// <summary>
        /// Each RC500USB entry point is bound by name on its first call, so a missing RC500USB.dll
        /// surfaces as a DllNotFoundException at that call rather than as a status byte.
        /// </summary>
        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_init();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_exit();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_buzzer(byte a, byte b, byte c, byte d);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_request(byte mode, ref short tagtype);

        /// <summary>
        /// The serial found is written into snr as a 32-bit int; GetCadID treats status 0 with a
        /// non-zero snr as a card read.
        /// </summary>
        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_anticoll(byte bcnt, ref int snr);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_anticoll2(byte encoll, byte bcnt, ref int snt);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_select(int snr, ref byte size);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_authentication(byte mode, byte secnr);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_authentication2(byte mode, byte secnr, byte keynr);

        /// <summary>
        /// A byte[] argument is passed as a pointer to its first element with no length, so the
        /// array must be at least as long as the native side reads or writes.
        /// </summary>
        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_authkey(byte mode, byte secnr, byte[] key);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_halt();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_read(byte addr, byte[] data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_write(byte addr, byte data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_writeval(byte addr, byte value);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_readval(byte addr, ref string var);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_value(byte mode, byte addr, ref int value, byte trans_addr);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_load_key(byte mode, byte sexnr, byte key);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_reset(byte msec);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_close();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_config();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_get_info(byte info);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_check_write(byte snr, byte authenmode, byte addr, byte data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_set_control_bit();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_clr_control_bit();

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_read_E2(byte addr, byte length, byte[] data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_write_E2(byte addr, byte length, byte data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_authshc1102(byte keyblock, byte[] key);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_readshc1102(byte block, byte[] data);

        [DllImport("RC500USB.dll")]
        public static extern byte RC500USB_writeshc1102(byte block, byte[] data);

        /// <summary>
        /// Labels mix decimal and hex, e.g. 0x10 is 16 and 0x18 is 24. Codes without a case,
        /// including 0, 7, 9 and 13, fall through to the generic unknown-error message.
        /// </summary>
        public static string CheckErr(byte st)
        {
            switch (st)
            {
                case 1:
                    return "对不起，没有检测到卡。";
                case 2:
                    return "对不起，从卡中接收到了错误的CRC校验和;(Check Write:写出错（比较出错）。";
                case 3:
                    return "对不起，值溢出。";
                case 4:
                    return "对不起，不能验证。";
                case 5:
                    return "对不起，从卡中接收到了错误的校验位。";
                case 6:
                    return "对不起，通信错误。";
                case 8:
                    return "对不起，在防冲突时读到了错误的串行码。";
                case 10:
                    return "对不起，卡没有验证。";
                case 11:
                    return "对不起，从卡中接收到了错误数量的位。";
                case 12:
                    return "对不起，从卡中接收了错误数量的字节。";
                case 14:
                    return "对不起，调用Transfer函数出错。";
                case 15:
                    return "对不起，调用Write函数出错。";
                case 0x10:
                    return "对不起，调用Increment函数出错。";
                case 0x11:
                    return "对不起，调用Decrment函数出错。";
                case 0x12:
                    return "对不起，调用Read函数出错。";
                case 0x18:
                    return "对不起，冲突错。";
                case 30:
                    return "对不起，上一次了送命令时被打断。";
                case 0xff:
                    return "对不起，串行通信错误。";
            }
            return "对不起，未知的错误！";
        }

        /// <summary>
        /// Spaces are removed before parsing, e.g. "0A 1B" gives {0x0A, 0x1B}. An odd-length input
        /// gets a leading zero, e.g. "A1B" gives {0x0A, 0x1B}.
        /// </summary>
        public static byte[] strToToHexByte(string hexString)
        {
            // Only plain spaces are removed; tabs or dashes stay in and make Convert.ToByte throw
            // FormatException, and a null argument throws here.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString = "0" + hexString;
            }
            byte[] buffer = new byte[hexString.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = System.Convert.ToByte(hexString.Substring(i * 2, 2), 0x10);
            }
            return buffer;
        }

        public static string byteToHexStr(byte[] bytes)
        {
            // Builds two uppercase digits per byte, e.g. {0x0A, 0xFF} gives "0AFF"; a null or
            // empty array gives an empty string.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr = returnStr + bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        public static string ToHight(int cadid)
        {
            try
            {
                // GetBytes returns the int in the machine's byte order, so on a little-endian
                // machine 0x12345678 gives the bytes 78 56 34 12.
                byte[] buf_id = System.BitConverter.GetBytes(cadid);
                // Those bytes are read back as hex into a new int and printed in decimal:
                // "78563412" becomes 2018915346, and a leading byte of 0x80 or more gives a
                // negative number.
                return System.Convert.ToInt32(byteToHexStr(buf_id), 0x10).ToString();
            }
            catch
            {
                // Any exception in the conversion yields this Chinese error text in place of a
                // number.
                return "Error:数据类型转换异常";
            }
        }
    }
}
