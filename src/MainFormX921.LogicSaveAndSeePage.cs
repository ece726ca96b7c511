/*
 * Builds Modbus RTU request frames from the X921 main form's controls and sends them through
 * UsartSendCommand. Each frame ends in the CRC_GetModbus16 checksum, stored low byte first. One
 * handler packs eight logic rules into a single write-multiple-registers frame, then sets
 * AnswerFlag and starts the save timer. The other handlers toggle digital outputs DO1–DO4, read
 * the digital and analog inputs, write and read the two analog outputs, and start or stop a
 * one-second auto-refresh timer. The model string in initForm.Model decides the panel layout and
 * how many inputs each read request asks for.
 */
using System;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Threading;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;

namespace FentaTor
{
    /// <summary>
    /// 主面板
    /// </summary>
    public partial class MainFormX921 : System.Windows.Forms.Form
    {
        #region X921LogicConfig

        /// <summary>
        /// Packs the eight logic rules into one 105-byte Modbus function 0x10 (write multiple
        /// registers) frame. The frame is 7 header bytes, then 8 rules of 12 bytes each in bytes
        /// 7–102, then a 2-byte CRC. Rule n starts at byte 7 + 12·(n−1) and holds two enable bytes,
        /// three input bytes, three output bytes, a command byte, a condition byte and a two-byte
        /// number sent high byte first. An exception raised before UsartSendCommand means no frame
        /// goes out; it is only shown in a message box.
        /// </summary>
        private void saveLogicCfg_Click(object sender, EventArgs e)
        {
            try
            {
                // 105 = 7 header bytes + 48 registers × 2 bytes + 2 CRC bytes. The array starts
                // zeroed, so any byte the code below skips is sent as 0.
                UInt16 length = 105;
                byte[] command = new byte[length];
                UInt16 crc = 0;
                // Byte 0 is the device address taken from DeviceAddr and byte 1 is the function
                // code 0x10.
                command[0] = DeviceAddr;
                command[1] = 0x10;
                // Bytes 2–3 give the starting register 0x0610, high byte first.
                command[2] = 0x06;
                command[3] = 0x10;
                command[4] = 0;
                // Bytes 4–5 give the register count 48, and byte 6 the data byte count 96 = 48 × 2
                // = 8 rules × 12 bytes. If the rule layout changes, these three bytes and the
                // array length must still agree.
                command[5] = 48;
                command[6] = 96;
                //逻辑1
                if (logicEnable1.Text == "禁用")
                {
                    // An enable control whose Text is exactly "禁用" writes 0xFFFF into the rule's
                    // first register. Any other text, including an empty one, writes 0x0000.
                    command[7] = 0xFF;
                    command[8] = 0xFF;
                }
                else
                {
                    command[7] = 0;
                    command[8] = 0;
                }
                // The three input bytes are written only for input index 0–3. With no selection
                // (−1) or a higher index they keep the 0 from the array initialisation.
                if (this.logicInput1.SelectedIndex >= 0 && logicInput1.SelectedIndex <= 3)
                {
                    // Condition index 0 or 1 marks the input with type byte 0x02 and address index
                    // + 16. Input index 0 gives 16 (0x10) and index 3 gives 19 (0x13).
                    if (this.logicCdt1.SelectedIndex == 0 || this.logicCdt1.SelectedIndex == 1)
                    {
                        command[9] = 0x02;
                        command[10] = 0;
                        command[11] = (byte)(logicInput1.SelectedIndex + 16);
                    }
                    else if (this.logicCdt1.SelectedIndex == 2 || this.logicCdt1.SelectedIndex == 3)
                    {
                        // Condition index 2 or 3 switches the type byte to 0x03 but keeps the same
                        // address, index + 16.
                        command[9] = 0x03;
                        command[10] = 0;
                        command[11] = (byte)(logicInput1.SelectedIndex + 16);
                    }
                    else
                    {
                        // Any other condition index, including −1 for no selection, uses type 0x03
                        // and adds 64 to the address. Input index 2 gives 2 + 16 + 64 = 82 (0x52).
                        command[9] = 0x03;
                        command[10] = 0;
                        command[11] = (byte)(logicInput1.SelectedIndex + 16 + 64);
                    }
                    
                }
                // The output bytes are a fixed 1 and 0, then the output index + 16. With no
                // selection (−1) the cast sends 15.
                command[12] = 1;
                command[13] = 0;
                command[14] = (byte)(logicOutput1.SelectedIndex + 16);
                // The command byte is the command index + 1, so the first item sends 1 and no
                // selection sends 0.
                command[15] = (byte)(logicCmd1.SelectedIndex + 1);
                // The condition byte is index + 1 (1–4) for indexes 0–3 and 255 for anything else.
                // These are the same ranges that choose the input type byte above.
                if (this.logicCdt1.SelectedIndex >= 0 && this.logicCdt1.SelectedIndex <= 3)
                {
                    command[16] = (byte)(this.logicCdt1.SelectedIndex + 1);
                }
                else
                {
                    command[16] = 255;
                }
                // The number goes out high byte first after the decimal is truncated to int; 300
                // gives 0x01 then 0x2C. Bits above 16 are dropped, so 65536 sends 0x00 0x00. A
                // value outside the int range throws, and the catch below reports it.
                command[17] = (byte)((int)logicNumber1.Value >> 8);
                // The byte cast keeps only the lowest 8 bits, which gives the low byte without a
                // mask.
                command[18] = (byte)(int)logicNumber1.Value;


                //逻辑2
                if (logicEnable2.Text == "禁用")
                {
                    // Rule 2 repeats rule 1's layout 12 bytes later: enable 19–20, input 21–23,
                    // output 24–26, command 27, condition 28, number 29–30.
                    command[19] = 0xFF;
                    command[20] = 0xFF;
                }
                else
                {
                    command[19] = 0;
                    command[20] = 0;
                }
                // Same input rules as rule 1, driven by logicInput2 and logicCdt2. Bytes 21–23
                // stay zero when no input 0–3 is selected.
                if (this.logicInput2.SelectedIndex >= 0 && logicInput2.SelectedIndex <= 3)
                {
                    if (this.logicCdt2.SelectedIndex == 0 || this.logicCdt2.SelectedIndex == 1)
                    {
                        command[21] = 0x02;
                        command[22] = 0;
                        command[23] = (byte)(logicInput2.SelectedIndex + 16);
                    }
                    else if (this.logicCdt2.SelectedIndex == 2 || this.logicCdt2.SelectedIndex == 3)
                    {
                        command[21] = 0x03;
                        command[22] = 0;
                        command[23] = (byte)(logicInput2.SelectedIndex + 16);
                    }
                    else 
                    {
                        command[21] = 0x03;
                        command[22] = 0;
                        // Input index 1 with an out-of-range condition gives 1 + 16 + 64 = 81
                        // (0x51).
                        command[23] = (byte)(logicInput2.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[24] = 1;
                command[25] = 0;
                command[26] = (byte)(logicOutput2.SelectedIndex + 16);
                command[27] = (byte)(logicCmd2.SelectedIndex + 1);
                if (this.logicCdt2.SelectedIndex >= 0 && this.logicCdt2.SelectedIndex <= 3)
                {
                    command[28] = (byte)(this.logicCdt2.SelectedIndex + 1);
                }
                else
                {
                    command[28] = 255;
                }
                command[29] = (byte)((int)logicNumber2.Value >> 8);
                command[30] = (byte)(int)logicNumber2.Value;


                //逻辑3
                if (logicEnable3.Text == "禁用")
                {
                    // Rule 3 fills bytes 31–42: enable 31–32, input 33–35, output 36–38, command
                    // 39, condition 40, number 41–42.
                    command[31] = 0xFF;
                    command[32] = 0xFF;
                }
                else
                {
                    command[31] = 0;
                    command[32] = 0;
                }
                if (this.logicInput3.SelectedIndex >= 0 && logicInput3.SelectedIndex <= 3)
                {
                    if (this.logicCdt3.SelectedIndex == 0 || this.logicCdt3.SelectedIndex == 1)
                    {
                        command[33] = 0x02;
                        command[34] = 0;
                        command[35] = (byte)(logicInput3.SelectedIndex + 16);
                    }
                    else if (this.logicCdt3.SelectedIndex == 2 || this.logicCdt3.SelectedIndex == 3)
                    {
                        command[33] = 0x03;
                        command[34] = 0;
                        command[35] = (byte)(logicInput3.SelectedIndex + 16);
                    }
                    else
                    {
                        command[33] = 0x03;
                        command[34] = 0;
                        command[35] = (byte)(logicInput3.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[36] = 1;
                command[37] = 0;
                command[38] = (byte)(logicOutput3.SelectedIndex + 16);
                command[39] = (byte)(logicCmd3.SelectedIndex + 1);
                if (this.logicCdt3.SelectedIndex >= 0 && this.logicCdt3.SelectedIndex <= 3)
                {
                    command[40] = (byte)(this.logicCdt3.SelectedIndex + 1);
                }
                else
                {
                    command[40] = 255;
                }
                // A logicNumber3 value of 1000 is sent as 0x03 then 0xE8.
                command[41] = (byte)((int)logicNumber3.Value >> 8);
                command[42] = (byte)(int)logicNumber3.Value;


                //逻辑4
                if (logicEnable4.Text == "禁用")
                {
                    // Rule 4 fills bytes 43–54: enable 43–44, input 45–47, output 48–50, command
                    // 51, condition 52, number 53–54.
                    command[43] = 0xFF;
                    command[44] = 0xFF;
                }
                else
                {
                    command[43] = 0;
                    command[44] = 0;
                }
                if (this.logicInput4.SelectedIndex >= 0 && logicInput4.SelectedIndex <= 3)
                {
                    if (this.logicCdt4.SelectedIndex == 0 || this.logicCdt4.SelectedIndex == 1)
                    {
                        command[45] = 0x02;
                        command[46] = 0;
                        command[47] = (byte)(logicInput4.SelectedIndex + 16);
                    }
                    else if (this.logicCdt4.SelectedIndex == 2 || this.logicCdt4.SelectedIndex == 3)
                    {
                        command[45] = 0x03;
                        command[46] = 0;
                        command[47] = (byte)(logicInput4.SelectedIndex + 16);
                    }
                    else 
                    {
                        command[45] = 0x03;
                        command[46] = 0;
                        // Input index 0 with an out-of-range condition gives 0 + 16 + 64 = 80
                        // (0x50).
                        command[47] = (byte)(logicInput4.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[48] = 1;
                command[49] = 0;
                command[50] = (byte)(logicOutput4.SelectedIndex + 16);
                command[51] = (byte)(logicCmd4.SelectedIndex + 1);
                if (this.logicCdt4.SelectedIndex >= 0 && this.logicCdt4.SelectedIndex <= 3)
                {
                    command[52] = (byte)(this.logicCdt4.SelectedIndex + 1);
                }
                else
                {
                    command[52] = 255;
                }
                command[53] = (byte)((int)logicNumber4.Value >> 8);
                command[54] = (byte)(int)logicNumber4.Value;

                //逻辑5
                if (logicEnable5.Text == "禁用")
                {
                    // Rule 5 fills bytes 55–66: enable 55–56, input 57–59, output 60–62, command
                    // 63, condition 64, number 65–66.
                    command[55] = 0xFF;
                    command[56] = 0xFF;
                }
                else
                {
                    command[55] = 0;
                    command[56] = 0;
                }
                if (this.logicInput5.SelectedIndex >= 0 && logicInput5.SelectedIndex <= 3)
                {
                    if (this.logicCdt5.SelectedIndex == 0 || this.logicCdt5.SelectedIndex == 1)
                    {
                        command[57] = 0x02;
                        command[58] = 0;
                        command[59] = (byte)(logicInput5.SelectedIndex + 16);
                    }
                    else if (this.logicCdt5.SelectedIndex == 2 || this.logicCdt5.SelectedIndex == 3)
                    {
                        command[57] = 0x03;
                        command[58] = 0;
                        command[59] = (byte)(logicInput5.SelectedIndex + 16);
                    }
                    else 
                    {
                        command[57] = 0x03;
                        command[58] = 0;
                        command[59] = (byte)(logicInput5.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[60] = 1;
                command[61] = 0;
                // Output index 3 gives 3 + 16 = 19 (0x13).
                command[62] = (byte)(logicOutput5.SelectedIndex + 16);
                command[63] = (byte)(logicCmd5.SelectedIndex + 1);
                if (this.logicCdt5.SelectedIndex >= 0 && this.logicCdt5.SelectedIndex <= 3)
                {
                    command[64] = (byte)(this.logicCdt5.SelectedIndex + 1);
                }
                else
                {
                    command[64] = 255;
                }
                command[65] = (byte)((int)logicNumber5.Value >> 8);
                command[66] = (byte)(int)logicNumber5.Value;

                //逻辑6
                if (logicEnable6.Text == "禁用")
                {
                    // Rule 6 fills bytes 67–78: enable 67–68, input 69–71, output 72–74, command
                    // 75, condition 76, number 77–78.
                    command[67] = 0xFF;
                    command[68] = 0xFF;
                }
                else
                {
                    command[67] = 0;
                    command[68] = 0;
                }
                if (this.logicInput6.SelectedIndex >= 0 && logicInput6.SelectedIndex <= 3)
                {
                    if (this.logicCdt6.SelectedIndex == 0 || this.logicCdt6.SelectedIndex == 1)
                    {
                        command[69] = 0x02;
                        command[70] = 0;
                        command[71] = (byte)(logicInput6.SelectedIndex + 16);
                    }
                    else if (this.logicCdt6.SelectedIndex == 2 || this.logicCdt6.SelectedIndex == 3)
                    {
                        command[69] = 0x03;
                        command[70] = 0;
                        command[71] = (byte)(logicInput6.SelectedIndex + 16);
                    }
                    else 
                    {
                        command[69] = 0x03;
                        command[70] = 0;
                        command[71] = (byte)(logicInput6.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[72] = 1;
                command[73] = 0;
                command[74] = (byte)(logicOutput6.SelectedIndex + 16);
                command[75] = (byte)(logicCmd6.SelectedIndex + 1);
                if (this.logicCdt6.SelectedIndex >= 0 && this.logicCdt6.SelectedIndex <= 3)
                {
                    command[76] = (byte)(this.logicCdt6.SelectedIndex + 1);
                }
                else
                {
                    command[76] = 255;
                }
                command[77] = (byte)((int)logicNumber6.Value >> 8);
                command[78] = (byte)(int)logicNumber6.Value;

                //逻辑7
                if (logicEnable7.Text == "禁用")
                {
                    // Rule 7 fills bytes 79–90: enable 79–80, input 81–83, output 84–86, command
                    // 87, condition 88, number 89–90.
                    command[79] = 0xFF;
                    command[80] = 0xFF;
                }
                else
                {
                    command[79] = 0;
                    command[80] = 0;
                }
                if (this.logicInput7.SelectedIndex >= 0 && logicInput7.SelectedIndex <= 3)
                {
                    if (this.logicCdt7.SelectedIndex == 0 || this.logicCdt7.SelectedIndex == 1)
                    {
                        command[81] = 0x02;
                        command[82] = 0;
                        command[83] = (byte)(logicInput7.SelectedIndex + 16);
                    }
                    else if (this.logicCdt7.SelectedIndex == 2 || this.logicCdt7.SelectedIndex == 3)
                    {
                        command[81] = 0x03;
                        command[82] = 0;
                        command[83] = (byte)(logicInput7.SelectedIndex + 16);
                    }
                    else
                    {
                        command[81] = 0x03;
                        command[82] = 0;
                        command[83] = (byte)(logicInput7.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[84] = 1;
                command[85] = 0;
                command[86] = (byte)(logicOutput7.SelectedIndex + 16);
                command[87] = (byte)(logicCmd7.SelectedIndex + 1);
                if (this.logicCdt7.SelectedIndex >= 0 && this.logicCdt7.SelectedIndex <= 3)
                {
                    command[88] = (byte)(this.logicCdt7.SelectedIndex + 1);
                }
                else
                {
                    command[88] = 255;
                }
                command[89] = (byte)((int)logicNumber7.Value >> 8);
                command[90] = (byte)(int)logicNumber7.Value;

                //逻辑8
                if (logicEnable8.Text == "禁用")
                {
                    // Rule 8 fills bytes 91–102, the last data bytes before the CRC: enable 91–92,
                    // input 93–95, output 96–98, command 99, condition 100, number 101–102.
                    command[91] = 0xFF;
                    command[92] = 0xFF;
                }
                else
                {
                    command[91] = 0;
                    command[92] = 0;
                }
                if (this.logicInput8.SelectedIndex >= 0 && logicInput8.SelectedIndex <= 3)
                {
                    if (this.logicCdt8.SelectedIndex == 0 || this.logicCdt8.SelectedIndex == 1)
                    {
                        command[93] = 0x02;
                        command[94] = 0;
                        command[95] = (byte)(logicInput8.SelectedIndex + 16);
                    }
                    else if (this.logicCdt8.SelectedIndex == 2 || this.logicCdt8.SelectedIndex == 3)
                    {
                        command[93] = 0x03;
                        command[94] = 0;
                        command[95] = (byte)(logicInput8.SelectedIndex + 16);
                    }
                    else
                    {
                        command[93] = 0x03;
                        command[94] = 0;
                        command[95] = (byte)(logicInput8.SelectedIndex + 16 + 64);
                    }
                        
                }
                command[96] = 1;
                command[97] = 0;
                command[98] = (byte)(logicOutput8.SelectedIndex + 16);
                command[99] = (byte)(logicCmd8.SelectedIndex + 1);
                if (this.logicCdt8.SelectedIndex >= 0 && this.logicCdt8.SelectedIndex <= 3)
                {
                    command[100] = (byte)(this.logicCdt8.SelectedIndex + 1);
                }
                else
                {
                    command[100] = 255;
                }
                command[101] = (byte)((int)logicNumber8.Value >> 8);
                command[102] = (byte)(int)logicNumber8.Value;

                // The CRC covers bytes 0–102, everything before the checksum. It is stored low
                // byte first at 103 and high byte at 104, as Modbus RTU expects.
                crc = CRC_GetModbus16(command, 103);
                command[103] = (byte)crc;
                command[104] = (byte)(crc >> 8);
                UsartSendCommand(command);
                // AnswerFlag is set to SaveLogicConfigAnswer only after the frame has been handed
                // to UsartSendCommand, and the save timer starts last. If the send throws, neither
                // step runs.
                AnswerFlag = SaveLogicConfigAnswer;
                initSaveCfgTimer();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 控制面板 X921
        /// <summary>
        /// Models RENRIRIX4661 and RENRIRIX2661 hide the auto-refresh control and panels 12 and 13,
        /// and move panels 18 and 14 into the freed space. All other models keep those panels but
        /// disable the DO5–DO8 and DI5–DI8 buttons.
        /// </summary>
        private void seeControlsInit() 
        {
            // The model comparison is exact and case-sensitive. Any other model string, including
            // an empty one, takes the else branch.
            if (initForm.Model == "RENRIRIX4661" || initForm.Model == "RENRIRIX2661")
            {
                autoRefresh.Visible = false;
                label94.Visible = false;
                panel12.Visible = false;
                panel13.Visible = false;
                panel18.Visible = true;
                // panel18 is placed at (12, 45) and panel14 at (12, 200), so panel14's top edge
                // sits 155 pixels below panel18's.
                panel18.Location = new System.Drawing.Point(12, 45);
                panel14.Location = new System.Drawing.Point(12, 200);
            }
            else 
            {
                do5Button.Enabled = false;
                do6Button.Enabled = false;
                do7Button.Enabled = false;
                do8Button.Enabled = false;
                di5Button.Enabled = false;
                di6Button.Enabled = false;
                di7Button.Enabled = false;
                di8Button.Enabled = false;
            }
        }
        /// <summary>
        /// Passes a fixed list of controls, one at a time, to SetDouble, each cast to Control. The
        /// list holds the see panel, the signal and version controls, the DO and DI buttons with
        /// their panels and labels, logicInput4, logicOutput5–8, logicCmd1–8, the four AI picture
        /// boxes and the ai digit controls. A control left out of the list is not passed.
        /// </summary>
        private void seeControlsDoubleBuffered() 
        {
            SetDouble((System.Windows.Forms.Control)this.setPanelSee);
            SetDouble((System.Windows.Forms.Control)this.signal);
            SetDouble((System.Windows.Forms.Control)this.version);
            SetDouble((System.Windows.Forms.Control)this.panel12);
            SetDouble((System.Windows.Forms.Control)this.label59);
            SetDouble((System.Windows.Forms.Control)this.do1Button);
            SetDouble((System.Windows.Forms.Control)this.do2Button);
            SetDouble((System.Windows.Forms.Control)this.do3Button);
            SetDouble((System.Windows.Forms.Control)this.do4Button);
            SetDouble((System.Windows.Forms.Control)this.do5Button);
            SetDouble((System.Windows.Forms.Control)this.do6Button);
            SetDouble((System.Windows.Forms.Control)this.do7Button);
            SetDouble((System.Windows.Forms.Control)this.do8Button);
            SetDouble((System.Windows.Forms.Control)this.label47);
            SetDouble((System.Windows.Forms.Control)this.label60);
            SetDouble((System.Windows.Forms.Control)this.label62);
            SetDouble((System.Windows.Forms.Control)this.label63);
            SetDouble((System.Windows.Forms.Control)this.label64);
            SetDouble((System.Windows.Forms.Control)this.label79);
            SetDouble((System.Windows.Forms.Control)this.label80);
            SetDouble((System.Windows.Forms.Control)this.label81);
            SetDouble((System.Windows.Forms.Control)this.panel13);
            SetDouble((System.Windows.Forms.Control)this.label58);
            SetDouble((System.Windows.Forms.Control)this.di1Button);
            SetDouble((System.Windows.Forms.Control)this.di2Button);
            SetDouble((System.Windows.Forms.Control)this.di3Button);
            SetDouble((System.Windows.Forms.Control)this.di4Button);
            SetDouble((System.Windows.Forms.Control)this.di5Button);
            SetDouble((System.Windows.Forms.Control)this.di6Button);
            SetDouble((System.Windows.Forms.Control)this.di7Button);
            SetDouble((System.Windows.Forms.Control)this.di8Button);
            SetDouble((System.Windows.Forms.Control)this.logicInput4);
            SetDouble((System.Windows.Forms.Control)this.label82);
            SetDouble((System.Windows.Forms.Control)this.label83);
            SetDouble((System.Windows.Forms.Control)this.label84);
            SetDouble((System.Windows.Forms.Control)this.label85);
            SetDouble((System.Windows.Forms.Control)this.label86);
            SetDouble((System.Windows.Forms.Control)this.label87);
            SetDouble((System.Windows.Forms.Control)this.label88);
            SetDouble((System.Windows.Forms.Control)this.label89);
            SetDouble((System.Windows.Forms.Control)this.logicOutput5);
            SetDouble((System.Windows.Forms.Control)this.logicOutput6);
            SetDouble((System.Windows.Forms.Control)this.logicOutput7);
            SetDouble((System.Windows.Forms.Control)this.logicOutput8);
            SetDouble((System.Windows.Forms.Control)this.logicCmd1);
            SetDouble((System.Windows.Forms.Control)this.logicCmd2);
            SetDouble((System.Windows.Forms.Control)this.logicCmd3);
            SetDouble((System.Windows.Forms.Control)this.logicCmd4);
            SetDouble((System.Windows.Forms.Control)this.logicCmd5);
            SetDouble((System.Windows.Forms.Control)this.logicCmd6);
            SetDouble((System.Windows.Forms.Control)this.logicCmd7);
            SetDouble((System.Windows.Forms.Control)this.logicCmd8);
            SetDouble((System.Windows.Forms.Control)this.panel14);
            SetDouble((System.Windows.Forms.Control)this.label61);
            SetDouble((System.Windows.Forms.Control)this.pictureBox8);
            SetDouble((System.Windows.Forms.Control)this.pictureBox9);
            SetDouble((System.Windows.Forms.Control)this.pictureBox10);
            SetDouble((System.Windows.Forms.Control)this.pictureBox24);
            SetDouble((System.Windows.Forms.Control)this.label90);
            SetDouble((System.Windows.Forms.Control)this.label91);
            SetDouble((System.Windows.Forms.Control)this.label92);
            SetDouble((System.Windows.Forms.Control)this.label93);
            // Each analog input has five controls, One to Five, so AI1–AI4 add twenty entries.
            SetDouble((System.Windows.Forms.Control)this.ai1One);
            SetDouble((System.Windows.Forms.Control)this.ai1Two);
            SetDouble((System.Windows.Forms.Control)this.ai1Three);
            SetDouble((System.Windows.Forms.Control)this.ai1Four);
            SetDouble((System.Windows.Forms.Control)this.ai1Five);
            SetDouble((System.Windows.Forms.Control)this.ai2One);
            SetDouble((System.Windows.Forms.Control)this.ai2Two);
            SetDouble((System.Windows.Forms.Control)this.ai2Three);
            SetDouble((System.Windows.Forms.Control)this.ai2Four);
            SetDouble((System.Windows.Forms.Control)this.ai2Five);
            SetDouble((System.Windows.Forms.Control)this.ai3One);
            SetDouble((System.Windows.Forms.Control)this.ai3Two);
            SetDouble((System.Windows.Forms.Control)this.ai3Three);
            SetDouble((System.Windows.Forms.Control)this.ai3Four);
            SetDouble((System.Windows.Forms.Control)this.ai3Five);
            SetDouble((System.Windows.Forms.Control)this.ai4One);
            SetDouble((System.Windows.Forms.Control)this.ai4Two);
            SetDouble((System.Windows.Forms.Control)this.ai4Three);
            SetDouble((System.Windows.Forms.Control)this.ai4Four);
            SetDouble((System.Windows.Forms.Control)this.ai4Five);
        }
        /// <summary>
        /// DO1控制。
        /// </summary>
        private void do1Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends Modbus function 0x05 (write single coil) for coil 0x0010. It writes 0xFF00
                // (on) when DO1State is false and 0x0000 (off) otherwise. This handler only reads
                // DO1State and never changes it, so a click sends the opposite of whatever the
                // field holds at that moment.
                if (DO1State == false)
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x10;
                    // 0xFF00 is sent high byte first: byte 4 = 255, byte 5 = 0.
                    command[4] = 255;
                    command[5] = 0;
                    // The CRC covers bytes 0–5 and is stored low byte first in bytes 6–7.
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x10;
                    // 0x0000 in bytes 4–5 switches the coil off.
                    command[4] = 0;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// DO2控制
        /// </summary>
        private void do2Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The same toggle as DO1, but for coil 0x0011, driven by DO2State.
                if (DO2State == false)
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x11;
                    command[4] = 255;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x11;
                    command[4] = 0;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// DO3控制
        /// </summary>
        private void do3Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The same toggle for coil 0x0012, driven by DO3State.
                if (DO3State == false)
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x12;
                    command[4] = 255;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x12;
                    command[4] = 0;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// DO4控制
        /// </summary>
        private void do4Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The same toggle for coil 0x0013, driven by DO4State; coils 0x0010–0x0013 map to
                // DO1–DO4 in order.
                if (DO4State == false)
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x13;
                    command[4] = 255;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x05;
                    command[2] = 0;
                    command[3] = 0x13;
                    command[4] = 0;
                    command[5] = 0;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// DI1请求数据。
        /// </summary>
        private void di1Button_Click(object sender, EventArgs e)
        {
            // Every DI button sends the same request, which reads all inputs at once rather than
            // only the one clicked.
            requestDIState();
        }
        /// <summary>
        /// DI2请求数据。
        /// </summary>
        private void di2Button_Click(object sender, EventArgs e)
        {
            requestDIState();
        }
        /// <summary>
        /// DI3请求数据。
        /// </summary>
        private void di3Button_Click(object sender, EventArgs e)
        {
            requestDIState();
        }
        /// <summary>
        /// DI4请求数据。
        /// </summary>
        private void di4Button_Click(object sender, EventArgs e)
        {
            requestDIState();
        }
        //请求数字输入状态。
        private void requestDIState()
        {
            try
            {
                // Builds Modbus function 0x02 (read discrete inputs) starting at input 0x0010.
                // Models RENRIRIX4931 and RENRIRIX2931 ask for 2 inputs and every other model asks
                // for 4.
                if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x02;
                    command[2] = 0;
                    command[3] = 0x10;
                    command[4] = 0;
                    // Quantity 2 goes high byte first in bytes 4–5, covering inputs 0x0010–0x0011.
                    command[5] = 2;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x02;
                    command[2] = 0;
                    command[3] = 0x10;
                    command[4] = 0;
                    // This branch differs only in byte 5: quantity 4 covers inputs 0x0010–0x0013.
                    command[5] = 4;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// AI1数据请求。
        /// </summary>
        private void pictureBox24_Click(object sender, EventArgs e)
        {
            // Every AI picture box sends the same request, which reads all analog inputs at once.
            requestAIValue();
        }
        /// <summary>
        /// AI2数据请求。
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            requestAIValue();
        }
        /// <summary>
        /// AI3数据请求。
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            requestAIValue();
        }
        /// <summary>
        /// AI4数据请求。
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            requestAIValue();
        }

        //请求模拟量输入数据。
        private void requestAIValue()
        {
            try
            {
                // Builds Modbus function 0x04 (read input registers) starting at register 0x0010.
                // The two 931 models request 1 register and every other model requests 4.
                if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x04;
                    command[2] = 0;
                    command[3] = 0x10;
                    command[4] = 0;
                    command[5] = 1;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
                else
                {
                    UInt16 length = 8;
                    byte[] command = new byte[length];
                    UInt16 crc = 0;
                    command[0] = DeviceAddr;
                    command[1] = 0x04;
                    command[2] = 0;
                    command[3] = 0x10;
                    command[4] = 0;
                    // Quantity 4 covers registers 0x0010–0x0013, one per analog input.
                    command[5] = 4;
                    crc = CRC_GetModbus16(command, 6);
                    command[6] = (byte)crc;
                    command[7] = (byte)(crc >> 8);
                    UsartSendCommand(command);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 显示0-9图片
        /// </summary>
        /// <param name="sender">显示控件</param>
        /// <param name="index">显示数字0-9</param>
        private void display(object sender, int index)
        {
            // The cast throws InvalidCastException when sender is not a PictureBox, and no handler
            // here catches it.
            PictureBox pic = (PictureBox)sender;
            switch (index)
            {
                case 0:
                    pic.Image = picture._0;
                    break;
                case 1:
                    pic.Image = picture._1;
                    break;
                case 2:
                    pic.Image = picture._2;
                    break;
                case 3:
                    pic.Image = picture._3;
                    break;
                case 4:
                    pic.Image = picture._4;
                    break;
                case 5:
                    pic.Image = picture._5;
                    break;
                case 6:
                    pic.Image = picture._6;
                    break;
                case 7:
                    pic.Image = picture._7;
                    break;
                case 8:
                    pic.Image = picture._8;
                    break;
                case 9:
                    pic.Image = picture._9;
                    break;
                // Any index outside 0–9, such as −1 or 10, shows the zero image instead of leaving
                // the previous one.
                default:
                    pic.Image = picture._0;
                    break;
            }
        }
        /// <summary>
        /// 模拟输出1。
        /// </summary>
        private void SetAO1OutValue_Click(object sender, EventArgs e)
        {
            // Sends Modbus function 0x06 (write single register) to register 0x0000 with the AO1
            // value high byte first; 1000 becomes 0x03 then 0xE8. This handler has no try block,
            // so an exception from the conversion or from UsartSendCommand leaves the handler and
            // does not reach a message box.
            UInt16 length = 8;
            byte[] command = new byte[length];
            UInt16 crc = 0;
            command[0] = DeviceAddr;
            command[1] = 0x06;
            command[2] = 0;
            command[3] = 0;
            command[4] = (byte)((int)AO1OutValue.Value >> 8);
            command[5] = (byte)(int)AO1OutValue.Value;
            crc = CRC_GetModbus16(command, 6);
            command[6] = (byte)crc;
            command[7] = (byte)(crc >> 8);
            UsartSendCommand(command);
        }
        /// <summary>
        /// 模拟输出2。
        /// </summary>
        private void SetAO2OutValue_Click(object sender, EventArgs e)
        {
            try
            {
                UInt16 length = 8;
                byte[] command = new byte[length];
                UInt16 crc = 0;
                command[0] = DeviceAddr;
                command[1] = 0x06;
                command[2] = 0;
                // Register 0x0001 carries AO2, the register right after AO1's; the value is
                // encoded the same way.
                command[3] = 1;
                command[4] = (byte)((int)AO2OutValue.Value >> 8);
                command[5] = (byte)(int)AO2OutValue.Value;
                crc = CRC_GetModbus16(command, 6);
                command[6] = (byte)crc;
                command[7] = (byte)(crc >> 8);
                UsartSendCommand(command);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 输出模拟输出量数据。
        /// </summary>
        private void GetAOOutValue_Click(object sender, EventArgs e)
        {
            try
            {
                UInt16 length = 8;
                byte[] command = new byte[length];
                UInt16 crc = 0;
                command[0] = DeviceAddr;
                // Function 0x03 (read holding registers) from register 0x0000 with quantity 2. The
                // reply therefore covers both registers that the AO1 and AO2 handlers write.
                command[1] = 0x03;
                command[2] = 0;
                command[3] = 0;
                command[4] = 0;
                command[5] = 0x02;
                crc = CRC_GetModbus16(command, 6);
                command[6] = (byte)crc;
                command[7] = (byte)(crc >> 8);
                UsartSendCommand(command);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void autoRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // refreshButton holds the toggle state. While it is false, this click turns
                // refresh on and shows the FLASHON image.
                if (refreshButton == false)
                {
                    refreshButton = true;
                    autoRefresh.BackgroundImage = picture.FLASHON;
                    // The timer is created and its Elapsed handler attached only on the first
                    // click. Later clicks re-enable the same instance, so autoRefreshTimeOut is
                    // subscribed once.
                    if (autoRefreshTimer == null)
                    {
                        // Fires every 1000 ms and repeats because AutoReset is true.
                        // System.Timers.Timer raises Elapsed on a thread-pool thread, so
                        // autoRefreshTimeOut does not run on the UI thread.
                        autoRefreshTimer = new System.Timers.Timer(1000);
                        autoRefreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(autoRefreshTimeOut);
                        autoRefreshTimer.AutoReset = true;
                        autoRefreshTimer.Enabled = true;
                    }
                    else if (autoRefreshTimer.Enabled == false)
                    {
                        autoRefreshTimer.Enabled = true;
                    }
                }
                else
                {
                    // Turning refresh off only disables the timer and keeps the instance for the
                    // next click. Any Elapsed call already running on a pool thread may still
                    // finish.
                    autoRefresh.BackgroundImage = picture.FLASHOFF;
                    autoRefreshTimer.Enabled = false;
                    refreshButton = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
