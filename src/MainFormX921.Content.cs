/*
 * Builds fixed-length configuration frames from the form's controls and sends each one with
 * UsartSendCommand, one method per setting group: digital inputs, analog inputs, analog outputs,
 * serial ports and MQTT. Every frame starts with DeviceAddr and 0x10, then a start field, a
 * register count and a byte count in the Modbus function 16 layout, then the data. The last two
 * bytes hold the CRC_GetModbus16 result over everything before them, low byte first. The four
 * click handlers then set AnswerFlag and call initSaveCfgTimer; the two MQTT methods do neither.
 * Any exception inside a method is shown in a message box, and whatever came after the failing
 * line is skipped.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Security.Permissions;
namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        /// <summary>
        /// Sends the digital-input settings. Two model names get a frame with two input channels,
        /// and every other model gets four. Each channel takes a 40-byte block holding an on
        /// command and an off command. Each command has a two-byte length followed by an 18-byte
        /// slot. Input typed as text is first turned into hex text, so both kinds of input pass
        /// through HexStringToByte.
        /// </summary>
        private void SaveCfgDi_Click(object sender, EventArgs e)
        {
            try
            {
                // Only these two exact model strings take the short branch. Any other value,
                // including one that differs only in letter case, builds the four-channel frame.
                if (initForm.Model == "RENRIRIX4931"||initForm.Model == "RENRIRIX2931")
                {
                    // The 91 bytes are 7 header bytes, 2 mode bytes, two 40-byte channel blocks
                    // and 2 CRC bytes: 7 + 2 + 80 + 2 = 91. A new array is all zeros, so unused
                    // command bytes are sent as 0x00.
                    byte[] DiBuffer = new byte[91];
                    ushort crc = 0;
                    // The slave address goes first, as the CRC at the end covers it too.
                    DiBuffer[0] = DeviceAddr;
                    DiBuffer[1] = 0x10;                                       //写保持寄存器标识地址
                    DiBuffer[2] = 0x01;                                       //配置清单里modbus指令类型
                    DiBuffer[3] = 0x10;                                       //该条modbus指令是写第几个的字节的高八位
                    DiBuffer[4] = 0x00;                                       //该条modbus指令是写第几个的字节的低八位
                    DiBuffer[5] = DiCfgLenLo;                            //这个特殊的可变参数里是字节低八位
                    // The data after this header runs from index 7 to 88, which is 82 bytes in
                    // this frame. The cast keeps only the low 8 bits of the subtraction.
                    DiBuffer[6] = (byte)(DiCfgAnswerLen - 5);                    //回应帧总的字节数量(不含设备地址，功能码，起始地址，CRC校验码)
                    // Index 0 sends 0x0000 and index 1 sends 0x0001. Any other index, including -1
                    // when nothing is selected, sends 0xFFFF.
                    if (this.DIAutoRptMode.SelectedIndex == 0)              //数字量1自动上报方式
                    {
                        DiBuffer[7] = 0x00;
                        DiBuffer[8] = 0x00;
                    }
                    else if (this.DIAutoRptMode.SelectedIndex == 1)
                    {
                        DiBuffer[7] = 0x00;
                        DiBuffer[8] = 0x01;
                    }
                    else
                    {
                        DiBuffer[7] = 0xff;
                        DiBuffer[8] = 0xff;
                    }
                    // These locals are reused for every channel. Each channel overwrites them
                    // before they are read.
                    string OnCmd = null;
                    string OffCmd = null;
                    byte[] OnCmdBuffer = null;
                    byte[] OffCmdBuffer = null;
                    int OnCmdLen = 0;
                    int OffCmdLen = 0;
                    //数字量1配置
                    if (this.DI1CmdType.SelectedIndex == 1)              //如果数字量1的类型为ASCII类型
                    {
                        // In ASCII mode the typed text is first converted to hex text and its
                        // spaces are dropped. This way both modes hand HexStringToByte the same
                        // kind of input.
                        OnCmd = AsciiStringToHexString(this.DI1HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI1LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        // Any other index, including -1, takes the text as hex already, with
                        // spaces allowed as separators: "01 A2" becomes "01A2".
                        OnCmd = this.DI1HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI1LowCmd.Text.Replace(" ", "");
                    }
                    // The limit below is checked on the decoded byte count, not on the number of
                    // characters typed.
                    OnCmdBuffer = HexStringToByte(OnCmd);                   //数字量1的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);                 //数字量1的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;
                    // The warning does not stop the save. The frame is still built and sent with
                    // only the first 18 bytes of the command.
                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    // The length goes high byte first. It is at most 18 here, so the high byte is
                    // always 0: a 5-byte command gives 0x00, 0x05.
                    DiBuffer[9] = (byte)(OnCmdLen >> 8);                    //数字量1开启指令字节长度高8位
                    DiBuffer[10] = (byte)(OnCmdLen);                        //数字量1开启指令字节长度低8位
                    // This copies into the 18-byte slot at indices 11 to 28. Because OnCmdLen was
                    // capped, the copy cannot reach the off-command length at 29.
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[11 + i] = OnCmdBuffer[i];                   //数字量1开启指令
                    // The off command's block starts 20 bytes after the on command's: length at 29
                    // and 30, bytes at 31 to 48.
                    DiBuffer[29] = (byte)(OffCmdLen >> 8);                  //数字量1关闭指令字节长度高8位
                    DiBuffer[30] = (byte)(OffCmdLen);                       //数字量1关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[31 + i] = OffCmdBuffer[i];                  //数字量1关闭指令
                    //数字量2配置
                    if (this.DI2CmdType.SelectedIndex == 1)                 //如果数字量2的类型为ASCII类型
                    {
                        // Channel 2 repeats the channel 1 steps with its own controls.
                        OnCmd = AsciiStringToHexString(this.DI2HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI2LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        OnCmd = this.DI2HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI2LowCmd.Text.Replace(" ", "");
                    }
                    OnCmdBuffer = HexStringToByte(OnCmd);                   //数字量2的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);                 //数字量2的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;

                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    // Channel 2's block starts 40 bytes after channel 1's at 9. Its on command is
                    // at 49 to 68 and its off command at 69 to 88, which ends just before the CRC.
                    DiBuffer[49] = (byte)(OnCmdLen >> 8);                   //数字量2开启指令字节长度高8位
                    DiBuffer[50] = (byte)(OnCmdLen);                        //数字量2开启指令字节长度低8位
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[51 + i] = OnCmdBuffer[i];                   //数字量2开启指令
                    DiBuffer[69] = (byte)(OffCmdLen >> 8);                  //数字量2关闭指令字节长度高8位
                    DiBuffer[70] = (byte)(OffCmdLen);                       //数字量2关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[71 + i] = OffCmdBuffer[i];                  //数字量2关闭指令
                    // The CRC covers indices 0 to 88 and is stored low byte first at 89 and 90.
                    // Any change to the frame size must move both the length passed here and these
                    // two indices.
                    crc = CRC_GetModbus16(DiBuffer, 89);                     //计算CRC校验码
                    DiBuffer[89] = (byte)(crc);
                    DiBuffer[90] = (byte)(crc >> 8);
                    // The frame is only sent after every byte, including the CRC, is filled in.
                    UsartSendCommand(DiBuffer);
                }
                else
                {
                    // The 171 bytes are 7 header bytes, 2 mode bytes, four 40-byte channel blocks
                    // and 2 CRC bytes: 7 + 2 + 160 + 2 = 171. The data area is indices 7 to 168.
                    byte[] DiBuffer = new byte[171];
                    ushort crc = 0;
                    DiBuffer[0] = DeviceAddr;
                    DiBuffer[1] = 0x10;                                       //写保持寄存器标识地址
                    DiBuffer[2] = 0x01;                                       //配置清单里modbus指令类型
                    DiBuffer[3] = 0x10;                                       //该条modbus指令是写第几个的字节的高八位
                    DiBuffer[4] = 0x00;                                       //该条modbus指令是写第几个的字节的低八位
                    DiBuffer[5] = DiCfgLenLo;                            //这个特殊的可变参数里是字节低八位
                    DiBuffer[6] = (byte)(DiCfgAnswerLen - 5);                    //回应帧总的字节数量(不含设备地址，功能码，起始地址，CRC校验码)
                    // The same mapping as the short frame: index 0 sends 0x0000, index 1 sends
                    // 0x0001, and anything else sends 0xFFFF.
                    if (this.DIAutoRptMode.SelectedIndex == 0)              //数字量1自动上报方式
                    {
                        DiBuffer[7] = 0x00;
                        DiBuffer[8] = 0x00;
                    }
                    else if (this.DIAutoRptMode.SelectedIndex == 1)
                    {
                        DiBuffer[7] = 0x00;
                        DiBuffer[8] = 0x01;
                    }
                    else
                    {
                        DiBuffer[7] = 0xff;
                        DiBuffer[8] = 0xff;
                    }
                    string OnCmd = null;
                    string OffCmd = null;
                    byte[] OnCmdBuffer = null;
                    byte[] OffCmdBuffer = null;
                    int OnCmdLen = 0;
                    int OffCmdLen = 0;
                    //数字量1配置
                    if (this.DI1CmdType.SelectedIndex == 1)              //如果数字量1的类型为ASCII类型
                    {
                        // Channels 1 and 2 use the same offsets as in the short frame. Only the
                        // blocks after them and the CRC position differ.
                        OnCmd = AsciiStringToHexString(this.DI1HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI1LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        OnCmd = this.DI1HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI1LowCmd.Text.Replace(" ", "");
                    }
                    OnCmdBuffer = HexStringToByte(OnCmd);                   //数字量1的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);                 //数字量1的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;
                    // Over-long commands are cut to 18 bytes after the warning, and saving
                    // continues.
                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    DiBuffer[9] = (byte)(OnCmdLen >> 8);                    //数字量1开启指令字节长度高8位
                    DiBuffer[10] = (byte)(OnCmdLen);                        //数字量1开启指令字节长度低8位
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[11 + i] = OnCmdBuffer[i];                   //数字量1开启指令
                    DiBuffer[29] = (byte)(OffCmdLen >> 8);                  //数字量1关闭指令字节长度高8位
                    DiBuffer[30] = (byte)(OffCmdLen);                       //数字量1关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[31 + i] = OffCmdBuffer[i];                  //数字量1关闭指令
                    //数字量2配置
                    if (this.DI2CmdType.SelectedIndex == 1)                 //如果数字量2的类型为ASCII类型
                    {
                        OnCmd = AsciiStringToHexString(this.DI2HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI2LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        OnCmd = this.DI2HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI2LowCmd.Text.Replace(" ", "");
                    }
                    OnCmdBuffer = HexStringToByte(OnCmd);                   //数字量2的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);                 //数字量2的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;

                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    DiBuffer[49] = (byte)(OnCmdLen >> 8);                   //数字量2开启指令字节长度高8位
                    DiBuffer[50] = (byte)(OnCmdLen);                        //数字量2开启指令字节长度低8位
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[51 + i] = OnCmdBuffer[i];                   //数字量2开启指令
                    DiBuffer[69] = (byte)(OffCmdLen >> 8);                  //数字量2关闭指令字节长度高8位
                    DiBuffer[70] = (byte)(OffCmdLen);                       //数字量2关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[71 + i] = OffCmdBuffer[i];                  //数字量2关闭指令
                    //数字量3配置
                    if (this.DI3CmdType.SelectedIndex == 1)             //如果数字量3的类型为ASCII类型
                    {
                        // Channel 3 follows the same steps with its own controls.
                        OnCmd = AsciiStringToHexString(this.DI3HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI3LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        OnCmd = this.DI3HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI3LowCmd.Text.Replace(" ", "");
                    }
                    OnCmdBuffer = HexStringToByte(OnCmd);               //数字量3的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);             //数字量3的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;
                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    // Channel 3's block starts at 9 + 2 × 40 = 89: on command at 89 to 108, off
                    // command at 109 to 128.
                    DiBuffer[89] = (byte)(OnCmdLen >> 8);                    //数字量3开启指令字节长度高8位
                    DiBuffer[90] = (byte)(OnCmdLen);                        //数字量3开启指令字节长度低8位
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[91 + i] = OnCmdBuffer[i];                   //数字量3开启指令
                    DiBuffer[109] = (byte)(OffCmdLen >> 8);                  //数字量3关闭指令字节长度高8位
                    DiBuffer[110] = (byte)(OffCmdLen);                       //数字量3关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[111 + i] = OffCmdBuffer[i];
                    //数字量4配置
                    if (this.DI4CmdType.SelectedIndex == 1)             //如果数字量4的类型为ASCII类型
                    {
                        // Channel 4 follows the same steps with its own controls.
                        OnCmd = AsciiStringToHexString(this.DI4HighCmd.Text).Replace(" ", "");
                        OffCmd = AsciiStringToHexString(this.DI4LowCmd.Text).Replace(" ", "");
                    }
                    else
                    {
                        OnCmd = this.DI4HighCmd.Text.Replace(" ", "");
                        OffCmd = this.DI4LowCmd.Text.Replace(" ", "");
                    }
                    OnCmdBuffer = HexStringToByte(OnCmd);               //数字量4的开启指令
                    OnCmdLen = OnCmdBuffer.Length;
                    OffCmdBuffer = HexStringToByte(OffCmd);             //数字量4的关闭指令
                    OffCmdLen = OffCmdBuffer.Length;
                    if (OnCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OnCmdLen = 18;
                    }
                    if (OffCmdLen > 18)
                    {
                        MessageBox.Show("输入数据大于上限18个字符,已自动截断");
                        OffCmdLen = 18;
                    }
                    // Channel 4's block starts at 9 + 3 × 40 = 129: on command at 129 to 148, off
                    // command at 149 to 168.
                    DiBuffer[129] = (byte)(OnCmdLen >> 8);                    //数字量4开启指令字节长度高8位
                    DiBuffer[130] = (byte)(OnCmdLen);                        //数字量4开启指令字节长度低8位
                    for (int i = 0; i < OnCmdLen; i++)
                        DiBuffer[131 + i] = OnCmdBuffer[i];                   //数字量4开启指令
                    DiBuffer[149] = (byte)(OffCmdLen >> 8);                  //数字量4关闭指令字节长度高8位
                    DiBuffer[150] = (byte)(OffCmdLen);                       //数字量4关闭指令字节长度低8位
                    for (int i = 0; i < OffCmdLen; i++)
                        DiBuffer[151 + i] = OffCmdBuffer[i];

                    // The CRC covers indices 0 to 168 and is written low byte first at 169 and
                    // 170.
                    crc = CRC_GetModbus16(DiBuffer, 169);                     //计算CRC校验码
                    DiBuffer[169] = (byte)(crc);
                    DiBuffer[170] = (byte)(crc >> 8);
                    UsartSendCommand(DiBuffer);
                }
                // These two lines run for either model, and only when nothing above threw. A
                // failure while decoding or sending therefore leaves AnswerFlag unchanged and
                // starts no timer.
                AnswerFlag = SaveDiConfigAnswer;
                initSaveCfgTimer();
            }
            catch (Exception ex)
            {
                // Every exception inside the try ends up here, and only its message is shown.
                MessageBox.Show((ex.Message).ToString());
            }
        }

        /// <summary>
        /// Sends the analog-input settings. The same two model names get one channel, and the
        /// others get four. After a shared 4-byte block, each channel takes 10 bytes: gain K,
        /// offset B, report mode, minimum and maximum, each as a big-endian 16-bit value.
        /// </summary>
        private void SaveCfgAi_Click(object sender, EventArgs e)
        {
            try
            {
                if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                {
                    // The 23 bytes are 7 header bytes, the 4-byte shared block, one 10-byte
                    // channel block and 2 CRC bytes.
                    byte[] AiBuffer = new byte[23];
                    ushort crc = 0;
                    AiBuffer[0] = DeviceAddr;
                    AiBuffer[1] = 0x10;                         //写保持寄存器标识地址
                    AiBuffer[2] = 0x02;                         //配置清单里modbus指令类型
                    AiBuffer[3] = 0x10;                         //该条modbus指令是写第几个的字节的高八位
                    AiBuffer[4] = 0x00;                         //该条modbus指令是写第几个的字节的低八位
                    AiBuffer[5] = AiCfgLenLo;              //这个特殊的可变参数里是字节低八位,这边也可以直接用datalength
                    AiBuffer[6] = (byte)(AiCfgAnswerLen - 5);      //回应帧总的字节数量(不含设备地址，功能码，起始地址，CRC校验码)

                    // A checked box sends 0x0000 and an unchecked box sends 0xFFFF. Bytes 7 and 8
                    // hold no other values in this method.
                    if (this.closeAiUpdateButton.Checked == true)
                    {
                        AiBuffer[7] = 0x00;
                        AiBuffer[8] = 0x00;
                    }
                    else
                    {
                        AiBuffer[7] = 0xff;
                        AiBuffer[8] = 0xff;
                    }
                    // The (int) cast drops any fraction, then only the low 16 bits are sent, high
                    // byte first: 1000 gives 0x03, 0xE8.
                    AiBuffer[9] = (byte)(((int)aiReportTime.Value) >> 8);      //Ai更新频率高位
                    AiBuffer[10] = (byte)((int)aiReportTime.Value);        //Ai更新频率低位
                    // K and B are packed like the report time. A value above 65535 or below zero
                    // keeps only its low 16 bits.
                    AiBuffer[11] = (byte)(((int)ai1K.Value) >> 8);
                    AiBuffer[12] = (byte)((int)ai1K.Value);
                    AiBuffer[13] = (byte)(((int)ai1B.Value) >> 8);
                    AiBuffer[14] = (byte)((int)ai1B.Value);
                    // Index 0 sends 0x0001. Any other index, including -1, sends 0x0002.
                    if (this.ai1ReportMode.SelectedIndex == 0)
                    {
                        AiBuffer[15] = 0x00;
                        AiBuffer[16] = 0x01;
                    }
                    else
                    {
                        AiBuffer[15] = 0x00;
                        AiBuffer[16] = 0x02;
                    }

                    // Min at 17 and 18 and max at 19 and 20 close the channel 1 block that began
                    // at 11.
                    AiBuffer[17] = (byte)(((int)ai1Min.Value) >> 8);
                    AiBuffer[18] = (byte)((int)ai1Min.Value);
                    AiBuffer[19] = (byte)(((int)ai1Max.Value) >> 8);
                    AiBuffer[20] = (byte)((int)ai1Max.Value);

                    // The CRC covers the 21 bytes before index 21, and the
                    // two CRC bytes go there low byte first.
                    crc = CRC_GetModbus16(AiBuffer, 21);       //计算CRC校验码
                    AiBuffer[21] = (byte)(crc);
                    AiBuffer[22] = (byte)(crc >> 8);
                    UsartSendCommand(AiBuffer);
                }
                else
                {
                    // The 53 bytes are 7 header bytes, the 4-byte shared block, four 10-byte
                    // channel blocks and 2 CRC bytes. Channel n starts at 11 + 10 × (n − 1): 11,
                    // 21, 31 and 41.
                    byte[] AiBuffer = new byte[53];
                    ushort crc = 0;
                    AiBuffer[0] = DeviceAddr;
                    AiBuffer[1] = 0x10;                         //写保持寄存器标识地址
                    AiBuffer[2] = 0x02;                         //配置清单里modbus指令类型
                    AiBuffer[3] = 0x10;                         //该条modbus指令是写第几个的字节的高八位
                    AiBuffer[4] = 0x00;                         //该条modbus指令是写第几个的字节的低八位
                    AiBuffer[5] = AiCfgLenLo;              //这个特殊的可变参数里是字节低八位,这边也可以直接用datalength
                    AiBuffer[6] = (byte)(AiCfgAnswerLen - 5);      //回应帧总的字节数量(不含设备地址，功能码，起始地址，CRC校验码)

                    if (this.closeAiUpdateButton.Checked == true)
                    {
                        AiBuffer[7] = 0x00;
                        AiBuffer[8] = 0x00;
                    }
                    else
                    {
                        AiBuffer[7] = 0xff;
                        AiBuffer[8] = 0xff;
                    }
                    // The shared block and channel 1 use the same offsets as the one-channel
                    // frame.
                    AiBuffer[9] = (byte)(((int)aiReportTime.Value) >> 8);            //Ai更新频率高位
                    AiBuffer[10] = (byte)((int)aiReportTime.Value);             //Ai更新频率低位
                    AiBuffer[11] = (byte)(((int)ai1K.Value) >> 8);
                    AiBuffer[12] = (byte)((int)ai1K.Value);
                    AiBuffer[13] = (byte)(((int)ai1B.Value) >> 8);
                    AiBuffer[14] = (byte)((int)ai1B.Value);
                    if (this.ai1ReportMode.SelectedIndex == 0)
                    {
                        AiBuffer[15] = 0x00;
                        AiBuffer[16] = 0x01;
                    }
                    else
                    {
                        AiBuffer[15] = 0x00;
                        AiBuffer[16] = 0x02;
                    }

                    AiBuffer[17] = (byte)(((int)ai1Min.Value) >> 8);
                    AiBuffer[18] = (byte)((int)ai1Min.Value);
                    AiBuffer[19] = (byte)(((int)ai1Max.Value) >> 8);
                    AiBuffer[20] = (byte)((int)ai1Max.Value);
                    // Channel 2 starts at 21, ten bytes after channel 1, in the same K, B, mode,
                    // min, max order.
                    AiBuffer[21] = (byte)(((int)ai2K.Value) >> 8);
                    AiBuffer[22] = (byte)((int)ai2K.Value);
                    AiBuffer[23] = (byte)(((int)ai2B.Value) >> 8);
                    AiBuffer[24] = (byte)((int)ai2B.Value);
                    if (this.ai2ReportMode.SelectedIndex == 0)
                    {
                        AiBuffer[25] = 0x00;
                        AiBuffer[26] = 0x01;
                    }
                    else
                    {
                        AiBuffer[25] = 0x00;
                        AiBuffer[26] = 0x02;
                    }

                    AiBuffer[27] = (byte)(((int)ai2Min.Value) >> 8);
                    AiBuffer[28] = (byte)((int)ai2Min.Value);
                    AiBuffer[29] = (byte)(((int)ai2Max.Value) >> 8);
                    AiBuffer[30] = (byte)((int)ai2Max.Value);
                    // Channel 3 starts at 31.
                    AiBuffer[31] = (byte)(((int)ai3K.Value) >> 8);
                    AiBuffer[32] = (byte)((int)ai3K.Value);
                    AiBuffer[33] = (byte)(((int)ai3B.Value) >> 8);
                    AiBuffer[34] = (byte)((int)ai3B.Value);
                    if (this.ai3ReportMode.SelectedIndex == 0)
                    {
                        AiBuffer[35] = 0x00;
                        AiBuffer[36] = 0x01;
                    }
                    else
                    {
                        AiBuffer[35] = 0x00;
                        AiBuffer[36] = 0x02;
                    }
                    AiBuffer[37] = (byte)(((int)ai3Min.Value) >> 8);
                    AiBuffer[38] = (byte)((int)ai3Min.Value);
                    AiBuffer[39] = (byte)(((int)ai3Max.Value) >> 8);
                    AiBuffer[40] = (byte)((int)ai3Max.Value);
                    // Channel 4 starts at 41, and its max at 49 and 50 is the last data byte.
                    AiBuffer[41] = (byte)(((int)ai4K.Value) >> 8);
                    AiBuffer[42] = (byte)((int)ai4K.Value);
                    AiBuffer[43] = (byte)(((int)ai4B.Value) >> 8);
                    AiBuffer[44] = (byte)((int)ai4B.Value);
                    if (this.ai4ReportMode.SelectedIndex == 0)
                    {
                        AiBuffer[45] = 0x00;
                        AiBuffer[46] = 0x01;
                    }
                    else
                    {
                        AiBuffer[45] = 0x00;
                        AiBuffer[46] = 0x02;
                    }
                    AiBuffer[47] = (byte)(((int)ai4Min.Value) >> 8);
                    AiBuffer[48] = (byte)((int)ai4Min.Value);
                    AiBuffer[49] = (byte)(((int)ai4Max.Value) >> 8);
                    AiBuffer[50] = (byte)((int)ai4Max.Value);
                    // The CRC covers indices 0 to 50 and goes low byte first into 51 and 52.
                    crc = CRC_GetModbus16(AiBuffer, 51);       //计算CRC校验码
                    AiBuffer[51] = (byte)(crc);
                    AiBuffer[52] = (byte)(crc >> 8);
                    UsartSendCommand(AiBuffer);
                }
                // This runs for either model, and only after a send attempt that did not throw.
                AnswerFlag = SaveAiConfigAnswer;
                initSaveCfgTimer();
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }

        /// <summary>
        /// Sends the settings of two analog outputs in a single 29-byte frame, with no model check.
        /// Each output has a 10-byte block: pin voltage, output value, auxiliary value, a one-byte
        /// command parsed from hex text, and one more 16-bit value.
        /// </summary>
        private void AOVolSaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] SendBuffer = new byte[29];
                ushort crc = 0;
                SendBuffer[0] = DeviceAddr;
                SendBuffer[1] = 0x10;
                SendBuffer[2] = 0x02;
                SendBuffer[3] = 0x80;
                SendBuffer[4] = 0x00;
                // The header declares 10 registers and 20 data bytes. That matches the data at
                // indices 7 to 26: two 10-byte output blocks.
                SendBuffer[5] = 10;

                SendBuffer[6] = 20;//AO读取功能

                // Each numeric control is truncated to an integer and sent as its low 16 bits,
                // high byte first.
                SendBuffer[7] = (byte)(((int)AO1Vol.Value) >> 8);//AO 引脚电压
                SendBuffer[8] = (byte)((int)AO1Vol.Value);
                SendBuffer[9] = (byte)(((int)AO_Out1.Value) >> 8);//输出1
                SendBuffer[10] = (byte)((int)AO_Out1.Value);
                SendBuffer[11] = (byte)(((int)AO_Hold1.Value) >> 8);//辅助1
                SendBuffer[12] = (byte)((int)AO_Hold1.Value);
                // The high byte of this 16-bit field is fixed at zero, and the low byte comes from
                // the hex text.
                SendBuffer[13] = 0x00;
                // Convert.ToByte with base 16 reads the text as hexadecimal: "1A" gives 26. Text
                // that is not hex, or that is above FF, throws. The catch then shows the error and
                // nothing is sent.
                SendBuffer[14] = Convert.ToByte(AO1_Addr.Text, 16);//AO1指令
                SendBuffer[15] = (byte)(((int)AO_Inreg_1.Value) >> 8);
                SendBuffer[16] = (byte)((int)AO_Inreg_1.Value);

                // Output 2's block starts at 17, ten bytes after output 1's block at 7.
                SendBuffer[17] = (byte)(((int)AO2Vol.Value) >> 8);//AO 引脚电压
                SendBuffer[18] = (byte)((int)AO2Vol.Value);
                SendBuffer[19] = (byte)(((int)AO_Out2.Value) >> 8);//输出2
                SendBuffer[20] = (byte)((int)AO_Out2.Value);
                SendBuffer[21] = (byte)(((int)AO_Hold2.Value) >> 8);//辅助2
                SendBuffer[22] = (byte)((int)AO_Hold2.Value);
                SendBuffer[23] = 0x00;
                SendBuffer[24] = Convert.ToByte(AO2_Addr.Text, 16);//AO2指令
                SendBuffer[25] = (byte)(((int)AO_Inreg_2.Value) >> 8);
                SendBuffer[26] = (byte)((int)AO_Inreg_2.Value);

                // The CRC covers the 27 bytes before index 27 and is
                // stored there, low byte first.
                crc = CRC_GetModbus16(SendBuffer, 27);       //计算CRC校验码
                SendBuffer[27] = (byte)(crc);
                SendBuffer[28] = (byte)(crc >> 8);
                UsartSendCommand(SendBuffer);
                // AnswerFlag is set and the timer started only after UsartSendCommand returns
                // without throwing.
                AnswerFlag = SaveAoConfigAnswer;
                initSaveCfgTimer();
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }

        /// <summary>
        /// Sends the serial-port settings: the work mode, the baud rate, the stop-bit, data-bit and
        /// parity codes, and four heartbeat blocks. Each heartbeat block is 20 bytes: a 16-bit
        /// time, a 16-bit length and a 16-byte text slot.
        /// </summary>
        private void SaveCfgUart_Click(object sender, EventArgs e)
        {
            try
            {
                // The 97 bytes are 7 header bytes, 2 mode bytes, 3 baud bytes, 3 code bytes, four
                // 20-byte heartbeat blocks and 2 CRC bytes: 7 + 2 + 3 + 3 + 80 + 2 = 97.
                byte[] UartBuffer = new byte[97];
                ushort crc = 0;
                UartBuffer[0] = DeviceAddr;
                UartBuffer[1] = 0x10;
                UartBuffer[2] = 0x03;
                UartBuffer[3] = 0x10;
                UartBuffer[4] = 0x00;
                // This sets 44 registers and 88 bytes, which is exactly the data at indices 7 to
                // 94.
                UartBuffer[5] = 44;
                UartBuffer[6] = 88;
                // Index 0 sends 0x0001. Any other index, including -1, sends 0x0002.
                if (this.workMode.SelectedIndex == 0)
                {
                    UartBuffer[7] = 0x00;
                    UartBuffer[8] = 0x01;
                }
                else
                {
                    UartBuffer[7] = 0x00;
                    UartBuffer[8] = 0x02;
                }
                // Convert.ToInt32 throws on text that is not a whole number, so nothing is sent.
                // The rate is stored as three big-endian bytes: 115200 is 0x01C200, giving 0x01,
                // 0xC2, 0x00. Any bits above 24 are dropped.
                int Baud = Convert.ToInt32(usartBaud.Text);
                UartBuffer[9] = (byte)(Baud >> 16);
                UartBuffer[10] = (byte)(Baud >> 8);
                UartBuffer[11] = (byte)(Baud);
                // Indices 0 to 2 map to codes 1 to 3. Any other index leaves the byte at its
                // initial 0.
                if (usartStopBit.SelectedIndex == 0)
                {
                    UartBuffer[12] = 0x01;
                }
                else if (usartStopBit.SelectedIndex == 1)
                {
                    UartBuffer[12] = 0x02;
                }
                else if (usartStopBit.SelectedIndex == 2)
                {
                    UartBuffer[12] = 0x03;
                }
                // Index 0 sends code 1. Any other index, including -1, sends code 2.
                if (usartDataBit.SelectedIndex == 0)
                {
                    UartBuffer[13] = 0x01;
                }
                else
                {
                    UartBuffer[13] = 0x02;
                }
                // As with stop bits, an index outside 0 to 2 leaves the parity byte at 0.
                if (usartParity.SelectedIndex == 0)
                {
                    UartBuffer[14] = 0x01;
                }
                else if (usartParity.SelectedIndex == 1)
                {
                    UartBuffer[14] = 0x02;
                }
                else if (usartParity.SelectedIndex == 2)
                {
                    UartBuffer[14] = 0x03;
                }
                // These locals are reused for each heartbeat block and are reset before the next
                // one.
                string Text = null;
                byte[] Compart = null;
                int length = 0;
                // Heartbeat block n starts at 15 + 20 × (n − 1), with the time in its first two
                // bytes.
                UartBuffer[15] = (byte)(((int)usartHeartTime1.Value) >> 8);
                UartBuffer[16] = (byte)((int)usartHeartTime1.Value);
                // Index 1 means the text is ASCII and is converted to hex text first. Any other
                // index takes the text as hex digits, with spaces allowed.
                if (usartHeartType1.SelectedIndex == 1)
                {
                    Text = AsciiStringToHexString(usartHeartText1.Text).Replace(" ", "");
                }
                else
                {
                    Text = usartHeartText1.Text.Replace(" ", "");
                }
                Compart = HexStringToByte(Text);
                length = Compart.Length;
                // Over-long heartbeats are cut to 16 bytes after the warning, and the save still
                // goes ahead.
                if (length > 16)
                {
                    MessageBox.Show("串口1输入数据大于上限16个字符,已自动截断");
                    length = 16;
                }
                // The length goes high byte first, and it is never more than 16.
                UartBuffer[17] = (byte)(length >> 8);
                UartBuffer[18] = (byte)(length);
                // The length is capped at 16, so the copy stays within indices 19 to 34. Unused
                // slot bytes stay 0.
                Buffer.BlockCopy(Compart, 0, UartBuffer, 19, length);

                Text = null;
                Compart = null;
                length = 0;
                // Block 2 starts at 35: time at 35 and 36, length at 37 and 38, text at 39 to 54.
                UartBuffer[35] = (byte)(((int)usartHeartTime2.Value) >> 8);
                UartBuffer[36] = (byte)((int)usartHeartTime2.Value);
                if (usartHeartType2.SelectedIndex == 1)
                {
                    Text = AsciiStringToHexString(usartHeartText2.Text).Replace(" ", "");
                }
                else
                {
                    Text = usartHeartText2.Text.Replace(" ", "");
                }
                Compart = HexStringToByte(Text);
                length = Compart.Length;
                if (length > 16)
                {
                    MessageBox.Show("串口2输入数据大于上限16个字符,已自动截断");
                    length = 16;
                }
                UartBuffer[37] = (byte)(length >> 8);
                UartBuffer[38] = (byte)(length);
                Buffer.BlockCopy(Compart, 0, UartBuffer, 39, length);

                Text = null;
                Compart = null;
                length = 0;
                // Block 3 starts at 55: time, length, then text at 59 to 74.
                UartBuffer[55] = (byte)(((int)usartHeartTime3.Value) >> 8);
                UartBuffer[56] = (byte)((int)usartHeartTime3.Value);
                if (usartHeartType3.SelectedIndex == 1)
                {
                    Text = AsciiStringToHexString(usartHeartText3.Text).Replace(" ", "");
                }
                else
                {
                    Text = usartHeartText3.Text.Replace(" ", "");
                }
                Compart = HexStringToByte(Text);
                length = Compart.Length;
                if (length > 16)
                {
                    MessageBox.Show("串口3输入数据大于上限16个字符,已自动截断");
                    length = 16;
                }
                UartBuffer[57] = (byte)(length >> 8);
                UartBuffer[58] = (byte)(length);
                Buffer.BlockCopy(Compart, 0, UartBuffer, 59, length);

                Text = null;
                Compart = null;
                length = 0;
                // Block 4 starts at 75. Its text slot at 79 to 94 ends just before the CRC.
                UartBuffer[75] = (byte)(((int)usartHeartTime4.Value) >> 8);
                UartBuffer[76] = (byte)((int)usartHeartTime4.Value);
                if (usartHeartType4.SelectedIndex == 1)
                {
                    Text = AsciiStringToHexString(usartHeartText4.Text).Replace(" ", "");
                }
                else
                {
                    Text = usartHeartText4.Text.Replace(" ", "");
                }
                Compart = HexStringToByte(Text);
                length = Compart.Length;
                if (length > 16)
                {
                    MessageBox.Show("串口4输入数据大于上限16个字符,已自动截断");
                    length = 16;
                }
                UartBuffer[77] = (byte)(length >> 8);
                UartBuffer[78] = (byte)(length);
                Buffer.BlockCopy(Compart, 0, UartBuffer, 79, length);

                // The CRC covers indices 0 to 94 and goes low byte first into 95 and 96.
                crc = CRC_GetModbus16(UartBuffer, 95);       //计算CRC校验码
                UartBuffer[95] = (byte)(crc);
                UartBuffer[96] = (byte)(crc >> 8);
                UsartSendCommand(UartBuffer);
                // This is reached only when the baud parse, the hex decoding and the send did not
                // throw.
                AnswerFlag = SaveUsartConfigAnswer;
                initSaveCfgTimer();
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }
        /// <summary>
        /// Sends two subscribe topics and two publish topics. Each topic is copied as its raw
        /// encoded bytes into its own 60-byte slot, in this order: subscribe 1, subscribe 2,
        /// publish 1, publish 2. It sets no AnswerFlag and starts no timer.
        /// </summary>
        private void SaveCfgMqttTopic()
        {
            try
            {
                // The 249 bytes are 7 header bytes, four 60-byte topic slots and 2 CRC bytes: 7 +
                // 240 + 2 = 249.
                byte[] MqttBuffer = new byte[249];
                ushort crc = 0;
                MqttBuffer[0] = DeviceAddr;
                MqttBuffer[1] = 0x10;
                MqttBuffer[2] = 0x07;
                // Byte 3 is 108 here, while SaveCfgMqtt uses 0x10 in the same position. That is
                // the only header byte, besides the counts, that tells the two MQTT frames apart.
                MqttBuffer[3] = 108;
                MqttBuffer[4] = 0x00;
                // This sets 120 registers for the 240 data bytes at indices 7 to 246.
                MqttBuffer[5] = 240 / 2;
                MqttBuffer[6] = 240;
                // The limit counts bytes in Encoding.Default, not characters, so a character that
                // encodes to two bytes counts twice. If any topic is too long, the method returns
                // before anything is sent.
                if (new[] { SubTopic1.Text, SubTopic2.Text, PubTopic1.Text, PubTopic2.Text }.Any(t => System.Text.Encoding.Default.GetByteCount(t) > 60))
                {
                    MessageBox.Show("主题长度不能超过60字节!");
                    return;
                }
                byte[] StrCompart1 = System.Text.Encoding.Default.GetBytes(SubTopic1.Text);
                // The copy uses the full encoded length, which the check above keeps inside the
                // topic's own slot.
                Buffer.BlockCopy(StrCompart1, 0, MqttBuffer, 7, StrCompart1.Length);
                // The slots start 60 bytes apart, at 7, 67, 127 and 187. A shorter topic leaves
                // the rest of its slot as zeros.
                byte[] StrCompart2 = System.Text.Encoding.Default.GetBytes(SubTopic2.Text);
                Buffer.BlockCopy(StrCompart2, 0, MqttBuffer, 67, StrCompart2.Length);
                byte[] StrCompart3 = System.Text.Encoding.Default.GetBytes(PubTopic1.Text);
                Buffer.BlockCopy(StrCompart3, 0, MqttBuffer, 127, StrCompart3.Length);
                byte[] StrCompart4 = System.Text.Encoding.Default.GetBytes(PubTopic2.Text);
                Buffer.BlockCopy(StrCompart4, 0, MqttBuffer, 187, StrCompart4.Length);

                // The CRC covers indices 0 to 246 and is written low byte first into 247 and 248.
                crc = CRC_GetModbus16(MqttBuffer, 247);       //计算CRC校验码
                MqttBuffer[247] = (byte)(crc);
                MqttBuffer[248] = (byte)(crc >> 8);
                // Unlike the click handlers, nothing is recorded after sending here.
                UsartSendCommand(MqttBuffer);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }
        /// <summary>
        /// Sends the MQTT connection settings: the keep-alive, a fixed 0xFFFF field, and then the
        /// client ID, user name and password, each in its own 60-byte slot.
        /// </summary>
        private void SaveCfgMqtt()
        {
            try
            {
                // The 193 bytes are 7 header bytes, 184 data bytes and 2 CRC bytes.
                byte[] MqttBuffer = new byte[193];
                ushort crc = 0;
                MqttBuffer[0] = DeviceAddr;
                MqttBuffer[1] = 0x10;
                MqttBuffer[2] = 0x07;
                MqttBuffer[3] = 0x10;
                MqttBuffer[4] = 0x00;
                // This sets 92 registers and 184 bytes, which is the data at indices 7 to 190.
                MqttBuffer[5] = 92;
                MqttBuffer[6] = 184;
                // The keep-alive is truncated to an integer and sent as its low 16 bits, high byte
                // first.
                MqttBuffer[7] = (byte)(((int)keepAlive.Value) >> 8);
                MqttBuffer[8] = (byte)((int)keepAlive.Value);
                // Bytes 9 and 10 do not depend on any control. They are always 0xFF, 0xFF.
                MqttBuffer[9] = 0xff;
                MqttBuffer[10] = 0xff;
                // The strings are ANSI-encoded and copied without a length or terminator. The
                // client ID slot ends at 70, and user name and password each take 60 bytes, at 71
                // and 131. A value that does not fit its slot is refused, and nothing is sent.
                if (new[] { ClientID.Text, UserName.Text, PassWord.Text }.Any(t => System.Text.Encoding.Default.GetByteCount(t) > 60))
                {
                    MessageBox.Show("ClientID、用户名和密码长度不能超过60字节!");
                    return;
                }
                // An empty field copies nothing and leaves its slot all zeros.
                byte[] StrCompart1 = System.Text.Encoding.Default.GetBytes(ClientID.Text);
                Buffer.BlockCopy(StrCompart1, 0, MqttBuffer, 11, StrCompart1.Length);
                byte[] StrCompart2 = System.Text.Encoding.Default.GetBytes(UserName.Text);
                Buffer.BlockCopy(StrCompart2, 0, MqttBuffer, 71, StrCompart2.Length);
                byte[] StrCompart3 = System.Text.Encoding.Default.GetBytes(PassWord.Text);
                Buffer.BlockCopy(StrCompart3, 0, MqttBuffer, 131, StrCompart3.Length);

                // The CRC covers indices 0 to 190 and is written low byte first into 191 and 192.
                crc = CRC_GetModbus16(MqttBuffer, 191);       //计算CRC校验码
                MqttBuffer[191] = (byte)(crc);
                MqttBuffer[192] = (byte)(crc >> 8);
                // As with the topic frame, no AnswerFlag is set and no timer is started after
                // sending.
                UsartSendCommand(MqttBuffer);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }


    }
}
