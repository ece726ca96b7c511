/*
 * Exercises the test page of one model: reading the id, serial and version, restart and reset, and
 * firmware upgrade from a chosen file. File and confirm dialogs are handled by a message filter
 * that finds the dialog form and clicks through it by reflection on private Windows Forms fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class DeviceInfoTests
    {
        private const string Model = "RENRIRIX4921";
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private static App TestPage(Device device)
        {
            return App.OnPage(Model, device, "setTestButton");
        }

        private static void ReadId(App app)
        {
            // A read counts as done once the log shows [HEX:]01 03 28.
            app.LogsAfter(() => app.Click("getID"), "[HEX:]01 03 28");
        }

        [Fact]
        public void ReadIdShowsTheDeviceValues()
        {
            using (var device = new Device(Model))
            using (var app = TestPage(device))
            {
                // Set to 3 first, so a 0 after the read proves that the read rewrote the combo.
                app.Get<ComboBox>("updateCombobox").SelectedIndex = 3;
                ReadId(app);
                Assert.Equal("DEV0000000000001", app.Text("IDContent"));
                Assert.Equal("SN0000000001", app.Text("SNContent").TrimEnd('\0'));
                Assert.Equal("1000", app.Text("VERContent"));
                Assert.Equal(0, app.Get<ComboBox>("updateCombobox").SelectedIndex);
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void RestartAndResetAreAcknowledgedAndResetRestoresTheTable()
        {
            using (var device = new Device(Model))
            using (var app = TestPage(device))
            {
                app.LogsAfter(() => app.Click("reStart"), "重启指令成功!");
                // SNContent serves as the input for savePassword, and the reads below show the
                // written value in the same box.
                app.Get<TextBox>("SNContent").Text = "NEWPASS";
                app.LogsAfter(() => app.Click("savePassword"), "密码写入成功!");
                app.Get<ComboBox>("updateCombobox").SelectedIndex = 2;
                app.LogsAfter(() => app.Click("saveUpdateMode"), "上报方式写入成功!");
                ReadId(app);
                Assert.Equal("NEWPASS", app.Text("SNContent").TrimEnd('\0'));
                Assert.Equal(2, app.Get<ComboBox>("updateCombobox").SelectedIndex);
                // Reset brings back the serial and the update mode the device started with.
                app.LogsAfter(() => app.Click("reSet"), "复位指令成功!");
                ReadId(app);
                Assert.Equal("SN0000000001", app.Text("SNContent").TrimEnd('\0'));
                Assert.Equal(0, app.Get<ComboBox>("updateCombobox").SelectedIndex);
                Assert.Empty(app.Boxes);
            }
        }

        private sealed class Watcher : IMessageFilter
        {
            public Func<Form, bool> Act;

            public bool PreFilterMessage(ref Message m)
            {
                // Runs for each message of the loop. ToList snapshots OpenForms because Act may
                // click a button that closes or opens forms. Act is cleared after its first
                // success, so it acts only once.
                if (Act != null && Application.OpenForms.Cast<Form>().ToList().Any(f => f.Visible && Act(f)))
                {
                    Act = null;
                }
                // Returning false lets every message go on to its window.
                return false;
            }
        }

        /// <summary>
        /// Acts on a modal window before App's box watcher can close it: message filters see its first messages.
        /// </summary>
        private static void WithWatcher(Func<Form, bool> act, Action action)
        {
            var watcher = new Watcher { Act = act };
            Application.AddMessageFilter(watcher);
            try
            {
                action();
            }
            finally
            {
                // finally removes the filter even when the action throws, so it cannot act in
                // later tests.
                Application.RemoveMessageFilter(watcher);
            }
        }

        private static void OpenBin(App app, string path)
        {
            WithWatcher(form =>
            {
                if (form.GetType().Name != "DialogForm")
                {
                    return false;
                }
                // Type.GetField returns null if a private field name is absent, and calling
                // GetValue on that null throws, which fails the test.
                object dialog = form.GetType().GetField("owner", Hidden).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dialog)).PerformClick();
                return true;
            }, () => app.Click("openBinFile"));
        }

        private static void Upgrade(App app, string button, string file, Device device)
        {
            // Reset to 0 so that the check of 1000 below proves this upgrade filled the bar.
            app.Get<ProgressBar>("progressBar").Value = 0;
            WithWatcher(form =>
            {
                // Only the box whose private text starts with the upgrade confirmation prompt is
                // answered, by clicking its first button.
                if (form.GetType().Name != "MessageBoxForm" || !((string)form.GetType().GetField("msgbox_text", Hidden).GetValue(form)).StartsWith("确认升级信息"))
                {
                    return false;
                }
                ((Button[])form.GetType().GetField("buttons", Hidden).GetValue(form))[0].PerformClick();
                return true;
            }, () => app.LogsAfter(() => app.Click(button), "恭喜你!升级成功!"));
            Assert.Equal(1000, app.Get<ProgressBar>("progressBar").Value);
            // Until waits for the device's stored image to equal the chosen file byte for byte.
            Assert.True(app.Until(() => File.Exists(device.ImagePath) && File.ReadAllBytes(device.ImagePath).SequenceEqual(File.ReadAllBytes(file))));
            ReadId(app);
            Assert.Equal(Path.GetFileNameWithoutExtension(file).Split('@')[1], app.Text("VERContent"));
        }

        [Fact]
        public void FirmwareUpgradeSendsTheFileInBlocks()
        {
            // A dot in a folder name must not spoil the version taken from the path.
            string dir = Path.Combine(Path.GetTempPath(), "fw.d" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Seed 7 keeps the random file the same on every run, and its first three bytes
                // are then set by hand.
                var random = new Random(7);
                var rdy = new byte[1024];
                random.NextBytes(rdy);
                rdy[0] = 0x44; rdy[1] = 0x36; rdy[2] = 0x00;
                var plain = Enumerable.Range(0, 1300).Select(i => (byte)(i % 7)).ToArray();
                string local = Path.Combine(dir, Model + "@1203.bin"), remote = Path.Combine(dir, Model + "@1204.bin"), other = Path.Combine(dir, "RENRIRIX4931@1205.bin");
                File.WriteAllBytes(local, rdy);
                File.WriteAllBytes(remote, plain);
                File.WriteAllBytes(other, plain);
                using (var device = new Device(Model))
                using (var app = TestPage(device))
                {
                    // The random file is judged not valid, yet local upgrade stays enabled and
                    // remote upgrade disabled, and the upgrade still succeeds.
                    OpenBin(app, local);
                    Assert.Equal(local, app.Text("binFile"));
                    Assert.True(app.Get<Button>("updateFromLocalButton").Enabled && !app.Get<Button>("updateFromRemoteButton").Enabled);
                    Assert.StartsWith("BIN文件内容不合法", app.Boxes.Last());
                    Upgrade(app, "updateFromLocalButton", local, device);

                    // A file named for RENRIRIX4931 in this model's window disables both buttons
                    // and replaces the path with a prompt.
                    OpenBin(app, other);
                    Assert.Equal("请确保固件及文件名的正确性!", app.Text("binFile"));
                    Assert.False(app.Get<Button>("updateFromLocalButton").Enabled || app.Get<Button>("updateFromRemoteButton").Enabled);

                    // A file judged valid is upgraded through updateFromRemoteButton.
                    OpenBin(app, remote);
                    Assert.Equal("BIN文件内容合法", app.Boxes.Last());
                    Upgrade(app, "updateFromRemoteButton", remote, device);
                    Assert.Equal(2, app.Boxes.Count);
                }
            }
            finally
            {
                // Removes the folder and all three files even when a test step fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
