/*
 * Checks the logic page, which holds eight rule rows, each with a condition, input, output,
 * command, number and enable control named by a prefix plus the row number. Set fills a row the
 * way a user would, and Rows reads the six displayed texts of every row. The save and read buttons
 * are checked against the frame sent and the registers the device stub keeps. Write pokes single
 * registers on the stub through the console send that adds check bytes, so a read can meet a word
 * outside the page's lists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class LogicTests
    {
        private static App Open(string model, Device device)
        {
            return App.OnPage(model, device, "setLogicButton");
        }

        private static string Items(App app, string name)
        {
            var box = app.Get<ComboBox>(name);
            // Uses the combo box's own item text, which can differ from ToString when a display
            // member is set.
            return string.Join(" ", box.Items.Cast<object>().Select(box.GetItemText));
        }

        private static void Set(App app, int n, int cdt, int input, int output, int cmd, int number, bool on)
        {
            app.Get<ComboBox>("logicCdt" + n).SelectedIndex = cdt;
            var inputs = app.Get<ComboBox>("logicInput" + n);
            // Indexes wrap by the list length, so one call serves models with fewer inputs or
            // outputs; on RENRIRIX4931 the output list holds only DO1, so any output index selects
            // it.
            inputs.SelectedIndex = input % inputs.Items.Count;
            var outputs = app.Get<ComboBox>("logicOutput" + n);
            outputs.SelectedIndex = output % outputs.Items.Count;
            app.Get<ComboBox>("logicCmd" + n).SelectedIndex = cmd;
            app.Get<NumericUpDown>("logicNumber" + n).Value = number;
            // The enable button reads 禁用 while the rule is on, so it is clicked only when its
            // state differs from on.
            if ((app.Text("logicEnable" + n) == "禁用") != on)
            {
                app.Click("logicEnable" + n);
            }
        }

        private static string[] Rows(App app)
        {
            // Each row is its six texts joined with |, for rows 1 to 8; comparing these arrays
            // compares what the user sees, not the stored indexes.
            return Enumerable.Range(1, 8).Select(n => string.Join("|", new[] { "logicCdt", "logicInput", "logicOutput", "logicCmd", "logicNumber", "logicEnable" }
                .Select(c => app.Text(c + n)))).ToArray();
        }

        private static void Write(App app, int register, int word)
        {
            // Builds a single-register write; register 0x0610 with word 0x1234 gives 01 06 06 10
            // 12 34, and button2 adds the check bytes.
            string hex = string.Format("01 06 {0:X2} {1:X2} {2:X2} {3:X2}", register >> 8, register & 255, word >> 8, word & 255);
            int start = app.Log.Length;
            app.Get<RichTextBox>("richTextBox2").Text = hex;
            app.Click("button2");
            // Splitting by the frame text gives three parts once the text appears twice in the new
            // log: in the sent line and in the device's echoed reply. Only then is the write known
            // to have landed before the next step.
            Assert.True(app.Until(() => app.Log.Substring(start).Split(new[] { hex }, StringSplitOptions.None).Length == 3), app.Log.Substring(start));
        }

        [Theory]
        [InlineData("RENRIRIX4921", "DI1 DI2 DI3 DI4", "AI1 AI2 AI3 AI4", "按键1 按键2 按键3 按键4", "DO1 DO2 DO3 DO4")]
        [InlineData("RENRIRIX4931", "DI1 DI2", "AI1", "按键1 按键2", "DO1")]
        public void ConditionRebindsInputListAndEnableButtonFlips(string model, string di, string ai, string keys, string outputs)
        {
            using (var app = Open(model, null))
            {
                for (int n = 1; n <= 8; n++)
                {
                    Assert.Equal(outputs, Items(app, "logicOutput" + n));
                    // Condition indexes 0 and 1 list the digital inputs, 2 and 3 the analog
                    // inputs, and 4 the keys. The order 2, 4, 1, 3, 0 changes the kind of list at
                    // every step, so a list left over from the previous condition is caught.
                    foreach (var c in new[] { Tuple.Create(2, ai), Tuple.Create(4, keys), Tuple.Create(1, di), Tuple.Create(3, ai), Tuple.Create(0, di) })
                    {
                        app.Get<ComboBox>("logicCdt" + n).SelectedIndex = c.Item1;
                        Assert.Equal(c.Item2, Items(app, "logicInput" + n));
                    }
                    var enable = app.Get<Button>("logicEnable" + n);
                    // Each enable button starts at 启用 and alternates with 禁用, its colour switching
                    // between ForestGreen and Firebrick.
                    Assert.Equal("启用", enable.Text);
                    app.Click("logicEnable" + n);
                    Assert.Equal(new object[] { "禁用", Color.Firebrick }, new object[] { enable.Text, enable.BackColor });
                    app.Click("logicEnable" + n);
                    Assert.Equal(new object[] { "启用", Color.ForestGreen }, new object[] { enable.Text, enable.BackColor });
                }
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void SaveSendsTheEightRulesAndTheDeviceAcknowledges()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = Open("RENRIRIX4921", device))
            {
                Set(app, 1, 2, 2, 3, 2, 300, true);
                Set(app, 8, 4, 1, 1, 1, 65535, false);
                // Eight rules of 12 bytes make 96 (0x60) bytes in 48 (0x30) registers from 0x0610,
                // matching the header 01 10 06 10 00 30 60. Rule 1 starts FF FF for enabled and
                // ends 01 2C for 300. Rule 8 starts 00 00 for disabled and ends FF FF for 65535.
                // The six untouched rules end 4E 20, the default 20000.
                string rules = "FF FF 03 00 12 01 00 13 03 03 01 2C " + string.Concat(Enumerable.Repeat("00 00 02 00 10 01 00 10 01 01 4E 20 ", 6)) + "00 00 03 00 51 01 00 11 02 FF FF FF";
                app.LogsAfter(() => app.Click("saveLogicCfg"), "修改配置成功!");
                Assert.Contains("[HEX:]01 10 06 10 00 30 60 " + rules, app.Log);
                Assert.Empty(app.Boxes);
            }
        }

        [Theory]
        [InlineData("RENRIRIX4921")]
        [InlineData("RENRIRIX4931")]
        public void ReadShowsEverySavedRule(string model)
        {
            using (var device = new Device(model))
            {
                for (int set = 0; set < 2; set++)
                {
                    string[] saved;
                    using (var app = Open(model, device))
                    {
                        for (int n = 1; n <= 8; n++)
                        {
                            // Every argument varies with both row and pass. The condition mod 5
                            // and the command mod 3 stay in range, input and output wrap inside
                            // Set, and numbers run 1000n plus 7 per pass, so the second pass
                            // cannot match what the first left on the device.
                            Set(app, n, (n + set * 2) % 5, n + set, n + 1 + set, (n + set) % 3, 1000 * n + 7 * set, (n + set) % 2 == 1);
                        }
                        saved = Rows(app);
                        app.LogsAfter(() => app.Click("saveLogicCfg"), "修改配置成功!");
                    }
                    using (var app = Open(model, device))
                    {
                        // A fresh window shows defaults, so the rows must differ before the read
                        // for the final equality to prove the read filled them.
                        Assert.NotEqual(saved, Rows(app));
                        app.LogsAfter(() => app.Click("getLogicCfg"), "获取配置成功!");
                        Assert.Equal(saved, Rows(app));
                        Assert.Empty(app.Boxes);
                    }
                }
            }
        }

        [Fact]
        public void RuleOutOfItsListsStopsTheRead()
        {
            using (var device = new Device("RENRIRIX4921"))
            {
                // Each case holds the failing rule, the expected log message and register/word
                // pairs. Rule n spans six registers from 0x0610 + 6(n-1) with its number last, so
                // 0x0615, 0x0627 and 0x063F are the numbers of rules 1, 4 and 8. The stub keeps
                // its registers between cases, so each case first restores the word the case
                // before broke, such as 0x0610 back to 0.
                var cases = new[]
                {
                    Tuple.Create(1, "使能参数1格式错误!", new[] { 0x0610, 0x1234, 0x0615, 99 }),
                    Tuple.Create(4, "输入参数4格式错误!", new[] { 0x0610, 0, 0x0624, 0x1401, 0x0621, 33, 0x0627, 99 }),
                    Tuple.Create(8, "输出参数8格式错误!", new[] { 0x0624, 0x1001, 0x063D, 0x0014, 0x0639, 77, 0x063F, 99 }),
                };
                foreach (var c in cases)
                {
                    using (var app = Open("RENRIRIX4921", device))
                    {
                        for (int i = 0; i < c.Item3.Length; i += 2)
                        {
                            Write(app, c.Item3[i], c.Item3[i + 1]);
                        }
                        app.LogsAfter(() => app.Click("getLogicCfg"), c.Item2);
                        // Waits longer so a success message logged after the error would still be
                        // caught.
                        app.Pump(300);
                        Assert.DoesNotContain("获取配置成功", app.Log);
                        if (c.Item1 > 1)
                        {
                            // Item3[5] is the word written to the previous rule's number (33 or
                            // 77), which must already be on screen, since the rules before the bad
                            // one are applied.
                            Assert.Equal(c.Item3[5], app.Get<NumericUpDown>("logicNumber" + (c.Item1 - 1)).Value);
                        }
                        // The failing rule's number keeps the default 20000 even though 99 was
                        // written to it.
                        Assert.Equal(20000, app.Get<NumericUpDown>("logicNumber" + c.Item1).Value);
                        Assert.Empty(app.Boxes);
                    }
                }
            }
        }
    }
}
