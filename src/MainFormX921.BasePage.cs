/*
 * Builds the main configuration window for one device model. The constructor and Load handler set
 * up the controls, then ControlsEnable removes, moves or disables parts of the window and shrinks
 * the register counts for the models it recognises. Button handlers assemble serial command frames
 * byte by byte, append a CRC_GetModbus16 checksum low byte first, pass them to UsartSendCommand
 * and set AnswerFlag to record which request went out. Saving the DO settings also starts a 100 ms
 * timer that gives up after 21 ticks and writes a timeout warning into richTextBox1. The DI
 * command-type handlers switch their trigger text boxes between hex and ASCII forms, and closing
 * the window stops its timers and may end the application.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Newtonsoft.Json;
using HttpSender;

#endregion

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        /// <summary>
        /// Product selection form that opened this one: its Model string picks the layout and the
        /// frame sizes, and its Visible state decides on close whether the whole application exits.
        /// </summary>
        private SelectProduct initForm = null;

        private readonly SerialPort Myport = new SerialPort();
        /// <summary>
        /// Text colours passed to changeRtbColor for the log box; in this part defineColor marks
        /// timestamps and warningColor marks the save-timeout message.
        /// </summary>
        public Color defineColor = Color.Black;
        public Color revColor = Color.Blue;
        public Color sendColor = Color.Gray;
        public Color warningColor = Color.Red;
        public Color noteColor = Color.ForestGreen;
        /// <summary>
        /// Register counts (LenLo) and expected reply lengths (AnswerLen) for the DO, DI and AI
        /// configuration blocks. In every pair the reply length is twice the register count plus 5,
        /// e.g. DO 6*2+5 = 17 and DI 81*2+5 = 167. The 5 extra bytes fit the address, function,
        /// byte count and two CRC bytes of a Modbus RTU read reply.
        /// </summary>
        public byte DoCfgLenLo = 6;
        public byte DoCfgAnswerLen = 17;
        public byte DiCfgLenLo = 81;
        public byte DiCfgAnswerLen = 167;


        /// <summary>
        /// AI follows the same rule: 22*2+5 = 49.
        /// </summary>
        public byte AiCfgLenLo = 22;
        public byte AiCfgAnswerLen = 49;

        private int TestGetFlag = 0;
        public string binVersion = "";
        private List<string> tcpLog = new List<string>();
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Controls are created first. The style flags then turn on double-buffered, self-painted
        /// drawing to cut flicker, and the receive poll is started last, once the form is built.
        /// </summary>
        public MainFormX921(SelectProduct initFormTemp)
        {
            initForm = initFormTemp;
            InitializeComponent();
            // Turns off the WinForms cross-thread check, so touching controls from other threads
            // does not throw.
            CheckForIllegalCrossThreadCalls = false;
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            StartMonoReceivePoll();
        }

        /// <summary>
        /// Stops the form's timers as the window closes; autoRefreshTimer and getTCPLogTimer are
        /// only disabled, while getConfigTimer is also dropped.
        /// </summary>
        private void MainFormX921_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared poll timer calls this form's getConfigTimeOut: a later form must make its own.
            if (getConfigTimer != null)
            {
                getConfigTimer.Enabled = false;
                getConfigTimer = null;
            }
            if (autoRefreshTimer != null)
            {
                autoRefreshTimer.Enabled = false;
            }
            if (getTCPLogTimer != null)
            {
                getTCPLogTimer.Enabled = false;
            }
            if (!initForm.Visible) //产品选择页面未显示时
            {
                FormClosing -= MainFormX921_FormClosing; //Application.Exit 会再次触发本事件
                // If the selection form is still visible, this branch is skipped and only this
                // window closes.
                Application.Exit();
            }
        }

        /// <summary>
        /// Steps run in order and stop at the first exception, whose message is shown.
        /// ControlsEnable comes last, so its model-specific removals and register counts override
        /// the defaults set by the init calls.
        /// </summary>
        private void MainFormX921_Load(object sender, EventArgs e)
        {
            try
            {
                MouseWheel += SetPanelBase_MouseWheel;
                mainControlsInit();
                baseControlsDoubleBuffered();
                logicControlsInit();
                logicControlsDoubleBuffered();
                seeControlsInit();
                seeControlsDoubleBuffered();
                testControlsInit();
                testControlsDoubleBuffered();
                ControlsEnable();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void ControlsEnable()
        {
            // For RENRIRIX4012/2012 the logic and see buttons and panels 4, 5 and 7 are taken out
            // of their parents. panel8 moves to the top slot at y = 45, and the remaining tab
            // buttons close the gap. Models matching none of the checks keep the full layout and
            // default counts.
            if (initForm.Model == "RENRIRIX4012" || initForm.Model == "RENRIRIX2012")
            {
                setLogicButton.Parent.Controls.Remove(setLogicButton);
                setSeeButton.Parent.Controls.Remove(setSeeButton);
                panel4.Parent.Controls.Remove(panel4);
                panel5.Parent.Controls.Remove(panel5);
                panel7.Parent.Controls.Remove(panel7);
                panel8.Location = new Point(1, 45);
                panel3.Size = new Size(801 + 5, 330);
                setTestButton.Location = new Point(122, -1);
                setVIPButton.Location = new Point(122 + 100, -1);
            }
            // This is a separate if; the 4931/2931 branch below is its else. For 4661/2661 panel17
            // is shown and stacked above panel7 and panel8 at y = 45, 180 and 440, and panel3
            // grows to hold them.
            if (initForm.Model == "RENRIRIX4661" || initForm.Model == "RENRIRIX2661")
            {
                setLogicButton.Parent.Controls.Remove(setLogicButton);
                panel4.Parent.Controls.Remove(panel4);
                panel5.Parent.Controls.Remove(panel5);
                panel17.Visible = true;
                panel17.Location = new Point(1, 45);
                panel7.Location = new Point(1, 45 + 135);
                panel8.Location = new Point(1, 45 + 135 + 260);
                panel3.Size = new Size(806, 680);
                setSeeButton.Location = new Point(122, -1);
                setTestButton.Location = new Point(222, -1);
                setVIPButton.Location = new Point(322, -1);
            }
            else if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
            {
                // For 4931/2931 the channel 2 to 4 DO, DI and AI controls are disabled rather than
                // removed, so they keep the defaults from mainControlsInit.
                do2KeepDelay.Enabled = false;
                do3KeepDelay.Enabled = false;
                do4KeepDelay.Enabled = false;
                label122.Enabled = false;
                DI3HighCmd.Enabled = false;
                DI3LowCmd.Enabled = false;
                DI3CmdType.Enabled = false;
                label123.Enabled = false;
                DI4HighCmd.Enabled = false;
                DI4LowCmd.Enabled = false;
                DI4CmdType.Enabled = false;
                label25.Enabled = false;
                ai2K.Enabled = false;
                ai2B.Enabled = false;
                ai2ReportMode.Enabled = false;
                ai2Min.Enabled = false;
                ai2Max.Enabled = false;
                label26.Enabled = false;
                ai3K.Enabled = false;
                ai3B.Enabled = false;
                ai3ReportMode.Enabled = false;
                ai3Min.Enabled = false;
                ai3Max.Enabled = false;
                label27.Enabled = false;
                ai4K.Enabled = false;
                ai4B.Enabled = false;
                ai4ReportMode.Enabled = false;
                ai4Min.Enabled = false;
                ai4Max.Enabled = false;
                do2Button.Enabled = false;
                do3Button.Enabled = false;
                do4Button.Enabled = false;
                di3Button.Enabled = false;
                di4Button.Enabled = false;
                pictureBox8.Enabled = false;
                pictureBox9.Enabled = false;
                pictureBox10.Enabled = false;
                // The reduced counts keep the same rule as the defaults: DO 3*2+5 = 11, DI 41*2+5
                // = 87 and AI 7*2+5 = 19. SaveCfgDO reads them, so they must be set before any
                // save.
                DoCfgLenLo = 3;
                DoCfgAnswerLen = 11;
                DiCfgLenLo = 41;
                DiCfgAnswerLen = 87;
                AiCfgLenLo = 7;
                AiCfgAnswerLen = 19;
            }
        }

        /// <summary>
        /// Scrolls SetPanelBase with the wheel only while the pointer is over the panel.
        /// </summary>
        private void SetPanelBase_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                var p = new Point(e.X, e.Y);
                // The event point is relative to the form, so it is shifted by the form's location
                // before it is compared with the panel's screen rectangle.
                p.Offset(Location.X, Location.Y);

                if (SetPanelBase.RectangleToScreen(SetPanelBase.DisplayRectangle).Contains(p)) //限定滚动范围【panel超出部分不滚动】
                {
                    // AutoScrollPosition reads back negative but is set with positive values, so
                    // the new position is the current value minus Delta. With Value 200 and one
                    // notch up (Delta 120), the panel scrolls to 80.
                    SetPanelBase.AutoScrollPosition = new Point(0, SetPanelBase.VerticalScroll.Value - e.Delta);
                    //panel自带滚动条移动方向相反！！！
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Fills the port list and puts every combo box and numeric field into its starting state.
        /// The SelectedIndex values are positions in each control's item list, so reordering those
        /// items changes these defaults.
        /// </summary>
        private void mainControlsInit()
        {
            sendDataTypeHex.Checked = true;
            setBaseButton.Checked = true;
            SetPanelBase.BringToFront();
            foreach (string port in SerialPort.GetPortNames())
            {
                PortChoose.Items.Add(port);
            }
            // With no serial port present the combo box stays unselected instead of throwing on
            // index 0.
            if (PortChoose.Items.Count > 0)
            {
                PortChoose.SelectedIndex = 0;
            }

            #region BASE

            baudrate.SelectedIndex = 10;
            stopBit.SelectedIndex = 0;
            dataBit.SelectedIndex = 0;
            parity.SelectedIndex = 0;

            netMode.SelectedIndex = 0;
            netAddr.Text = "203.0.113.10";
            netPort.Value = 55000;
            regPanel.BringToFront();
            regType.SelectedIndex = 0;
            regLocation.SelectedIndex = 0;
            regContType.SelectedIndex = 0;
            httpMode.SelectedIndex = 0;
            heartType.SelectedIndex = 0;
            heartTime.Value = 10;
            heartContent.Text = "70 69 6E 67";
            heartContType.SelectedIndex = 0;

            #endregion

            #region DO

            closeDoUpdateButton.Checked = true;
            rebootDOState.SelectedIndex = 1;
            do1KeepDelay.Value = 0;
            do2KeepDelay.Value = 0;
            do3KeepDelay.Value = 0;
            do4KeepDelay.Value = 0;

            #endregion

            #region DI

            DIAutoRptMode.SelectedIndex = 0;
            DI1CmdType.SelectedIndex = 0;
            DI2CmdType.SelectedIndex = 0;
            DI3CmdType.SelectedIndex = 0;
            DI4CmdType.SelectedIndex = 0;

            #endregion

            #region AI

            closeAiUpdateButton.Checked = true;
            aiReportTime.Value = 10;
            ai1K.Value = 3300;
            ai2K.Value = 3300;
            ai3K.Value = 3300;
            ai4K.Value = 3300;
            ai1B.Value = 50;
            ai2B.Value = 50;
            ai3B.Value = 50;
            ai4B.Value = 50;
            ai1ReportMode.SelectedIndex = 0;
            ai2ReportMode.SelectedIndex = 0;
            ai3ReportMode.SelectedIndex = 0;
            ai4ReportMode.SelectedIndex = 0;
            ai1Min.Value = 4000;
            ai2Min.Value = 4000;
            ai3Min.Value = 4000;
            ai4Min.Value = 4000;
            ai1Max.Value = 20000;
            ai2Max.Value = 20000;
            ai3Max.Value = 20000;
            ai4Max.Value = 20000;

            #endregion

            #region USART

            workMode.SelectedIndex = 0;
            usartBaud.SelectedIndex = 10;
            usartStopBit.SelectedIndex = 0;
            usartDataBit.SelectedIndex = 0;
            usartParity.SelectedIndex = 0;
            usartHeartTime1.Value = 10;
            usartHeartTime2.Value = 10;
            usartHeartTime3.Value = 10;
            usartHeartTime4.Value = 10;
            usartHeartType1.SelectedIndex = 0;
            usartHeartType2.SelectedIndex = 0;
            usartHeartType3.SelectedIndex = 0;
            usartHeartType4.SelectedIndex = 0;

            #endregion
        }

        /// <summary>
        /// Index 2 shows the HTTP settings panel; every other mode shows the registration panel.
        /// </summary>
        private void netMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (netMode.SelectedIndex == 2)
                httpPanel.BringToFront();
            else
                regPanel.BringToFront();

            // Mode 3 fills the MQTT client ID, credentials and topics, sets port 1883 and grows
            // panel9 to 504 pixels, then moves panel3 and the save button down with it. Any other
            // mode restores the default address, port and the 304-pixel layout, but leaves the
            // MQTT text fields as they were.
            if (netMode.SelectedIndex==3)
            {
                netAddr.Text = "YOUR_PRODUCT_KEY.iot-as-mqtt.cn-shanghai.aliyuncs.com";
                netPort.Value = 1883;
                ClientID.Text = "YOUR_DEVICE_NAME|securemode=3,signmethod=hmacsha1|";
                UserName.Text = "YOUR_DEVICE_NAME&YOUR_PRODUCT_KEY";
                PassWord.Text = "YOUR_DEVICE_PASSWORD";
                SubTopic1.Text = "/sys/YOUR_PRODUCT_KEY/YOUR_DEVICE_NAME/thing/model/down_raw";
                SubTopic2.Text = "/sys/YOUR_PRODUCT_KEY/YOUR_DEVICE_NAME/thing/model/up_raw_reply";
                PubTopic1.Text = "/sys/YOUR_PRODUCT_KEY/YOUR_DEVICE_NAME/thing/model/up_raw";
                PubTopic2.Text = "/sys/YOUR_PRODUCT_KEY/YOUR_DEVICE_NAME/thing/model/down_raw_reply";
                panel9.BackgroundImage = picture.nothSetBackground2;
                panel9.Size = new Size(807, 504);
                panel3.Location = new Point(5, panel9.Location.Y + 504);
                SaveCfgNorth.Location = new Point(719, 471);
            }
            else
            {
                netAddr.Text = "203.0.113.10";
                netPort.Value = 55000;
                panel9.BackgroundImage = picture.nothSetBackground;
                panel9.Size = new Size(807, 304);
                panel3.Location = new Point(5, panel9.Location.Y + 304);
                SaveCfgNorth.Location = new Point(719, 272);
            }
        }

        private void searchUsartButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds an 8-byte read request for address 0x00. The CRC is taken over the first
                // 6 bytes and stored low byte at index 6 and high byte at index 7.
                var readConfigCmd = new byte[8];
                ushort checkCrc = 0;

                readConfigCmd[0] = 0x00; //addr
                // Function code 0x03 reads registers in Modbus; bytes 2 and 3 give the start
                // register and bytes 4 and 5 a count of one.
                readConfigCmd[1] = 0x03;
                readConfigCmd[2] = 0x05;
                readConfigCmd[3] = 0x10;
                readConfigCmd[4] = 0x00;
                readConfigCmd[5] = 0x01;

                checkCrc = CRC_GetModbus16(readConfigCmd, 6);

                readConfigCmd[6] = (byte) checkCrc;
                readConfigCmd[7] = (byte) (checkCrc >> 8);

                UsartSendCommand(readConfigCmd);

                AnswerFlag = 1; //回复标志位置1
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void modifyAddrButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty address box sends nothing.
                if (deviceAddress.Text.Length == 0) return;

                var modifyAddrCmd = new byte[11];
                ushort checkCrc = 0;

                modifyAddrCmd[0] = 0x00; //addr
                // Function 0x10 writes registers. It uses the same start register as the query and
                // one register, then a byte count of 2, and the value as high byte 0x00 and a low
                // byte taken from the text.
                modifyAddrCmd[1] = 0x10;
                modifyAddrCmd[2] = 0x05;
                modifyAddrCmd[3] = 0x10;
                modifyAddrCmd[4] = 0x00;
                modifyAddrCmd[5] = 0x01;
                modifyAddrCmd[6] = 0x02;
                modifyAddrCmd[7] = 0x00;
                // The text is parsed as hex, so "1A" gives 0x1A (26). Three digits such as "100"
                // overflow a byte, and the exception goes to the catch below before anything is
                // sent.
                modifyAddrCmd[8] = Convert.ToByte(deviceAddress.Text, 16);

                checkCrc = CRC_GetModbus16(modifyAddrCmd, 9);

                modifyAddrCmd[9] = (byte) checkCrc;
                modifyAddrCmd[10] = (byte) (checkCrc >> 8);

                UsartSendCommand(modifyAddrCmd);

                AnswerFlag = 2; //回复标志位置2
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void deviceAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases the typed key and marks any character outside 0-9 and A-F as handled, so
            // that character is not entered.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            e.Handled = "0123456789ABCDEF".IndexOf(e.KeyChar) < 0;
        }

        /// <summary>
        /// Creates the 100 ms save-timeout timer on first use and afterwards restarts it with a
        /// zeroed counter. If it is already running, the counter is left alone, so a second save
        /// before the first times out does not extend the wait.
        /// </summary>
        private void initSaveCfgTimer()
        {
            if (saveConfigTimer == null)
            {
                saveConfigTimer = new System.Timers.Timer(100);
                saveConfigTimer.Elapsed += saveCfgTimeOut;
                saveConfigTimer.AutoReset = true;
                saveConfigTimer.Enabled = true;
                saveCfgTimeCounter = 0;
            }
            else if (!(saveConfigTimer.Enabled))
            {
                saveConfigTimer.Enabled = true;
                saveCfgTimeCounter = 0;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread every 100 ms. The Interlocked flag lets only one tick body
        /// run at a time, and an overlapping tick skips its work.
        /// </summary>
        public void saveCfgTimeOut(object source, ElapsedEventArgs e)
        {
            try
            {
                if (Interlocked.Exchange(ref inSaveCfgTimer, 1) == 0)
                {
                    saveCfgTimeCounter++;
                    // The 21st tick passes this check, about 2.1 s after the save. It stops the
                    // timer, clears AnswerFlag and writes a timestamp and a warning through
                    // Invoke, because this code runs off the UI thread.
                    if (saveCfgTimeCounter > 20)
                    {
                        saveConfigTimer.Enabled = false;
                        saveCfgTimeCounter = 0;
                        AnswerFlag = 0;
                        richTextBox1.Invoke(
                            new showData(changeRtbColor),
                            new object[] { defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") });
                        richTextBox1.Invoke(new showData(changeRtbColor), new object[] { warningColor, "\n保存配置超时!" });
                    }
                    Interlocked.Exchange(ref inSaveCfgTimer, 0);
                }
            }
            catch (Exception error)
            {
                // Releases the guard on error as well; otherwise no later tick could enter.
                Interlocked.Exchange(ref inSaveCfgTimer, 0);
                MessageBox.Show(error.Message);
            }
        }

        //DO
        private void SaveCfgDO_Click(object sender, EventArgs e)
        {
            // Sends the DO settings as one register write to DeviceAddr. The 4931/2931 models
            // carry one hold delay in a 15-byte frame, and all others carry four delays in a
            // 21-byte frame. In both, byte 5 is DoCfgLenLo and byte 6 is the data byte count.
            try
            {
                if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                {
                    var doCfgCmd = new byte[15];
                    ushort checkCrc = 0;

                    doCfgCmd[0] = DeviceAddr; //addr
                    doCfgCmd[1] = 0x10;
                    doCfgCmd[2] = 0x00;
                    doCfgCmd[3] = 0x10;
                    doCfgCmd[4] = 0x00;
                    doCfgCmd[5] = DoCfgLenLo;
                    // For the reduced models, 11 - 5 = 6 data bytes fill indexes 7 to 12. The
                    // default 17 - 5 = 12 bytes fill indexes 7 to 18 in the else branch, so the
                    // counts must match these frame sizes.
                    doCfgCmd[6] = (byte) (DoCfgAnswerLen - 5);
                    // The update switch is sent as 0x0000 when closed and 0xFFFF otherwise; reboot
                    // state index 0 sends 1, and any other index sends 2.
                    if (closeDoUpdateButton.Checked)
                    {
                        doCfgCmd[7] = 0x00;
                        doCfgCmd[8] = 0x00;
                    }
                    else
                    {
                        doCfgCmd[7] = 0xFF;
                        doCfgCmd[8] = 0xFF;
                    }
                    if (rebootDOState.SelectedIndex == 0)
                    {
                        doCfgCmd[9] = 0x00;
                        doCfgCmd[10] = 0x01;
                    }
                    else
                    {
                        doCfgCmd[9] = 0x00;
                        doCfgCmd[10] = 0x02;
                    }
                    // The delay is written high byte first: 300 gives 0x01, then 0x2C. The casts
                    // keep only the low 16 bits.
                    doCfgCmd[11] = (byte) ((int) do1KeepDelay.Value >> 8);
                    doCfgCmd[12] = (byte) ((int) do1KeepDelay.Value);

                    checkCrc = CRC_GetModbus16(doCfgCmd, 13);

                    doCfgCmd[13] = (byte) checkCrc;
                    doCfgCmd[14] = (byte) (checkCrc >> 8);

                    UsartSendCommand(doCfgCmd);
                }
                else
                {
                    var doCfgCmd = new byte[21];
                    ushort checkCrc = 0;

                    doCfgCmd[0] = DeviceAddr; //addr
                    doCfgCmd[1] = 0x10;
                    doCfgCmd[2] = 0x00;
                    doCfgCmd[3] = 0x10;
                    doCfgCmd[4] = 0x00;
                    doCfgCmd[5] = DoCfgLenLo;
                    doCfgCmd[6] = (byte) (DoCfgAnswerLen - 5);
                    if (closeDoUpdateButton.Checked)
                    {
                        doCfgCmd[7] = 0x00;
                        doCfgCmd[8] = 0x00;
                    }
                    else
                    {
                        doCfgCmd[7] = 0xFF;
                        doCfgCmd[8] = 0xFF;
                    }
                    if (rebootDOState.SelectedIndex == 0)
                    {
                        doCfgCmd[9] = 0x00;
                        doCfgCmd[10] = 0x01;
                    }
                    else
                    {
                        doCfgCmd[9] = 0x00;
                        doCfgCmd[10] = 0x02;
                    }
                    doCfgCmd[11] = (byte) ((int) do1KeepDelay.Value >> 8);
                    doCfgCmd[12] = (byte) ((int) do1KeepDelay.Value);
                    doCfgCmd[13] = (byte) ((int) do2KeepDelay.Value >> 8);
                    doCfgCmd[14] = (byte) ((int) do2KeepDelay.Value);
                    doCfgCmd[15] = (byte) ((int) do3KeepDelay.Value >> 8);
                    doCfgCmd[16] = (byte) ((int) do3KeepDelay.Value);
                    doCfgCmd[17] = (byte) ((int) do4KeepDelay.Value >> 8);
                    doCfgCmd[18] = (byte) ((int) do4KeepDelay.Value);

                    checkCrc = CRC_GetModbus16(doCfgCmd, 19);

                    doCfgCmd[19] = (byte) checkCrc;
                    doCfgCmd[20] = (byte) (checkCrc >> 8);

                    UsartSendCommand(doCfgCmd);
                }
                // Reached only when the send did not throw; the save timeout then starts, and
                // unless something stops saveConfigTimer first, saveCfgTimeOut reports a timeout
                // after about 2.1 s.
                AnswerFlag = SaveDoConfigAnswer;
                initSaveCfgTimer();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        //DI
        private void DI1CmdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only runs when the index differs from the last one recorded, so the same
                // conversion is not applied twice. Index 0 turns the ASCII text into hex; any
                // other index turns the hex, with spaces removed, back into ASCII.
                if (DI1LastStatusIndex != DI1CmdType.SelectedIndex)
                {
                    DI1LastStatusIndex = DI1CmdType.SelectedIndex;

                    if (DI1CmdType.SelectedIndex == 0)
                    {
                        DI1HighCmd.Text = AsciiStringToHexString(DI1HighCmd.Text);
                        DI1LowCmd.Text = AsciiStringToHexString(DI1LowCmd.Text);
                    }
                    else
                    {
                        String temphigh = DI1HighCmd.Text.Replace(" ", "");
                        String templow = DI1LowCmd.Text.Replace(" ", "");
                        // If either box is empty, both keep their current text.
                        if (temphigh.Length <= 0)
                        {
                            return;
                        }
                        if (templow.Length <= 0)
                        {
                            return;
                        }
                        DI1HighCmd.Text = HexStringToString(temphigh, Encoding.ASCII);
                        DI1LowCmd.Text = HexStringToString(templow, Encoding.ASCII);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void DI2CmdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as for DI1, applied to the DI2 boxes; an empty high box returns
                // before the low box is read.
                if (DI2LastStatusIndex != DI2CmdType.SelectedIndex)
                {
                    DI2LastStatusIndex = DI2CmdType.SelectedIndex;

                    if (DI2CmdType.SelectedIndex == 0)
                    {
                        DI2HighCmd.Text = AsciiStringToHexString(DI2HighCmd.Text);
                        DI2LowCmd.Text = AsciiStringToHexString(DI2LowCmd.Text);
                    }
                    else
                    {
                        String temphigh = DI2HighCmd.Text.Replace(" ", "");
                        if (temphigh.Length <= 0)
                        {
                            return;
                        }

                        String templow = DI2LowCmd.Text.Replace(" ", "");
                        if (templow.Length <= 0)
                        {
                            return;
                        }

                        DI2HighCmd.Text = HexStringToString(temphigh, Encoding.ASCII);
                        DI2LowCmd.Text = HexStringToString(templow, Encoding.ASCII);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void DI3CmdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as for DI1, applied to the DI3 boxes, which the 4931/2931 models
                // disable.
                if (DI3LastStatusIndex != DI3CmdType.SelectedIndex)
                {
                    DI3LastStatusIndex = DI3CmdType.SelectedIndex;

                    if (DI3CmdType.SelectedIndex == 0)
                    {
                        DI3HighCmd.Text = AsciiStringToHexString(DI3HighCmd.Text);
                        DI3LowCmd.Text = AsciiStringToHexString(DI3LowCmd.Text);
                    }
                    else
                    {
                        String temphigh = DI3HighCmd.Text.Replace(" ", "");
                        if (temphigh.Length <= 0)
                        {
                            return;
                        }
                        String templow = DI3LowCmd.Text.Replace(" ", "");
                        if (templow.Length <= 0)
                        {
                            return;
                        }

                        DI3HighCmd.Text = HexStringToString(temphigh, Encoding.ASCII);
                        DI3LowCmd.Text = HexStringToString(templow, Encoding.ASCII);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void DI4CmdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as for DI1, applied to the DI4 boxes; both boxes are stripped of
                // spaces before either is checked for being empty.
                if (DI4LastStatusIndex != DI4CmdType.SelectedIndex)
                {
                    DI4LastStatusIndex = DI4CmdType.SelectedIndex;

                    if (DI4CmdType.SelectedIndex == 0)
                    {
                        DI4HighCmd.Text = AsciiStringToHexString(DI4HighCmd.Text);
                        DI4LowCmd.Text = AsciiStringToHexString(DI4LowCmd.Text);
                    }
                    else
                    {
                        String temphigh = DI4HighCmd.Text.Replace(" ", "");
                        String templow = DI4LowCmd.Text.Replace(" ", "");
                        if (temphigh.Length <= 0)
                        {
                            return;
                        }
                        if (templow.Length <= 0)
                        {
                            return;
                        }
                        DI4HighCmd.Text = HexStringToString(temphigh, Encoding.ASCII);
                        DI4LowCmd.Text = HexStringToString(templow, Encoding.ASCII);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
