/*
 * Builds and sends Modbus "write multiple registers" (function 0x10) frames that store the
 * device's network settings, taken from the form's fields. Each frame is a fresh array: device
 * address, function code, start register, register count, byte count, the data, and then a CRC in
 * low-byte-first order. The network save sets AnswerFlag and starts the save timer, so the HTTP
 * block is sent only after the device acknowledges the first frame. Text fields are zero-padded or
 * cut to fixed slots. The file also handles HEX or text entry for the registration content and the
 * enable toggles for eight logic rules.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        #region 联网参数保存

        /// <summary>
        /// Writes the network block at 0x0511 (94 registers) in the layout that read steps 7-10
        /// decode: APN address, name and password, mode, address, port, registration and
        /// heartbeat. Step 16 acknowledges it and goes on to the HTTP or MQTT block.
        /// </summary>
        private void SaveCfgNorth_Click(object sender, EventArgs e)
        {
            try
            {
                // 197 bytes are 7 header bytes, 188 data bytes (94 registers × 2) and 2 CRC bytes.
                // Bytes that no field writes stay zero, including the high byte of each one-byte
                // register value.
                byte[] netBuffer = new byte[197];
                ushort crc = 0;
                netBuffer[0] = DeviceAddr;
                netBuffer[1] = 0x10;
                netBuffer[2] = 0x05;
                netBuffer[3] = 0x11;
                netBuffer[4] = 0x00;
                netBuffer[5] = 94;
                netBuffer[6] = 188;
                CopyNetText(apnAddr.Text, netBuffer, 7, 22);
                CopyNetText(apnName.Text, netBuffer, 29, 22);
                CopyNetText(apnPassword.Text, netBuffer, 51, 22);
                // Byte 73 is the high byte of this register and stays 0. Combo indexes are sent
                // 1-based, so the first item is sent as 1.
                netBuffer[74] = (byte)(netMode.SelectedIndex + 1);
                CopyNetText(netAddr.Text, netBuffer, 75, 66);
                // The port is sent big-endian in bytes 141–142, for example 8080 = 0x1F90 gives
                // 0x1F and 0x90. Values above 65535 lose their upper bits.
                netBuffer[141] = (byte)((int)netPort.Value >> 8);
                netBuffer[142] = (byte)((int)netPort.Value);
                // Register type index 4 is sent as 15, and every other index as index + 1. For
                // example, index 0 gives 1 and index 3 gives 4.
                netBuffer[144] = (byte)(regType.SelectedIndex == 4 ? 15 : regType.SelectedIndex + 1);
                netBuffer[146] = (byte)(regLocation.SelectedIndex + 1);
                // The length word is at 147–148 and the content takes up to 20 bytes at 149–168,
                // so byte 169 (the high byte of the heartbeat type) stays zero.
                CopyNetContent(regContent.Text, regContType.SelectedIndex, netBuffer, 147);
                netBuffer[170] = (byte)(heartType.SelectedIndex + 1);
                netBuffer[171] = (byte)((int)heartTime.Value >> 8);
                netBuffer[172] = (byte)((int)heartTime.Value);
                // The length word is at 173–174 and the content is at 175–194, which is the last
                // data byte before the CRC at 195.
                CopyNetContent(heartContent.Text, heartContType.SelectedIndex, netBuffer, 173);

                crc = CRC_GetModbus16(netBuffer, 195);       //计算CRC校验码
                netBuffer[195] = (byte)(crc);
                netBuffer[196] = (byte)(crc >> 8);
                UsartSendCommand(netBuffer);
                // The flag is set after the frame has been handed to UsartSendCommand, and the
                // save timer is started.
                AnswerFlag = 16;
                initSaveCfgTimer();
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }

        /// <summary>
        /// Writes the HTTP block at 0x056F (105 registers): mode word, 128-byte URL and 80-byte
        /// key. Called by step 16; step 17 acknowledges it.
        /// </summary>
        private void SaveCfgHttp()
        {
            try
            {
                // 219 bytes are the 7-byte header, 210 data bytes (1 mode register + 64 URL
                // registers + 40 key registers) and the CRC. Byte 7, the high byte of the mode,
                // stays 0.
                byte[] httpBuffer = new byte[219];
                ushort crc = 0;
                httpBuffer[0] = DeviceAddr;
                httpBuffer[1] = 0x10;
                httpBuffer[2] = 0x05;
                httpBuffer[3] = 0x6F;
                httpBuffer[4] = 0x00;
                httpBuffer[5] = 105;
                httpBuffer[6] = 210;
                httpBuffer[8] = (byte)(httpMode.SelectedIndex + 1);
                CopyNetText(httpUrl.Text, httpBuffer, 9, 128);
                CopyNetText(httpKey.Text, httpBuffer, 137, 80);

                crc = CRC_GetModbus16(httpBuffer, 217);       //计算CRC校验码
                httpBuffer[217] = (byte)(crc);
                httpBuffer[218] = (byte)(crc >> 8);
                UsartSendCommand(httpBuffer);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message).ToString());
            }
        }

        /// <summary>
        /// The text is copied into a slot of fixed size. Shorter text leaves the rest of the slot
        /// zero, because the buffer is new. Longer text is cut at the slot size, so a full slot has
        /// no zero terminator. Encoding.Default can give more bytes than characters for non-ASCII
        /// text.
        /// </summary>
        private static void CopyNetText(string text, byte[] buffer, int offset, int slot)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            Buffer.BlockCopy(bytes, 0, buffer, offset, Math.Min(bytes.Length, slot));
        }

        /// <summary>
        /// A 16-bit length, then up to 20 content bytes, given as HEX (type 0) or as text.
        /// </summary>
        private static void CopyNetContent(string text, int type, byte[] buffer, int offset)
        {
            // In HEX mode, text that is not hex makes HexStringToByte throw. The caller's catch
            // then shows the message and no frame is sent.
            byte[] bytes = type == 0 ? HexStringToByte(text) : Encoding.Default.GetBytes(text);
            int length = Math.Min(bytes.Length, 20);
            // Only the low byte of the length word is written. The high byte stays zero, which is
            // enough because the length is capped at 20.
            buffer[offset + 1] = (byte)length;
            Buffer.BlockCopy(bytes, 0, buffer, offset + 2, length);
        }

        /// <summary>
        /// Changing to HEX shows the current text as hex pairs. Changing away converts the hex back
        /// to ASCII text, and does this only when something other than spaces is left. Hex that is
        /// not valid is reported in a message box and the text stays as it was.
        /// </summary>
        private void regContType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (regContType.SelectedIndex == 0)
                {
                    regContent.Text = AsciiStringToHexString(regContent.Text);
                }
                else if (regContent.Text.Replace(" ", "").Length > 0)
                {
                    regContent.Text = HexStringToString(regContent.Text.Replace(" ", ""), Encoding.ASCII);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void regContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (regContType.SelectedIndex == 0)
            {
                // The key is made upper case before the check, so typing a–f is accepted. Setting
                // Handled to true drops any key that is not a hex digit, a space or a backspace.
                // In text mode every key passes.
                e.KeyChar = Char.ToUpper(e.KeyChar);
                e.Handled = "0123456789ABCDEF \b".IndexOf(e.KeyChar) < 0;
            }
        }

        #endregion

        #region 联动使能

        /// <summary>
        /// Each of button5–button12 toggles the matching logicEnable1–logicEnable8 button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable1); }
        private void button6_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable2); }
        private void button7_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable3); }
        private void button8_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable4); }
        private void button9_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable5); }
        private void button10_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable6); }
        private void button11_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable7); }
        private void button12_Click(object sender, EventArgs e) { logicEnableToggle(logicEnable8); }

        /// <summary>
        /// "禁用" (red) means the rule is on and the button turns it off; "启用" (green) the other way.
        /// </summary>
        private void logicEnableToggle(Button logicEnable)
        {
            if (logicEnable.Text == "禁用")
            {
                logicEnable.Text = "启用";
                logicEnable.BackColor = Color.ForestGreen;
            }
            else
            {
                logicEnable.Text = "禁用";
                logicEnable.BackColor = Color.Firebrick;
            }
        }

        #endregion
    }
}
