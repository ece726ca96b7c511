/*
 * Checks the port controls and the send console of a RENRIRIX4921 window. Most tests open a port
 * to a device stub through WithPort, then use Console to type a frame, press a send button and
 * wait for each expected log line. As the logged frames show, button1 sends the text as it is,
 * button2 adds two check bytes, button5 adds CR LF and button3 clears. The hex and text radio
 * buttons choose how the box is read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class SerialTests
    {
        private const string Model = "RENRIRIX4921";

        private static void Console(App app, string text, string button, params string[] logged)
        {
            app.Get<RichTextBox>("richTextBox2").Text = text;
            int start = app.Log.Length;
            app.Click(button);
            foreach (string line in logged)
            {
                // Each expected entry must start a line logged after the click; with no entries,
                // the helper only clicks.
                Assert.True(app.Until(() => app.Log.Substring(start).Contains("\n" + line)), "no '" + line + "' in: " + app.Log.Substring(start));
            }
        }

        private static void WithPort(Action<App> test, int address = 1)
        {
            // The address is passed to the stub; the search and address tests use 5.
            using (var device = new Device(Model, address))
            using (var app = new App(Model))
            {
                app.OpenPort(device);
                test(app);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void PortIsListedPickedOpenedAndClosed()
        {
            using (var device = new Device(Model))
            using (var app = new App(Model))
            {
                app.Click("refreshUsart");
                var ports = app.Get<ComboBox>("PortChoose");
                Assert.Contains(device.Port, ports.Items.Cast<string>());
                ports.SelectedItem = device.Port;
                app.LogsAfter(() => app.Click("openUsartButton"), "串口打开成功!");
                Assert.Equal("关闭", app.Text("openUsartButton"));
                // While the port is open, the port list and refresh are both disabled; once it is
                // closed, both are enabled again.
                Assert.False(ports.Enabled || app.Get<Control>("refreshUsart").Enabled);
                app.LogsAfter(() => app.Click("openUsartButton"), "串口关闭成功!");
                Assert.Equal("打开", app.Text("openUsartButton"));
                Assert.True(ports.Enabled && app.Get<Control>("refreshUsart").Enabled);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void FramesSentAndReceivedAreLoggedAsHexAndAscii()
        {
            WithPort(app => Console(app, "01 03 11 1A 00 02 E0 F0", "button1",
                "[HEX:]01 03 11 1A 00 02 E0 F0", "[HEX:]01 03 04 22 4C 54 45 CE AF\n[ASC:]\u0001\u0003\u0004\"LTE"));
        }

        [Fact]
        public void ConsoleHexWithCrcGetsTheDeviceAnswer()
        {
            // button2 adds 85 03 to the six typed bytes before sending.
            WithPort(app => Console(app, "01 03 05 10 00 01", "button2", "[HEX:]01 03 05 10 00 01 85 03", "[HEX:]01 03 02 00 01 79 84"));
        }

        [Fact]
        public void ConsoleAddsCrLfInHexAndTextMode()
        {
            WithPort(app =>
            {
                // In hex mode the typed bytes get 0D 0A; in text mode AT is first converted to 41
                // 54, so both modes log the same frame.
                Console(app, "41 54", "button5", "[HEX:]41 54 0D 0A\n[ASC:]AT\r\n");
                app.Get<RadioButton>("sendDataTypeAscii").Checked = true;
                Console(app, "AT", "button5", "[HEX:]41 54 0D 0A\n[ASC:]AT\r\n");
            });
        }

        [Fact]
        public void ConsoleTextModeSendsTheText()
        {
            WithPort(app =>
            {
                app.Get<RadioButton>("sendDataTypeAscii").Checked = true;
                Console(app, "AT+CSQ", "button1", "[HEX:]41 54 2B 43 53 51\n[ASC:]AT+CSQ");
                // In text mode button2 converts AT to 41 54 and then adds the check bytes 30 1F.
                Console(app, "AT", "button2", "[HEX:]41 54 30 1F");
            });
        }

        [Fact]
        public void HexTextSwitchConvertsTheBox()
        {
            using (var app = new App(Model))
            {
                var box = app.Get<RichTextBox>("richTextBox2");
                box.Text = "41 54 2B 43 53 51";
                // Switching the mode rewrites the box in place, hex to text and back, ending with
                // the same text.
                app.Get<RadioButton>("sendDataTypeAscii").Checked = true;
                Assert.Equal("AT+CSQ", box.Text);
                app.Get<RadioButton>("sendDataTypeHex").Checked = true;
                Assert.Equal("41 54 2B 43 53 51", box.Text);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void ClearEmptiesLogAndConsole()
        {
            WithPort(app =>
            {
                Console(app, "41 54", "button1", "[HEX:]41 54");
                app.Click("button3");
                Assert.Equal("", app.Log);
                Assert.Equal("", app.Text("richTextBox2"));
            });
        }

        [Fact]
        public void SearchShowsTheDeviceAddress()
        {
            WithPort(app =>
            {
                app.LogsAfter(() => app.Click("searchUsartButton"), "[HEX:]05 03 02 00 05 89 87");
                Assert.True(app.Until(() => app.Text("deviceAddress") == "5"));
                // The byte field DeviceAddr is updated as well as the visible box.
                Assert.Equal(5, app.Get<byte>("DeviceAddr"));
            }, 5);
        }

        [Fact]
        public void AddressChangeMovesTheDevice()
        {
            WithPort(app =>
            {
                // The address is entered as hex: 1A is 26.
                app.Get<ComboBox>("deviceAddress").Text = "1A";
                app.LogsAfter(() => app.Click("modifyAddrButton"), "ID修改成功!");
                Assert.Equal(0x1A, app.Get<byte>("DeviceAddr"));
                // A frame sent to 1A is now answered, and the read returns 00 1A where the same
                // read at address 1 returned 00 01.
                Console(app, "1A 03 05 10 00 01", "button2", "[HEX:]1A 03 02 00 1A 5D 8D");
            }, 5);
        }

        [Fact]
        public void OpenWithoutPortWarns()
        {
            using (var app = new App(Model))
            {
                // With no ports listed, the open button must log a warning and keep its 打开 text.
                app.Get<ComboBox>("PortChoose").Items.Clear();
                app.LogsAfter(() => app.Click("openUsartButton"), "没有找到串口!");
                Assert.Equal("打开", app.Text("openUsartButton"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void NonHexCharacterShowsErrorAndSendsNothing()
        {
            using (var device = new Device(Model))
            using (var app = new App(Model))
            {
                app.OpenPort(device);
                foreach (string button in new[] { "button1", "button2", "button5" })
                {
                    // 0G is not hex. Each send shows one message box and sends nothing, so three
                    // boxes are counted and no hex line is logged.
                    Console(app, "01 0G", button);
                }
                Assert.Equal(3, app.Boxes.Count);
                Assert.DoesNotContain("[HEX:]", app.Log);
            }
        }
    }
}
