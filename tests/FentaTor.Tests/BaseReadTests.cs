/*
 * Drives the configuration window against a Device over an opened port. It reads every setting
 * back and checks the fields each model has, and saves network settings in three network modes and
 * reads them back. It also switches DI and registration boxes between hex and ASCII, and checks
 * that a read ends in an error message when the device gives none or when a table word is bad. The
 * small helpers wrap a read and fetch a control's value by name.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class BaseReadTests
    {
        /// <summary>
        /// Clicks the read button and expects end in the log, passing 7000 as the wait. Callers
        /// pass another end message to expect a failed read.
        /// </summary>
        private static void Read(App app, string end = "获取配置成功")
        {
            app.LogsAfter(() => app.Click("getConfigButton"), end, 7000);
        }

        private static decimal N(App app, string name)
        {
            return app.Get<NumericUpDown>(name).Value;
        }

        private static int I(App app, string name)
        {
            return app.Get<ComboBox>(name).SelectedIndex;
        }

        /// <summary>
        /// Read-back text can carry trailing NUL characters, so plain text fields are trimmed
        /// before comparing. Hex fields are compared as they stand.
        /// </summary>
        private static string T(App app, string name)
        {
            return app.Text(name).TrimEnd('\0');
        }

        [Theory]
        [InlineData("RENRIRIX4921")]
        [InlineData("RENRIRIX4931")]
        [InlineData("RENRIRIX4661")]
        [InlineData("RENRIRIX4012")]
        public void ReadConfigurationFillsTheModelsFields(string model)
        {
            using (var device = new Device(model))
            using (var app = new App(model))
            {
                app.OpenPort(device);
                Read(app);
                // four is true only for RENRIRIX4921. RENRIRIX4931 shares the DO and DI checks but
                // expects 0 and an empty box for the fourth channel.
                bool four = model == "RENRIRIX4921";
                if (four || model == "RENRIRIX4931")
                {
                    Assert.Equal(3, N(app, "do1KeepDelay"));
                    Assert.Equal(four ? 11 : 0, N(app, "do4KeepDelay"));
                    Assert.Equal("44 49 32 4C", app.Text("DI2LowCmd"));
                    Assert.Equal(four ? "44 49 34 4C" : "", app.Text("DI4LowCmd"));
                }
                // Every model here except RENRIRIX4012 fills the analog input fields. ai4B reads
                // 50 on RENRIRIX4931 and 40 on the others.
                if (model != "RENRIRIX4012")
                {
                    Assert.Equal(20, N(app, "aiReportTime"));
                    Assert.Equal(model == "RENRIRIX4931" ? 50 : 40, N(app, "ai4B"));
                }
                if (model == "RENRIRIX4661")
                {
                    Assert.Equal(10, N(app, "AO1Vol"));
                    Assert.Equal("2", app.Text("AO2_Addr"));
                    Assert.Equal(17, N(app, "AO_Inreg_2"));
                }
                // These serial and network values are expected on every model.
                Assert.Equal("115200", app.Text("usartBaud"));
                Assert.Equal("48 42 30 34", app.Text("usartHeartText4"));
                Assert.Equal("cmnet", T(app, "apnAddr"));
                Assert.Equal(0, I(app, "netMode"));
                Assert.Equal("example.com", T(app, "netAddr"));
                Assert.Equal(5000, N(app, "netPort"));
                Assert.Equal("52 45 47 31", app.Text("regContent"));
                Assert.Equal(60, N(app, "heartTime"));
                Assert.Equal("70 69 6E 67", app.Text("heartContent"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void SaveNetworkSettingsInTcpHttpAndMqttModeReadsBack()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = new App("RENRIRIX4921"))
            {
                app.OpenPort(device);
                // Kept as references because the mode combo and the HTTP panel are checked again
                // after later reads.
                var mode = app.Get<ComboBox>("netMode");
                var http = app.Get<Panel>("httpPanel");
                app.Get<TextBox>("apnAddr").Text = "3gnet";
                app.Get<TextBox>("netAddr").Text = "tcp.example.org";
                app.Get<NumericUpDown>("netPort").Value = 6001;
                app.Get<TextBox>("regContent").Text = "01 02 03";
                app.Get<NumericUpDown>("heartTime").Value = 45;
                app.LogsAfter(() => app.Click("SaveCfgNorth"), "修改配置成功");
                // The fields are cleared before the read, so matching values can only have come
                // back from the device.
                app.Get<TextBox>("netAddr").Text = "";
                app.Get<TextBox>("regContent").Text = "";
                Read(app);
                Assert.Equal("3gnet", T(app, "apnAddr"));
                Assert.Equal("tcp.example.org", T(app, "netAddr"));
                Assert.Equal(6001, N(app, "netPort"));
                Assert.Equal("01 02 03", app.Text("regContent"));
                Assert.Equal(45, N(app, "heartTime"));

                // Mode index 2 must bring httpPanel to the front, which is child index 0 in its
                // parent.
                mode.SelectedIndex = 2;
                Assert.Equal(0, http.Parent.Controls.GetChildIndex(http));
                app.Get<ComboBox>("httpMode").SelectedIndex = 1;
                app.Get<TextBox>("httpUrl").Text = "http://h.example.org/up";
                app.Get<TextBox>("httpKey").Text = "k9";
                app.LogsAfter(() => app.Click("SaveCfgNorth"), "修改配置成功");
                app.Get<TextBox>("httpUrl").Text = "";
                Read(app);
                Assert.Equal(2, mode.SelectedIndex);
                Assert.Equal(1, I(app, "httpMode"));
                Assert.Equal("http://h.example.org/up", T(app, "httpUrl"));
                Assert.Equal("k9", T(app, "httpKey"));

                // In mode 3 the registration panel comes to the front, and the port, address and
                // user name show MQTT default values.
                mode.SelectedIndex = 3;
                var reg = app.Get<Panel>("regPanel");
                Assert.Equal(0, reg.Parent.Controls.GetChildIndex(reg));
                Assert.Equal(1883, N(app, "netPort"));
                Assert.Equal("YOUR_PRODUCT_KEY.iot-as-mqtt.cn-shanghai.aliyuncs.com", app.Text("netAddr"));
                Assert.Equal("YOUR_DEVICE_NAME&YOUR_PRODUCT_KEY", app.Text("UserName"));
                app.Get<NumericUpDown>("keepAlive").Value = 90;
                app.Get<TextBox>("PubTopic2").Text = "/pub/x";
                // The default subscribe topic 2 takes 63 bytes of its 60-byte slot.
                app.LogsAfter(() => app.Click("SaveCfgNorth"), "保存配置超时");
                // The rejected save shows one box, and the log then ends with the save timeout
                // message instead of success.
                Assert.Equal(new[] { "主题长度不能超过60字节!" }, app.Boxes);
                app.Get<TextBox>("SubTopic2").Text = "/sub/y";
                // 61 characters passes the topic check but exceeds the 60-byte limit for ClientID,
                // which raises a second box.
                app.Get<TextBox>("ClientID").Text = new string('c', 61);
                app.LogsAfter(() => app.Click("SaveCfgNorth"), "保存配置超时");
                Assert.Equal("ClientID、用户名和密码长度不能超过60字节!", app.Boxes[1]);
                // Cleared so that the final Assert.Empty sees only boxes from the last save and
                // read.
                app.Boxes.Clear();
                app.Get<TextBox>("ClientID").Text = "cid";
                app.LogsAfter(() => app.Click("SaveCfgNorth"), "修改配置成功");
                app.Get<TextBox>("UserName").Text = "";
                app.Get<TextBox>("PubTopic2").Text = "";
                Read(app);
                Assert.Equal(3, mode.SelectedIndex);
                Assert.Equal(90, N(app, "keepAlive"));
                // UserName and netAddr come back with the values the mode switch filled in, which
                // shows those defaults were saved.
                Assert.Equal("YOUR_DEVICE_NAME&YOUR_PRODUCT_KEY", T(app, "UserName"));
                Assert.Equal("/pub/x", T(app, "PubTopic2"));
                Assert.Equal("/sub/y", T(app, "SubTopic2"));
                Assert.Equal("YOUR_PRODUCT_KEY.iot-as-mqtt.cn-shanghai.aliyuncs.com", T(app, "netAddr"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void HexAsciiSwitchesConvertTheirBoxesBothWays()
        {
            // No device or open port is needed, because the hex/ASCII switch converts the text
            // inside the window.
            using (var app = new App("RENRIRIX4921"))
            {
                for (int n = 1; n <= 4; n++)
                {
                    var type = app.Get<ComboBox>("DI" + n + "CmdType");
                    app.Get<TextBox>("DI" + n + "HighCmd").Text = "41 42";
                    app.Get<TextBox>("DI" + n + "LowCmd").Text = "43";
                    // Index 1 shows the bytes as ASCII and index 0 turns them back into spaced
                    // hex, for both boxes of each of the four channels.
                    type.SelectedIndex = 1;
                    Assert.Equal("AB", app.Text("DI" + n + "HighCmd"));
                    Assert.Equal("C", app.Text("DI" + n + "LowCmd"));
                    type.SelectedIndex = 0;
                    Assert.Equal("41 42", app.Text("DI" + n + "HighCmd"));
                    Assert.Equal("43", app.Text("DI" + n + "LowCmd"));
                }
                app.Get<TextBox>("regContent").Text = "52 45 47";
                app.Get<ComboBox>("regContType").SelectedIndex = 1;
                Assert.Equal("REG", app.Text("regContent"));
                app.Get<ComboBox>("regContType").SelectedIndex = 0;
                Assert.Equal("52 45 47", app.Text("regContent"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void ReadWarnsWithoutDeviceAndStopsOnAWordOutOfItsList()
        {
            string table = Path.GetTempFileName();
            // The temporary table is the factory table from the stubs folder, with the first
            // element of its "0x0010" entry replaced by the string "0x1234".
            File.WriteAllText(table, File.ReadAllText(Path.Combine(Device.Root, "stubs", "factory_table.json")).Replace("\"0x0010\": [0,", "\"0x0010\": [\"0x1234\","));
            using (var badWord = new Device("RENRIRIX4921", 1, table))
            using (var silent = new Device("RENRIRIX4921", 2))
            using (var app = new App("RENRIRIX4921"))
            {
                // The device built with 2 gives the read error message that asks to check the
                // wiring.
                app.OpenPort(silent);
                Read(app, "获取配置异常!请检查接线");
                // Clicking the open button again closes the port so that the other device can be
                // opened.
                app.LogsAfter(() => app.Click("openUsartButton"), "串口关闭成功");
                app.OpenPort(badWord);
                Read(app, "上报参数格式错误!");
                // Waits a further 300 so that a read which went on would leave traces: a success
                // message, a frame starting 01 03 01 10, or a filled DI1HighCmd.
                app.Pump(300);
                Assert.DoesNotContain("获取配置成功", app.Log);
                Assert.DoesNotContain("01 03 01 10", app.Log);
                Assert.Equal("", app.Text("DI1HighCmd"));
                Assert.Empty(app.Boxes);
            }
            File.Delete(table);
        }
    }
}
