/*
 * Decodes each reply frame from the device and copies its fields into the form's controls.
 * ParserMsg sends a JSON text frame to updateHandle and drops frames that fail CheckCrc. It then
 * picks a decoder by AnswerFlag, the shared field that records which reply is expected.
 * Configuration reads copy their fields, move AnswerFlag on to the next block or back to 0 at the
 * end of a chain, and zero timeCounter. Save acknowledgements clear AnswerFlag and stop
 * saveConfigTimer, except the network, HTTP and MQTT ones, which send the next write themselves.
 * Live-view and test replies leave AnswerFlag alone and branch again on the frame's second byte
 * and, for test reads, on TestGetFlag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Newtonsoft.Json;
using HttpSender;

namespace FentaTor
{
   public partial class MainFormX921 : Form
    {
      /// <summary>
      /// Called with one complete received frame. Numbers of two bytes are read big-endian as
      /// buff[n] * 256 + buff[n + 1], so the pair 0x01, 0x2C gives 300. Each read decoder first
      /// checks the exact frame length, the byte at position 1 and the count byte at position 2. A
      /// frame that does not fit the expected reply is ignored without a log entry, and AnswerFlag
      /// keeps its value until a matching frame arrives.
      /// </summary>
      private void ParserMsg(byte[] buff)
       {
            // An exception thrown while decoding leaves this try block. One example is
            // BitConverter.ToString when a length field reaches past the end of the frame.
            // Controls set before the throw keep their new values, and AnswerFlag is not advanced,
            // because each case changes it only after its last field.
            try
            {
                // Frames shorter than five bytes are dropped before any indexing. This guarantees
                // that positions 0 to 2, read by the text-frame test below, exist.
                if (buff.Length < 5)
                    return;
                // A frame whose first three bytes are the characters {, " and f is treated as
                // text, not as a binary reply. It is decoded as ASCII and passed whole to
                // updateHandle, whatever AnswerFlag holds. Because the test comes before CheckCrc,
                // this path is taken without any check-byte test.
                if (buff[0] == '{' && buff[1] == '"' && buff[2] == 'f')
                {
                    updateHandle(Encoding.ASCII.GetString(buff));
                    return;
                }
                // Binary frames that fail CheckCrc are dropped silently, with no log line and no
                // change to AnswerFlag, so a damaged reply looks the same as no reply.
                if (!CheckCrc(buff))
                    return;
                // The same bytes mean different things depending on which request was sent, so the
                // decoder is chosen by AnswerFlag and not by the frame alone. Plain numbers are
                // steps of the configuration read chain, and named constants mark the other
                // replies.
                switch (AnswerFlag)
                {
                    // Address discovery. A 7-byte frame with 0x03 at position 1 is accepted, and
                    // only its first byte, the device address, is used. It is stored in DeviceAddr
                    // for later requests. The data bytes are not read, and AnswerFlag stays at 1,
                    // so further discovery replies are handled the same way.
                    case 1:
                        // 实时数据读取地址
                        if ((buff.Length == 7) && (buff[1] == 0x03))
                        {
                            DeviceAddr = buff[0];
                            // Addresses are listed as lower-case hex without padding, so 0x1A
                            // appears as "1a" and 0x05 as "5". The Contains test keeps one entry
                            // per address when the same device answers again.
                            if (!deviceAddress.Items.Contains(Convert.ToString(buff[0], 16)))
                            {
                                deviceAddress.Items.Add(Convert.ToString(buff[0], 16));
                            }
                            // Selecting through IndexOf works whether the entry was just added or
                            // was already there, so the combo box always ends on the address from
                            // the latest reply.
                            deviceAddress.SelectedIndex = deviceAddress.Items.IndexOf(Convert.ToString(buff[0], 16));
                        }
                        break;
                    // Acknowledgement of an ID change: an 8-byte frame with 0x10 at position 1.
                    // DeviceAddr takes the frame's first byte, but unlike case 1 the address combo
                    // box is not touched and AnswerFlag is left as it was.
                    case 2:
                        // 设置ID
                        if ((buff.Length == 8) && (buff[1] == 0x10))
                        {
                            DeviceAddr = buff[0];
                            // Each log entry is written by two Invoke calls that run
                            // changeRtbColor through the showData delegate. The first writes a
                            // newline and timestamp in defineColor, and the second writes the
                            // message on its own line in noteColor for success or warningColor for
                            // a rejected field. The same pair is used throughout this method.
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nID修改成功!");

                        }
                        break;
                    // First step of the read-all chain. On success it moves to step 4 and clears
                    // timeCounter. The later steps go 5, 6, 7, 8, 9, 10, then 11 or 23 (then 25),
                    // or stop at 0.
                    case 3:
                        // 获取实时上报
                        if ((buff.Length == DoCfgAnswerLen) && (buff[1] == 0x03) && (buff[2] == DoCfgAnswerLen - 5))
                        {
                            // The output block's payload has an enable word at 3-4, a reboot-state
                            // word at 5-6, and two-byte delays from position 7. The length check
                            // against DoCfgAnswerLen and the count check against DoCfgAnswerLen -
                            // 5 must agree. Positions 0 to 2 and the two bytes after the payload
                            // account for the five. The enable word must be exactly 0x0000 or
                            // 0xFFFF.
                            if ((buff[3] == 0) && (buff[4] == 0))
                            {
                                closeDoUpdateButton.Checked = true;
                            }
                            else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                            {
                                openDoUpdateButton.Checked = true;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n上报参数格式错误!");

                                // Returning skips the rest of the frame, so the reboot state and
                                // delays are not read and the chain stays at step 3 until a
                                // well-formed reply comes.
                                return;
                            }
                            // The reboot-state word accepts only 0x0001 and 0x0002, which select
                            // list positions 0 and 1. Any other value aborts the frame the same
                            // way as a bad enable word.
                            if ((buff[5] == 0x00) && (buff[6] == 0x01))
                            {
                                rebootDOState.SelectedIndex = 0;
                            }
                            else if ((buff[5] == 0x00) && (buff[6] == 0x02))
                            {
                                rebootDOState.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n重启状态参数格式错误!");

                                return;
                            }
                            // Delays are unsigned 16-bit values from 0 to 65535. For example,
                            // 0x00, 0x64 sets the first delay to 100.
                            do1KeepDelay.Value = buff[7] * 256 + buff[8];
                            // For the two model strings tested here only the first delay, set just
                            // above, is used. Every other model reads four delays at 7-8, 9-10,
                            // 11-12 and 13-14. Both paths move the chain to step 4, the input
                            // block.
                            if ((initForm.Model == "RENRIRIX4931") || (initForm.Model == "RENRIRIX2931"))
                            {
                                AnswerFlag = 4;
                                timeCounter = 0;
                                // Leaving the switch here skips the four-delay branch below.
                                break;
                            }
                            else
                            {
                                do1KeepDelay.Value = buff[7] * 256 + buff[8];
                                // Each further delay sits two bytes after the previous one.
                                do2KeepDelay.Value = buff[9] * 256 + buff[10];
                                do3KeepDelay.Value = buff[11] * 256 + buff[12];
                                do4KeepDelay.Value = buff[13] * 256 + buff[14];

                                // AnswerFlag changes only after every field of the frame has been
                                // accepted, so a partly valid frame never advances the chain.
                                // Zeroing timeCounter restarts that counter for the next step.
                                AnswerFlag = 4;
                                timeCounter = 0;
                            }
                        }
                        break;
                    // Input configuration. It has a mode word at 3-4, then eight command slots of
                    // 20 bytes starting at 5, 25, 45, 65, 85, 105, 125 and 145. Each slot is a
                    // two-byte length followed by the command bytes. Slots alternate high and low
                    // command for inputs 1 to 4.
                    case 4:
                        // 获取主动上报
                        if ((buff.Length == DiCfgAnswerLen) && (buff[1] == 0x03) && (buff[2] == DiCfgAnswerLen - 5))
                        {
                            // The mode word maps 0x0000 to position 0, 0x0001 to position 1 and
                            // 0xFFFF to position 2. Any other value logs a warning and stops
                            // decoding with AnswerFlag still at 4.
                            if ((buff[3] == 0) && (buff[4] == 0))
                            {
                                DIAutoRptMode.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                DIAutoRptMode.SelectedIndex = 1;
                            }
                            else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                            {
                                DIAutoRptMode.SelectedIndex = 2;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n主动上报参数格式错误!");

                                return;
                            }
                            // i is the byte count of input 1's high command. A positive count
                            // shows the command as space-separated upper-case hex read from
                            // position 7, so the bytes 0x01, 0x0A appear as "01 0A". A zero count
                            // clears the box. A count that reaches past the frame end makes
                            // BitConverter.ToString throw, and the frame is then reported by the
                            // catch below.
                            int i = buff[5] * 256 + buff[6];
                            if (i > 0)
                            {
                                // A non-empty command also puts the input's command-type list at
                                // position 0. An empty command leaves that list as it was.
                                DI1CmdType.SelectedIndex = 0;
                                DI1HighCmd.Text = BitConverter.ToString(buff, 7, i).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI1HighCmd.Text = "";
                            }
                            // i is reused for input 1's low command, which has its length at 25-26
                            // and its bytes from 27.
                            i = buff[25] * 256 + buff[26];
                            if (i > 0)
                            {
                                DI1CmdType.SelectedIndex = 0;
                                DI1LowCmd.Text = BitConverter.ToString(buff, 27, i).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI1LowCmd.Text = "";
                            }
                            // Input 2 uses the next two slots, with lengths at 45-46 and 65-66. j
                            // holds each length in turn.
                            int j = buff[45] * 256 + buff[46];
                            if (j > 0)
                            {
                                DI2CmdType.SelectedIndex = 0;
                                DI2HighCmd.Text = BitConverter.ToString(buff, 47, j).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI2HighCmd.Text = "";
                            }
                            j = buff[65] * 256 + buff[66];
                            if (j > 0)
                            {
                                DI2CmdType.SelectedIndex = 0;
                                DI2LowCmd.Text = BitConverter.ToString(buff, 67, j).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI2LowCmd.Text = "";
                            }
                            // For the two model strings tested here decoding stops after input 2,
                            // although the frame length checked above is the same DiCfgAnswerLen.
                            // Slots for inputs 3 and 4 are not read, and their text boxes keep
                            // whatever they showed before.
                            if ((initForm.Model == "RENRIRIX4931") || (initForm.Model == "RENRIRIX2931"))
                            {
                                AnswerFlag = 5;
                                timeCounter = 0;
                                break;
                            }
                            // Inputs 3 and 4 follow the same slot pattern, with lengths at 85-86,
                            // 105-106, 125-126 and 145-146 and each command starting two bytes
                            // after its length.
                            int k = buff[85] * 256 + buff[86];
                            if (k > 0)
                            {
                                DI3CmdType.SelectedIndex = 0;
                                DI3HighCmd.Text = BitConverter.ToString(buff, 87, k).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI3HighCmd.Text = "";
                            }
                            k = buff[105] * 256 + buff[106];
                            if (k > 0)
                            {
                                DI3CmdType.SelectedIndex = 0;
                                DI3LowCmd.Text = BitConverter.ToString(buff, 107, k).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI3LowCmd.Text = "";
                            }
                            int l = buff[125] * 256 + buff[126];
                            if (l > 0)
                            {
                                DI4CmdType.SelectedIndex = 0;
                                DI4HighCmd.Text = BitConverter.ToString(buff, 127, l).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI4HighCmd.Text = "";
                            }
                            l = buff[145] * 256 + buff[146];
                            if (l > 0)
                            {
                                DI4CmdType.SelectedIndex = 0;
                                DI4LowCmd.Text = BitConverter.ToString(buff, 147, l).Replace("-", " ").ToUpper();
                            }
                            else
                            {
                                DI4LowCmd.Text = "";
                            }
                            // The analog-input block, step 5, is expected next.
                            AnswerFlag = 5;
                            timeCounter = 0;
                        }
                        break;
                    // Analog-input configuration. It has an enable word at 3-4 and a report time
                    // at 5-6. Then comes one 10-byte block per channel, starting at 7, 17, 27 and
                    // 37. Each block holds K, B, a report-mode word, a minimum and a maximum, two
                    // bytes each.
                    case 5:
                        if ((buff.Length == AiCfgAnswerLen) && (buff[1] == 0x03) && (buff[2] == AiCfgAnswerLen - 5))
                        {
                            // 0x0000 and 0xFFFF select the two radio buttons. Any other value logs
                            // the same warning text that case 4 uses and stops the frame.
                            if ((buff[3] == 0) && (buff[4] == 0))
                            {
                                closeAiUpdateButton.Checked = true;
                            }
                            else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                            {
                                openAiUpdateButton.Checked = true;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n主动上报参数格式错误!");

                                return;
                            }
                            // The value is cast to decimal for the Value property. For example,
                            // 0x00, 0x3C sets the report time to 60.
                            aiReportTime.Value = (decimal)(buff[5] * 256 + buff[6]);

                            // K and B of channel 1, at 7-8 and 9-10, are taken as raw unsigned
                            // numbers. No scaling is applied here.
                            ai1K.Value = (decimal)(buff[7] * 256 + buff[8]);
                            ai1B.Value = (decimal)(buff[9] * 256 + buff[10]);
                            // The report-mode word 0x0001 or 0x0002 selects position 0 or 1.
                            // Anything else aborts the frame with AnswerFlag still at 5. The
                            // minimum and maximum of this channel and all later channels then stay
                            // unread.
                            if ((buff[11] == 0) && (buff[12] == 1))
                            {
                                ai1ReportMode.SelectedIndex = 0;
                            }
                            else if ((buff[11] == 0) && (buff[12] == 2))
                            {
                                ai1ReportMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n上报参数格式错误!");

                                return;
                            }
                            ai1Min.Value = (decimal)(buff[13] * 256 + buff[14]);
                            ai1Max.Value = (decimal)(buff[15] * 256 + buff[16]);
                            // The two model strings tested here stop after channel 1 and move
                            // straight to step 6.
                            if ((initForm.Model == "RENRIRIX4931") || (initForm.Model == "RENRIRIX2931"))
                            {
                                AnswerFlag = 6;
                                timeCounter = 0;
                                break;
                            }
                            // Channel 2 occupies 17-26: K, B, mode word, minimum and maximum.
                            ai2K.Value = (decimal)(buff[17] * 256 + buff[18]);
                            ai2B.Value = (decimal)(buff[19] * 256 + buff[20]);
                            if ((buff[21] == 0) && (buff[22] == 1))
                            {
                                ai2ReportMode.SelectedIndex = 0;
                            }
                            else if ((buff[21] == 0) && (buff[22] == 2))
                            {
                                ai2ReportMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n上报参数格式错误!");

                                return;
                            }
                            ai2Min.Value = (decimal)(buff[23] * 256 + buff[24]);
                            ai2Max.Value = (decimal)(buff[25] * 256 + buff[26]);

                            // Channel 3 occupies 27-36 with the same layout.
                            ai3K.Value = (decimal)(buff[27] * 256 + buff[28]);
                            ai3B.Value = (decimal)(buff[29] * 256 + buff[30]);
                            if ((buff[31] == 0) && (buff[32] == 1))
                            {
                                ai3ReportMode.SelectedIndex = 0;
                            }
                            else if ((buff[31] == 0) && (buff[32] == 2))
                            {
                                ai3ReportMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n上报参数格式错误!");

                                return;
                            }
                            ai3Min.Value = (decimal)(buff[33] * 256 + buff[34]);
                            ai3Max.Value = (decimal)(buff[35] * 256 + buff[36]);

                            // Channel 4 occupies 37-46, the last fields this decoder reads.
                            ai4K.Value = (decimal)(buff[37] * 256 + buff[38]);
                            ai4B.Value = (decimal)(buff[39] * 256 + buff[40]);
                            if ((buff[41] == 0) && (buff[42] == 1))
                            {
                                ai4ReportMode.SelectedIndex = 0;
                            }
                            else if ((buff[41] == 0) && (buff[42] == 2))
                            {
                                ai4ReportMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n上报参数格式错误!");

                                return;
                            }
                            ai4Min.Value = (decimal)(buff[43] * 256 + buff[44]);
                            ai4Max.Value = (decimal)(buff[45] * 256 + buff[46]);
                            // The serial and heartbeat block, step 6, is expected next.
                            AnswerFlag = 6;
                            timeCounter = 0;
                        }
                        break;
                    // Analog-output configuration: a 25-byte frame carrying 20 data bytes in two
                    // 10-byte blocks at 3 and 13. Each block gives two-byte Vol, Out and Hold
                    // values, one unread byte, a one-byte address and a two-byte Inreg value.
                    case GetAoConfigAnswer:
                        if ((buff.Length == 25) && (buff[1] == 0x03) && (buff[2] == 20))
                        {
                            AO1Vol.Value = (decimal)(buff[3] * 256 + buff[4]);
                            AO_Out1.Value = (decimal)(buff[5] * 256 + buff[6]);
                            AO_Hold1.Value = (decimal)(buff[7] * 256 + buff[8]);
                            // Byte 9 is not read. The address comes from byte 10 alone and is
                            // shown in lower-case hex, so 0x0B appears as "b".
                            AO1_Addr.Text = Convert.ToString(buff[10], 16);
                            AO_Inreg_1.Value = (decimal)(buff[11] * 256 + buff[12]);

                            // The second block repeats the layout ten bytes later. Its address is
                            // taken from byte 20, and byte 19 is not read.
                            AO2Vol.Value = (decimal)(buff[13] * 256 + buff[14]);
                            AO_Out2.Value = (decimal)(buff[15] * 256 + buff[16]);
                            AO_Hold2.Value = (decimal)(buff[17] * 256 + buff[18]);
                            AO2_Addr.Text = Convert.ToString(buff[20], 16);
                            AO_Inreg_2.Value = (decimal)(buff[21] * 256 + buff[22]);
                            // When this frame is accepted, the expected reply becomes step 5, the
                            // analog-input block.
                            AnswerFlag = 5;
                            timeCounter = 0;
                        }
                        break;
                    // Serial and heartbeat configuration: 93 bytes carrying 88 data bytes.
                    // Positions 3-4 hold the work mode, 5-7 the baud rate, and 8 to 10 the
                    // stop-bit, data-bit and parity codes. Four heartbeat slots start at 11.
                    case 6:
                        // 获取联网基础配置
                        if ((buff.Length == 93) && (buff[1] == 0x03) && (buff[2] == 88))
                        {
                            // The work-mode word 0x0001 or 0x0002 selects position 0 or 1. Other
                            // values stop the frame.
                            if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                workMode.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 2))
                            {
                                workMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\nUART模式参数格式错误!");

                                return;
                            }
                            // The baud rate is a three-byte big-endian number. For example, 0x01,
                            // 0xC2, 0x00 gives 65536 + 49664 + 0 = 115200, which is shown as text.
                            usartBaud.Text = (buff[5] * 0x10000 + buff[6] * 0x100 + buff[7]).ToString();
                            // Stop bits, data bits and parity are one-byte codes starting at 1,
                            // and each selects the list position one lower. Stop bits and parity
                            // accept 1 to 3, and data bits accept 1 or 2. Any other code logs a
                            // warning and stops the frame.
                            if (buff[8] == 1)
                            {
                                usartStopBit.SelectedIndex = 0;
                            }
                            else if (buff[8] == 2)
                            {
                                usartStopBit.SelectedIndex = 1;
                            }
                            else if (buff[8] == 3)
                            {
                                usartStopBit.SelectedIndex = 2;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n停止位参数格式错误!");

                                return;
                            }
                            if (buff[9] == 1)
                            {
                                usartDataBit.SelectedIndex = 0;
                            }
                            else if (buff[9] == 2)
                            {
                                usartDataBit.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n数据位参数格式错误!");

                                return;
                            }
                            if (buff[10] == 1)
                            {
                                usartParity.SelectedIndex = 0;
                            }
                            else if (buff[10] == 2)
                            {
                                usartParity.SelectedIndex = 1;
                            }
                            else if (buff[10] == 3)
                            {
                                usartParity.SelectedIndex = 2;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n校验位参数格式错误!");

                                return;
                            }
                            // Heartbeat slot 1 has its interval at 11-12, its content length at
                            // 13-14 and its content from 15. Slots 2, 3 and 4 start at 31, 51 and
                            // 71, so each slot is 20 bytes.
                            usartHeartTime1.Value = (decimal)(buff[11] * 256 + buff[12]);
                            // As with the input commands, a positive length shows the content as
                            // spaced hex and puts the type list at position 0. A zero length
                            // clears the box.
                            int i = buff[13] * 256 + buff[14];
                            if (i > 0)
                            {
                                usartHeartType1.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 15, i).Replace("-", " ").ToUpper();
                                usartHeartText1.Text = str;
                            }
                            else
                            {
                                usartHeartText1.Text = "";
                            }
                            usartHeartTime2.Value = (decimal)(buff[31] * 256 + buff[32]);
                            // Slot 2: interval at 31-32, length at 33-34, content from 35.
                            int j = buff[33] * 256 + buff[34];
                            if (j > 0)
                            {
                                usartHeartType2.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 35, j).Replace("-", " ").ToUpper();
                                usartHeartText2.Text = str;
                            }
                            else
                            {
                                usartHeartText2.Text = "";
                            }
                            usartHeartTime3.Value = (decimal)(buff[51] * 256 + buff[52]);
                            // Slot 3: interval at 51-52, length at 53-54, content from 55.
                            int k = buff[53] * 256 + buff[54];
                            if (k > 0)
                            {
                                usartHeartType3.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 55, k).Replace("-", " ").ToUpper();
                                usartHeartText3.Text = str;
                            }
                            else
                            {
                                usartHeartText3.Text = "";
                            }
                            usartHeartTime4.Value = (decimal)(buff[71] * 256 + buff[72]);
                            // Slot 4: interval at 71-72, length at 73-74, content from 75, the
                            // last slot before the frame's two final bytes.
                            int l = buff[73] * 256 + buff[74];
                            if (l > 0)
                            {
                                usartHeartType4.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 75, l).Replace("-", " ").ToUpper();
                                usartHeartText4.Text = str;
                            }
                            else
                            {
                                usartHeartText4.Text = "";
                            }
                            // The APN block, step 7, is expected next.
                            AnswerFlag = 7;
                            timeCounter = 0;
                        }
                        break;
                    // APN configuration: three 22-byte text fields at 3, 25 and 47, ending at
                    // position 68 of the 71-byte frame.
                    case 7:
                        // 获取联网APN配置
                        if ((buff.Length == 71) && (buff[1] == 0x03) && (buff[2] == 66))
                        {
                            // One 22-byte buffer is reused for all three fields. Each BlockCopy
                            // overwrites all 22 bytes, so nothing carries over from the previous
                            // field. ASCII decoding keeps every byte, so unused zero bytes stay in
                            // the text as NUL characters and bytes above 0x7F become question
                            // marks.
                            byte[] b=new byte[22];
                            Buffer.BlockCopy(buff,3,b,0,22);
                            apnAddr.Text = Encoding.ASCII.GetString(b);
                            Buffer.BlockCopy(buff, 25, b, 0, 22);
                            apnName.Text = Encoding.ASCII.GetString(b);
                            Buffer.BlockCopy(buff, 47, b, 0, 22);
                            apnPassword.Text = Encoding.ASCII.GetString(b);

                            // The network communication block, step 8, is expected next.
                            AnswerFlag = 8;
                            timeCounter = 0;
                        }
                        break;
                    // Communication settings: 75 bytes carrying 70 data bytes. There is a mode
                    // word at 3-4, a 66-byte address text at 5-70 and a port at 71-72.
                    case 8:
                        // 获取联网通信配置
                        if ((buff.Length == 75) && (buff[1] == 0x03) && (buff[2] == 70))
                        {
                            // Mode words 0x0001 to 0x0004 select positions 0 to 3. This position
                            // is read again later. The heartbeat step uses netMode.SelectedIndex
                            // to choose between fetching the HTTP block and the MQTT block, and
                            // case 16 uses it when saving.
                            if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                netMode.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 2))
                            {
                                netMode.SelectedIndex = 1;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 3))
                            {
                                netMode.SelectedIndex = 2;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 4))
                            {
                                netMode.SelectedIndex = 3;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n通信模式参数格式错误!");

                                return;
                            }
                            byte[] b = new byte[66];
                            Buffer.BlockCopy(buff, 5, b, 0, 66);
                            netAddr.Text = Encoding.ASCII.GetString(b);
                          

                            // The port is read from 71-72. For example, 0x1F, 0x90 gives 8080.
                            netPort.Value = buff[71] * 256 + buff[72];
                            // The registration block, step 9, is expected next.
                            AnswerFlag = 9;
                            timeCounter = 0;
                        }
                        break;
                    // Registration settings: 31 bytes carrying 26 data bytes. The type word is at
                    // 3-4, the location word at 5-6, the content length at 7-8 and the content
                    // from 9.
                    case 9:
                        // 获取联网注册包配置
                        if ((buff.Length == 31) && (buff[1] == 0x03) && (buff[2] == 26))
                        {
                            // Type words 0x0001 to 0x0004 select positions 0 to 3, and 0x000F
                            // selects position 4. Values between 5 and 14 are rejected with a
                            // warning.
                            if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                regType.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 2))
                            {
                                regType.SelectedIndex = 1;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 3))
                            {
                                regType.SelectedIndex = 2;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 4))
                            {
                                regType.SelectedIndex = 3;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 15))
                            {
                                regType.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n注册包类型参数格式错误!");

                                return;
                            }
                            // The location word 0x0001 or 0x0002 selects position 0 or 1.
                            if ((buff[5] == 0) && (buff[6] == 1))
                            {
                                regLocation.SelectedIndex = 0;
                            }
                            else if ((buff[5] == 0) && (buff[6] == 2))
                            {
                                regLocation.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n注册包位置参数格式错误!");

                                return;
                            }
                            // The content is shown as spaced hex when its length is positive, and
                            // the box is cleared otherwise.
                            int i = buff[7] * 256 + buff[8];
                            if (i > 0)
                            {
                                regContType.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 9, i).Replace("-", " ").ToUpper();
                                regContent.Text = str;
                            }
                            else
                            {
                                regContent.Text = "";
                            }
                            // The heartbeat reply checked next has the same 31-byte size and count
                            // of 26 as this one, so only AnswerFlag tells the two apart.
                            AnswerFlag = GetHeartConfigAnswer;
                            timeCounter = 0;
                        }
                        break;
                    // The heartbeat settings reply has the same shape as the registration reply.
                    // The type word is at 3-4, the interval at 5-6, the content length at 7-8 and
                    // the content from 9.
                    case GetHeartConfigAnswer:
                        // 获取联网心跳包配置
                        if ((buff.Length == 31) && (buff[1] == 0x03) && (buff[2] == 26))
                        {
                            // Type 0x0001 selects position 0 and 0x0002 selects position 1. Any
                            // other type logs a warning and returns with AnswerFlag unchanged.
                            if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                heartType.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 2))
                            {
                                heartType.SelectedIndex = 1;
                                heartTime.Value = 0;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n心跳包类型参数格式错误!");

                                return;
                            }
                            // The interval is read from 5-6. For example, 0x00, 0x1E gives 30.
                            heartTime.Value = (decimal)(buff[5] * 256 + buff[6]);
                            // A positive length shows the content as spaced hex and sets the
                            // content-type list to position 0. A zero length clears the box.
                            int i = buff[7] * 256 + buff[8];
                            if (i > 0)
                            {
                                heartContType.SelectedIndex = 0;
                                string str = BitConverter.ToString(buff, 9, i).Replace("-", " ").ToUpper();
                                heartContent.Text = str;
                            }
                            else
                            {
                                heartContent.Text = "";
                            }
                            // How the read chain ends depends on the mode decoded in step 8.
                            // Position 2 goes on to the HTTP block, position 3 goes on to the MQTT
                            // block, and any other position ends the chain with AnswerFlag 0.
                            if (netMode.SelectedIndex == 2)
                            {
                                AnswerFlag = GetHttpConfigAnswer;
                            }
                            else if (netMode.SelectedIndex == 3)
                            {
                                AnswerFlag = GetMQTTConfigAnswer;
                            }
                            else
                            {
                                AnswerFlag = 0;
                            }
                            // timeCounter is cleared for all three outcomes.
                            timeCounter = 0;
                        }
                        break;
                    // HTTP settings: 215 bytes carrying 210 data bytes. There is a mode word at
                    // 3-4, a 128-byte URL at 5-132 and an 80-byte key at 133-212.
                    case GetHttpConfigAnswer:
                        // 获取联网HTTP配置
                        if ((buff.Length == 215) && (buff[1] == 0x03) && (buff[2] == 210))
                        {
                            // Modes 1 and 2 map to httpMode indices 0 and 1, then the URL and key
                            // are read.
                            if ((buff[3] == 0) && (buff[4] == 1))
                            {
                                httpMode.SelectedIndex = 0;
                            }
                            else if ((buff[3] == 0) && (buff[4] == 2))
                            {
                                httpMode.SelectedIndex = 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\nHTTP模式参数格式错误!");

                                return;
                            }
                            // Each fixed-size field is copied into its own buffer before decoding,
                            // so each text ends exactly at its field boundary. Zero padding stays
                            // in the text as NUL characters.
                            byte[] b = new byte[128];
                            Buffer.BlockCopy(buff, 5, b, 0, 128);
                            httpUrl.Text = Encoding.ASCII.GetString(b);

                            byte[] bKey = new byte[80];
                            Buffer.BlockCopy(buff, 133, bKey, 0, 80);

                            httpKey.Text = Encoding.ASCII.GetString(bKey);
                            // HTTP is a final step, so the chain ends here with AnswerFlag 0.
                            AnswerFlag = 0;
                            timeCounter = 0;
                        }
                        break;
                    // MQTT connection settings: 189 bytes carrying 184 data bytes. Keep-alive is
                    // at 3-4, and bytes 5-6 are not read. Three 60-byte texts follow: client ID at
                    // 7-66, user name at 67-126 and password at 127-186.
                    case GetMQTTConfigAnswer:
                        // 获取联网MQTT配置
                        if ((buff.Length == 189) && (buff[1] == 0x03) && (buff[2] == 184))
                        {
                            keepAlive.Value = buff[3] * 256 + buff[4];
                            // CleanSession is checked for every accepted frame, whatever bytes 5
                            // and 6 hold.
                            CleanSession.Checked = true;
                            byte[] b = new byte[60];
                            Buffer.BlockCopy(buff, 7, b, 0, 60);

                            ClientID.Text = Encoding.ASCII.GetString(b);

                            byte[] b2 = new byte[60];
                            Buffer.BlockCopy(buff, 67, b2, 0, 60);
                            UserName.Text = Encoding.ASCII.GetString(b2);

                            byte[] b3 = new byte[60];
                            Buffer.BlockCopy(buff, 127, b3, 0, 60);
                            PassWord.Text = Encoding.ASCII.GetString(b3);
                            // The topic block follows, so instead of ending the chain moves to
                            // GetMQTTTopicConfigAnswer.
                            AnswerFlag = GetMQTTTopicConfigAnswer;
                            timeCounter = 0;
                        }
                        break;
                    // Topic settings: 245 bytes carrying 240 data bytes. Four 60-byte texts sit at
                    // 3, 63, 123 and 183: two subscribe topics, then two publish topics.
                    case GetMQTTTopicConfigAnswer:
                        // 获取联网MQTT配置
                        if ((buff.Length == 245) && (buff[1] == 0x03) && (buff[2] == 240))
                        {
                            byte[] b = new byte[60];
                            Buffer.BlockCopy(buff, 3, b, 0, 60);
                            SubTopic1.Text = Encoding.ASCII.GetString(b);

                            byte[] b2 = new byte[60];
                            Buffer.BlockCopy(buff, 63, b2, 0, 60);
                            SubTopic2.Text = Encoding.ASCII.GetString(b2);

                            byte[] b3 = new byte[60];
                            Buffer.BlockCopy(buff, 123, b3, 0, 60);
                            PubTopic1.Text = Encoding.ASCII.GetString(b3);

                            byte[] b4 = new byte[60];
                            Buffer.BlockCopy(buff, 183, b4, 0, 60);
                            PubTopic2.Text = Encoding.ASCII.GetString(b4);
                            // This is the last step of the MQTT path, and AnswerFlag returns to 0.
                            AnswerFlag = 0;
                            timeCounter = 0;

                        }
                        break;
                    // Save acknowledgements are 8-byte frames with 0x10 at position 1 that echo a
                    // start address at 2-3 and a count at 4-5. This one must echo start 0x0010 and
                    // the count DoCfgLenLo. A match ends the save: AnswerFlag goes to 0 and
                    // saveConfigTimer is disabled before the success line is logged. A mismatch is
                    // ignored, and the save stays pending.
                    case SaveDoConfigAnswer:
                        // 读取输出保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 0 && buff[3] == 0x10 && buff[4] == 0 && buff[5] == DoCfgLenLo)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Input block save: the frame must echo start 0x0110 with count DiCfgLenLo.
                    case SaveDiConfigAnswer:
                        // 读取输入保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 1 && buff[3] == 0x10 && buff[4] == 0 && buff[5] == DiCfgLenLo)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Analog-input block save: the frame must echo start 0x0210 with count
                    // AiCfgLenLo.
                    case SaveAiConfigAnswer:
                        // 电流输出保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 2 && buff[3] == 0x10 && buff[4] == 0 && buff[5] == AiCfgLenLo)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Analog-output block save: start 0x0280 with a count of 10, which is half of
                    // the 20 data bytes that the analog-output read returns.
                    case SaveAoConfigAnswer:
                        // 读取输出保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 2 && buff[3] == 0x80 && buff[4] == 0 && buff[5] == 10)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Serial block save: start 0x0310 with a count of 44, which is half of the 88
                    // data bytes of the step 6 read.
                    case SaveUsartConfigAnswer:
                        // 读取HTTP保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 3 && buff[3] == 0x10 && buff[4] == 0 && buff[5] == 44)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Acknowledgement for the network block. In HTTP or MQTT mode a second write
                    // is sent straight away. saveConfigTimer keeps running, and only
                    // saveCfgTimeCounter is reset, so the timeout covers the whole chain.
                    case 16:
                        // 读取NET保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 5 && buff[3] == 0x11 && buff[4] == 0 && buff[5] == 94)
                        {
                            // The acknowledgement must echo start 0x0511 with a count of 94. The
                            // HTTP block written next starts right after it: 0x0511 + 94 = 0x056F,
                            // the start that the HTTP acknowledgement checks.
                            if (netMode.SelectedIndex == 2)//http
                            {
                                // AnswerFlag is set before SaveCfgHttp is called. The HTTP
                                // acknowledgement is then matched by the SaveHttpConfigAnswer case
                                // the next time ParserMsg runs, not by this one.
                                AnswerFlag = SaveHttpConfigAnswer;
                                saveCfgTimeCounter = 0;
                                SaveCfgHttp();
                                break;
                            }
                            else if (netMode.SelectedIndex == 3)//mqtt
                            {
                                // The MQTT path continues with two writes, connection settings and
                                // then topics. Each is sent when the one before it is
                                // acknowledged.
                                AnswerFlag = SaveMQTTConfigAnswer;
                                saveCfgTimeCounter = 0;
                                SaveCfgMqtt();
                                break;
                            }
                            else
                            {
                                // Other communication modes have nothing more to write, so the
                                // save finishes here.
                                AnswerFlag = 0;
                                saveConfigTimer.Enabled = false;
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                            }
                        }
                        break;
                    // HTTP block save: start 0x056F with a count of 105, which is half of the 210
                    // data bytes of the HTTP read.
                    case SaveHttpConfigAnswer:
                        // 读取MQTT保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 5 && buff[3] == 0x6f && buff[4] == 0 && buff[5] == 105)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // MQTT connection save: start 0x0710 with a count of 0x5C (92), which is half
                    // of the 184 data bytes of the MQTT read. A match does not finish the save. It
                    // resets saveCfgTimeCounter and sends the topic block through
                    // SaveCfgMqttTopic, and saveConfigTimer keeps running.
                    case SaveMQTTConfigAnswer:
                        // 读取MQTT topic 保存配置
                        if ((buff.Length == 8) && (buff[1] == 0x10) && buff[2] == 7 && buff[3] == 0x10 && buff[4] == 0x00 && buff[5] == 0x5c)
                        {
                            AnswerFlag = SaveMQTTTopicConfigAnswer;
                            saveCfgTimeCounter = 0;
                            SaveCfgMqttTopic();
                        }
                        break;
                    // Topic save: start 0x076C, which is 0x0710 + 0x5C, so the topics follow the
                    // connection block directly. The count 0x78 (120) is half of the 240 data
                    // bytes of the topic read. This acknowledgement completes the MQTT save.
                    case SaveMQTTTopicConfigAnswer:
                        // 读取MQTT topic 保存配置
                        if ((buff.Length == 8) && (buff[1] == 0x10) && buff[2] == 7 && buff[3] == 0x6c && buff[4] == 0x00 && buff[5] == 0x78)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Linkage rules: 101 bytes carrying 96 data bytes, holding eight 12-byte
                    // rules. Rule n starts at 3 + 12 × (n - 1). Within a rule, the enable word is
                    // at +0, the input type at +2 with a two-byte input number at +3, and the
                    // output type at +5 with a two-byte number at +6. The action is at +8, the
                    // condition at +9 and a two-byte number at +10. Rule 8 therefore spans 87 to
                    // 98.
                    case GetLogicConfigAnswer:
                        // 获取联动配置
                        if ((buff.Length == 101) && (buff[1] == 0x03) && (buff[2] == 96))
                        {
                            // The enable state is applied by calling the rule's own click handler,
                            // not by setting a property. The call happens only when the button
                            // shows the text listed here: 0x0000 calls it when the text is 禁用, and
                            // 0xFFFF calls it when the text is 启用. A button showing any other text
                            // is left alone.
                            if ((buff[3] == 0) && (buff[4] == 0))
                            {
                                if (logicEnable1.Text == "禁用")
                                {
                                    button5_Click(logicEnable1, new EventArgs());
                                }
                            }
                            else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                            {
                                if (logicEnable1.Text == "启用")
                                {
                                    button5_Click(logicEnable1, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数1格式错误!");
                                return;
                            }
                            // The condition goes before the input: setting it rebinds the input list.
                            // Condition codes 1 to 4 map to indices 0 to 3, and 0xFF maps to the
                            // fifth entry, index 4.
                            if ((buff[12] >= 1) && (buff[12] <= 4))
                            {
                                logicCdt1.SelectedIndex = buff[12] - 1;
                            }
                            else if ((buff[12] == 0xff))
                            {
                                logicCdt1.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数1格式错误!");
                                return;
                            }
                            // Input type 0x02 accepts input numbers 0x0010 to 0x0013. Type 0x03
                            // accepts those and also 0x0050 to 0x0053. Both ranges land on
                            // positions 0 to 3, so 0x0012 and 0x0052 both select position 2,
                            // within the list the condition has just bound.
                            if (buff[5] == 0x02)
                            {
                                if (buff[6] == 0 && buff[7] >= 0x10 && buff[7] <= 0x13)
                                {
                                    logicInput1.SelectedIndex = buff[7] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数1格式错误!");
                                    return;
                                }
                            }
                            else if (buff[5] == 0x03)
                            {
                                if ((buff[6] == 0) && (buff[7] >= 0x10) && (buff[7] <= 0x13))
                                {
                                    logicInput1.SelectedIndex = buff[7] - 0x10;
                                }
                                else if ((buff[6] == 0) && (buff[7] >= 0x50) && (buff[7] <= 0x53))
                                {
                                    logicInput1.SelectedIndex = buff[7] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数1格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数1格式错误!");
                                return;
                            }
                            // The output type must be 0x01 with an output number from 0x0010 to
                            // 0x0013, giving positions 0 to 3. Any other type or number stops the
                            // frame.
                            if (buff[8] == 0x01)
                            {
                                if (buff[9] == 0 && buff[10] >= 0x10 && buff[10] <= 0x13)
                                {
                                    logicOutput1.SelectedIndex = buff[10] - 0x10;    
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数1格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数1格式错误!");
                                return;
                            }
                            
                            // Action codes 1 to 3 select positions 0 to 2.
                            if ((buff[11] >= 1) && (buff[11] <= 3))
                            {
                                logicCmd1.SelectedIndex = buff[11] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数1格式错误!");
                                return;
                            }
                            // Rule 1's number is at 13-14. For example, 0x01, 0xF4 gives 500.
                            logicNumber1.Value = buff[13] * 256 + buff[14];
                            // Rule 2 starts at 15 and repeats the same checks with every offset 12
                            // higher. Each rule is fully decoded before the next, so a bad field
                            // in rule n leaves rules 1 to n - 1 applied, the later rules untouched
                            // and AnswerFlag unchanged.
                            if ((buff[15] == 0) && (buff[16] == 0))
                            {
                                if (logicEnable2.Text == "禁用")
                                {
                                    button6_Click(logicEnable2, new EventArgs());
                                }
                            }
                            else if ((buff[15] == 0xff) && (buff[16] == 0xff))
                            {
                                if (logicEnable2.Text == "启用")
                                {
                                    button6_Click(logicEnable2, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数2格式错误!");
                                return;
                            }
                            // Rule 2's condition at 24 is set before its input at 17-19, the same
                            // order as for rule 1.
                            if ((buff[24] >= 1) && (buff[24] <= 4))
                            {
                                logicCdt2.SelectedIndex = buff[24] - 1;
                            }
                            else if ((buff[24] == 0xff))
                            {
                                logicCdt2.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数2格式错误!");
                                return;
                            }
                            if (buff[17] == 0x02)
                            {
                                if ((buff[18] == 0) && (buff[19] >= 0x10) && (buff[19] <= 0x13))
                                {
                                    logicInput2.SelectedIndex = buff[19] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数2格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[17] == 0x03))
                            {
                                if ((buff[18] == 0) && (buff[19] >= 0x10) && (buff[19] <= 0x13))
                                {
                                    logicInput2.SelectedIndex = buff[19] - 0x10;
                                }
                                else if ((buff[18] == 0) && (buff[19] >= 0x50) && (buff[19] <= 0x53))
                                {
                                    logicInput2.SelectedIndex = buff[19] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数2格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数2格式错误!");
                                return;
                            }
                            // Rule 2's output has its type at 20 and its number at 21-22, and its
                            // action code is at 23.
                            if ((buff[20] == 0x01))
                            {
                                if ((buff[21] == 0) && (buff[22] >= 0x10) && (buff[22] <= 0x13))
                                {
                                    logicOutput2.SelectedIndex = buff[22] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数2格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数2格式错误!");
                                return;
                            }
                            
                            if ((buff[23] >= 1) && (buff[23] <= 3))
                            {
                                logicCmd2.SelectedIndex = buff[23] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数2格式错误!");
                                return;
                            }
                            logicNumber2.Value = (decimal)(buff[25] * 256 + buff[26]);
                            // Rule 3 starts at 27. Its condition is at 36, its input at 29-31, its
                            // output at 32-34 and its number at 37-38.
                            if ((buff[27] == 0) && (buff[28] == 0))
                            {
                                if (logicEnable3.Text == "禁用")
                                {
                                    button7_Click(logicEnable3, new EventArgs());
                                }
                            }
                            else if ((buff[27] == 0xff) && (buff[28] == 0xff))
                            {
                                if (logicEnable3.Text == "启用")
                                {
                                    button7_Click(logicEnable3, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数3格式错误!");
                                return;
                            }
                            if ((buff[36] >= 1) && (buff[36] <= 4))
                            {
                                logicCdt3.SelectedIndex = buff[36] - 1;
                            }
                            else if ((buff[36] == 0xff))
                            {
                                logicCdt3.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数3格式错误!");
                                return;
                            }
                            if (buff[29] == 0x02)
                            {
                                if ((buff[30] == 0) && (buff[31] >= 0x10) && (buff[31] <= 0x13))
                                {
                                    logicInput3.SelectedIndex = buff[31] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数3格式错误!");
                                    return;
                                }
                            }
                            else if (buff[29] == 0x03)
                            {
                                if ((buff[30] == 0) && (buff[31] >= 0x10) && (buff[31] <= 0x13))
                                {
                                    logicInput3.SelectedIndex = buff[31] - 0x10;
                                }
                                else if ((buff[30] == 0) && (buff[31] >= 0x50) && (buff[31] <= 0x53))
                                {
                                    logicInput3.SelectedIndex = buff[31] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数3格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数3格式错误!");
                                return;
                            }
                            if ((buff[32] == 0x01))
                            {
                                if ((buff[33] == 0) && (buff[34] >= 0x10) && (buff[34] <= 0x13))
                                {
                                    logicOutput3.SelectedIndex = buff[34] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数3格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数3格式错误!");
                                return;
                            }
                           
                            if ((buff[35] >= 1) && (buff[35] <= 3))
                            {
                                logicCmd3.SelectedIndex = buff[35] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数3格式错误!");
                                return;
                            }
                            logicNumber3.Value = (decimal)(buff[37] * 256 + buff[38]);
                            // Rule 4 starts at 39. Its condition is at 48, its input at 41-43, its
                            // output at 44-46 and its number at 49-50.
                            if ((buff[39] == 0) && (buff[40] == 0))
                            {
                                if (logicEnable4.Text == "禁用")
                                {
                                    button8_Click(logicEnable4, new EventArgs());
                                }
                            }
                            else if ((buff[39] == 0xff) && (buff[40] == 0xff))
                            {
                                if (logicEnable4.Text == "启用")
                                {
                                    button8_Click(logicEnable4, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数4格式错误!");
                                return;
                            }
                            if ((buff[48] >= 1) && (buff[48] <= 4))
                            {
                                logicCdt4.SelectedIndex = buff[48] - 1;
                            }
                            else if ((buff[48] == 0xff))
                            {
                                logicCdt4.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数4格式错误!");
                                return;
                            }
                            if (buff[41] == 0x02)
                            {
                                if ((buff[42] == 0) && (buff[43] >= 0x10) && (buff[43] <= 0x13))
                                {
                                    logicInput4.SelectedIndex = buff[43] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数4格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[41] == 0x03))
                            {
                                if ((buff[42] == 0) && (buff[43] >= 0x10) && (buff[43] <= 0x13))
                                {
                                    logicInput4.SelectedIndex = buff[43] - 0x10;
                                }
                                else if ((buff[42] == 0) && (buff[43] >= 0x50) && (buff[43] <= 0x53))
                                {
                                    logicInput4.SelectedIndex = buff[43] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数4格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数4格式错误!");
                                return;
                            }
                            if ((buff[44] == 0x01))
                            {
                                if ((buff[45] == 0) && (buff[46] >= 0x10) && (buff[46] <= 0x13))
                                {
                                    logicOutput4.SelectedIndex = buff[46] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数4格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数4格式错误!");
                                return;
                            }
                        
                            if ((buff[47] >= 1) && (buff[47] <= 3))
                            {
                                logicCmd4.SelectedIndex = buff[47] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数4格式错误!");
                                return;
                            }
                            logicNumber4.Value = (decimal)(buff[49] * 256 + buff[50]);
                            // Rule 5 starts at 51. Its condition is at 60, its input at 53-55, its
                            // output at 56-58 and its number at 61-62.
                            if ((buff[51] == 0) && (buff[52] == 0))
                            {
                                if (logicEnable5.Text == "禁用")
                                {
                                    button9_Click(logicEnable5, new EventArgs());
                                }
                            }
                            else if ((buff[51] == 0xff) && (buff[52] == 0xff))
                            {
                                if (logicEnable5.Text == "启用")
                                {
                                    button9_Click(logicEnable5, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数5格式错误!");
                                return;
                            }
                            if ((buff[60] >= 1) && (buff[60] <= 4))
                            {
                                logicCdt5.SelectedIndex = buff[60] - 1;
                            }
                            else if ((buff[60] == 0xff))
                            {
                                logicCdt5.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数5格式错误!");
                                return;
                            }
                            if (buff[53] == 0x02)
                            {
                                if ((buff[54] == 0) && (buff[55] >= 0x10) && (buff[55] <= 0x13))
                                {
                                    logicInput5.SelectedIndex = buff[55] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数5格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[53] == 0x03))
                            {
                                if ((buff[54] == 0) && (buff[55] >= 0x10) && (buff[55] <= 0x13))
                                {
                                    logicInput5.SelectedIndex = buff[55] - 0x10;
                                }
                                else if ((buff[54] == 0) && (buff[55] >= 0x50) && (buff[55] <= 0x53))
                                {
                                    logicInput5.SelectedIndex = buff[55] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数5格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数5格式错误!");
                                return;
                            }
                            if ((buff[56] == 0x01))
                            {
                                if ((buff[57] == 0) && (buff[58] >= 0x10) && (buff[58] <= 0x13))
                                {
                                    logicOutput5.SelectedIndex = buff[58] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数5格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数5格式错误!");
                                return;
                            }
                            if ((buff[59] >= 1) && (buff[59] <= 3))
                            {
                                logicCmd5.SelectedIndex = buff[59] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数5格式错误!");
                                return;
                            }
                            logicNumber5.Value = (decimal)(buff[61] * 256 + buff[62]);
                            // Rule 6 starts at 63. Its condition is at 72, its input at 65-67, its
                            // output at 68-70 and its number at 73-74.
                            if ((buff[63] == 0) && (buff[64] == 0))
                            {
                                if (logicEnable6.Text == "禁用")
                                {
                                    button10_Click(logicEnable6, new EventArgs());
                                }
                            }
                            else if ((buff[63] == 0xff) && (buff[64] == 0xff))
                            {
                                if (logicEnable6.Text == "启用")
                                {
                                    button10_Click(logicEnable6, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数6格式错误!");
                                return;
                            }
                            if ((buff[72] >= 1) && (buff[72] <= 4))
                            {
                                logicCdt6.SelectedIndex = buff[72] - 1;
                            }
                            else if ((buff[72] == 0xff))
                            {
                                logicCdt6.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数6格式错误!");
                                return;
                            }
                            if (buff[65] == 0x02)
                            {
                                if ((buff[66] == 0) && (buff[67] >= 0x10) && (buff[67] <= 0x13))
                                {
                                    logicInput6.SelectedIndex = buff[67] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数6格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[65] == 0x03))
                            {
                                if ((buff[66] == 0) && (buff[67] >= 0x10) && (buff[67] <= 0x13))
                                {
                                    logicInput6.SelectedIndex = buff[67] - 0x10;
                                }
                                else if ((buff[66] == 0) && (buff[67] >= 0x50) && (buff[67] <= 0x53))
                                {
                                    logicInput6.SelectedIndex = buff[67] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数6格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数6格式错误!");
                                return;
                            }
                            if ((buff[68] == 0x01))
                            {
                                if ((buff[69] == 0) && (buff[70] >= 0x10) && (buff[70] <= 0x13))
                                {
                                    logicOutput6.SelectedIndex = buff[70] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数6格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数6格式错误!");
                                return;
                            }
                           
                            if ((buff[71] >= 1) && (buff[71] <= 3))
                            {
                                logicCmd6.SelectedIndex = buff[71] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数6格式错误!");
                                return;
                            }
                            logicNumber6.Value = (decimal)(buff[73] * 256 + buff[74]);
                            // Rule 7 starts at 75. Its condition is at 84, its input at 77-79, its
                            // output at 80-82 and its number at 85-86.
                            if ((buff[75] == 0) && (buff[76] == 0))
                            {
                                if (logicEnable7.Text == "禁用")
                                {
                                    button11_Click(logicEnable7, new EventArgs());
                                }
                            }
                            else if ((buff[75] == 0xff) && (buff[76] == 0xff))
                            {
                                if (logicEnable7.Text == "启用")
                                {
                                    button11_Click(logicEnable7, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数7格式错误!");
                                return;
                            }
                            if ((buff[84] >= 1) && (buff[84] <= 4))
                            {
                                logicCdt7.SelectedIndex = buff[84] - 1;
                            }
                            else if ((buff[84] == 0xff))
                            {
                                logicCdt7.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数7格式错误!");
                                return;
                            }
                            if (buff[77] == 0x02)
                            {
                                if ((buff[78] == 0) && (buff[79] >= 0x10) && (buff[79] <= 0x13))
                                {
                                    logicInput7.SelectedIndex = buff[79] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数7格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[77] == 0x03))
                            {
                                if ((buff[78] == 0) && (buff[79] >= 0x10) && (buff[79] <= 0x13))
                                {
                                    logicInput7.SelectedIndex = buff[79] - 0x10;
                                }
                                else if ((buff[78] == 0) && (buff[79] >= 0x50) && (buff[79] <= 0x53))
                                {
                                    logicInput7.SelectedIndex = buff[79] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数7格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数7格式错误!");
                                return;
                            }
                            if ((buff[80] == 0x01))
                            {
                                if ((buff[81] == 0) && (buff[82] >= 0x10) && (buff[82] <= 0x13))
                                {
                                    logicOutput7.SelectedIndex = buff[82] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数7格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数7格式错误!");
                                return;
                            }
                           
                            if ((buff[83] >= 1) && (buff[83] <= 3))
                            {
                                logicCmd7.SelectedIndex = buff[83] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数7格式错误!");
                                return;
                            }
                            logicNumber7.Value = (decimal)(buff[85] * 256 + buff[86]);
                            // Rule 8 starts at 87. Its condition is at 96, and its number at 97-98
                            // is the last data field of the frame.
                            if ((buff[87] == 0) && (buff[88] == 0))
                            {
                                if (logicEnable8.Text == "禁用")
                                {
                                    button12_Click(logicEnable8, new EventArgs());
                                }
                            }
                            else if ((buff[87] == 0xff) && (buff[88] == 0xff))
                            {
                                if (logicEnable8.Text == "启用")
                                {
                                    button12_Click(logicEnable8, new EventArgs());
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n使能参数8格式错误!");
                                return;
                            }
                            if ((buff[96] >= 1) && (buff[96] <= 4))
                            {
                                logicCdt8.SelectedIndex = buff[96] - 1;
                            }
                            else if ((buff[96] == 0xff))
                            {
                                logicCdt8.SelectedIndex = 4;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出条件参数8格式错误!");
                                return;
                            }
                            if (buff[89] == 0x02)
                            {
                                if ((buff[90] == 0) && (buff[91] >= 0x10) && (buff[91] <= 0x13))
                                {
                                    logicInput8.SelectedIndex = buff[91] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数8格式错误!");
                                    return;
                                }
                            }
                            else if ((buff[89] == 0x03))
                            {
                                if ((buff[90] == 0) && (buff[91] >= 0x10) && (buff[91] <= 0x13))
                                {
                                    logicInput8.SelectedIndex = buff[91] - 0x10;
                                }
                                else if ((buff[90] == 0) && (buff[91] >= 0x50) && (buff[91] <= 0x53))
                                {
                                    logicInput8.SelectedIndex = buff[91] - 0x50;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数8格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输入参数8格式错误!");
                                return;
                            }
                            if ((buff[92] == 0x01))
                            {
                                if ((buff[93] == 0) && (buff[94] >= 0x10) && (buff[94] <= 0x13))
                                {
                                    logicOutput8.SelectedIndex = buff[94] - 0x10;
                                }
                                else
                                {
                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数8格式错误!");
                                    return;
                                }
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出参数8格式错误!");
                                return;
                            }
                            
                            
                            if ((buff[95] >= 1) && (buff[95] <= 3))
                            {
                                logicCmd8.SelectedIndex = buff[95] - 1;
                            }
                            else
                            {
                                richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n输出动作参数8格式错误!");
                                return;
                            }
                            
                            logicNumber8.Value = (decimal)(buff[97] * 256 + buff[98]);
                            // Only a frame whose eight rules all decode reaches this line. The
                            // linkage read is a single step, so AnswerFlag returns to 0.
                            AnswerFlag = 0;
                            timeCounter = 0;
                        }
                        break;
                    // Linkage save: start 0x0610 with a count of 48, which is half of the 96 data
                    // bytes of the linkage read.
                    case SaveLogicConfigAnswer:
                        // 读取联动保存配置
                        if ((buff.Length == 8) && buff[1] == 0x10 && buff[2] == 6 && buff[3] == 0x10 && buff[4] == 0 && buff[5] == 48)
                        {
                            AnswerFlag = 0;
                            saveConfigTimer.Enabled = false;
                            richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                            richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n修改配置成功!");
                        }
                        break;
                    // Live view. No branch here changes AnswerFlag or timeCounter, so every later
                    // frame is again decoded in this mode. The decoder is chosen by the frame's
                    // second byte, and each branch checks its own length and count byte.
                    case DataViewFlag:
                        // Reading buff[1] is within bounds, because frames shorter than five bytes
                        // were dropped at the top.
                        switch (buff[1])
                        {
                            // 0x01 reply: 6 bytes with a count of 1. The low four bits of byte 3
                            // are the four output states, with bit 0 for output 1. For example,
                            // 0x05 (binary 0101) shows outputs 1 and 3 on and outputs 2 and 4 off.
                            case 0x01:
                                if (buff.Length == 6)
                                {
                                    if (buff[2] == 1)
                                    {
                                        bool DI4, DI3, DI2, DI1;
                                        // Each mask tests one bit: 0x01, 0x02, 0x04 and 0x08 for
                                        // channels 1 to 4. Bits 4 to 7 are ignored.
                                        DI1 = (buff[3] & 0x01) == 0x01 ? true : false;
                                        DI2 = (buff[3] & 0x02) == 0x02 ? true : false;
                                        DI3 = (buff[3] & 0x04) == 0x04 ? true : false;
                                        DI4 = (buff[3] & 0x08) == 0x08 ? true : false;
                                        if (DI1)
                                        {
                                            do1Button.Image = picture.DOON;
                                            // Each DOnState field is updated together with its
                                            // button image, so the two always agree after a status
                                            // frame.
                                            DO1State = true;
                                        }
                                        else
                                        {
                                            do1Button.Image = picture.DOOFF;
                                            DO1State = false;
                                        }
                                        if (DI2)
                                        {
                                            do2Button.Image = picture.DOON;
                                            DO2State = true;
                                        }
                                        else
                                        {
                                            do2Button.Image = picture.DOOFF;
                                            DO2State = false;
                                        }
                                        if (DI3)
                                        {
                                            do3Button.Image = picture.DOON;
                                            DO3State = true;
                                        }
                                        else
                                        {
                                            do3Button.Image = picture.DOOFF;
                                            DO3State = false;
                                        }
                                        if (DI4)
                                        {
                                            do4Button.Image = picture.DOON;
                                            DO4State = true;
                                        }
                                        else
                                        {
                                            do4Button.Image = picture.DOOFF;
                                            DO4State = false;
                                        }
                                    }
                                }
                                break;
                            // 0x02 reply: the same 6-byte frame and bit layout drive the four
                            // input button images. No state fields are kept for inputs.
                            case 0x02:
                                if (buff.Length == 6)
                                {
                                    if (buff[2] == 1)
                                    {
                                        bool DI4, DI3, DI2, DI1;
                                        DI1 = (buff[3] & 0x01) == 0x01 ? true : false;
                                        DI2 = (buff[3] & 0x02) == 0x02 ? true : false;
                                        DI3 = (buff[3] & 0x04) == 0x04 ? true : false;
                                        DI4 = (buff[3] & 0x08) == 0x08 ? true : false;
                                        if (DI1)
                                        {
                                            di1Button.Image = picture.DION;
                                        }
                                        else
                                        {
                                            di1Button.Image = picture.DIOFF;
                                        }
                                        if (DI2)
                                        {
                                            di2Button.Image = picture.DION;
                                        }
                                        else
                                        {
                                            di2Button.Image = picture.DIOFF;
                                        }
                                        if (DI3)
                                        {
                                            di3Button.Image = picture.DION;
                                        }
                                        else
                                        {
                                            di3Button.Image = picture.DIOFF;
                                        }
                                        if (DI4)
                                        {
                                            di4Button.Image = picture.DION;
                                        }
                                        else
                                        {
                                            di4Button.Image = picture.DIOFF;
                                        }
                                    }
                                }
                                break;
                            // 0x04 reply takes one of two forms. A 13-byte frame with a count of 8
                            // carries four two-byte values, and a 7-byte frame with a count of 2
                            // carries only the first. Each value is split into five decimal
                            // digits, one per display control.
                            case 0x04:
                                if (buff.Length == 13)
                                {
                                    if (buff[2] == 8)
                                    {
                                        // Digits are taken by division and remainder, so v1 =
                                        // 12345 gives 1, 2, 3, 4 and 5. The largest value, 65535,
                                        // gives 6 as the leading digit, so the first control shows
                                        // 0 to 6.
                                        int v1 = buff[3] * 256 + buff[4];
                                        int v2 = buff[5] * 256 + buff[6];
                                        int v3 = buff[7] * 256 + buff[8];
                                        int v4 = buff[9] * 256 + buff[10];
                                        display(ai1One, v1 / 10000);
                                        display(ai1Two, (v1 % 10000) / 1000);
                                        display(ai1Three, (v1 % 1000) / 100);
                                        display(ai1Four, (v1 % 100) / 10);
                                        display(ai1Five, v1 % 10);
                                        display(ai2One, v2 / 10000);
                                        display(ai2Two, (v2 % 10000) / 1000);
                                        display(ai2Three, (v2 % 1000) / 100);
                                        display(ai2Four, (v2 % 100) / 10);
                                        display(ai2Five, v2 % 10);

                                        display(ai3One, v3 / 10000);
                                        display(ai3Two, (v3 % 10000) / 1000);
                                        display(ai3Three, (v3 % 1000) / 100);
                                        display(ai3Four, (v3 % 100) / 10);
                                        display(ai3Five, v3 % 10);
                                        display(ai4One, v4 / 10000);
                                        display(ai4Two, (v4 % 10000) / 1000);
                                        display(ai4Three, (v4 % 1000) / 100);
                                        display(ai4Four, (v4 % 100) / 10);
                                        display(ai4Five, v4 % 10);
                                    }
                                }
                                else if (buff.Length == 7)
                                {
                                    // The 7-byte form updates channel 1 only, and the other three
                                    // displays keep their last digits.
                                    if (buff[2] == 2)
                                    {
                                        int v1 = buff[3] * 256 + buff[4];
                                        display(ai1One, v1 / 10000);
                                        display(ai1Two, (v1 % 10000) / 1000);
                                        display(ai1Three, (v1 % 1000) / 100);
                                        display(ai1Four, (v1 % 100) / 10);
                                        display(ai1Five, v1 % 10);
                                    }
                                }
                                break;
                            // 0x05 reply: 8 bytes that echo one output's address at 2-3 and its
                            // value at 4-5. Addresses 0x0010 to 0x0013 are outputs 1 to 4. 0x0000
                            // turns the indicator off and 0xFF00 turns it on. Any other address or
                            // value returns without changing anything.
                            case 0x05:
                                if (buff.Length == 8)
                                {
                                    if ((buff[2] == 0) && (buff[3] == 0x10))
                                    {
                                        if ((buff[4] == 0) && (buff[5] == 0))
                                        {
                                            do1Button.Image = picture.DOOFF;
                                            DO1State = false;
                                        }
                                        else if ((buff[4] == 0xff) && (buff[5] == 0))
                                        {
                                            do1Button.Image = picture.DOON;
                                            DO1State = true;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else if ((buff[2] == 0) && (buff[3] == 0x11))
                                    {
                                        if ((buff[4] == 0) && (buff[5] == 0))
                                        {
                                            do2Button.Image = picture.DOOFF;
                                            DO2State = false;
                                        }
                                        else if ((buff[4] == 0xff) && (buff[5] == 0))
                                        {
                                            do2Button.Image = picture.DOON;
                                            DO2State = true;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else if ((buff[2] == 0) && (buff[3] == 0x12))
                                    {
                                        if ((buff[4] == 0) && (buff[5] == 0))
                                        {
                                            do3Button.Image = picture.DOOFF;
                                            DO3State = false;
                                        }
                                        else if ((buff[4] == 0xff) && (buff[5] == 0))
                                        {
                                            do3Button.Image = picture.DOON;
                                            DO3State = true;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else if ((buff[2] == 0) && (buff[3] == 0x13))
                                    {
                                        if ((buff[4] == 0) && (buff[5] == 0))
                                        {
                                            do4Button.Image = picture.DOOFF;
                                            DO4State = false;
                                        }
                                        else if ((buff[4] == 0xff) && (buff[5] == 0))
                                        {
                                            do4Button.Image = picture.DOON;
                                            DO4State = true;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                break;
                            // 0x03 reply: 9 bytes with a count of 4, holding two two-byte values
                            // for the two analog-output fields.
                            case 0x03:
                                if (buff.Length == 9)
                                {
                                    if (buff[2] == 4)
                                    {
                                        // The two-byte values are assigned directly. For example,
                                        // 0x0F, 0xA0 gives 4000.
                                        AO1OutValue.Value = buff[3] * 256 + buff[4];
                                        AO2OutValue.Value = buff[5] * 256 + buff[6];
                                    }
                                }
                                break;
                            // 0x06 reply: 8 bytes. Byte 3 selects AO1 (0) or AO2 (1), and 4-5 hold
                            // a value that is divided by 1000 and logged with an mA suffix, so
                            // 4000 prints as 4 and 12500 as 12.5. Byte 2 is not checked, and any
                            // other byte 3 value is ignored.
                            case 0x06:
                                if (buff.Length == 8)
                                {
                                    int i = buff[4] * 256 + buff[5];
                                    if (buff[3] == 0)
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nAO1:" + (i / 1000.0f).ToString() + "mA 设置成功!");
                                    }
                                    else if (buff[3] == 1)
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nAO2:" + (i / 1000.0f).ToString() + "mA 设置成功!");
                                    }
                                }
                                break;
                        }
                        break;
                    // Test mode. Like the live view, it never changes AnswerFlag. Write
                    // acknowledgements are recognised by the address and value or count they echo.
                    // Read replies are decoded according to TestGetFlag.
                    case DataTestFlag:
                        switch (buff[1])
                        {
                            // 0x10 acknowledgements, 8 bytes. Each known start-and-count pair at
                            // 2-5 logs its own success line: 0x1088 with 8, 0x1018 with 10, 0x1026
                            // with 0x16 and 0x103C with 2. Unknown pairs are ignored.
                            case 0x10:
                                if (buff.Length == 8)
                                {
                                    if ((buff[2] == 0x10) && (buff[3] == 0x88) && (buff[4] == 0x00) && (buff[5] == 0x08))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nID写入成功!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x18) && (buff[4] == 0x00) && (buff[5] == 0x0a))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n密码写入成功!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x26) && (buff[4] == 0x00) && (buff[5] == 0x16))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n组网信息写入成功!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x3c) && (buff[4] == 0x00) && (buff[5] == 0x02))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nTCP重连信息写入成功!");
                                    }
                                }
                                break;
                            case 0x06:
                                if (buff.Length == 8)
                                {
                                    // 0x06 acknowledgements echo one address at 2-3 and the
                                    // written value at 4-5. For address 0x1024, the value 3 or 4
                                    // logs one message, 2 logs another and 1 logs a third.
                                    if ((buff[2] == 0x10) && (buff[3] == 0x24) && (buff[4] == 0x00) && ((buff[5] == 0x03) || (buff[5] == 0x04)))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n升级指令成功!\n请不要执行任何操作,等待设备自行升级!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x24) && (buff[4] == 0x00) && (buff[5] == 0x02))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n复位指令成功!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x24) && (buff[4] == 0x00) && (buff[5] == 0x01))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n重启指令成功!");
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x25) && (buff[4] == 0xff) && (buff[5] == 0xff))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n成功进入超级串口模式");
                                        // Writes to address 0x1025 with 0xFFFF or 0x0000 also
                                        // change button6's caption, so the button follows the mode
                                        // the device confirmed.
                                        button6.Text = "关闭";
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x25) && (buff[4] == 0x00) && (buff[5] == 0x00))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n成功退出超级串口模式");
                                        button6.Text = "打开";
                                    }
                                    else if ((buff[2] == 0x10) && (buff[3] == 0x23) && (buff[4] == 0x00) && (buff[5] == updateCombobox.SelectedIndex + 1))
                                    {
                                        // The 0x1023 acknowledgement counts only when its value
                                        // equals updateCombobox.SelectedIndex + 1. With position 1
                                        // selected, only an echo of 2 matches. The hardware-info
                                        // read applies the reverse mapping with buff[42] - 1.
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n上报方式写入成功!");
                                    }
                                    else if ((buff[2] == 0x11) && (buff[3] == 0x2e) && (buff[4] == 0x00) && (buff[5] == 0x00))
                                    {
                                        // Address 0x112E uses 0x0000 and 0xFFFF for its two
                                        // states, and each logs its own line.
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n关闭GPS成功");
                                    }
                                    else if ((buff[2] == 0x11) && (buff[3] == 0x2e) && (buff[4] == 0xff) && (buff[5] == 0xff))
                                    {
                                        richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                        richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\n打开GPS成功");
                                    }
                                }
                                break;
                            case 0x03:
                                // TestGetFlag chooses the decoder because different test reads can
                                // return frames of the same shape. Hardware info and wireless
                                // status are both 45 bytes with a count of 40. A frame that does
                                // not fit the selected read is ignored.
                                switch (TestGetFlag)
                                {
                                    case 0x01:
                                        // 读取硬件信息
                                        if ((buff.Length == 45) && (buff[1] == 0x03) && (buff[2] == 40))
                                        {
                                            // Hardware info carries 40 data bytes: a 16-byte ID
                                            // text at 3-18, a 20-byte serial text at 19-38, a
                                            // two-byte version at 39-40 shown as a decimal number,
                                            // and a report mode in byte 42. Byte 41 is not read.
                                            byte[] b = new byte[16];
                                            Buffer.BlockCopy(buff, 3, b, 0, 16);
                                            IDContent.Text = Encoding.ASCII.GetString(b);
                                            byte[] b2 = new byte[20];
                                            Buffer.BlockCopy(buff, 19, b2, 0, 20);
                                            SNContent.Text = Encoding.ASCII.GetString(b2);
                                            VERContent.Text = (buff[39] * 256 + buff[40]).ToString();
                                            // Report-mode byte 1 selects position 0. This is the
                                            // reverse of the + 1 used when checking the 0x1023
                                            // acknowledgement.
                                            updateCombobox.SelectedIndex = buff[42] - 1;
                                        }
                                        break;
                                    case 0x02:
                                        // 读取超级串口
                                        if ((buff.Length == 21) && (buff[1] == 0x03))
                                        {
                                            // Super serial read: a 21-byte frame whose count byte
                                            // is 0x10 carries a 16-byte text at 3-18.
                                            if (buff[2] == 0x10)
                                            {
                                                byte[] b = new byte[16];
                                                Buffer.BlockCopy(buff, 3, b, 0, 16);
                                                SuperCPUID.Text = Encoding.ASCII.GetString(b);
                                            }
                                        }
                                        break;
                                    case 0x03:
                                        // 读取CCID
                                        if ((buff.Length == 25) && (buff[1] == 0x03))
                                        {
                                            // CCID read: a 25-byte frame whose count byte is 20
                                            // carries a 20-byte text at 3-22.
                                            if (buff[2] == 20)
                                            {
                                                byte[] b = new byte[20];
                                                Buffer.BlockCopy(buff, 3, b, 0, 20);
                                                CCIDContent.Text = Encoding.ASCII.GetString(b);
                                            }
                                        }
                                        break;
                                    case 0x04:
                                        // 读取GPS数据
                                        if ((buff.Length == 107) && (buff[1] == 0x03))
                                        {
                                            // GPS read: 107 bytes carrying 102 data bytes, with an
                                            // enable word at 3-4 and a 100-byte text at 5-104.
                                            if (buff[2] == 102)
                                            {
                                                // Unlike most decoders, a bad enable word here logs
                                                // a note and continues, so the position text is
                                                // still shown.
                                                if ((buff[3] == 0) && (buff[4] == 0))
                                                {
                                                    enableGPS.SelectedIndex = 0;
                                                }
                                                else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                                                {
                                                    enableGPS.SelectedIndex = 1;
                                                }
                                                else
                                                {
                                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                                    richTextBox1.Invoke(new showData(changeRtbColor), noteColor, "\nGPS使能信息有误");
                                                }
                                                byte[] b = new byte[100];
                                                Buffer.BlockCopy(buff, 5, b, 0, 100);
                                                wsg84Info.Text = Encoding.ASCII.GetString(b);
                                                // The text is split at commas and must yield more
                                                // than three fields. Field 1 goes to latitude and
                                                // field 2 to Longitude, so "A,30.5,120.1,B" gives
                                                // 30.5 and 120.1. With three or fewer fields both
                                                // boxes keep their old text.
                                                string[] str = wsg84Info.Text.Split(',');
                                                if (str.Count() > 3)
                                                {
                                                    Longitude.Text = str[2];
                                                    latitude.Text = str[1];
                                                }
                                            }
                                        }
                                        break;
                                    case 0x05:
                                        // 无线状态获取
                                        if ((buff.Length == 45) && (buff[1] == 0x03))
                                        {
                                            // Wireless status: a 45-byte frame with a count of 40
                                            // carries a 40-byte text at 3-42, which is shown and
                                            // then decoded further by parserQCSQ.
                                            if (buff[2] == 40)
                                            {
                                                byte[] b = new byte[40];
                                                Buffer.BlockCopy(buff, 3, b, 0, 40);
                                                QCSQContent.Text = Encoding.ASCII.GetString(b);
                                                // parserQCSQ receives the text box contents,
                                                // including any NUL padding from the fixed-size
                                                // field.
                                                parserQCSQ(QCSQContent.Text);
                                            }
                                        }
                                        break;
                                    case 0x06:
                                        // TCP登入登出状态获取
                                        if ((buff.Length == 7) && (buff[1] == 0x03))
                                        {
                                            // TCP login state: a 7-byte frame with a count of 2.
                                            // Its two data bytes are passed to parserTCPLog as
                                            // separate arguments.
                                            if (buff[2] == 2)
                                            {
                                                parserTCPLog(buff[3], buff[4]);
                                            }
                                        }
                                        break;
                                    case 0x07:
                                        // 组网信息获取
                                        if ((buff.Length == 49) && (buff[1] == 0x03))
                                        {
                                            // Group info: 49 bytes carrying 44 data bytes. There
                                            // is a mode word at 3-4 (0x0000 or 0xFFFF), two
                                            // 20-byte texts at 5-24 and 25-44, and a type word at
                                            // 45-46 (0x0001 or 0x0002) that chooses a radio
                                            // button.
                                            if (buff[2] == 44)
                                            {
                                                if ((buff[3] == 0) && (buff[4] == 0))
                                                {
                                                    groupMode.SelectedIndex = 0;
                                                }
                                                else if ((buff[3] == 0xff) && (buff[4] == 0xff))
                                                {
                                                    groupMode.SelectedIndex = 1;
                                                }
                                                else
                                                {
                                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n组网模式参数错误!");

                                                    return;
                                                }
                                                // The two texts are written before the type word is
                                                // checked, so a rejected type still leaves them
                                                // updated.
                                                byte[] b = new byte[20];
                                                Buffer.BlockCopy(buff, 5, b, 0, 20);
                                                textBox1.Text = Encoding.ASCII.GetString(b);
                                                byte[] b2 = new byte[20];
                                                Buffer.BlockCopy(buff, 25, b2, 0, 20);
                                                textBox2.Text = Encoding.ASCII.GetString(b2);
                                                if ((buff[45] == 0x00) && (buff[46] == 0x01))
                                                {
                                                    radioButton1.Checked = true;
                                                }
                                                else if ((buff[45] == 0x00) && (buff[46] == 0x02))
                                                {
                                                    radioButton2.Checked = true;
                                                }
                                                else
                                                {
                                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n组网类型参数错误!");

                                                    return;
                                                }
                                            }
                                        }
                                        break;
                                    case 0x08:
                                        // TCP重连次数
                                        if ((buff.Length == 9) && (buff[1] == 0x03))
                                        {
                                            // Reconnect settings: a 9-byte frame with a count of
                                            // 4. It holds a number at 3-4 that must not exceed
                                            // 100, then a second value at 5-6.
                                            if (buff[2] == 4)
                                            {
                                                // A number over 100, such as 0x00, 0x65 (101), logs
                                                // a warning and returns before the second value is
                                                // read. 100 itself is accepted.
                                                if (((buff[3] * 256) + buff[4]) <= 100)
                                                {
                                                    numericUpDown1.Value = (buff[3] * 256) + buff[4];
                                                }
                                                else
                                                {
                                                    richTextBox1.Invoke(new showData(changeRtbColor), defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff"));
                                                    richTextBox1.Invoke(new showData(changeRtbColor), warningColor, "\n重连次数超过上限100次!");

                                                    return;
                                                }
                                                // The second value is assigned without any range
                                                // check in this method.
                                                numericUpDown2.Value = (buff[5] * 256) + buff[6];
                                            }
                                        }
                                        break;
                                }
                                break;
                        }
                        break;
                    // An AnswerFlag value with no case, including 0 when nothing is expected,
                    // discards the frame after it has passed the CRC check.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the exception text is shown. The frame is dropped, and anything the decoder
                // set before the failure stays in the form.
                MessageBox.Show(e.Message);
            }

        }
        
    }
}
