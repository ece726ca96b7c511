/*
 * Serial-port terminal and Modbus configuration reader behind a Windows Forms page. Bytes typed in
 * richTextBox2 are parsed as hex digits or encoded as text. They can get a CRC or a CR LF tail,
 * are written through UsartSendCommand and are echoed into richTextBox1 by changeRtbColor.
 * port_DataReceived gathers incoming bursts, logs them the same way and hands them to ParserMsg. A
 * configuration read starts in getConfigButton_Click, which arms a 50 ms System.Timers.Timer; its
 * callback getConfigTimeOut sends one read request per block, chosen by the shared AnswerFlag, and
 * gives up when timeCounter reaches 100. Code on worker threads reaches the log box through Invoke
 * with the showData delegate, and ClosePort closes the port off the UI thread so that a receive
 * handler waiting in Invoke can finish.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Security.Permissions;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;
using HttpSender;
using System.Drawing;
using System.Timers;
using System.Net.NetworkInformation;
using System.Media;

namespace FentaTor
{
   public partial class MainFormX921 : Form
   {
        /// <summary>
        /// In hex send mode the key is upper-cased before it is tested, so a to f are accepted as A
        /// to F. Any character other than a hex digit, a space or a backspace sets Handled, which
        /// keeps it out of the box. In text mode every key passes.
        /// </summary>
        private void richTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (sendDataTypeHex.Checked)
                {
                    // Assigning KeyChar changes the character the box inserts, so typed hex always
                    // lands in upper case.
                    e.KeyChar = Char.ToUpper(e.KeyChar);
                    e.Handled = "0123456789ABCDEF \b".IndexOf(e.KeyChar) < 0;
                }
              
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// Clears both the receive log and the send box; the port and any running configuration
        /// poll are left as they are.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                richTextBox1.Clear();
                richTextBox2.Clear();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends richTextBox2 as it stands. In hex mode spaces are dropped and each pair of digits
        /// becomes one byte; in text mode the text is encoded with Encoding.Default. A bad digit
        /// makes Convert.ToByte throw, the catch shows the error, and nothing is sent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (sendDataTypeHex.Checked) //16进制
                {
                    // A hex box holding only spaces, or nothing, sends nothing.
                    if (richTextBox2.Text.Replace(" ", "").Length > 0)
                    {
                        String _txt = richTextBox2.Text.Replace(" ", "");
                        if (_txt.Length % 2 != 0)
                        {
                            // An odd count pads the last digit rather than the first: "ABC"
                            // becomes "AB0C", which gives the bytes 0xAB and 0x0C.
                            _txt = _txt.Insert(_txt.Length - 1, "0");
                        }
                        Byte[] _buf = new Byte[_txt.Length / 2];
                        for (int i = 0; i < _buf.Length; i++)
                        {
                            // Each pass reads digits 2i and 2i+1, so "01 03" gives i=0 → "01" →
                            // 0x01 and i=1 → "03" → 0x03.
                            _buf[i] = Convert.ToByte(_txt.Substring(i * 2, 2), 16);
                        }
                        UsartSendCommand(_buf);
                    }
                }
                else //Assiic码
                {
                    // An empty box in text mode still reaches UsartSendCommand, as a zero-length
                    // array, and is logged with Len:0.
                    UsartSendCommand(System.Text.Encoding.Default.GetBytes(richTextBox2.Text));
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Parses the box like button1_Click, but two extra bytes are reserved and filled with the
        /// CRC_GetModbus16 checksum of everything before them, low byte first. Typing "01 03 00 10
        /// 00 04" therefore sends eight bytes: the six typed ones and two CRC bytes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (sendDataTypeHex.Checked) //16进制
                {
                    if (richTextBox2.Text.Replace(" ", "").Length > 0)
                    {
                        String _txt = richTextBox2.Text.Replace(" ", "");
                        if (_txt.Length % 2 != 0)
                        {
                            _txt = _txt.Insert(_txt.Length - 1, "0");
                        }
                        // Half the digit count plus two: 12 digits give an eight-byte buffer whose
                        // last two slots are still zero when the loop ends.
                        Byte[] _buf = new Byte[_txt.Length / 2 + 2];
                        // The loop stops two short of the end so the CRC slots are never filled
                        // from the text.
                        for (int i = 0; i < _buf.Length - 2; i++)
                        {
                            _buf[i] = Convert.ToByte(_txt.Substring(i * 2, 2), 16);
                        }
                        UInt16 crc;
                        crc = 0; //初始值为0
                        // Length-2 keeps the two empty trailing slots out of the checksum.
                        crc = CRC_GetModbus16(_buf, _buf.Length - 2);
                        // Low byte first, then high byte, the same order CheckCrc compares on
                        // received frames.
                        _buf[_buf.Length - 2] = (byte)crc;
                        _buf[_buf.Length - 1] = (byte)(crc >> 8);
                        UsartSendCommand(_buf);

                    }
                }
                else //Assiic码
                {
                    // Text mode copies the encoded text into a buffer two bytes longer so the CRC
                    // can follow it. With an empty box the frame is only the CRC of no data,
                    // 0xFFFF, sent as FF FF.
                    Byte[] _buf = System.Text.Encoding.Default.GetBytes(richTextBox2.Text);
                    Byte[] _SendBuf = new Byte[_buf.Length + 2];
                    System.Buffer.BlockCopy(_buf, 0, _SendBuf, 0, _buf.Length);
                    UInt16 crc;
                    crc = CRC_GetModbus16(_SendBuf, _SendBuf.Length - 2);
                    _SendBuf[_SendBuf.Length - 2] = (byte)crc;
                    _SendBuf[_SendBuf.Length - 1] = (byte)(crc >> 8);
                    UsartSendCommand(_SendBuf);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Parses the box exactly as button1_Click does and puts a line ending after the payload in
        /// both modes.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (sendDataTypeHex.Checked) //16进制
                {
                    if (richTextBox2.Text.Replace(" ", "").Length > 0)
                    {
                        String _txt = richTextBox2.Text.Replace(" ", "");
                        if (_txt.Length % 2 != 0)
                        {
                            _txt = _txt.Insert(_txt.Length - 1, "0");
                        }
                        // This works like the CRC send, but the two trailing bytes are 13 and 10
                        // (CR LF), not a checksum.
                        Byte[] _buf = new Byte[_txt.Length / 2 + 2];
                        for (int i = 0; i < _buf.Length - 2; i++)
                        {
                            _buf[i] = Convert.ToByte(_txt.Substring(i * 2, 2), 16);
                        }
                        _buf[_buf.Length - 2] = 13;
                        _buf[_buf.Length - 1] = 10;
                        UsartSendCommand(_buf);
                    }
                }
                else //Assiic码
                {
                    Byte[] _buf = System.Text.Encoding.Default.GetBytes(richTextBox2.Text);
                    Byte[] _SendBuf = new Byte[_buf.Length + 2];
                    System.Buffer.BlockCopy(_buf, 0, _SendBuf, 0, _buf.Length);
                    // The text-mode payload gets the same tail, so "AT" goes out as 41 54 0D 0A.
                    _SendBuf[_SendBuf.Length - 2] = 13;
                    _SendBuf[_SendBuf.Length - 1] = 10;
                    UsartSendCommand(_SendBuf);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rewrites the box when the mode flips. Turning hex on converts the text to hex through
        /// AsciiStringToHexString, and turning it off decodes the digits with ASCII through
        /// HexStringToString. A box that is empty or holds only spaces is left untouched when
        /// leaving hex mode.
        /// </summary>
        private void sendDataTypeHex_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sendDataTypeHex.Checked)
                {
                    richTextBox2.Text = AsciiStringToHexString(richTextBox2.Text);
                }
                else
                {
                    String _txt = richTextBox2.Text.Replace(" ", "");
                    if (_txt.Length > 0)
                    {
                        richTextBox2.Text = HexStringToString(_txt, System.Text.Encoding.ASCII);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Table-driven CRC-16 over the first nLength bytes of pData, starting from 0xFFFF. Each
        /// step XORs the low byte of the running value with the next data byte, uses the result as
        /// an index into g_McRctable_16, and XORs that entry into the value shifted right by eight.
        /// nLength 0, or a negative one, returns 0xFFFF unchanged. Callers in this class store the
        /// result low byte first.
        /// </summary>
        public static UInt16 CRC_GetModbus16(byte[] pData, int nLength)
        {
            UInt16 crc = 0xFFFF;
            Byte ucIndex;
            for (int i = 0; i < nLength; i++)
            {
                ucIndex = (byte)(crc & 0xFF);
                // The mask keeps the table index within 0 to 255, one entry per possible byte
                // value.
                crc = (UInt16)((crc >> 8) ^ g_McRctable_16[((ucIndex ^ pData[i]) & 0xFF)]);
            }
            return crc;
        }

        /// <summary>
        /// Appends text to the receive log in the given colour. Moving the caret to the end with an
        /// empty selection makes SelectionColor apply to the text AppendText adds, so earlier lines
        /// keep their own colours. It must run on the UI thread, which is why the other methods
        /// here call it through Invoke with showData.
        /// </summary>
        public void changeRtbColor(Color color, string text)
        {
            richTextBox1.Select(richTextBox1.Text.Length, 0);//**光标定位到文本最后
            richTextBox1.SelectionColor = color;
            richTextBox1.AppendText(text);
            // The box scrolls so the text just appended can be seen, and the focus stays where
            // the user is typing.
            richTextBox1.ScrollToCaret();//滚动到控件光标处
        }
       

        /// <summary>
        /// Page switch for the base settings: the checked button gets its highlighted image and its
        /// panel is brought to the front. AnswerFlag is set to 0 because getConfigTimeOut reads it
        /// to choose the next request, and there 0 is the finished state.
        /// </summary>
        private void setBaseButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (setBaseButton.Checked)
                {
                    setBaseButton.Image = picture.button2Checked;
                    SetPanelBase.BringToFront();
                    AnswerFlag = 0;
                }
                else
                {
                    setBaseButton.Image = picture.button2NoChecked;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

      

      

        

        /// <summary>
        /// The same page switch for the logic panel, which also sets AnswerFlag to 0.
        /// </summary>
        private void setLogicButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (setLogicButton.Checked)
                {
                    setLogicButton.BackgroundImage = picture.button3Checked;
                    setPanelLogic.BringToFront();
                    AnswerFlag = 0;
                }
                else
                {
                    setLogicButton.BackgroundImage = picture.button3NoChecked;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The view page sets AnswerFlag to DataViewFlag instead of 0, so the shared flag names
        /// this page while it is shown.
        /// </summary>
        private void setSeeButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (setSeeButton.Checked)
                {
                    setSeeButton.BackgroundImage = picture.button4Checked;
                    setPanelSee.BringToFront();
                    AnswerFlag = DataViewFlag;
                }
                else
                {
                    setSeeButton.BackgroundImage = picture.button4NoChecked;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The test page does the same with DataTestFlag.
        /// </summary>
        private void setTestButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (setTestButton.Checked)
                {
                    setTestButton.BackgroundImage = picture.button5Checked;
                    setPanelTest.BringToFront();
                    AnswerFlag = DataTestFlag;
                }
                else
                {
                    setTestButton.BackgroundImage = picture.button5NoChecked;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Page switch for the panel behind setVIPButton; unlike the other pages it leaves
        /// AnswerFlag as it was.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (setVIPButton.Checked)
                {
                    setVIPButton.BackgroundImage = picture.button6Checked;
                    SetpanelVIP.BringToFront();
                }
                else
                {
                    setVIPButton.BackgroundImage = picture.button6NoChecked;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Leaves this form for initForm. It runs on every change of the check state, checked or
        /// unchecked, so either change closes the port if it is open, shows initForm and closes
        /// this form.
        /// </summary>
        private void returnButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnButton.Checked)
                {
                    returnButton.BackgroundImage = picture.button1Checked;
                }
                else
                {
                    returnButton.BackgroundImage = picture.button1NoChecked;
                }
               // The port is closed through ClosePort rather than Close, so a receive handler
               // still waiting in Invoke can finish first.
               if(Myport.IsOpen)
               {
                   ClosePort();
               }
                initForm.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

       
        /// <summary>
        /// Close waits for a running receive handler, which may itself wait on this thread in
        /// Invoke, so the port is closed on another thread while this one goes on handling
        /// messages. An error of Close is thrown here, as Close throws it.
        /// </summary>
        private void ClosePort()
        {
            System.Threading.Tasks.Task closing = System.Threading.Tasks.Task.Run(() => Myport.Close());
            while (!closing.IsCompleted) Application.DoEvents();
            closing.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Runs on a serial-port worker thread each time data arrives. It keeps reading while bytes
        /// are waiting and sleeps between reads so that the rest of a frame sent in pieces can
        /// arrive and be joined into one burst. The burst is then logged in hex and as ASCII and
        /// passed to ParserMsg.
        /// </summary>
        private void port_DataReceived(object sender,SerialDataReceivedEventArgs e)
        {
            // One burst can hold at most 102400 bytes. A longer one makes Read throw, the catch
            // shows the error, and nothing of that burst is logged or parsed.
            Byte[] _cmdBuf = new Byte[1024 * 100]; //接收到的
            try
            {

                int n = 0;
                int readLen = 0;
                int totalBufLen = 0;
                // The port may be closed on another thread during a sleep below; what was read
                // before that is still handled.
                while (Myport.IsOpen && Myport.BytesToRead > 0)
                {
                    // n is the count the driver has already buffered; it is read at offset readLen
                    // so each chunk lands right after the previous one.
                    n = Myport.BytesToRead;
                    Myport.Read(_cmdBuf, readLen, n);
                    readLen += n;
                    totalBufLen += n;
                    // This handler runs on a serial-port worker thread, so the baud rate is the
                    // port's own rather than the combo box's.
                    if (Myport.BaudRate <= 2400)
                    {
                        // Slower links wait longer: 200 ms up to 2400 baud, 150 ms up to 40000,
                        // 100 ms up to 77600, 50 ms up to 115200, and no wait above that. At 9600
                        // baud with eight data bits, one start bit and one stop bit, the 150 ms
                        // wait lets about 144 more bytes arrive.
                        Thread.Sleep(200);
                    }
                    else if (Myport.BaudRate <= 40000)
                    {
                        Thread.Sleep(150);
                    }
                    else if (Myport.BaudRate <= 77600)
                    {
                        Thread.Sleep(100);
                    }
                    else if (Myport.BaudRate <= 115200)
                    {
                        Thread.Sleep(50);
                    }
                }
                // Nothing is logged when the loop read nothing, for example when the port was
                // already closed as the handler started.
                if (totalBufLen > 0)
                {
                    Byte[] _recCmdBuf = new Byte[totalBufLen];
                    System.Buffer.BlockCopy(_cmdBuf, 0, _recCmdBuf, 0, totalBufLen);
                    
                    // BitConverter writes bytes as "01-03-0A"; the dashes become spaces, giving
                    // the "01 03 0A" layout that the hex send box also accepts.
                    String _hexStr = BitConverter.ToString(_recCmdBuf, 0).Replace("-", " ").ToUpper(); //字节转16进制  
                   
                    // Invoke blocks this worker thread until the UI thread has appended the text,
                    // which is why ClosePort keeps the UI thread handling messages while Close
                    // runs.
                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") + " Len:" + _recCmdBuf.Length);
                    richTextBox1.Invoke(new showData(changeRtbColor), revColor, "\n[HEX:]" + _hexStr);
                    // ASCII decoding shows every byte above 0x7F as '?'.
                    richTextBox1.Invoke(new showData(changeRtbColor), revColor, "\n[ASC:]" + System.Text.Encoding.ASCII.GetString(_recCmdBuf));
                    // ParserMsg gets the joined burst, not each chunk, so a reply split across
                    // reads is seen whole as long as its pieces arrived within the sleep window.
                    ParserMsg(_recCmdBuf);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the port. When it is open, the port is closed and the setting controls are
        /// unlocked. When it is closed, the chosen name, baud rate, data bits, stop bits and parity
        /// are copied onto Myport, the port is opened and the controls are locked, so no setting
        /// can change under an open port.
        /// </summary>
        private void openUsartButton_Click(object sender, EventArgs e)
        {
            if (Myport.IsOpen)
            {
                try
                {
                    ClosePort();
                    // IsOpen is checked again so the log says whether the close actually took
                    // effect.
                    if (!Myport.IsOpen)
                    {
                        PortChoose.Enabled = true;
                        baudrate.Enabled = true;
                        dataBit.Enabled = true;
                        stopBit.Enabled = true;
                        parity.Enabled = true;
                        openUsartButton.Text = "打开";
                        refreshUsart.Enabled = true;
                        // On the UI thread, Invoke runs the delegate directly.
                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n串口关闭成功!");
                    }
                    else
                    {
                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n串口关闭失败!");
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // An empty port list, for example before refreshUsart has found a port, logs a
                // warning instead of trying to open.
                if (PortChoose.Items.Count > 0)
                {
                    Myport.PortName = PortChoose.Text;
                    Myport.BaudRate = Convert.ToInt32(baudrate.Text);
                    Myport.DataBits = Convert.ToInt32(dataBit.Text);
                    // Indexes 0, 1 and 2 map to One, OnePointFive and Two; any other index leaves
                    // the stop bits as they were.
                    if (stopBit.SelectedIndex == 0)
                        Myport.StopBits = StopBits.One;
                    if (stopBit.SelectedIndex == 1)
                        Myport.StopBits = StopBits.OnePointFive;
                    if (stopBit.SelectedIndex == 2)
                        Myport.StopBits = StopBits.Two;
                    // Parity maps the same way: 0 to None, 1 to Odd and 2 to Even, with other
                    // indexes keeping the previous value.
                    if (parity.SelectedIndex == 0)
                        Myport.Parity = System.IO.Ports.Parity.None;
                    if (parity.SelectedIndex == 1)
                        Myport.Parity = System.IO.Ports.Parity.Odd;
                    if (parity.SelectedIndex == 2)
                        Myport.Parity = System.IO.Ports.Parity.Even;
                    // The handler attached by an earlier open is removed first, so that each chunk
                    // of data is handled once.
                    Myport.DataReceived -= new SerialDataReceivedEventHandler(port_DataReceived);
                    Myport.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
                    try
                    {
                        // Open throws when the port is missing or already in use; the catch puts
                        // the controls back in their closed-port state and shows the error.
                        Myport.Open();
                        if (Myport.IsOpen)
                        {
                            PortChoose.Enabled = false;
                            baudrate.Enabled = false;
                            dataBit.Enabled = false;
                            stopBit.Enabled = false;
                            parity.Enabled = false;
                            openUsartButton.Text = "关闭";
                            refreshUsart.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n串口打开成功!");
                        }
                        else
                        {
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n串口打开失败!");
                        }
                    }
                    catch (Exception ex)
                    {
                        PortChoose.Enabled = true;
                        baudrate.Enabled = true;
                        dataBit.Enabled = true;
                        stopBit.Enabled = true;
                        parity.Enabled = true;
                        openUsartButton.Text = "打开";
                        refreshUsart.Enabled = true;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n没有找到串口!");
                }
            }
        }

        /// <summary>
        /// Rebuilds the port list from SerialPort.GetPortNames and selects the first entry. With no
        /// ports the box stays empty, and openUsartButton_Click then logs its warning.
        /// </summary>
        private void refreshUsart_Click(object sender, EventArgs e)
        {
            try
            {
                PortChoose.Items.Clear();
                PortChoose.Text = "";
                foreach (String peakName in SerialPort.GetPortNames())
                {
                    PortChoose.Items.Add(peakName);
                }
                if (PortChoose.Items.Count > 0)
                {
                    PortChoose.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the whole array and only then logs it in sendColor. A failed write, such as on a
        /// closed port, shows a message box and leaves no log entry. It is called from the UI
        /// thread by the send buttons and from the timer thread by getConfigTimeOut, and Invoke
        /// serves both.
        /// </summary>
        public void UsartSendCommand(Byte[] CommandBytes)
        {
            try
            {
                Myport.Write(CommandBytes,0,CommandBytes.Length);
                String _hexStr = BitConverter.ToString(CommandBytes, 0).Replace("-", " ").ToUpper(); //字节转16进制 
                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") + " Len:" + CommandBytes.Length);
                richTextBox1.Invoke(new showData(changeRtbColor), sendColor, "\n[HEX:]" + _hexStr);
                richTextBox1.Invoke(new showData(changeRtbColor), sendColor, "\n[ASC:]" + System.Text.Encoding.ASCII.GetString(CommandBytes));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Starts a configuration read. The button stays disabled until getConfigTimeOut ends the
        /// poll, either with success or with the timeout. The first block depends on
        /// initForm.Model: two listed models start at AnswerFlag 6, two others at
        /// GetAoConfigAnswer, and every other model at 3.
        /// </summary>
        private void getConfigButton_Click(object sender, EventArgs e)
        {
            try
            {
                getConfigButton.Enabled = false;
                if (initForm.Model == "RENRIRIX4012" || initForm.Model == "RENRIRIX2012")
                {AnswerFlag = 6;}
                else if (initForm.Model == "RENRIRIX4661" || initForm.Model == "RENRIRIX2661")
                {AnswerFlag = GetAoConfigAnswer;}
                else
                {AnswerFlag = 3;}
                

                // A new timer is created on every start. At 50 ms per tick, the 100-tick limit in
                // getConfigTimeOut gives a reply about five seconds.
                getConfigTimer = new System.Timers.Timer(50);       //实例化Timer类，设置间隔时间为50毫秒；   
                getConfigTimer.Elapsed += new System.Timers.ElapsedEventHandler(getConfigTimeOut);   //到达时间的时候执行事件；   
                getConfigTimer.AutoReset = true;   //设置是执行一次（false）还是一直执行(true)；   
                getConfigTimer.Enabled = true;     //是否执行System.Timers.Timer.Elapsed事件；   

                // timeCounter is reset after the timer has started. The first tick can arrive only
                // after 50 ms, so the order holds in practice.
                timeCounter = 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Timer callback that drives the configuration poll. Each elapsed tick adds one to
        /// timeCounter, and a request is only written when timeCounter is 0. A reply handler can
        /// reset timeCounter and change AnswerFlag to move the poll to the next block, and
        /// AnswerFlag 0 ends the poll as a success.
        /// </summary>
        public  void getConfigTimeOut(object source, ElapsedEventArgs e)
        {
            try
            {

                // System.Timers.Timer can raise Elapsed on several pool threads at once when a
                // tick runs longer than 50 ms. Exchange returns the old value, so only a tick that
                // finds 0 runs the body, and a tick that finds 1 is dropped without counting.
                if (Interlocked.Exchange(ref inTimer, 1) == 0)
                {
                    // The count goes up before the send: a reply parsed while the send is still
                    // logging resets it to 0, and that reset must stand for the next tick.
                    if (timeCounter++ == 0)
                    {
                        // For case 6 the frame is the address, 03, 03 10, 00 2C: 44 registers from
                        // 0x0310, followed by the two CRC bytes.
                        Byte[] SendBuf = new Byte[8];
                        UInt16 crc;
                        SendBuf[0] = DeviceAddr;
                        SendBuf[1] = 0x03;


                        // Each case builds an eight-byte Modbus read-holding-registers frame
                        // (function 0x03): the address, the start register high and low in bytes 2
                        // and 3, the register count high and low in bytes 4 and 5, then the CRC
                        // low byte first. An AnswerFlag with no case here, such as DataViewFlag or
                        // DataTestFlag from the page buttons, sends nothing, so the poll just
                        // counts up to the timeout.
                        switch (AnswerFlag)
                        {
                            // AnswerFlag 0 means every block has been answered, so the timer stops
                            // and the button is enabled again.
                            case 0:
                                // Stopping here leaves timeCounter at 1 after its increment; the
                                // next getConfigButton_Click sets it back to 0.
                                getConfigTimer.Enabled = false;
                                getConfigButton.Enabled = true;
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n获取配置成功!");
                                break;
                            // Starts at register 0x0010 with the count in DoCfgLenLo. The count's
                            // high byte is fixed at 0, so no block here asks for more than 255
                            // registers.
                            case 3:
                                SendBuf[2] = 0x00;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = DoCfgLenLo;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Like case 3, but starting at 0x0110 with DiCfgLenLo as the count.
                            case 4:
                                SendBuf[2] = 0x01;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = DiCfgLenLo;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 10 registers from 0x0280.
                            case GetAoConfigAnswer:
                                SendBuf[2] = 0x02;
                                SendBuf[3] = 0x80;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x0a;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Starts at 0x0210 with AiCfgLenLo as the count.
                            case 5:
                                SendBuf[2] = 0x02;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = AiCfgLenLo;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            case 6:
                                SendBuf[2] = 0x03;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x2C;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 33 registers from 0x0511.
                            case 7:
                                SendBuf[2] = 0x05;
                                SendBuf[3] = 0x11;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x21;
                                crc = 0;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 35 registers from 0x0532.
                            case 8:
                                SendBuf[2] = 0x05;
                                SendBuf[3] = 0x32;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x23;
                                crc = 0; 
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 13 registers from 0x0555.
                            case 9:
                                SendBuf[2] = 0x05;
                                SendBuf[3] = 0x55;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x0d;
                                crc = 0;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;

                            // Reads 13 registers from 0x0562.
                            case GetHeartConfigAnswer:
                                SendBuf[2] = 0x05;
                                SendBuf[3] = 0x62;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x0d;
                                crc = 0; 
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 105 registers from 0x056F.
                            case GetHttpConfigAnswer:
                                SendBuf[2] = 0x05;
                                SendBuf[3] = 0x6f;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x69;
                                crc = 0; 
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 48 registers from 0x0610.
                            case GetLogicConfigAnswer:
                                SendBuf[2] = 0x06;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x30;
                                crc = 0;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 92 registers from 0x0710.
                            case GetMQTTConfigAnswer:
                                SendBuf[2] = 0x07;
                                SendBuf[3] = 0x10;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x5c;
                                crc = 0;
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                            // Reads 120 registers from 0x076C.
                            case GetMQTTTopicConfigAnswer:
                                SendBuf[2] = 0x07;
                                SendBuf[3] = 0x6c;
                                SendBuf[4] = 0x00;
                                SendBuf[5] = 0x78;
                                crc = 0; 
                                crc = CRC_GetModbus16(SendBuf, 6);
                                SendBuf[6] = (byte)crc;
                                SendBuf[7] = (byte)(crc >> 8);
                                UsartSendCommand(SendBuf);
                                break;
                        }
                    }
                    // Checked on every guarded tick. The request goes out on the tick that finds
                    // 0, and without a reset the count reaches 100 on the hundredth counted tick,
                    // about five seconds later. The timeout stops the timer, enables the button
                    // again and sets both the counter and AnswerFlag to 0, so the next start
                    // begins from a clean state.
                    if (timeCounter >= 100)
                    {
                        getConfigTimer.Enabled = false;
                        getConfigButton.Enabled = true;
                        timeCounter = 0;
                        AnswerFlag = 0;
                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                        richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n获取配置异常!请检查接线");
                    }
                    // The guard is released here, or in the catch if anything above throws.
                    Interlocked.Exchange(ref inTimer, 0);
                }
                
            }
            catch (Exception ex)
            {
                // The guard is released before the message box, so later ticks are not held up
                // while the box is open.
                Interlocked.Exchange(ref inTimer, 0);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks a frame whose last two bytes are its CRC, low byte first, against CRC_GetModbus16
        /// over the bytes before them. A two-byte buffer passes only as FF FF, the CRC of no data.
        /// A shorter buffer makes the index negative, which throws; the catch shows the message and
        /// returns false, as it also does for a null buffer.
        /// </summary>
        private bool CheckCrc(byte[] buf)
        {
            try
            {
                UInt16 crc;
                crc = CRC_GetModbus16(buf, buf.Length-2);
                if ((byte)crc == buf[buf.Length - 2] && (byte)(crc >> 8) == buf[buf.Length - 1])
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

        }
    }

    


}
