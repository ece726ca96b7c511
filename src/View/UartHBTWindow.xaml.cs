/*
 * Code-behind for a window that edits four heartbeat rows, each a cycle value and a payload shown
 * as hex or ASCII. It exchanges these rows with the rest of the program only through MvvmLight
 * Messenger tokens from ViewMessenger. Incoming models are queued onto the UI dispatcher and
 * written into the row controls in hex form. A request message or the save button reads the rows
 * back, turns ASCII rows into hex and then into bytes, and sends a new model on a different token.
 * Each format combo box converts its row's text in place when its selection changes, tracking the
 * previous choice in a static field. Closing only hides the window, so the same instance keeps its
 * registrations.
 */
using FentaTor.Controls.Metro;
using FentaTor.DataModels;
using FentaTor.ViewMessengers;
using System;
using System.Text;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
namespace FentaTor.View
{
    /// <summary>
    /// UartHBTWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UartHBTWindow : MetroWindow
    {
        public UartHBTWindow()
        {
            InitializeComponent();
            DispatcherHelper.DispatcherHelper.UartHbtWindowModleDispatcherHelper.Initialize();   //初始化后台线程调度器，只有初始化后才能调用相关函数
            // Registration comes after the dispatcher setup because both handlers post their work
            // through its UIDispatcher.
            SubViewMessenger();   //订阅消息
        }

        private void SubViewMessenger()
        {
            // Fills the controls from a model sent by other code. Work is queued with BeginInvoke
            // on the UI dispatcher, so the sender does not wait and the controls are touched only
            // on the UI thread. Any exception, such as a len entry larger than its byte array, is
            // shown in a message box. Rows written before the failure keep their new values.
            Messenger.Default.Register<UartHbtModel>(this, ViewMessenger.sendUartHbtToWindow, (UartHbtModel e) =>
                                           {
                                               DispatcherHelper.DispatcherHelper.UartHbtWindowModleDispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Windows.Forms.MethodInvoker(() =>
                                               {
                                                  try
                                                   {
                                                       // Cycle boxes and payload boxes are updated only
                                                       // when their array has exactly four entries; any
                                                       // other length leaves those boxes as they were.
                                                       if (e.cyc.Length == 4)
                                                       {
                                                           this.cyc_1.Text = e.cyc[0].ToString();
                                                           this.cyc_2.Text = e.cyc[1].ToString();
                                                           this.cyc_3.Text = e.cyc[2].ToString();
                                                           this.cyc_4.Text = e.cyc[3].ToString();
                                                       }
                                                       if (e.content.Length == 4)
                                                       {
                                                           // Selecting hex first matters: setting SelectedIndex
                                                           // raises SelectionChanged at once, and if the row
                                                           // was in ASCII mode that handler rewrites the old
                                                           // text. The assignment on the next line then
                                                           // overwrites it with the new payload.
                                                           this.format_1.SelectedIndex = 0;
                                                           // Only the first len bytes are shown. Example: bytes
                                                           // 41 42 43 with len 2 give "41-42" from BitConverter
                                                           // and "41 42" after the dash replacement.
                                                           this.content_1.Text = BitConverter.ToString(e.content[0], 0, e.len[0]).Replace("-", " ").ToUpper();

                                                           this.format_2.SelectedIndex = 0;
                                                           this.content_2.Text = BitConverter.ToString(e.content[1], 0, e.len[1]).Replace("-", " ").ToUpper();

                                                           this.format_3.SelectedIndex = 0;
                                                           this.content_3.Text = BitConverter.ToString(e.content[2], 0, e.len[2]).Replace("-", " ").ToUpper();

                                                           this.format_4.SelectedIndex = 0;
                                                           this.content_4.Text = BitConverter.ToString(e.content[3], 0, e.len[3]).Replace("-", " ").ToUpper();

                                                       }
                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                                   }

                                               }));
                                           }, false);



                                           // Answers a request on this token. The string payload
                                           // is ignored; the current row values are read on the UI
                                           // thread and sent back on reqUartHbtToMain.
                                           Messenger.Default.Register<String>(this, ViewMessenger.reqUartHbtToWindow, (string e) =>
                                           {
                                               DispatcherHelper.DispatcherHelper.UartHbtWindowModleDispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Windows.Forms.MethodInvoker(() =>
                                               {
                                                   try
                                                   {
                                                       UartHbtModel cfg = new UartHbtModel();

                                                       cfg.cyc = new int[4];
                                                       int val = 0;

                                                       // TryParse leaves val at 0 when the text is not an
                                                       // integer, so an empty or non-numeric cycle box is
                                                       // sent as 0.
                                                       Int32.TryParse(this.cyc_1.Text, out val);
                                                       cfg.cyc[0] = val;
                                                       Int32.TryParse(this.cyc_2.Text, out val);
                                                       cfg.cyc[1] = val;
                                                       Int32.TryParse(this.cyc_3.Text, out val);
                                                       cfg.cyc[2] = val;
                                                       Int32.TryParse(this.cyc_4.Text, out val);
                                                       cfg.cyc[3] = val;

                                                       cfg.len = new int[4];
                                                       cfg.content = new byte[4][];
                                                       string str = null;
                                                       // Index 1 means the box holds ASCII text, which is
                                                       // first turned into spaced hex; otherwise the text
                                                       // is taken as hex. Spaces are removed in both cases
                                                       // so HexStringToByte sees an unbroken digit string,
                                                       // e.g. "41 42 C" becomes "4142C".
                                                       if (this.format_1.SelectedIndex == 1)
                                                           str = AsciiStringToHexString(this.content_1.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                                                       else
                                                           str = this.content_1.Text.Replace(" ", "");

                                                       // len is taken from the decoded array, so it always
                                                       // matches the bytes actually sent. If the hex cannot
                                                       // be parsed, HexStringToByte returns null, the
                                                       // Length read throws, and the catch below shows the
                                                       // error without sending.
                                                       cfg.content[0] = HexStringToByte(str);
                                                       cfg.len[0] = cfg.content[0].Length;

                                                       if (this.format_2.SelectedIndex == 1)
                                                           str = AsciiStringToHexString(this.content_2.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                                                       else
                                                           str = this.content_2.Text.Replace(" ", "");

                                                       cfg.content[1] = HexStringToByte(str);
                                                       cfg.len[1] = cfg.content[1].Length;

                                                       if (this.format_3.SelectedIndex == 1)
                                                           str = AsciiStringToHexString(this.content_3.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                                                       else
                                                           str = this.content_3.Text.Replace(" ", "");

                                                       cfg.content[2] = HexStringToByte(str);
                                                       cfg.len[2] = cfg.content[2].Length;

                                                       if (this.format_4.SelectedIndex == 1)
                                                           str = AsciiStringToHexString(this.content_4.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                                                       else
                                                           str = this.content_4.Text.Replace(" ", "");

                                                       cfg.content[3] = HexStringToByte(str);
                                                       cfg.len[3] = cfg.content[3].Length;
                                                       // The reply uses reqUartHbtToMain, not the save
                                                       // token sendUartHbtToMain, so only receivers
                                                       // registered for the request token get it.
                                                       Messenger.Default.Send<UartHbtModel>(cfg, ViewMessenger.reqUartHbtToMain);
                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                                   }
                                               }));
                                           }, false);
        }

        /// <summary>
        /// Closing is cancelled and the window hidden instead, so the instance, its control values
        /// and its messenger registrations survive and the window can be shown again.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;   //如果设置为true, 将不会 关闭。
            this.Hide();     //隐藏窗口 
        }

        //保存配置
        private void SaveCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            // This is the same conversion as the request handler above, so keep both in step. Any
            // failure here, including bad hex in a row, is shown and nothing is sent.
            try
            {
                UartHbtModel cfg = new UartHbtModel();

                cfg.cyc = new int[4];
                int val = 0;

                // Blank or non-numeric cycle text is saved as 0, because TryParse sets val to 0 on
                // failure.
                Int32.TryParse(this.cyc_1.Text, out val);
                cfg.cyc[0] = val;
                Int32.TryParse(this.cyc_2.Text, out val);
                cfg.cyc[1] = val;
                Int32.TryParse(this.cyc_3.Text, out val);
                cfg.cyc[2] = val;
                Int32.TryParse(this.cyc_4.Text, out val);
                cfg.cyc[3] = val;

                cfg.len = new int[4];
                cfg.content = new byte[4][];
                string str = null;
                if (this.format_1.SelectedIndex == 1)
                    str = AsciiStringToHexString(this.content_1.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                else
                    str = this.content_1.Text.Replace(" ", "");

                cfg.content[0] = HexStringToByte(str);
                cfg.len[0] = cfg.content[0].Length;

                if (this.format_2.SelectedIndex == 1)
                    str = AsciiStringToHexString(this.content_2.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                else
                    str = this.content_2.Text.Replace(" ", "");

                cfg.content[1] = HexStringToByte(str);
                cfg.len[1] = cfg.content[1].Length;

                if (this.format_3.SelectedIndex == 1)
                    str = AsciiStringToHexString(this.content_3.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                else
                    str = this.content_3.Text.Replace(" ", "");

                cfg.content[2] = HexStringToByte(str);
                cfg.len[2] = cfg.content[2].Length;

                if (this.format_4.SelectedIndex == 1)
                    str = AsciiStringToHexString(this.content_4.Text).Replace(" ", "");  //如果是ASCII格式转换成16进制格式
                else
                    str = this.content_4.Text.Replace(" ", "");

                cfg.content[3] = HexStringToByte(str);
                cfg.len[3] = cfg.content[3].Length;

                // Saving uses sendUartHbtToMain, which is what separates it from the request reply
                // built the same way.
                Messenger.Default.Send<UartHbtModel>(cfg, ViewMessenger.sendUartHbtToMain);
            }
            catch (Exception ex)
            {
                AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        //刷新配置
        private void ResetCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Sends an empty string on the refresh token, so the payload carries nothing. This
            // handler changes no controls itself; rows change only when a model arrives through
            // the sendUartHbtToWindow handler.
            Messenger.Default.Send<String>("", ViewMessenger.sendUartHbtToWindowReFresh);
        }
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Hides without closing, the same way OnClosing keeps the instance alive.
            this.Hide();
        }
        /// <summary>
        /// Parses pairs of hex digits into bytes. An odd-length string gets a 0 inserted before its
        /// last digit, so "ABC" becomes "AB0C" and yields AB 0C. An empty string gives an empty
        /// array. Any parse error, such as a non-hex character, makes it return null rather than
        /// throw.
        /// </summary>
        private byte[] HexStringToByte(string hexString)
        {
            try
            {
                if (hexString.Length % 2 != 0)
                {
                    hexString = hexString.Insert(hexString.Length - 1, "0");
                }
                byte[] returnBytes = new byte[hexString.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
                return returnBytes;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 将Ascii字符串转换成16进制字符串 （以空格隔开如："72 6A"）
        /// </summary>
        public string AsciiStringToHexString(string asciiString)
        {
            // Each char becomes its UTF-16 code in at least two uppercase hex digits followed by a
            // space, and the trailing space is trimmed: "ABC" gives "41 42 43". A char above FF,
            // e.g. U+4E2D, gives four digits, "4E2D". Any exception returns the text "error".
            try
            {
                string result = "";
                char[] ac = asciiString.ToCharArray();

                foreach (char ch in ac)
                {
                    int value = Convert.ToInt32(ch);
                    result += string.Format("{0:X2}", value) + " ";
                }
                return result.TrimEnd();
            }
            catch
            {
                return "error";
            }
        }

        /// <summary>
        /// 将Hex字符串（如"7E 00 08 01 00"）按照指定的编码（如ASCII）转换成字符串
        /// </summary>
        private string HexStringToString(string hexString, Encoding encode)
        {
            // Uses the same odd-length padding and pair parsing as HexStringToByte, then decodes
            // with the given encoding. With Encoding.ASCII, bytes above 7F come out as '?';
            // "414243" gives "ABC". Any failure returns the text "error".
            try
            {
                if (hexString.Length % 2 != 0)
                {
                    hexString = hexString.Insert(hexString.Length - 1, "0");
                }
                byte[] returnBytes = new byte[hexString.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                {
                    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
                return encode.GetString(returnBytes);
            }
            catch
            {
                return "error";
            }
        }


        //保存上一次的选择位置
        private static int Usart_1_hbtContentLastIndex;
        /// <summary>
        /// The static last-index field starts at 0 and is shared by every instance of this window.
        /// The text is converted only when the new index differs from it, so a repeated selection
        /// does not convert twice. Index 0 means hex: the ASCII text is turned into spaced hex.
        /// Otherwise the spaces are removed and the hex is decoded as ASCII.
        /// </summary>
        private void format_1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Usart_1_hbtContentLastIndex != this.format_1.SelectedIndex)
            {
                Usart_1_hbtContentLastIndex = this.format_1.SelectedIndex;

                if (this.format_1.SelectedIndex == 0)  //ASCII格式转换成16进制
                {
                    this.content_1.Text = AsciiStringToHexString(this.content_1.Text);  //ASCII字符串-->16进制字符串(例如：ABC-->414243)
                }
                else  //16进制转换成ASCII格式
                {
                    string str = this.content_1.Text.Replace(" ", "");

                    // The last index is already updated at this point, so an empty box switches
                    // mode without converting anything.
                    if (!(str.Length > 0))   //如果为空或者为0,直接退出
                        return;

                    // Hex that cannot be parsed, e.g. "4G", makes HexStringToString return
                    // "error", and that text replaces the box contents.
                    this.content_1.Text = HexStringToString(str, Encoding.ASCII); //16进制字符串-->ASCII字符串(例如：414243-->ABC)

                }
            }
        }


        //保存上一次的选择位置
        private static int Usart_2_hbtContentLastIndex;
        /// <summary>
        /// Same conversion as format_1_SelectionChanged, applied to row 2 with its own static last
        /// index.
        /// </summary>
        private void format_2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Usart_2_hbtContentLastIndex != this.format_2.SelectedIndex)
            {
                Usart_2_hbtContentLastIndex = this.format_2.SelectedIndex;

                if (this.format_2.SelectedIndex == 0)  //ASCII格式转换成16进制
                {
                    this.content_2.Text = AsciiStringToHexString(this.content_2.Text);  //ASCII字符串-->16进制字符串(例如：ABC-->414243)
                }
                else  //16进制转换成ASCII格式
                {
                    string str = this.content_2.Text.Replace(" ", "");
                    if (!(str.Length > 0))   //如果为空或者为0,直接退出
                        return;
                    this.content_2.Text = HexStringToString(str, Encoding.ASCII); //16进制字符串-->ASCII字符串(例如：414243-->ABC)
                }
            }
        }


        //保存上一次的选择位置
        private static int Usart_3_hbtContentLastIndex;
        /// <summary>
        /// Same conversion as format_1_SelectionChanged, applied to row 3 with its own static last
        /// index.
        /// </summary>
        private void format_3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Usart_3_hbtContentLastIndex != this.format_3.SelectedIndex)
            {
                Usart_3_hbtContentLastIndex = this.format_3.SelectedIndex;

                if (this.format_3.SelectedIndex == 0)  //ASCII格式转换成16进制
                {
                    this.content_3.Text = AsciiStringToHexString(this.content_3.Text);  //ASCII字符串-->16进制字符串(例如：ABC-->414243)
                }
                else  //16进制转换成ASCII格式
                {
                    string str = this.content_3.Text.Replace(" ", "");
                    if (!(str.Length > 0))   //如果为空或者为0,直接退出
                        return;
                    this.content_3.Text = HexStringToString(str, Encoding.ASCII); //16进制字符串-->ASCII字符串(例如：414243-->ABC)
                }
            }
        }

        //保存上一次的选择位置
        private static int Usart_4_hbtContentLastIndex;
        /// <summary>
        /// Same conversion as format_1_SelectionChanged, applied to row 4 with its own static last
        /// index.
        /// </summary>
        private void format_4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Usart_4_hbtContentLastIndex != this.format_4.SelectedIndex)
            {
                Usart_4_hbtContentLastIndex = this.format_4.SelectedIndex;

                if (this.format_4.SelectedIndex == 0)  //ASCII格式转换成16进制
                {
                    this.content_4.Text = AsciiStringToHexString(this.content_4.Text);  //ASCII字符串-->16进制字符串(例如：ABC-->414243)
                }
                else  //16进制转换成ASCII格式
                {
                    string str = this.content_4.Text.Replace(" ", "");
                    if (!(str.Length > 0))   //如果为空或者为0,直接退出
                        return;
                    this.content_4.Text = HexStringToString(str, Encoding.ASCII); //16进制字符串-->ASCII字符串(例如：414243-->ABC)
                }
            }
        }


    }
}
