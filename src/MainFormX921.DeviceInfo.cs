/*
 * Turns form input into fixed-layout serial frames for the device's holding registers, and turns
 * some of its replies into on-screen status. Each frame holds a device address, a function code (3
 * reads registers, 16 writes several, 6 writes one), a big-endian start register and count,
 * optional data, and a two-byte checksum over all bytes before it, stored low byte first;
 * UsartSendCommand sends the finished array. Read requests set TestGetFlag to a distinct number,
 * so that field records the last requested read. A one-second timer polls the connection-log
 * register; parserTCPLog turns a status and step pair into text in tcpLog, and changeRtb3Color
 * moves that list into richTextBox3 on the UI thread. Other handlers show admin controls only
 * after a configured login, register a device ID over HTTP, scale an analog reading and build
 * HMAC-SHA1-signed MQTT login fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Timers;
using System.Net.Sockets;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using HttpSender;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        #region 读取服务平台
        /// <summary>
        /// Reads 22 registers starting at 0x1026 (bytes 16 and 38, so 16*256+38 = 4134). This is
        /// the same 44-byte group block that button10_Click_1 writes.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Eight bytes: address, function, start register high and low, count high and low,
                // then checksum low and high.
                byte[] output = new byte[8];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 3;//命令
                output[2] = 16;
                output[3] = 38;
                output[4] = 0;
                output[5] = 22;
                // The checksum covers bytes 0 to 5, and its low byte is stored first, as in every
                // frame in this file.
                crc = CRC_GetModbus16(output, 6);
                output[6] = (byte)crc;
                output[7] = (byte)(crc >> 8);

                UsartSendCommand(output);
                // The flag is set after the send, so if UsartSendCommand throws, the flag keeps
                // its old value.
                TestGetFlag = 7;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 写设备组
        /// <summary>
        /// Writes the whole 22-register group block at 0x1026 in one request. The 53 bytes are 7
        /// header bytes, 44 data bytes and 2 checksum bytes. The data holds the group mode at 7-8,
        /// the group ID at 9-28, the password at 29-48 and one more register at 49-50.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[53];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 16;//命令
                output[2] = 16;
                output[3] = 38;
                output[4] = 0;
                output[5] = 22;
                // Byte count of the data that follows: 22 registers times 2.
                output[6] = 44;

                //判断组模式格式是否正确
                if (groupMode.SelectedIndex == 0)
                {
                    // The first list entry stores 0x0000 in the mode register; any other entry
                    // stores 0xFFFF.
                    output[7] = 0;
                    output[8] = 0;
                }
                else
                {
                    output[7] = 0xff;
                    output[8] = 0xff;
                }

                //判断组ID格式,并转字符数组成byte数组
                if (!Regex.IsMatch(textBox1.Text, "^[0-9a-zA-Z]+$")) 
                {
                    MessageBox.Show("组ID中不允许有字母和数字以外的字符!");
                    return;
                }
                // The pattern above also rejects empty text. Length counts characters, but the
                // pattern allows only ASCII letters and digits, which encode to one byte each, so
                // at most 20 bytes reach the 20-byte field.
                if (textBox1.Text.Length > 20){
                    MessageBox.Show("组ID长度不能大于20个字节");
                    return;
                }
                byte[] tmpTopic1 = Encoding.Default.GetBytes(textBox1.Text);
                // Bytes after the ID stay zero from the array allocation, so a short ID is
                // zero-padded. For example, "G01" fills bytes 9-11 and leaves bytes 12-28 at zero.
                Buffer.BlockCopy(tmpTopic1, 0, output, 9, tmpTopic1.Length);

                //判断组密码格式,并转字符数组成byte数组
                if (!Regex.IsMatch(textBox2.Text, "^[0-9a-zA-Z]+$"))
                {
                    MessageBox.Show("组密码中不允许有字母和数字以外的字符!");
                    return;
                }
                if (textBox2.Text.Length > 20)
                {
                    MessageBox.Show("组密码长度不能大于20个字节");
                    return;
                }
                byte[] tmpPassword1 = Encoding.Default.GetBytes(textBox2.Text);
                // Same checks and zero padding for the password field, bytes 29 to 48.
                Buffer.BlockCopy(tmpPassword1, 0, output, 29, tmpPassword1.Length);

                // The high byte of the last register is always zero; the low byte carries the
                // radio choice.
                output[49] = 0;

                if (radioButton1.Checked){
                    // The low byte is 1 when radioButton1 is checked, otherwise 2.
                    output[50] = 1;
                }else{
                    output[50] = 2;
                }


                // 51 is the count of all bytes before the two checksum bytes.
                crc = CRC_GetModbus16(output, 51);
                output[51] = (byte)crc;
                output[52] = (byte)(crc >> 8);

                UsartSendCommand(output);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        #endregion

        #region 进入管理员权限
        /// <summary>
        /// Toggles the login controls. Hiding them also hides getIDFromCloud, so that button
        /// appears again only after another successful login in confirmButton_Click.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            if(labelUser.Visible == false){
                labelUser.Visible = true;
                UserContent.Visible = true;
                labelPassword.Visible = true;
                PasswordContent.Visible = true;
                confirmButton.Visible = true;
            }else{
                labelUser.Visible = false;
                UserContent.Visible = false;
                labelPassword.Visible = false;
                PasswordContent.Visible = false;
                confirmButton.Visible = false;

                getIDFromCloud.Visible = false;
            }
        }
        #endregion

        #region 输入用户名口令后显示设备组和绿色上传的字段
        private void confirmButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values come from the app settings. A missing key reads as null, which no
                // text box text equals. A mismatch does nothing and shows no message.
                if (UserContent.Text == ConfigurationManager.AppSettings["AdminUser"] && PasswordContent.Text == ConfigurationManager.AppSettings["AdminPassword"]){
                    getIDFromCloud.Visible = true;
                    getIDFromCloud.Focus();
                    // Invoke runs changeRtbColor on the thread that owns richTextBox1. It writes a
                    // timestamp line first, then the note, each on a new line.
                    richTextBox1.Invoke(new showData(changeRtbColor), new object[] { defineColor, "\n" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss fff") });
                    richTextBox1.Invoke(new showData(changeRtbColor), new object[] { noteColor,"\n成功进入管理员权限!非官方人员禁止操作!"});
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        #endregion

        #region 获取CPUID
        /// <summary>
        /// Reads 8 registers (16 bytes) starting at 0x1080 (16*256+128 = 4224); flag value 2 marks
        /// this read.
        /// </summary>
        private void getCPUID_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[8];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 3;//命令
                output[2] = 16;
                output[3] = 128;
                output[4] = 0;
                output[5] = (byte)8;
                crc = CRC_GetModbus16(output, 6);
                output[6] = (byte)crc;
                output[7] = (byte)(crc >> 8);
                UsartSendCommand(output);
                TestGetFlag = 2;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 写入DEVID
        /// <summary>
        /// Writes 8 registers (16 bytes) starting at 0x1088 (4232), right after the 8 registers
        /// read by getCPUID_Click.
        /// </summary>
        private void writeDEVID_Click(object sender, EventArgs e)
        {
            try
            {
                // The check counts characters, not bytes. The copy below takes exactly the first
                // 16 bytes of the encoded text.
                if (SuperDevID.Text.Length != 16)
                {
                    MessageBox.Show("DEVID格式错误,请检查!");
                }
                else
                {
                    byte[] output = new byte[25];
                    UInt16 crc = 0;

                    output[0] = DeviceAddr;
                    output[1] = 16;//命令
                    output[2] = 16;
                    output[3] = 136;
                    output[4] = 0;
                    output[5] = (byte)8;
                    // 16 data bytes follow: 8 registers times 2.
                    output[6] = 16;
                    byte[] tmpDEVID = System.Text.Encoding.Default.GetBytes(SuperDevID.Text);
                    Buffer.BlockCopy(tmpDEVID, 0, output, 7, 16);
                    // 23 is the 7 header bytes plus the 16 ID bytes.
                    crc = CRC_GetModbus16(output, 23);
                    output[23] = (byte)crc;
                    output[24] = (byte)(crc >> 8);
                    UsartSendCommand(output);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        #endregion

        #region 从云端获取DEVID
        /// <summary>
        /// Sends two form posts. The first is a login with the ERP credentials from app settings,
        /// and its reply is not read. The second is a registration that sends the CPU ID text,
        /// initForm.Model and the version text.
        /// </summary>
        private void getDEVID_Click(object sender, EventArgs e)
        {
            try
            {
                //获取token
                string result = Sender.Post("http://erp.example/index.php/erp/login/loginAjax?", "username=" + ConfigurationManager.AppSettings["ErpUser"] + "&password=" + ConfigurationManager.AppSettings["ErpPassword"]);

                result = Sender.Post("http://erp.example/index.php/erp/DeviceManage/registerDeviceId?", "deviceId=" + SuperCPUID.Text + "&model=" + initForm.Model + "&version=" + VERContent.Text);
                
                // When the reply lacks "status":1, the code takes the 16 characters after the
                // dev_no key. IndexOf points at the d; 6 characters pass dev_no and 3 more pass
                // quote, colon, quote. So "dev_no":"0123456789ABCDEF" yields 0123456789ABCDEF. If
                // the key is absent or the reply is too short, Substring throws and the catch
                // shows the message.
                if (!result.Contains("\"status\":1"))
                {
                    SuperDevID.Text = result.Substring(result.IndexOf("dev_no") + 9, 16);
                }else{
                    // Otherwise the raw reply text goes into the ID box.
                    SuperDevID.Text = result;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        #endregion

        #region 获取CCID
        /// <summary>
        /// Reads 10 registers (20 bytes) starting at 0x1110 (17*256+16 = 4368); flag value 3.
        /// </summary>
        private void getCCID_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[8];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 3;//命令
                output[2] = 17;
                output[3] = 16;
                output[4] = 0;
                output[5] = 10;
                crc = CRC_GetModbus16(output, 6);
                output[6] = (byte)crc;
                output[7] = (byte)(crc >> 8);
                
                UsartSendCommand(output);
                TestGetFlag = 3;

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 获取信号强度
        /// <summary>
        /// Reads 20 registers (40 bytes) starting at 0x111A (4378); flag value 5.
        /// </summary>
        private void getQCSQ_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[8];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 3;//命令
                output[2] = 17;
                output[3] = 26;
                output[4] = 0;
                output[5] = 20;
                crc = CRC_GetModbus16(output, 6);
                output[6] = (byte)crc;
                output[7] = (byte)(crc >> 8);
                UsartSendCommand(output);
                TestGetFlag = 5;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Expects a comma-separated string: first a network mode, then one or two signed integers.
        /// Each recognised mode sets all three signal bars, using each field's value band to pick
        /// the image.
        /// </summary>
        private void parserQCSQ(string strCSQ)
        {
            try
            {
                string[] tstring = strCSQ.Split(',');
                // The mode field keeps its quote characters, so it is compared with
                // "\"NOSERVICE\"", quotes included.
                if (tstring[0] == "\"NOSERVICE\"")
                {
                    QCSQ2G.Image = picture.g2_0;
                    QCSQ3G.Image = picture.g3_0;
                    QCSQ4G.Image = picture.g4_0;
                    return;
                }else if(tstring[0] == "\"GSM\""){
                    // Convert.ToInt32 throws on text that is not an integer, and a missing field
                    // throws IndexOutOfRange. Both land in the catch, possibly after some images
                    // have already changed.
                    Int32 rssi = Convert.ToInt32(tstring[1]);
                    // 2G bands: -107 and below gives level 2, up to -101 gives 3, up to -91 gives
                    // 4, and above -91 gives 5.
                    if (rssi <= -107){
                        QCSQ2G.Image = picture.g2_2;
                    }else if (rssi > -107 && rssi <= -101){
                        QCSQ2G.Image = picture.g2_3;
                    }else if (rssi > -101 && rssi <= -91){
                        QCSQ2G.Image = picture.g2_4;
                    }else if (rssi>-91){
                        QCSQ2G.Image = picture.g2_5;
                    }
                    QCSQ3G.Image = picture.g3_0;
                    QCSQ4G.Image = picture.g4_0; 
                }else if (tstring[0] == "\"WCDMA\""){
                    Int32 rssi = Convert.ToInt32(tstring[1]);
                    if (rssi <= -107){
                        QCSQ2G.Image = picture.g2_2;
                    }else if (rssi > -107 && rssi <= -101){
                        QCSQ2G.Image = picture.g2_3;
                    }else if (rssi > -101 && rssi <= -91){
                        QCSQ2G.Image = picture.g2_4;
                    }else if (rssi > -91){
                        QCSQ2G.Image = picture.g2_5;
                    }

                    // The third field drives the 3G bar. For example, -97 is above -100 and at
                    // most -95, so it gives g3_2.
                    rssi = Convert.ToInt32(tstring[2]);
                    if (rssi <= -100) {
                        QCSQ3G.Image = picture.g3_1;
                    }else if (rssi > -100 && rssi <= -95){
                        QCSQ3G.Image = picture.g3_2;
                    }else if (rssi > -95 && rssi <= -80){
                        QCSQ3G.Image = picture.g3_3;
                    }else if (rssi > -80 && rssi <= -70){
                        QCSQ3G.Image = picture.g3_4;
                    }else if (rssi>-70){
                        QCSQ3G.Image = picture.g3_5;
                    }
                    QCSQ4G.Image = picture.g4_0; 
                }else if(tstring[0] == "\"TDSCDMA\""){
                    Int32 rssi = Convert.ToInt32(tstring[1]);
                    if (rssi <= -107){
                        QCSQ2G.Image = picture.g2_2;
                    }else if (rssi > -107 && rssi <= -101){
                        QCSQ2G.Image = picture.g2_3;
                    }else if (rssi > -101 && rssi <= -91){
                        QCSQ2G.Image = picture.g2_4;
                    }else if (rssi > -91){
                        QCSQ2G.Image = picture.g2_5;
                    }
                    rssi = Convert.ToInt32(tstring[2]);
                    if (rssi <= -100){
                        QCSQ3G.Image = picture.g3_1;
                    }else if (rssi > -100 && rssi <= -95){
                        QCSQ3G.Image = picture.g3_2;
                    }else if (rssi > -95 && rssi <= -80){
                        QCSQ3G.Image = picture.g3_3;
                    }else if (rssi > -80 && rssi <= -70){
                        QCSQ3G.Image = picture.g3_4;
                    }else if (rssi > -70){
                        QCSQ3G.Image = picture.g3_5;
                    }
                    QCSQ4G.Image = picture.g4_0; 
                }else if(tstring[0] == "\"LTE\""){
                    Int32 rssi = Convert.ToInt32(tstring[1]);
                    if (rssi <= -107){
                        QCSQ2G.Image = picture.g2_2;
                    }else if (rssi > -107 && rssi <= -101){
                        QCSQ2G.Image = picture.g2_3;
                    }else if (rssi > -101 && rssi <= -91){
                        QCSQ2G.Image = picture.g2_4;
                    }else if (rssi > -91){
                        QCSQ2G.Image = picture.g2_5;
                    }

                    // For LTE the third field drives the 4G bar. For example, "\"LTE\",-95,-100"
                    // gives 2G level 4 (above -101, at most -91) and 4G level 3 (above -105, at
                    // most -95), and resets the 3G bar to 0.
                    rssi = Convert.ToInt32(tstring[2]);
                    if (rssi <= -115)
                    {
                        QCSQ4G.Image = picture.g4_1;
                    }else if (rssi > -115 && rssi <= -105){
                        QCSQ4G.Image = picture.g4_2;
                    }else if (rssi > -105 && rssi <= -95){
                        QCSQ4G.Image = picture.g4_3;
                    }else if (rssi > -95 && rssi <= -85){
                        QCSQ4G.Image = picture.g4_4;
                    }else if (rssi > -85){
                        QCSQ4G.Image = picture.g4_5;
                    }
                    QCSQ3G.Image = picture.g3_0;
                }else if(tstring[0] == "\"CDMA\""){
                    // The CDMA-family modes clear all three bars. A mode string that matches no
                    // branch leaves the images as they were.
                    QCSQ2G.Image = picture.g2_0; 
                    QCSQ3G.Image = picture.g3_0;
                    QCSQ4G.Image = picture.g4_0; 
                }else if (tstring[0] == "\"EVDO\""){
                    QCSQ2G.Image = picture.g2_0;
                    QCSQ3G.Image = picture.g3_0;
                    QCSQ4G.Image = picture.g4_0; 
                }else if (tstring[0] == "\"CDMA-EVDO\""){
                    QCSQ2G.Image = picture.g2_0; 
                    QCSQ3G.Image = picture.g3_0;
                    QCSQ4G.Image = picture.g4_0; 
                }
            }catch(Exception err){
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 打开串口
        /// <summary>
        /// Writes one register at 0x1025 (4133): 0xFFFF when the button reads 打开, otherwise 0x0000.
        /// The button text is not changed here.
        /// </summary>
        private void button6_Click_2(object sender, EventArgs e)
        {
            try
            {
                if (button6.Text == "打开")
                {
                    // Both branches build the same frame; only bytes 4 and 5 differ.
                    byte[] output = new byte[8];
                    UInt16 crc = 0;

                    output[0] = DeviceAddr;
                    output[1] = 6;//命令
                    output[2] = 16;
                    output[3] = 37;
                    output[4] = 255;
                    output[5] = 255;
                    crc = CRC_GetModbus16(output, 6);
                    output[6] = (byte)crc;
                    output[7] = (byte)(crc >> 8);
                    UsartSendCommand(output);
                }
                else
                {
                    byte[] output = new byte[8];
                    UInt16 crc = 0;

                    output[0] = DeviceAddr;
                    output[1] = 6;//命令
                    output[2] = 16;
                    output[3] = 37;
                    output[4] = 0;
                    output[5] = 0;
                    crc = CRC_GetModbus16(output, 6);
                    output[6] = (byte)crc;
                    output[7] = (byte)(crc >> 8);
                    UsartSendCommand(output);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 启动定时器
        /// <summary>
        /// Starts or stops the log poll. The timer is created on the first start only; later starts
        /// just re-enable it.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (button7.Text == "启动")
                {
                    button7.Text = "关闭";
                    if (getTCPLogTimer == null)
                    {
                        // A 1000 ms period with AutoReset keeps it firing until disabled. With no
                        // synchronizing object, Elapsed runs on a thread-pool thread, not the UI
                        // thread.
                        getTCPLogTimer = new System.Timers.Timer(1000);
                        getTCPLogTimer.Elapsed += new System.Timers.ElapsedEventHandler(getTCPLogTimeOut);
                        getTCPLogTimer.AutoReset = true;
                        getTCPLogTimer.Enabled = true;
                    }
                    else if (getTCPLogTimer.Enabled != true)
                    {
                        getTCPLogTimer.Enabled = true;
                    }
                }
                else
                {
                    button7.Text = "启动";
                    // Disabling keeps the instance and its handler for the next start.
                    getTCPLogTimer.Enabled = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 定时获取LOG进度
        /// <summary>
        /// Interlocked.Exchange returns the old value. The tick that finds 0 stores 1 and sends; a
        /// tick that arrives while a send is still running sees 1 and is skipped.
        /// </summary>
        public void getTCPLogTimeOut(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (Interlocked.Exchange(ref ingetTCPLogTimer, 1) == 0)
                {
                    // Unlike the button-driven reads, the flag is set before sending, so it
                    // already reads 6 once this frame is out.
                    TestGetFlag = 6;
                    byte[] output = new byte[8];
                    UInt16 crc = 0;

                    // Reads one register at 0x1180 (17*256+128 = 4480).
                    output[0] = DeviceAddr;
                    output[1] = 3;//命令
                    output[2] = 17;
                    output[3] = 128;
                    output[4] = 0;
                    output[5] = (byte)1;
                    crc = CRC_GetModbus16(output, 6);
                    output[6] = (byte)crc;
                    output[7] = (byte)(crc >> 8);
                    UsartSendCommand(output);
                    // The guard is reset on both the normal and the catch path, so one failed send
                    // does not block every later tick.
                    Interlocked.Exchange(ref ingetTCPLogTimer, 0);
                }
            }
            catch (Exception err)
            {
                Interlocked.Exchange(ref ingetTCPLogTimer, 0);
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 清除
        private void button8_Click_1(object sender, EventArgs e)
        {
            // Clears only the display; tcpLog is already emptied by every flush.
            richTextBox3.Clear();
        }

        /// <summary>
        /// Moves the caret to the end so the chosen color applies to new text. It then writes each
        /// pending entry with a time prefix and a line break, and empties the list so each entry
        /// appears once.
        /// </summary>
        public void changeRtb3Color(Color color, List<string> msg) 
        {
            richTextBox3.Select(richTextBox3.Text.Length, 0);
            richTextBox3.SelectionColor = color;
            foreach(string item in msg){
                richTextBox3.AppendText(DateTime.Now.ToString("hh:mm:ss fff ") + item + "\r\n");
            }
            msg.Clear();
            richTextBox3.Focus();
        }

        public void parserTCPLog(byte status, byte atNumber)
        {
            // Packs the pair into one number, status*256+atNumber, and adds text only when that
            // number differs from the last one. For example, status 1 at step 5 gives 261; further
            // 261s add nothing; status 4 then gives 1029 and logs the success line. A value of 0
            // always passes, so repeated start-up reports each add a line.
            if ((status * 256) + atNumber==0 || lastAtNumber != (status * 256) + atNumber){
                // The number is stored before the switch, so a pair that adds no text still counts
                // as seen: a status outside 1 to 4, or a step above 18.
                lastAtNumber = (status * 256) + atNumber;
                switch (atNumber)
                {
                    case 0:
                        // Step 0 is logged whatever the status byte holds.
                        tcpLog.Add("模块启动中...");
                        break;
                    case 1:
                        // Status codes for each step: 1 waiting for the reply, 2 timed out, 3
                        // error, 4 success.
                        if (status == 1) tcpLog.Add("正在发送AT命令,等待回复...");
                        else if (status == 2) tcpLog.Add("AT命令发送超时!");
                        else if (status == 3) tcpLog.Add("AT命令发送错误!");
                        else if (status == 4) tcpLog.Add("AT命令发送成功!");
                        break;
                    case 2:
                        if (status == 1) tcpLog.Add("正在查询SIM卡状态,等待回复...");
                        else if (status == 2) tcpLog.Add("SIM卡命令发送超时!");
                        else if (status == 3) tcpLog.Add("SIM卡命令发送错误!");
                        else if (status == 4) tcpLog.Add("SIM卡准备就绪!");
                        break;
                    case 3:
                        if (status == 1) tcpLog.Add("正在查询SIM卡卡号,等待回复...");
                        else if (status == 2) tcpLog.Add("SIM卡号命令发送超时!");
                        else if (status == 3) tcpLog.Add("SIM卡号命令发送错误!");
                        else if (status == 4) tcpLog.Add("SIM卡号获取成功!");
                        break;
                    case 4:
                        if (status == 1) tcpLog.Add("正在获取MNC,等待回复...");
                        else if (status == 2) tcpLog.Add("MNC命令发送超时!");
                        else if (status == 3) tcpLog.Add("MNC命令发送错误!");
                        else if (status == 4) tcpLog.Add("MNC获取成功!");
                        break;
                    case 5:
                        if (status == 1) tcpLog.Add("正在注册CREG,等待回复...");
                        else if (status == 2) tcpLog.Add("CREG命令发送超时!");
                        else if (status == 3) tcpLog.Add("CREG命令发送错误!");
                        else if (status == 4) tcpLog.Add("CREG注册成功!");
                        break;
                    case 6:
                        if (status == 1) tcpLog.Add("正在注册CGREG,等待回复...");
                        else if (status == 2) tcpLog.Add("CGREG命令发送超时!");
                        else if (status == 3) tcpLog.Add("CGREG命令发送错误!");
                        else if (status == 4) tcpLog.Add("CGREG注册成功!");
                        break;
                    case 7:
                        if (status == 1) tcpLog.Add("正在注册CEREG,等待回复...");
                        else if (status == 2) tcpLog.Add("CEREG命令发送超时!");
                        else if (status == 3) tcpLog.Add("CEREG命令发送错误!");
                        else if (status == 4) tcpLog.Add("CEREG注册成功!");
                        break;
                    case 8:
                        if (status == 1) tcpLog.Add("正在设置APN,等待回复...");
                        else if (status == 2) tcpLog.Add("APN命令发送超时!");
                        else if (status == 3) tcpLog.Add("APN命令发送错误!");
                        else if (status == 4) tcpLog.Add("APN设置成功!");
                        break;
                    case 9:
                        if (status == 1) tcpLog.Add("正在激活移动场景,等待回复...");
                        else if (status == 2) tcpLog.Add("激活移动场景命令发送超时!");
                        else if (status == 3) tcpLog.Add("激活移动场景命令发送错误!");
                        else if (status == 4) tcpLog.Add("激活移动场景设置成功!");
                        break;
                    case 10:
                        if (status == 1) tcpLog.Add("正在去激活移动场景,等待回复...");
                        else if (status == 2) tcpLog.Add("去激活移动场景命令发送超时!");
                        else if (status == 3) tcpLog.Add("去激活移动场景命令发送错误!");
                        else if (status == 4) tcpLog.Add("去激活移动场景设置成功!");
                        break;
                    case 11:
                        if (status == 1) tcpLog.Add("正在打开SOCKET,等待回复...");
                        else if (status == 2) tcpLog.Add("打开SOCKET命令发送超时!");
                        else if (status == 3) tcpLog.Add("打开SOCKET命令发送错误!");
                        else if (status == 4) tcpLog.Add("打开SOCKET成功!");
                        break;
                    case 12:
                        if (status == 1) tcpLog.Add("正在关闭SOCKET,等待回复...");
                        else if (status == 2) tcpLog.Add("关闭SOCKET命令发送超时!");
                        else if (status == 3) tcpLog.Add("关闭SOCKET命令发送错误!");
                        else if (status == 4) tcpLog.Add("关闭SOCKET成功!");
                        break;
                    case 13:
                        if (status == 1) tcpLog.Add("正在查询信号强度,等待回复...");
                        else if (status == 2) tcpLog.Add("查询信号命令发送超时!");
                        else if (status == 3) tcpLog.Add("查询信号命令发送错误!");
                        else if (status == 4) tcpLog.Add("查询信号成功!");
                        break;
                    case 14:
                        if (status == 1) tcpLog.Add("正在关闭回显,等待回复...");
                        else if (status == 2) tcpLog.Add("关闭回显命令发送超时!");
                        else if (status == 3) tcpLog.Add("关闭回显命令发送错误!");
                        else if (status == 4) tcpLog.Add("关闭回显成功!");
                        break;
                    case 15:
                        if (status == 1) tcpLog.Add("正在查询场景是否激活成功,等待回复...");
                        else if (status == 2) tcpLog.Add("查询场景命令发送超时!");
                        else if (status == 3) tcpLog.Add("查询场景命令发送错误!");
                        else if (status == 4) tcpLog.Add("查询场景成功!");
                        break;
                    case 16:
                        if (status == 1) tcpLog.Add("正在发送数据,等待回复...");
                        else if (status == 2) tcpLog.Add("发送数据命令发送超时!");
                        else if (status == 3) tcpLog.Add("发送数据命令发送错误!");
                        else if (status == 4) tcpLog.Add("发送数据成功!");
                        break;
                    case 17:
                        if (status == 1) tcpLog.Add("正在确认发送数据,等待回复...");
                        else if (status == 2) tcpLog.Add("确认发送数据命令发送超时!");
                        else if (status == 3) tcpLog.Add("确认发送数据命令发送错误!");
                        else if (status == 4) tcpLog.Add("确认发送数据成功!");
                        break;
                    case 18:
                        if (status == 1) tcpLog.Add("正在设置TCP接收数据格式,等待回复...");
                        else if (status == 2) tcpLog.Add("设置TCP接收数据格式命令发送超时!");
                        else if (status == 3) tcpLog.Add("设置TCP接收数据格式命令发送错误!");
                        else if (status == 4) tcpLog.Add("设置TCP接收数据格式成功!");
                        break;
                }
                // Invoke blocks until changeRtb3Color has run on richTextBox3's thread, which also
                // empties tcpLog. It runs for every new number, even when nothing was added.
                richTextBox3.Invoke(new showLog(changeRtb3Color), new object[] { noteColor, tcpLog });
            }

        }
        #endregion

        #region 保存密码
        /// <summary>
        /// Writes 10 registers (20 bytes) at 0x1018 (4120), holding the text's bytes followed by
        /// zero padding.
        /// </summary>
        private void savePassword_Click(object sender, EventArgs e)
        {
            // Counts encoded bytes, not characters. Rejecting 20 or more leaves at most 19 bytes,
            // so the 20-byte field always ends with at least one zero byte. Empty text is allowed
            // and sends 20 zero bytes.
            if (Encoding.Default.GetByteCount(SNContent.Text) >= 20)
            {
                MessageBox.Show("密码长度需小于20位");
                return;
            }

            byte[] output = new byte[29];
            UInt16 crc = 0;

            output[0] = DeviceAddr;
            output[1] = 16;//命令
            output[2] = 16;
            output[3] = 24;
            output[4] = 0;
            output[5] = 10;
            output[6] = 20;
            
            byte[] EthernetSN = Encoding.Default.GetBytes(SNContent.Text);
            Buffer.BlockCopy(EthernetSN, 0, output, 7, EthernetSN.Length);
            // 27 is the 7 header bytes plus the 20 data bytes.
            crc = CRC_GetModbus16(output, 27);
            output[27] = (byte)crc;
            output[28] = (byte)(crc >> 8);
            UsartSendCommand(output);
        }
        #endregion

        #region 保存升级方式
        /// <summary>
        /// Writes one register at 0x1023 (4131) holding the list index plus one. The first entry
        /// sends 1, and no selection (index -1) sends 0.
        /// </summary>
        private void saveUpdateMode_Click(object sender, EventArgs e)
        {
            byte[] output = new byte[8];
            UInt16 crc = 0;

            output[0] = DeviceAddr;
            output[1] = 6;//命令
            output[2] = 16;
            output[3] = 35;
            output[4] = 0;
            output[5] = (byte)(updateCombobox.SelectedIndex + 1);
            crc = CRC_GetModbus16(output, 6);
            output[6] = (byte)crc;
            output[7] = (byte)(crc >> 8);
            UsartSendCommand(output);
        }
        #endregion

        #region 读取模拟量配置
        /// <summary>
        /// Reads the 2 registers at 0x103C (4156) that button13_Click_1 writes; flag value 8.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[8];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 3;//命令
                output[2] = 16;
                output[3] = 60;
                output[4] = 0;
                output[5] = (byte)2;
                crc = CRC_GetModbus16(output, 6);
                output[6] = (byte)crc;
                output[7] = (byte)(crc >> 8);
                UsartSendCommand(output);
                TestGetFlag = 8;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 写入模拟量配置
        /// <summary>
        /// Writes two registers at 0x103C, one for each numeric box: 4 data bytes and 13 bytes in
        /// all.
        /// </summary>
        private void button13_Click_1(object sender, EventArgs e)
        {
            try
            {
                byte[] output = new byte[13];
                UInt16 crc = 0;

                output[0] = DeviceAddr;
                output[1] = 16;//命令
                output[2] = 16;
                output[3] = 60;
                output[4] = 0;
                output[5] = (byte)2;
                output[6] = 4;
                // Each value is cut to its low 16 bits and sent high byte first. For example, 4000
                // becomes 0x0F, 0xA0.
                output[7] = (byte)((int)numericUpDown1.Value >> 8);
                output[8] = (byte)((int)numericUpDown1.Value);
                output[9] = (byte)((int)numericUpDown2.Value >> 8);
                output[10] = (byte)((int)numericUpDown2.Value);
                crc = CRC_GetModbus16(output, 11);
                output[11] = (byte)crc;
                output[12] = (byte)(crc >> 8);
                UsartSendCommand(output);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 公式计算
        /// <summary>
        /// Linear scaling in which the AI bounds act as if divided by 1000 but the source value
        /// does not. With AIMin 4000, AIMax 20000, ValueMin 0 and ValueMax 100: k = 100*1000/16000
        /// = 6.25 and v = 0 - 4000*6.25/1000 = -25. A source of 12 then gives 12*6.25 - 25 = 50.00,
        /// followed by the unit text.
        /// </summary>
        private void Calculate_Click(object sender, EventArgs e)
        {
            try
            {
                // Equal AI bounds divide by zero in double arithmetic, which gives infinity or NaN
                // instead of an exception.
                double k = (double)(ValueMax.Value - ValueMin.Value) * 1000/ (((double)AIMaxValue.Value-(double)AIMinValue.Value));
                double v = (double)ValueMin.Value - ((double)AIMinValue.Value * k/1000);
                double result = Convert.ToDouble(SrcValue.Text) * k + v;
                DesValue.Text = result.ToString("0.00") + Unit.Text;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// When the box is emptied, it refills with "mA" and selects it so the next keystroke
        /// replaces it. Setting Text raises this event again, but the text is no longer empty, so
        /// it stops there.
        /// </summary>
        private void SrcValue_TextChanged(object sender, EventArgs e)
        {
            if (SrcValue.Text == "")
            {
                SrcValue.Text = "mA";
                SrcValue.SelectAll();
            }
        }
        #endregion

        #region 阿里云MQTT配置
        /// <summary>
        /// Builds the MQTT client ID, user name, password and host name from the device name,
        /// product key, device secret and the chosen region.
        /// </summary>
        private void generate_Click(object sender, EventArgs e)
        {
            // The client ID carries the security mode 3 and the signing method between vertical
            // bars.
            clientIDAli.Text = deviceName.Text + "|securemode=3,signmethod=hmacsha1|";
            userNameAli.Text = deviceName.Text + "&" + productKey.Text;
            // The signed string joins fixed key names with their values in the order clientId,
            // deviceName, productKey, using the device name as the client ID value. For example,
            // device d1 with product p1 signs "clientIdd1deviceNamed1productKeyp1".
            passwordAli.Text = hmacsha1(deviceSecret.Text, "clientId" + deviceName.Text + "deviceName"+ deviceName.Text + "productKey" + productKey.Text);

            string region = "";

            // The first checked region wins; with none checked, the region part of the host is
            // empty.
            if (Region1.Checked) region = "cn-qingdao";
            else if(Region2.Checked) region = "cn-beijing";
            else if(Region3.Checked) region = "cn-zhangjiakou";
            else if (Region4.Checked) region = "cn-huhehaote";
            else if (Region5.Checked) region = "cn-hangzhou";
            else if (Region6.Checked) region = "cn-shanghai";
            else if (Region7.Checked) region = "cn-shenzhen";
            else if (Region8.Checked) region = "cn-chengdu";
            linkServerAli.Text = productKey.Text + ".iot-as-mqtt." + region + ".aliyuncs.com";
        }

        /// <summary>
        /// Keys HMAC-SHA1 with the UTF-8 bytes of the secret and returns the 20-byte digest as 40
        /// uppercase hex characters, with BitConverter's dashes removed.
        /// </summary>
        public static string hmacsha1(string secret, string strOrgData)//加密后的字符串(使用hmacsha1算法)
        {
            HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret));
            byte[] orgBytes = Encoding.UTF8.GetBytes(strOrgData);
            byte[] hmacBytes = hmac.ComputeHash(orgBytes);
            return BitConverter.ToString(hmacBytes, 0).Replace("-", "").ToUpper();
        }
        #endregion

        /// <summary>
        /// Empty handler; clicking the label does nothing.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; changing the port selection runs no code here.
        /// </summary>
        private void PortChoose_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; changing the baud rate selection runs no code here.
        /// </summary>
        private void baudrate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
