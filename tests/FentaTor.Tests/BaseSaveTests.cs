/*
 * Sets fields and clicks save buttons in one window against a Device, then opens a second window
 * on the same device and reads everything back, comparing each field as a string. One test checks
 * that an unanswered save times out, and that a heartbeat longer than 16 bytes is cut with a
 * warning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class BaseSaveTests
    {
        [Fact]
        public void FourChannelSavesReadBack()
        {
            // DI4 and serial heartbeat 4 are saved as ASCII text but read back with the type combo
            // at 0 and the text in hex, so readAs overrides those pairs.
            SaveAndReadBack("RENRIRIX4921", new[] { "SaveCfgDO", "SaveCfgDi", "SaveCfgAi", "SaveCfgUart" }, new object[]
            {
                "openDoUpdateButton", true, "rebootDOState", 0, "do1KeepDelay", 5, "do2KeepDelay", 600, "do3KeepDelay", 7, "do4KeepDelay", 65535,
                "DIAutoRptMode", 1, "DI1HighCmd", "01 05 00 10 FF 00", "DI1LowCmd", "01 05 00 10 00 00", "DI2HighCmd", "AA", "DI3LowCmd", "0B 0C",
                "DI3HighCmd", "01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 11 12", "DI4CmdType", 1, "DI4HighCmd", "on", "DI4LowCmd", "off",
                "openAiUpdateButton", true, "aiReportTime", 30, "ai1K", 1000, "ai1B", 7, "ai1ReportMode", 1, "ai1Min", 100, "ai1Max", 200,
                "ai2K", 2000, "ai2ReportMode", 1, "ai3B", 9, "ai3Max", 300, "ai4K", 4000, "ai4ReportMode", 1, "ai4Min", 11, "ai4Max", 65535,
                "workMode", 1, "usartBaud", 3, "usartStopBit", 2, "usartDataBit", 1, "usartParity", 2, "usartHeartTime1", 60, "usartHeartText1", "11 22 33",
                "usartHeartTime4", 5, "usartHeartType4", 1, "usartHeartText4", "hb"
            }, "DI4CmdType", 0, "DI4HighCmd", "6F 6E", "DI4LowCmd", "6F 66 66", "usartHeartType4", 0, "usartHeartText4", "68 62");
        }

        [Fact]
        public void TwoInputModelSavesItsShorterFramesAndReadsThemBack()
        {
            // This model has no UART save, and only the first DO delay and two DI channels are
            // set.
            SaveAndReadBack("RENRIRIX4931", new[] { "SaveCfgDO", "SaveCfgDi", "SaveCfgAi" }, new object[]
            {
                "openDoUpdateButton", true, "rebootDOState", 0, "do1KeepDelay", 1234,
                "DIAutoRptMode", 2, "DI1HighCmd", "01 02", "DI1LowCmd", "03", "DI2CmdType", 1, "DI2HighCmd", "ON", "DI2LowCmd", "off",
                "openAiUpdateButton", true, "aiReportTime", 99, "ai1K", 5, "ai1B", 6, "ai1ReportMode", 1, "ai1Min", 7, "ai1Max", 8
            }, "DI2CmdType", 0, "DI2HighCmd", "4F 4E", "DI2LowCmd", "6F 66 66");
        }

        [Fact]
        public void AnalogOutputModelSavesAoAiUartAndReadsThemBack()
        {
            SaveAndReadBack("RENRIRIX4661", new[] { "AOVolSaveButton", "SaveCfgAi", "SaveCfgUart" }, new object[]
            {
                "AO1Vol", 10000, "AO_Out1", 1, "AO_Hold1", 2, "AO1_Addr", "1a", "AO_Inreg_1", 3, "AO2Vol", 5000, "AO_Out2", 4, "AO_Hold2", 5, "AO2_Addr", "ff", "AO_Inreg_2", 6,
                "ai1K", 1, "ai2B", 2, "ai3ReportMode", 1, "ai4Max", 44,
                "workMode", 1, "usartBaud", 5, "usartStopBit", 1, "usartParity", 1, "usartHeartTime2", 77, "usartHeartText2", "AB CD"
            });
            // A second round rewrites every AO field, including 65535 and 40000, so the first
            // round's values must be replaced.
            SaveAndReadBack("RENRIRIX4661", new[] { "AOVolSaveButton" }, new object[]
            {
                "AO1Vol", 20, "AO_Out1", 65535, "AO_Hold1", 300, "AO1_Addr", "7", "AO_Inreg_1", 256, "AO2Vol", 1, "AO_Out2", 2, "AO_Hold2", 3, "AO2_Addr", "80", "AO_Inreg_2", 40000
            });
        }

        [Fact]
        public void SaveWithoutAnswerTimesOutAndLongHeartbeatIsCut()
        {
            using (var device = new Device("RENRIRIX4921", 2))
            using (var app = new App("RENRIRIX4921"))
            {
                app.OpenPort(device);
                // Seventeen hex bytes, one more than the 16-byte limit for heartbeat 1.
                app.Get<TextBox>("usartHeartText1").Text = "41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50 51";
                var watch = Stopwatch.StartNew();
                app.LogsAfter(() => app.Click("SaveCfgUart"), "保存配置超时!", 4000);
                // The save must wait between 2000 and 4000 ms before reporting the timeout.
                Assert.InRange(watch.ElapsedMilliseconds, 2000, 4000);
                Assert.Equal(new[] { "串口1输入数据大于上限16个字符,已自动截断" }, app.Boxes);
                // Only the first 16 bytes, 41 to 50, reach the sent frame.
                Assert.Contains("00 0A 00 10 41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50 00 0A", app.Log);
                Assert.DoesNotContain("修改配置成功", app.Log);
            }
        }

        /// <summary>
        /// Sets the fields (name, value pairs: NumericUpDown value, combo index, radio check or text), clicks each
        /// save, then reads all configuration in a new window and expects the values, with readAs overriding some.
        /// </summary>
        private static void SaveAndReadBack(string model, string[] saves, object[] set, params object[] readAs)
        {
            // readAs is placed after set, so a key found in both takes its readAs value. Values
            // become strings, so an int 5, a decimal 5 and True compare equal to their read-back
            // forms.
            var expect = new Dictionary<string, string>();
            var all = set.Concat(readAs).ToArray();
            for (int i = 0; i < all.Length; i += 2)
            {
                expect[(string)all[i]] = Convert.ToString(all[i + 1]);
            }
            // One device serves both windows, so the second window can only read what the first
            // one saved.
            using (var device = new Device(model))
            {
                using (var app = new App(model))
                {
                    app.OpenPort(device);
                    for (int i = 0; i < set.Length; i += 2)
                    {
                        Set(app.Get<Control>((string)set[i]), set[i + 1]);
                    }
                    foreach (string save in saves)
                    {
                        app.LogsAfter(() => app.Click(save), "修改配置成功");
                    }
                    Assert.Empty(app.Boxes);
                }
                // A new window is used so that the values come from the read, not from the first
                // window's controls.
                using (var app = new App(model))
                {
                    app.OpenPort(device);
                    app.LogsAfter(() => app.Click("getConfigButton"), "获取配置成功");
                    // Builds the read-back dictionary over the same keys and compares it with
                    // expect.
                    Assert.Equal(expect, expect.ToDictionary(f => f.Key, f => Value(app.Get<Control>(f.Key))));
                }
            }
        }

        /// <summary>
        /// The value must match the control: any number for NumericUpDown, a boxed int for
        /// ComboBox, a bool for RadioButton and a string for any other control. A value of the
        /// wrong type throws InvalidCastException.
        /// </summary>
        private static void Set(Control control, object value)
        {
            if (control is NumericUpDown)
            {
                ((NumericUpDown)control).Value = Convert.ToDecimal(value);
            }
            else if (control is ComboBox)
            {
                ((ComboBox)control).SelectedIndex = (int)value;
            }
            else if (control is RadioButton)
            {
                ((RadioButton)control).Checked = (bool)value;
            }
            else
            {
                control.Text = (string)value;
            }
        }

        /// <summary>
        /// Reads the same property that Set writes and formats it with Convert.ToString, matching
        /// how expect was built.
        /// </summary>
        private static string Value(Control control)
        {
            return Convert.ToString(control is NumericUpDown ? ((NumericUpDown)control).Value
                : control is ComboBox ? ((ComboBox)control).SelectedIndex
                : control is RadioButton ? ((RadioButton)control).Checked : (object)control.Text);
        }
    }
}
