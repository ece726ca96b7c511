/*
 * Checks the monitoring page against the device stub. Output buttons send a write and flip their
 * picture. Input pictures and five-digit analog displays follow the values the test writes through
 * Device.Inputs. Auto-refresh polls on a timer until it is stopped, and the analog outputs of
 * RENRIRIX4661 are set and read back. Assertions compare picture names from App.Picture rather
 * than pixels.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class SeeTests
    {
        private static string Digits(App app, int channel)
        {
            // Channel c shows its value on five picture boxes, ai{c}One to ai{c}Five. Their names,
            // stripped of leading underscores, are concatenated, so each trimmed name must be a
            // single digit to match the value padded to five digits.
            return string.Concat(new[] { "One", "Two", "Three", "Four", "Five" }.Select(d => App.Picture(app.Get<PictureBox>("ai" + channel + d).Image).TrimStart('_')));
        }

        private static string DiPictures(App app)
        {
            return string.Join(",", Enumerable.Range(1, 4).Select(i => App.Picture(app.Get<PictureBox>("di" + i + "Button").Image)));
        }

        private static App Open(string model, Device device)
        {
            return App.OnPage(model, device, "setSeeButton");
        }

        [Fact]
        public void DoButtonsSwitchOutputsOnAndBackOff()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = Open("RENRIRIX4921", device))
            {
                for (int i = 1; i <= 4; i++)
                {
                    foreach (bool on in new[] { true, false })
                    {
                        // The write targets address 0x0010 + i - 1, with FF 00 for on and 00 00
                        // for off; DO3 on logs 01 05 00 12 FF 00.
                        app.LogsAfter(() => app.Click("do" + i + "Button"), "01 05 00 1" + (i - 1) + (on ? " FF 00" : " 00 00"));
                        // The state field is polled rather than read once, since it need not be
                        // set when the log line appears.
                        Assert.True(app.Until(() => app.Get<bool>("DO" + i + "State") == on), "DO" + i);
                        Assert.Equal(on ? "DOON" : "DOOFF", App.Picture(app.Get<PictureBox>("do" + i + "Button").Image));
                    }
                }
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void DiPicturesFollowTheInputBits()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = Open("RENRIRIX4921", device))
            {
                device.Inputs("{\"di\": [1, 0, 1, 1]}");
                // Clicking a single DI picture must update all four, as the di1 and di4 clicks
                // each do.
                app.Click("di1Button");
                Assert.True(app.Until(() => DiPictures(app) == "DION,DIOFF,DION,DION"), DiPictures(app));
                device.Inputs("{\"di\": [0, 1, 0, 0]}");
                app.Click("di4Button");
                Assert.True(app.Until(() => DiPictures(app) == "DIOFF,DION,DIOFF,DIOFF"), DiPictures(app));
                Assert.Empty(app.Boxes);
            }
        }

        [Theory]
        [InlineData("RENRIRIX4921", 4)]
        [InlineData("RENRIRIX4931", 1)]
        public void AiDigitsShowTheInputRegisters(string model, int channels)
        {
            using (var device = new Device(model))
            using (var app = Open(model, device))
            {
                var values = new[] { new[] { 12345, 2354, 24680, 13579 }, new[] { 65535, 9876, 102, 50403 } };
                // Two different pictures each start the analog read, one per pass.
                var pictures = new[] { "pictureBox24", "pictureBox8" };
                for (int k = 0; k < 2; k++)
                {
                    device.Inputs("{\"ai\": [" + string.Join(",", values[k]) + "]}");
                    // The read asks for as many registers as the model has channels, 4 or 1.
                    app.LogsAfter(() => app.Click(pictures[k]), "01 04 00 10 00 0" + channels);
                    // Padded to five digits, so 102 shows as 00102; only the model's channels are
                    // compared.
                    var expected = values[k].Take(channels).Select(v => v.ToString("00000"));
                    Assert.True(app.Until(() => Enumerable.Range(1, channels).Select(c => Digits(app, c)).SequenceEqual(expected)),
                        string.Join(" ", Enumerable.Range(1, 4).Select(c => Digits(app, c))));
                }
                Assert.Empty(app.Boxes);
            }
        }

        private static readonly string[] Polls = { "[HEX:]01 01 00 10 00 04", "[HEX:]01 02 00 10 00 04", "[HEX:]01 04 00 10 00 04" };

        [Fact]
        public void AutoRefreshPollsOutputsInputsAndAnalogsEverySecondUntilStopped()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = Open("RENRIRIX4921", device))
            {
                device.Inputs("{\"di\": [0, 1, 1, 0], \"ai\": [11111, 22222, 33333, 44444]}");
                int start = app.Log.Length;
                app.Click("autoRefresh");
                Assert.Equal("FLASHON", App.Picture(app.Get<PictureBox>("autoRefresh").BackgroundImage));
                // The wait allows 4500 ms and ends only when all three poll frames are logged and
                // channel 4 shows 44444.
                Assert.True(app.Until(() => Polls.All(app.Log.Substring(start).Contains) && Digits(app, 4) == "44444", 4500), app.Log.Substring(start));
                Assert.Equal("DIOFF,DION,DION,DIOFF", DiPictures(app));
                Assert.Contains("01 01 01 00", app.Log.Substring(start));

                app.Click("autoRefresh");
                Assert.Equal("FLASHOFF", App.Picture(app.Get<PictureBox>("autoRefresh").BackgroundImage));
                // A poll already under way may still finish, so 300 ms pass before the quiet
                // window starts. All three poll frames begin [HEX:]01 0, so 1500 ms without that
                // text shows polling stopped.
                app.Pump(300);
                start = app.Log.Length;
                app.Pump(1500);
                Assert.DoesNotContain("[HEX:]01 0", app.Log.Substring(start));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void AutoRefreshRestartsAndEndsWithTheWindow()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = Open("RENRIRIX4921", device))
            {
                app.Click("autoRefresh");
                app.Click("autoRefresh");
                // After off and on, the third click must start polling again within 2000 ms.
                app.LogsAfter(() => app.Click("autoRefresh"), "[HEX:]01 01 00 10 00 04", 2000);
                // Returns to the model list while polling runs; the pump that follows must raise
                // no message box.
                app.Get<RadioButton>("returnButton").Checked = true;
                app.Pump(1500);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void AoOutputsAreSetAndReadBack()
        {
            using (var device = new Device("RENRIRIX4661"))
            using (var app = Open("RENRIRIX4661", device))
            {
                var ao1 = app.Get<NumericUpDown>("AO1OutValue");
                var ao2 = app.Get<NumericUpDown>("AO2OutValue");
                ao1.Value = 12500;
                // Values are in thousandths of a milliamp: 12500 logs 12.5mA and 4000 logs 4mA.
                app.LogsAfter(() => app.Click("SetAO1OutValue"), "AO1:12.5mA 设置成功!");
                ao2.Value = 4000;
                app.LogsAfter(() => app.Click("SetAO2OutValue"), "AO2:4mA 设置成功!");
                // Both boxes are zeroed so only the read can restore them.
                ao1.Value = ao2.Value = 0;
                // The reply carries 30 D4 = 12500 and 0F A0 = 4000, the two values just set.
                app.LogsAfter(() => app.Click("GetAOOutValue"), "01 03 04 30 D4 0F A0");
                Assert.True(app.Until(() => ao1.Value == 12500 && ao2.Value == 4000), ao1.Value + " " + ao2.Value);
                Assert.Empty(app.Boxes);
            }
        }
    }
}
