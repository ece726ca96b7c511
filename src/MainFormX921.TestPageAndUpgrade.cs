/*
 * Runs the test and upgrade page of the main form by building 8-byte Modbus RTU frames and sending
 * them through UsartSendCommand. A timer polls the device in a three-step cycle, and buttons read
 * the device ID, read or toggle the GPS register, and send restart, reset or upgrade commands to
 * register 0x1024. Another button converts coordinates through a web service and shows them on a
 * local map page. The handlers share DeviceAddr, refreshFlag, the inautoRefreshTimer guard,
 * TestGetFlag, binBuffer and binVersion. The upgrade buttons stay disabled until openBinFile_Click
 * accepts a firmware file, and the upgrade handlers then read that file again from the path shown
 * in binFile.
 */
#region 引用命名空间

using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;
using System.IO;
using System.IO.Ports;
using System.Resources;

using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using HttpSender;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace FentaTor
{
    public partial class MainFormX921 : Form
    {
        #region 界面处理
        private void MainFormX921_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            MessageBox.Show("示例设备制造商", "版权所有");
        }
        private void button4_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Timer callback that sends one read request per tick, rotating through three function
        /// codes. Other models ask for 4 items where the two named models ask for 1 or 2.
        /// </summary>
        public void autoRefreshTimeOut(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Interlocked.Exchange sets the flag to 1 and returns its old value, so only a
                // tick that finds 0 does any work. A tick that arrives while a previous one is
                // still inside is dropped rather than queued, and refreshFlag is not advanced for
                // it.
                if (0 == Interlocked.Exchange(ref inautoRefreshTimer, 1))
                {
                    // refreshFlag % 3 picks the request for this tick: 0 sends function 0x01, 1
                    // sends function 0x02, 2 sends function 0x04, all from address 0x0010. For
                    // example, values 0, 1, 2, 3 give 0x01, 0x02, 0x04, 0x01.
                    if ((refreshFlag % 3) == 0)
                    {
                        // Models RENRIRIX4931 and RENRIRIX2931 are asked for a different quantity than other
                        // models (bytes 4-5 of the frame), 1 here against 4 in the else branch.
                        if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                        {
                            // Frame layout: device address, function code, start address high and
                            // low, quantity high and low, then two CRC bytes filled in below.
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x01, 0x00, 0x10, 0x00, 0x01, 0, 0 }; //前8个字节
                            ushort check16;

                            // The CRC covers only the first 6 bytes and is stored low byte first,
                            // as Modbus RTU expects. For example, a CRC of 0x1234 puts 0x34 in
                            // byte 6 and 0x12 in byte 7.
                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }else
                        {
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x01, 0x00, 0x10, 0x00, 0x04, 0, 0 }; //前8个字节
                            ushort check16;

                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }
                        
                    }
                    else if ((refreshFlag % 3) == 1)
                    {
                        if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                        {
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x02, 0x00, 0x10, 0x00, 0x02, 0, 0 }; //前8个字节
                            ushort check16;

                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }else
                        {
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x02, 0x00, 0x10, 0x00, 0x04, 0, 0 }; //前8个字节
                            ushort check16;

                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }
                        
                    }
                    else if ((refreshFlag % 3) == 2)
                    {
                        if (initForm.Model == "RENRIRIX4931" || initForm.Model == "RENRIRIX2931")
                        {
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x04, 0x00, 0x10, 0x00, 0x01, 0, 0 }; //前8个字节
                            ushort check16;

                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }else
                        {
                            byte[] data_PRO = new byte[8] { DeviceAddr, 0x04, 0x00, 0x10, 0x00, 0x04, 0, 0 }; //前8个字节
                            ushort check16;

                            check16 = CRC_GetModbus16(data_PRO, 6);
                            data_PRO[6] = (byte)(check16 & 0xff);
                            data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                            UsartSendCommand(data_PRO);
                        }
                        
                    }
                    // refreshFlag only advances after a frame was sent without an exception. After
                    // a failed send the same request is tried again on the next tick.
                    refreshFlag++;
                    // The guard is released here, or in the catch if anything above throws.
                    Interlocked.Exchange(ref inautoRefreshTimer, 0);
                }
            }
            catch (Exception ex)
            {
                // Releasing the guard here keeps one exception from blocking every later tick.
                Interlocked.Exchange(ref inautoRefreshTimer, 0);
                MessageBox.Show(ex.Message);
            }
        }

        private void webBrowserMousemove(object sender, HtmlElementEventArgs e)
        {
            // Moving the mouse over the loaded page gives the page's document the focus.
            webBrowser1.Document.Focus();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The handler is attached to the document that has just finished loading, so each new
            // load needs its own attachment.
            webBrowser1.Document.MouseMove += webBrowserMousemove;
        }
        #endregion
        #region test定时器
        private void button11_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Sends the current text of both fields as "longitude,latitude" with from=1 and
                // to=5, and gets the reply back as a JSON string.
                string jsonStr = Sender.Post("http://api.map.baidu.com/geoconv/v1/?", "coords=" + this.Longitude.Text + "," + this.latitude.Text + "&from=1&to=5&ak=YOUR_BAIDU_MAP_AK");
                // The raw text is checked for a zero status before parsing. Any other status
                // leaves both fields unchanged and shows no message.
                if (jsonStr.Contains("\"status\":0"))
                {
                    JObject jo = (JObject)JsonConvert.DeserializeObject(jsonStr);
                    // Only the first element of the result array is used because of the break
                    // below, and an empty array changes nothing. Its x goes to Longitude and its y
                    // to latitude.
                    JArray jarray = JArray.Parse(jo["result"].ToString());
                    foreach (JToken jlog in jarray)
                    {
                        this.Longitude.Text = ((JObject)jlog)["x"].ToString();
                        this.latitude.Text = ((JObject)jlog)["y"].ToString();
                        // The converted values are read back from the text boxes and passed as
                        // doubles to the page's setLocation script function. If no document is
                        // loaded, the ?. skips the call.
                        webBrowser1.Document?.InvokeScript("setLocation", new object[] { Convert.ToDouble(this.Longitude.Text), Convert.ToDouble(this.latitude.Text) });
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void getGPS_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads 0x33 (51) holding registers starting at 0x112E, which is the same register
                // that setGPS_Click_1 writes.
                byte[] data_PRO = new byte[8] { DeviceAddr, 0x03, 0x11, 0x2E, 0x00, 0x33, 0, 0 }; //前8个字节
                ushort check16;

                check16 = CRC_GetModbus16(data_PRO, 6);
                data_PRO[6] = (byte)(check16 & 0xff);
                data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                UsartSendCommand(data_PRO);

                // TestGetFlag is set only after the send returns. If the send throws, the flag
                // keeps its previous value.
                TestGetFlag = 4;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void setGPS_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Writes a single register (function 0x06) at 0x112E. The value in bytes 4 and 5
                // is filled in from the combo box below.
                byte[] data_PRO = new byte[8] { DeviceAddr, 0x06, 0x11, 0x2E, 0x00, 0x00, 0, 0 }; //前8个字节
                ushort check16;
                // Index 0 writes 0x0000 and index 1 writes 0xFFFF after the warning.
                if (this.enableGPS.SelectedIndex == 0)
                {
                    data_PRO[4] = 0x00;
                    data_PRO[5] = 0x00;
                }else if (this.enableGPS.SelectedIndex == 1)
                {
                    MessageBox.Show("请确保所购买产品支持GPS功能,否则开启GPS将会引起设备工作不正常");
                    data_PRO[4] = 0xFF;
                    data_PRO[5] = 0xFF;
                }
                else
                {
                    // Any other index, such as -1 when nothing is selected, returns before a CRC
                    // is computed, so no frame is sent.
                    return;
                } 
                check16 = CRC_GetModbus16(data_PRO, 6);
                data_PRO[6] = (byte)(check16 & 0xff);
                data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                UsartSendCommand(data_PRO);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 基本版本功能
    private void testControlsInit()
        {
            try
            {
                // The upgrade buttons start disabled and are only enabled by openBinFile_Click
                // once a file name matches the connected model.
                updateFromLocalButton.Enabled = false;
                updateFromRemoteButton.Enabled = false;

                labelUser.Visible = false;
                UserContent.Visible = false;

                labelPassword.Visible = false;
                PasswordContent.Visible = false;

                confirmButton.Visible = false;
                getIDFromCloud.Visible = false;
                // If a combo box has no items, setting SelectedIndex to 0 throws. The catch then
                // skips the remaining steps, including loading the map page.
                updateCombobox.SelectedIndex = 0;
                groupMode.SelectedIndex = 0;
                radioButton1.Checked = true;
                // The map page is loaded from the application's base directory, not the current
                // directory. button11_Click_1 later calls its setLocation function.
                webBrowser1.Navigate(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "map.html"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void testControlsDoubleBuffered()
        {
            // Every control on the test page is passed to SetDouble in turn. A control added to
            // this page is not covered unless it is listed here.
            SetDouble(setPanelTest);
            SetDouble(groupBox1);     //提高刷新速度
            SetDouble(label96);
            SetDouble(label97);
            SetDouble(label98);
            SetDouble(IDContent);
            SetDouble(SNContent);
            SetDouble(VERContent);
            SetDouble(getID);
            SetDouble(reStart);
            SetDouble(reSet);

            SetDouble(groupBox2);
            SetDouble(label99);
            SetDouble(label100);
            SetDouble(label101);
            SetDouble(label102);
            SetDouble(binFile);
            SetDouble(openBinFile);
            SetDouble(progressBar);
            SetDouble(updateFromLocalButton);
            SetDouble(updateFromRemoteButton);


            SetDouble(pictureBox11);

            SetDouble(groupBox3);
            SetDouble(CCIDLabel);
            SetDouble(CCIDContent);
            SetDouble(QCSQLabel);
            SetDouble(QCSQContent);
            SetDouble(getQCSQ);
            SetDouble(QCSQ4G);
            SetDouble(QCSQ3G);
            SetDouble(QCSQ2G);
            SetDouble(label106);
            SetDouble(button6);
            SetDouble(label107);

            SetDouble(groupBox7);
            SetDouble(richTextBox3);
            SetDouble(button7);
            SetDouble(button8);

            SetDouble(groupBox4);

            SetDouble(webBrowser1);

            SetDouble(LongitudeLabel);
            SetDouble(Longitude);
            SetDouble(label95);
            SetDouble(latitude);

            SetDouble(getGPS);
            SetDouble(enableGPS);
            SetDouble(setGPS);

            SetDouble(groupBox5);
            SetDouble(enInput);

            SetDouble(labelUser);
            SetDouble(UserContent);
            SetDouble(labelPassword);
            SetDouble(PasswordContent);
            SetDouble(confirmButton);
            SetDouble(getIDFromCloud);
            SetDouble(label105);
            SetDouble(label103);
            SetDouble(getCPUID);
            SetDouble(getDEVID);
            SetDouble(writeDEVID);
            SetDouble(label104);

            SetDouble(savePassword);
            SetDouble(saveUpdateMode);
            SetDouble(updateCombobox);
            SetDouble(groupBox6);
            SetDouble(label111);
            SetDouble(label112);
            SetDouble(label113);
            SetDouble(label114);
            SetDouble(groupMode);
            SetDouble(textBox1);
            SetDouble(textBox2);
            SetDouble(radioButton1);
            SetDouble(radioButton2);
            SetDouble(button9);
            SetDouble(button10);
            SetDouble(button11);
            SetDouble(groupBox8);
            SetDouble(label115);
            SetDouble(label116);
            SetDouble(numericUpDown1);
            SetDouble(numericUpDown2);
            SetDouble(button12);
            SetDouble(button13);
        }
       
        private void openBinFile_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog fileDia = new System.Windows.Forms.OpenFileDialog();
                fileDia.Title = "请选择要升级的固件";
                // The dialog starts in the process's current directory. RestoreDirectory puts that
                // directory back after the dialog closes.
                fileDia.InitialDirectory = System.Environment.CurrentDirectory;
                fileDia.Filter = "BIN文件|*.bin";
                fileDia.RestoreDirectory = true;
                if (fileDia.ShowDialog() == DialogResult.OK)
                {
                    string[] binChildArray1;
                    string fileName = Path.GetFileNameWithoutExtension(fileDia.FileName);
                    // A firmware file name (without extension) must be exactly "<model>@<4
                    // characters>", for example "RENRIRIX4931@1203", with the model equal to
                    // initForm.Model. Otherwise both upgrade buttons are disabled again.
                    binChildArray1 = fileName.Split('@');
                    // A name with no '@' gives one part and a name with two '@' gives three, so
                    // both are rejected. Cancelling the dialog skips all of this and leaves the
                    // previous path and button states as they were.
                    if (binChildArray1.Count() == 2)
                    {
                        if (binChildArray1[0] == initForm.Model && binChildArray1[1].Length == 4)
                        {
                            binFile.Text = Path.GetFullPath(fileDia.FileName);
                            updateFromLocalButton.Enabled = true;
                            updateFromRemoteButton.Enabled = true;
                            // Once the name is accepted, the file is also checked for content that
                            // cannot be sent remotely. A failed check shows a warning and disables
                            // the remote button.
                            CheckStrMsg();
                            return;
                        }
                    }
                    // A rejected file replaces the path with a message, so the upgrade handlers
                    // cannot read a stale path from binFile.
                    binFile.Text = "请确保固件及文件名的正确性!";
                    updateFromLocalButton.Enabled = false;
                    updateFromRemoteButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //由于用户网络传输的因素.可能会导致文件POST有误码发生.经过验证升级的文件
        //base64字符串中不能包含RDY.因此当发现有误码时将告诉用户重新选择进行
        //升级.或者只让用户进行本地升级
        private void CheckStrMsg()
        {
            try
            {
                // 将指定的文件初始化到FileStream对象中
                FileStream fs = new FileStream(binFile.Text, FileMode.Open, FileAccess.Read);
                // 以二进制读方式打开字节流
                BinaryReader reader = new BinaryReader(fs);
                // The whole file is loaded into the shared binBuffer, which replaces the buffer
                // from any earlier file.
                binBuffer = new byte[fs.Length];
                reader.Read(binBuffer, 0, (int)fs.Length);
                reader.Close();
                fs.Close();
                // Base64 turns every 3 bytes into 4 characters, so a 3000-byte file gives a
                // 4000-character string. The search is over that encoded text.
                string tmpStr = Convert.ToBase64String(binBuffer);
                bool check1 = tmpStr.Contains("RDY");
                if (check1)
                {
                    updateFromRemoteButton.Enabled = false;
                    // The reported position counts characters of the Base64 text, while the total
                    // length counts bytes of the file, so the two numbers use different units.
                    MessageBox.Show("BIN文件内容不合法.网络传输存在误码.只支持本地升级.\r\n " +
                        "RDY位置:" + tmpStr.IndexOf("RDY") + ",总长度:" + binBuffer.Length);
                }
                else
                {
                    MessageBox.Show("BIN文件内容合法");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The version is taken again from the path text: the last path segment, up to its
                // first '.', then the part after '@'. A name with an extra '.' before '@', or with
                // no '@', throws IndexOutOfRange, which is caught below.
                string[] parArray1 = this.binFile.Text.Split(Path.DirectorySeparatorChar);
                string[] parArray2 = parArray1[(parArray1.Count() - 1)].Split('.');
                string[] parArray3 = parArray2[0].Split('@');
                // binVersion is stored before the confirmation box, so choosing Cancel still
                // leaves it set to this file's version.
                binVersion = parArray3[1];
                DialogResult dr = MessageBox.Show("确认升级信息！\n型号:" + initForm.Model + "\n版本:" + parArray3[1], "重要提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    // Value 0x0003 written to register 0x1024 starts the local upgrade. The remote
                    // button writes 0x0004, restart writes 0x0001 and reset writes 0x0002 to the
                    // same register.
                    byte[] data_PRO = new byte[8] { DeviceAddr, 0x06, 0x10, 0x24, 0x00, 0x03, 0, 0 }; //前8个字节
                    ushort check16;

                    check16 = CRC_GetModbus16(data_PRO, 6);
                    data_PRO[6] = (byte)(check16 & 0xff);
                    data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                    UsartSendCommand(data_PRO);

                    // 将指定的文件初始化到FileStream对象中
                    FileStream fs = new FileStream(binFile.Text, FileMode.Open, FileAccess.Read);
                    // 以二进制读方式打开字节流
                    BinaryReader reader = new BinaryReader(fs);
                    // binBuffer is refilled from the path text only after the command frame has
                    // gone out. If the file can no longer be opened, the device has already
                    // received the command when the error is shown.
                    binBuffer = new byte[fs.Length];
                    reader.Read(binBuffer, 0, (int)fs.Length);
                    reader.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void updateFromRemoteButton_Click(object sender, EventArgs e)
        {
            try
            {
                string[] parArray1 = this.binFile.Text.Split(Path.DirectorySeparatorChar);
                string[] parArray2 = parArray1[(parArray1.Count() - 1)].Split('.');
                string[] parArray3 = parArray2[0].Split('@');
                binVersion = parArray3[1];
                DialogResult dr = MessageBox.Show("确认升级信息！\n型号:" + initForm.Model + "\n版本:" + parArray3[1], "重要提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    // This handler is the same as updateButton_Click except that it writes 0x0004
                    // to register 0x1024.
                    byte[] data_PRO = new byte[8] { DeviceAddr, 0x06, 0x10, 0x24, 0x00, 0x04, 0, 0 }; //前8个字节
                    ushort check16;

                    check16 = CRC_GetModbus16(data_PRO, 6);
                    data_PRO[6] = (byte)(check16 & 0xff);
                    data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                    UsartSendCommand(data_PRO);

                    // 将指定的文件初始化到FileStream对象中
                    FileStream fs = new FileStream(binFile.Text, FileMode.Open, FileAccess.Read);
                    // 以二进制读方式打开字节流
                    BinaryReader reader = new BinaryReader(fs);
                    binBuffer = new byte[fs.Length];
                    reader.Read(binBuffer, 0, (int)fs.Length);
                    reader.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void reStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 0x0001 to command register 0x1024 with no confirmation box, unlike the
                // upgrade handlers.
                byte[] data_PRO = new byte[8] { DeviceAddr, 0x06, 0x10, 0x24, 0x00, 0x01, 0, 0 }; //前8个字节
                ushort check16;

                check16 = CRC_GetModbus16(data_PRO, 6);
                data_PRO[6] = (byte)(check16 & 0xff);
                data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                UsartSendCommand(data_PRO);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void reSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 0x0002 to command register 0x1024, again with no confirmation.
                byte[] data_PRO = new byte[8] { DeviceAddr, 0x06, 0x10, 0x24, 0x00, 0x02, 0, 0 }; //前8个字节
                ushort check16;

                check16 = CRC_GetModbus16(data_PRO, 6);
                data_PRO[6] = (byte)(check16 & 0xff);
                data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                UsartSendCommand(data_PRO);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 获取ID
        private void getID_Click(object sender, EventArgs e)
        {
            try
            {
                // 20 registers are read from 0x1010, so the length of the
                // reply follows that field. TestGetFlag = 1 sends the reply to the ID/SN/version
                // display.
                byte[] data_PRO = new byte[8] { DeviceAddr, 0x03, 0x10, 0x10, 0x00, 20, 0, 0 }; //前8个字节
                ushort check16;

                check16 = CRC_GetModbus16(data_PRO, 6);
                data_PRO[6] = (byte)(check16 & 0xff);
                data_PRO[7] = (byte)((check16 >> 8) & 0xff);
                UsartSendCommand(data_PRO);
                // As in getGPS_Click, TestGetFlag is set only after the send returns without an
                // exception.
                TestGetFlag = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
