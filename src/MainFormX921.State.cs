/*
 * Holds the shared state of the main form: the numbered reply steps that AnswerFlag takes, the
 * timers and their counters, the device address, and cached I/O states. It also provides the
 * conversions between hex text and bytes that the entry fields and frame builders use. Under Mono
 * it adds a UI-thread poll of the serial port. It also turns on double buffering across a whole
 * control tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        #region 应答标志

        /// <summary>
        /// These are the step numbers that AnswerFlag takes. The network block save uses 16 as a
        /// literal, and that value has no constant here.
        /// </summary>
        public const byte GetHeartConfigAnswer = 10;
        public const byte GetHttpConfigAnswer = 11;
        public const byte SaveDoConfigAnswer = 12;
        public const byte SaveDiConfigAnswer = 13;
        public const byte SaveAiConfigAnswer = 14;
        public const byte SaveUsartConfigAnswer = 15;
        public const byte SaveHttpConfigAnswer = 17;
        public const byte GetLogicConfigAnswer = 18;
        public const byte SaveLogicConfigAnswer = 19;
        public const byte DataViewFlag = 20;
        public const byte DataTestFlag = 21;
        public const byte GetMQTTConfigAnswer = 23;
        public const byte SaveMQTTConfigAnswer = 24;
        public const byte GetMQTTTopicConfigAnswer = 25;
        public const byte SaveMQTTTopicConfigAnswer = 26;
        public const byte GetAoConfigAnswer = 27;
        public const byte SaveAoConfigAnswer = 28;

        #endregion

        /// <summary>
        /// AnswerFlag is static, so all form instances share one reply step. The network save
        /// writes it right after sending its frame.
        /// </summary>
        public static byte AnswerFlag = 0;
        public static int timeCounter = 0;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread.
        /// </summary>
        public static System.Timers.Timer getConfigTimer = null;
        private System.Timers.Timer saveConfigTimer = null;
        private System.Timers.Timer autoRefreshTimer = null;
        private System.Timers.Timer getTCPLogTimer = null;
        private int inTimer = 0;
        private int inSaveCfgTimer = 0;
        private int inautoRefreshTimer = 0;
        private int ingetTCPLogTimer = 0;
        private int saveCfgTimeCounter = 0;
        private int lastAtNumber = 0;

        /// <summary>
        /// This address is the first byte of every frame that the save methods build. The default
        /// is 1.
        /// </summary>
        public byte DeviceAddr = 1;
        private bool DO1State = false;
        private bool DO2State = false;
        private bool DO3State = false;
        private bool DO4State = false;
        private int DI1LastStatusIndex = 0;
        private int DI2LastStatusIndex = 0;
        private int DI3LastStatusIndex = 0;
        private int DI4LastStatusIndex = 0;
        private byte[] binBuffer = null;
        private int binBlockNum = 0;
        private int binBlockSize = 0;
        private bool refreshButton = false;
        private int refreshFlag = 0;

        public delegate void showData(Color color, string text);
        public delegate void showLog(Color color, List<string> msg);

        private static readonly UInt16[] g_McRctable_16 =
        {
            0x0000, 0xC0C1, 0xC181, 0x0140, 0xC301, 0x03C0, 0x0280, 0xC241,
            0xC601, 0x06C0, 0x0780, 0xC741, 0x0500, 0xC5C1, 0xC481, 0x0440,
            0xCC01, 0x0CC0, 0x0D80, 0xCD41, 0x0F00, 0xCFC1, 0xCE81, 0x0E40,
            0x0A00, 0xCAC1, 0xCB81, 0x0B40, 0xC901, 0x09C0, 0x0880, 0xC841,
            0xD801, 0x18C0, 0x1980, 0xD941, 0x1B00, 0xDBC1, 0xDA81, 0x1A40,
            0x1E00, 0xDEC1, 0xDF81, 0x1F40, 0xDD01, 0x1DC0, 0x1C80, 0xDC41,
            0x1400, 0xD4C1, 0xD581, 0x1540, 0xD701, 0x17C0, 0x1680, 0xD641,
            0xD201, 0x12C0, 0x1380, 0xD341, 0x1100, 0xD1C1, 0xD081, 0x1040,
            0xF001, 0x30C0, 0x3180, 0xF141, 0x3300, 0xF3C1, 0xF281, 0x3240,
            0x3600, 0xF6C1, 0xF781, 0x3740, 0xF501, 0x35C0, 0x3480, 0xF441,
            0x3C00, 0xFCC1, 0xFD81, 0x3D40, 0xFF01, 0x3FC0, 0x3E80, 0xFE41,
            0xFA01, 0x3AC0, 0x3B80, 0xFB41, 0x3900, 0xF9C1, 0xF881, 0x3840,
            0x2800, 0xE8C1, 0xE981, 0x2940, 0xEB01, 0x2BC0, 0x2A80, 0xEA41,
            0xEE01, 0x2EC0, 0x2F80, 0xEF41, 0x2D00, 0xEDC1, 0xEC81, 0x2C40,
            0xE401, 0x24C0, 0x2580, 0xE541, 0x2700, 0xE7C1, 0xE681, 0x2640,
            0x2200, 0xE2C1, 0xE381, 0x2340, 0xE101, 0x21C0, 0x2080, 0xE041,
            0xA001, 0x60C0, 0x6180, 0xA141, 0x6300, 0xA3C1, 0xA281, 0x6240,
            0x6600, 0xA6C1, 0xA781, 0x6740, 0xA501, 0x65C0, 0x6480, 0xA441,
            0x6C00, 0xACC1, 0xAD81, 0x6D40, 0xAF01, 0x6FC0, 0x6E80, 0xAE41,
            0xAA01, 0x6AC0, 0x6B80, 0xAB41, 0x6900, 0xA9C1, 0xA881, 0x6840,
            0x7800, 0xB8C1, 0xB981, 0x7940, 0xBB01, 0x7BC0, 0x7A80, 0xBA41,
            0xBE01, 0x7EC0, 0x7F80, 0xBF41, 0x7D00, 0xBDC1, 0xBC81, 0x7C40,
            0xB401, 0x74C0, 0x7580, 0xB541, 0x7700, 0xB7C1, 0xB681, 0x7640,
            0x7200, 0xB2C1, 0xB381, 0x7340, 0xB101, 0x71C0, 0x7080, 0xB041,
            0x5000, 0x90C1, 0x9181, 0x5140, 0x9301, 0x53C0, 0x5280, 0x9241,
            0x9601, 0x56C0, 0x5780, 0x9741, 0x5500, 0x95C1, 0x9481, 0x5440,
            0x9C01, 0x5CC0, 0x5D80, 0x9D41, 0x5F00, 0x9FC1, 0x9E81, 0x5E40,
            0x5A00, 0x9AC1, 0x9B81, 0x5B40, 0x9901, 0x59C0, 0x5880, 0x9841,
            0x8801, 0x48C0, 0x4980, 0x8941, 0x4B00, 0x8BC1, 0x8A81, 0x4A40,
            0x4E00, 0x8EC1, 0x8F81, 0x4F40, 0x8D01, 0x4DC0, 0x4C80, 0x8C41,
            0x4400, 0x84C1, 0x8581, 0x4540, 0x8701, 0x47C0, 0x4680, 0x8641,
            0x8201, 0x42C0, 0x4380, 0x8341, 0x4100, 0x81C1, 0x8081, 0x4040
        };

        /// <summary>
        /// Mono never raises SerialPort.DataReceived: there the form polls BytesToRead on the UI
        /// thread and hands what came to port_DataReceived.
        /// </summary>
        private void StartMonoReceivePoll()
        {
            // Type "Mono.Runtime" resolves only under Mono. On other runtimes no timer is created,
            // and receiving depends on the DataReceived event.
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            // This is a Windows Forms timer, so Tick runs on the UI thread every 20 ms. Adding it
            // to components means it is disposed with the form.
            var monoReceiveTimer = new Timer(components) { Interval = 20 };
            monoReceiveTimer.Tick += (sender, e) =>
            {
                // IsOpen is checked first because reading BytesToRead on a closed port throws.
                if (Myport.IsOpen && Myport.BytesToRead > 0)
                {
                    // The event args are null here, so port_DataReceived must not read its second
                    // argument.
                    port_DataReceived(Myport, null);
                }
            };
            monoReceiveTimer.Start();
        }

        /// <summary>
        /// 字符串转为空格分隔的大写16进制文本，如 "AB" -> "41 42"
        /// </summary>
        public static string AsciiStringToHexString(string text)
        {
            // For example, "A" gives "41". An empty string gives an empty string. Non-ASCII
            // characters can give several byte pairs under the default encoding.
            return BitConverter.ToString(Encoding.Default.GetBytes(text)).Replace("-", " ");
        }

        /// <summary>
        /// 16进制文本转为字节，奇数个字符时最后一位前补0
        /// </summary>
        public static byte[] HexStringToByte(string hex)
        {
            // Spaces are removed first, so both "41 42" and "4142" give the bytes 0x41 and 0x42.
            hex = hex.Replace(" ", "");
            if (hex.Length % 2 != 0)
            {
                // For example, "ABC" becomes "AB0C", which gives the bytes 0xAB and 0x0C. An empty
                // string gives an empty array.
                hex = hex.Insert(hex.Length - 1, "0");
            }
            byte[] buffer = new byte[hex.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                // Any pair that is not hex makes Convert.ToByte throw a FormatException, which
                // reaches the caller.
                buffer[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return buffer;
        }

        /// <summary>
        /// Exceptions from HexStringToByte reach the caller. The result depends on the encoding
        /// passed in, for example ASCII in the registration content handler.
        /// </summary>
        public static string HexStringToString(string hex, Encoding encoding)
        {
            return encoding.GetString(HexStringToByte(hex));
        }

        /// <summary>
        /// 打开控件的双缓冲，减少刷新闪烁
        /// </summary>
        public static void SetDouble(Control cc)
        {
            // DoubleBuffered is a protected property of Control, so it is set through reflection
            // with NonPublic. The lookup on the runtime type also finds it when it is inherited.
            cc.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(cc, true, null);
        }

        private void baseControlsDoubleBuffered()
        {
            SetPageDoubleBuffered(SetPanelBase);
        }

        private void logicControlsDoubleBuffered()
        {
            SetPageDoubleBuffered(setPanelLogic);
        }

        private void SetPageDoubleBuffered(Control page)
        {
            // The page and every nested child at any depth are made double-buffered.
            SetDouble(page);
            foreach (Control control in page.Controls)
            {
                SetPageDoubleBuffered(control);
            }
        }
    }
}
