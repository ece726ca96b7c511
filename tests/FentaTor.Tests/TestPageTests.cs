/*
 * Drives the device test page end to end against a Device built for one model. Each fact opens the
 * app on that page, clicks named controls, and asserts on control text, picture names, log lines
 * and message boxes. Between clicks, Device.Inputs changes what the device answers. Before many
 * read-backs a fact first sets the control to a different value, so the value the read-back shows
 * must have come from the device. Boxes is asserted empty wherever a flow should raise no message.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class TestPageTests
    {
        /// <summary>
        /// Passed both to Device and to App.OnPage, so the simulated device and the app agree on
        /// the model.
        /// </summary>
        private const string Model = "RENRIRIX4921";

        /// <summary>
        /// Opens the page chosen by the "setTestButton" control; in each fact the app is the inner
        /// using, so it is disposed before the device.
        /// </summary>
        private static App Open(Device device)
        {
            return App.OnPage(Model, device, "setTestButton");
        }

        /// <summary>
        /// True only when the name App.Picture gives for the box's current image equals the
        /// expected picture name.
        /// </summary>
        private static bool Shows(App app, string box, string picture)
        {
            return App.Picture(app.Get<PictureBox>(box).Image) == picture;
        }

        /// <summary>
        /// Writes Text directly, which raises TextChanged but no key events.
        /// </summary>
        private static void Set(App app, string name, string text)
        {
            app.Get<Control>(name).Text = text;
        }

        [Fact]
        public void CcidAndSignalQualityShowTheDevicesTextAndPictures()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                app.Click("getCCID");
                // The second argument is the failure message, so a mismatch reports the actual
                // CCID text.
                Assert.True(app.Until(() => app.Text("CCIDContent").StartsWith("89860012345678901234")), app.Text("CCIDContent"));

                app.Click("getQCSQ");
                Assert.True(app.Until(() => app.Text("QCSQContent").StartsWith("\"LTE\",-65,-90,-10")));
                // All three pictures are checked in one assertion, so a failure does not say which
                // box differed.
                Assert.True(Shows(app, "QCSQ2G", "g2_5") && Shows(app, "QCSQ3G", "g3_0") && Shows(app, "QCSQ4G", "g4_4"));

                // The escaped JSON makes the device's csq value "GSM",-103 with the quotes
                // included, matching the prefix asserted next.
                device.Inputs("{\"csq\": \"\\\"GSM\\\",-103\"}");
                app.Click("getQCSQ");
                Assert.True(app.Until(() => app.Text("QCSQContent").StartsWith("\"GSM\",-103")));
                // With the GSM reply the 2G picture moves to g2_3 and the 4G picture drops to
                // g4_0.
                Assert.True(Shows(app, "QCSQ2G", "g2_3") && Shows(app, "QCSQ3G", "g3_0") && Shows(app, "QCSQ4G", "g4_0"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void SuperSerialModeOpensAndCloses()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                // LogsAfter takes the action and the text expected in the log after it; the
                // caption then flips between 关闭 and 打开, so one button both opens and closes the
                // mode.
                app.LogsAfter(() => app.Click("button6"), "成功进入超级串口模式");
                Assert.Equal("关闭", app.Text("button6"));
                app.LogsAfter(() => app.Click("button6"), "成功退出超级串口模式");
                Assert.Equal("打开", app.Text("button6"));
            }
        }

        [Fact]
        public void TcpLogPollsANewLineForEachStateAndStopsAlsoWithTheWindow()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                Func<string> log = () => app.Text("richTextBox3");
                // Splits on both \r and \n and drops empties, so CRLF and LF endings give the same
                // count.
                Func<int> lines = () => log().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
                app.Click("button7");
                Assert.Equal("关闭", app.Text("button7"));
                Assert.True(app.Until(() => log().Contains("打开SOCKET成功!"), 3000));
                // After pumping with no device change there is still one line, so polling does not
                // append a repeat for an unchanged state.
                app.Pump(1200);
                Assert.Equal(1, lines());
                // A new tcplog value must produce exactly one more line.
                device.Inputs("{\"tcplog\": 261}");
                Assert.True(app.Until(() => log().Contains("正在注册CREG,等待回复..."), 3000));
                Assert.Equal(2, lines());

                app.Click("button7");
                Assert.Equal("启动", app.Text("button7"));
                app.Pump(300);
                // Once stopped, a new tcplog value followed by pumping must leave this snapshot
                // unchanged.
                string stopped = log();
                device.Inputs("{\"tcplog\": 1025}");
                app.Pump(1200);
                Assert.Equal(stopped, log());
                app.Click("button8");
                // button8 empties the log box.
                Assert.Equal("", log());

                app.Click("button7");
                // Restarts polling and then checks returnButton while it runs; pumping afterwards
                // must raise no message box.
                app.Get<RadioButton>("returnButton").Checked = true;
                app.Pump(1200);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void GpsReadsPositionAndSwitchesOnAndOff()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                var enable = app.Get<ComboBox>("enableGPS");
                app.Click("getGPS");
                // The latitude asserted below is the second field of this reply and the longitude
                // the third; the enable combo reads back 0.
                Assert.True(app.Until(() => app.Text("wsg84Info").StartsWith("+QGPSLOC: 081523.0,31.230416,121.473701")));
                Assert.Equal(0, enable.SelectedIndex);
                Assert.Equal("121.473701", app.Text("Longitude"));
                Assert.Equal("31.230416", app.Text("latitude"));

                enable.SelectedIndex = 1;
                app.LogsAfter(() => app.Click("setGPS"), "打开GPS成功");
                // Enabling raises this warning box as well as the success log line.
                Assert.Contains("请确保所购买产品支持GPS功能,否则开启GPS将会引起设备工作不正常", app.Boxes);
                enable.SelectedIndex = 0;
                // The combo is reset to 0 first, so its return to 1 proves the state was read from
                // the device.
                app.Click("getGPS");
                Assert.True(app.Until(() => enable.SelectedIndex == 1));
                enable.SelectedIndex = 0;
                app.LogsAfter(() => app.Click("setGPS"), "关闭GPS成功");
                // Same check in reverse for disabling.
                enable.SelectedIndex = 1;
                app.Click("getGPS");
                Assert.True(app.Until(() => enable.SelectedIndex == 0));
            }
        }

        [Fact]
        public void PasswordAndReportModeAreReadBackThroughGetId()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                var mode = app.Get<ComboBox>("updateCombobox");
                app.Click("getID");
                Assert.True(app.Until(() => app.Text("IDContent") == "DEV0000000000001"));
                Assert.Equal(0, mode.SelectedIndex);
                // Appends "9" to the password that was read; the read-back asserted later is
                // SN00000000019, so the text read here was SN0000000001.
                Set(app, "SNContent", app.Text("SNContent") + "9");
                app.LogsAfter(() => app.Click("savePassword"), "密码写入成功!");
                mode.SelectedIndex = 3;
                app.LogsAfter(() => app.Click("saveUpdateMode"), "上报方式写入成功!");

                // Clearing the field and resetting the combo means the next getID must refill both
                // from the device.
                Set(app, "SNContent", "");
                mode.SelectedIndex = 0;
                app.Click("getID");
                Assert.True(app.Until(() => mode.SelectedIndex == 3 && app.Text("SNContent") == "SN00000000019"), app.Text("SNContent"));
                Assert.Empty(app.Boxes);

                // Exactly 20 characters are refused here, while the group ID below accepts 20.
                Set(app, "SNContent", new string('p', 20));
                app.Click("savePassword");
                Assert.Equal(new[] { "密码长度需小于20位" }, app.Boxes);
            }
        }

        [Fact]
        public void GroupRoundTripsAndRefusesBadIdOrPassword()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                var mode = app.Get<ComboBox>("groupMode");
                app.Click("button9");
                // button9 fills the group ID, the password in textBox2, the mode combo and the
                // radio pair in one read.
                Assert.True(app.Until(() => app.Text("textBox1") == "group1"));
                Assert.Equal(0, mode.SelectedIndex);
                Assert.Equal("grouppw1", app.Text("textBox2"));
                Assert.True(app.Get<RadioButton>("radioButton1").Checked);

                mode.SelectedIndex = 1;
                // 2 + 18 = 20 characters, the longest ID this fact expects to be accepted.
                Set(app, "textBox1", "G2" + new string('x', 18));
                app.Get<RadioButton>("radioButton2").Checked = true;
                app.LogsAfter(() => app.Click("button10"), "组网信息写入成功!");
                mode.SelectedIndex = 0;
                Set(app, "textBox1", "");
                app.Get<RadioButton>("radioButton1").Checked = true;
                app.Click("button9");
                Assert.True(app.Until(() => mode.SelectedIndex == 1));
                Assert.Equal("G2" + new string('x', 18), app.Text("textBox1"));
                // The password was not edited before the write, so it reads back as before.
                Assert.Equal("grouppw1", app.Text("textBox2"));
                Assert.True(app.Get<RadioButton>("radioButton2").Checked);

                // Each pair breaks one rule while the other field is valid: a hyphen in the ID, a
                // 21-character ID, a space in the password, a 21-character password. Boxes must
                // then hold the four messages in that order.
                foreach (var bad in new[] { new[] { "a-b", "pw" }, new[] { "G2" + new string('x', 19), "pw" }, new[] { "id", "p w" }, new[] { "id", new string('p', 21) } })
                {
                    Set(app, "textBox1", bad[0]);
                    Set(app, "textBox2", bad[1]);
                    app.Click("button10");
                }
                Assert.Equal(new[] { "组ID中不允许有字母和数字以外的字符!", "组ID长度不能大于20个字节", "组密码中不允许有字母和数字以外的字符!", "组密码长度不能大于20个字节" }, app.Boxes);
            }
        }

        [Fact]
        public void TcpReconnectRoundTripsAndRefusesAStoredCountAbove100()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                var count = app.Get<NumericUpDown>("numericUpDown1");
                var interval = app.Get<NumericUpDown>("numericUpDown2");
                app.Click("button12");
                // The first read gives a count of 10 and an interval of 30.
                Assert.True(app.Until(() => count.Value == 10 && interval.Value == 30));
                interval.Value = 300;
                app.LogsAfter(() => app.Click("button13"), "TCP重连信息写入成功!");
                // Zeroing the interval before the read-back shows that 300 came from the device.
                interval.Value = 0;
                app.Click("button12");
                Assert.True(app.Until(() => count.Value == 10 && interval.Value == 300), count.Text);

                // The raw frame typed here is sent by button2, and the log is expected to echo it.
                Set(app, "richTextBox2", "01 06 10 3C 00 65");
                app.LogsAfter(() => app.Click("button2"), "01 06 10 3C 00 65");
                app.Pump(300);
                // After that frame the read logs the over-100 error and leaves the count at its
                // previous 10.
                app.LogsAfter(() => app.Click("button12"), "重连次数超过上限100次!");
                Assert.Equal(10, count.Value);
            }
        }

        [Fact]
        public void AdminFieldsStayBehindTheCheckThenReadCpuIdAndWriteDeviceId()
        {
            using (var device = new Device(Model))
            using (var app = Open(device))
            {
                // Controls that each click on enInput shows and then hides again.
                var login = new[] { "labelUser", "UserContent", "labelPassword", "PasswordContent", "confirmButton" };
                var cloud = app.Get<Control>("getIDFromCloud");
                app.Click("enInput");
                Assert.All(login, n => Assert.True(app.Get<Control>(n).Visible, n));
                Set(app, "UserContent", "someone");
                Set(app, "PasswordContent", "guess");
                // With these credentials getIDFromCloud stays hidden and no 管理员权限 line is logged.
                app.Click("confirmButton");
                app.Pump(100);
                Assert.False(cloud.Visible);
                Assert.DoesNotContain("管理员权限", app.Log);
                app.Click("enInput");
                Assert.All(login, n => Assert.False(app.Get<Control>(n).Visible, n));

                // Makes the admin control visible directly, so the CPU ID and device ID commands
                // are reached without logging in.
                cloud.Visible = true;
                app.Click("getCPUID");
                Assert.True(app.Until(() => app.Text("SuperCPUID") == "CPU0123456789ABC"));
                Set(app, "SuperDevID", "DEV1234567890ABC");
                // A 16-character ID is accepted; the 6-character DEV123 gets one format-error box.
                app.LogsAfter(() => app.Click("writeDEVID"), "ID写入成功!");
                Set(app, "SuperDevID", "DEV123");
                app.Click("writeDEVID");
                Assert.Equal(new[] { "DEVID格式错误,请检查!" }, app.Boxes);
            }
        }
    }
}
