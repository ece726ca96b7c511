/*
 * Drives the Windows Forms program in-process for the tests. Device starts the Python device stub
 * on its own port name and waits for it to report ready. App shows the model list, clicks a model
 * and holds the main window that opens. Tests reach controls and private fields of MainFormX921 by
 * name through reflection, click them, and poll with Until, which pumps the message loop so the
 * program's timers and the message-box watcher get to run. A test creates the Device before the
 * App, so the port is already there when OpenPort refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FentaTor.Tests
{
    /// <summary>
    /// The device stand-in (stubs/device.py) on a pseudo-terminal linked at a port name Mono lists.
    /// </summary>
    public sealed class Device : IDisposable
    {
        /// <summary>
        /// Seeded from the process id times 100 and incremented atomically, so each Device gets a
        /// fresh number; process 42 gives /dev/ttyUSB4201, then 4202, and so on.
        /// </summary>
        private static int nextPort = Process.GetCurrentProcess().Id * 100;
        private readonly Process process;
        public readonly string Port;
        /// <summary>
        /// Files handed to the stub as --inputs and --image; Inputs overwrites the first between
        /// reads.
        /// </summary>
        public readonly string InputsPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        public readonly string ImagePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");

        public Device(string model, int address = 1, string table = null)
        {
            Port = "/dev/ttyUSB" + Interlocked.Increment(ref nextPort);
            process = Process.Start(new ProcessStartInfo("python3",
                string.Format("{0} --link {1} --model {2} --address {3} --inputs {4} --image {5}",
                    Path.Combine(Root, "stubs", "device.py"), Port, model, address, InputsPath, ImagePath) + (table == null ? "" : " --table " + table))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks on the stub's first output line; anything other than ready fails the test
            // before the port is used.
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Checks the binaries folder, then each parent in turn: /r/tests/bin/ is trimmed
                // to /r/tests/bin, which yields /r/tests, then /r. TrimEnd matters because
                // GetDirectoryName of a path ending in a slash only drops the slash. If no folder
                // matches, GetDirectoryName ends with null and Path.Combine throws.
                while (!File.Exists(Path.Combine(dir, "FentaTor.csproj")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public void Inputs(string json)
        {
            File.WriteAllText(InputsPath, json);
        }

        public void Dispose()
        {
            // The stub is stopped and waited for before the file at the port name is removed.
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// The program from its start: the model list, then the main window of the chosen model.
    /// Message boxes are closed as they open and their texts kept in Boxes.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly SelectProduct Start = new SelectProduct();
        public readonly MainFormX921 Main;
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks only while the UI thread pumps messages: inside Until or
        /// Pump, or inside the modal loop of a message box. In that last case the box is closed and
        /// its text recorded before the call that showed it returns, so a test can check Boxes
        /// right after a click.
        /// </summary>
        private readonly System.Windows.Forms.Timer boxWatcher = new System.Windows.Forms.Timer { Interval = 50 };

        public App(string model)
        {
            boxWatcher.Tick += (sender, e) =>
            {
                // The open-form list is copied with ToList because closing a box removes it from
                // Application.OpenForms during the loop. Boxes are found by the type name
                // MessageBoxForm, and their text is read from its private msgbox_text field.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            boxWatcher.Start();
            Start.Show();
            ((Button)Start.Controls[0].Controls[model]).PerformClick();
            Main = Application.OpenForms.OfType<MainFormX921>().Single();
            // Lets the new window process its pending messages before the test touches it.
            Pump(100);
        }

        /// <summary>
        /// The main window of the model on one page, with the port open when a device is given.
        /// </summary>
        public static App OnPage(string model, Device device, string pageButton)
        {
            var app = new App(model);
            if (device != null)
            {
                app.OpenPort(device);
            }
            app.Get<RadioButton>(pageButton).Checked = true;
            return app;
        }

        /// <summary>
        /// Maps each bitmap property of the program's picture resource class to its name, keyed by
        /// the ARGB value of its top-left pixel. Bitmaps sharing a colour share a key.
        /// </summary>
        private static readonly ILookup<int, string> Pictures = typeof(MainFormX921).Assembly.GetType("FentaTor.picture")
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap))
            .ToLookup(p => ((Bitmap)p.GetValue(null)).GetPixel(0, 0).ToArgb(), p => p.Name);

        /// <summary>
        /// The name of the placeholder picture the image shows (each has its own flat colour).
        /// </summary>
        public static string Picture(Image image)
        {
            // A null image gives null. A colour with several names gives them joined by |. A
            // colour with none gives an empty string, since a lookup returns an empty sequence for
            // a missing key.
            return image == null ? null : string.Join("|", Pictures[((Bitmap)image).GetPixel(0, 0).ToArgb()]);
        }

        public T Get<T>(string name)
        {
            // Reads any instance field of the main window, public or not, so it serves controls
            // and plain fields such as DO1State or DeviceAddr alike. The cast throws if T does not
            // match, and a wrong name gives a null field and a NullReferenceException.
            return (T)typeof(MainFormX921).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Main);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        /// <summary>
        /// A click as the user makes it: buttons through PerformClick, other controls through OnClick.
        /// </summary>
        public void Click(string name)
        {
            var control = Get<Control>(name);
            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                // OnClick is protected, so it is invoked through reflection; this raises Click on
                // picture boxes and other non-button controls without a mouse.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            }
        }

        public string Log
        {
            get { return Text("richTextBox1"); }
        }

        public bool Until(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is tested before the deadline, so a condition that already holds
            // returns true at once. Each round pumps pending messages and sleeps 10 ms.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public void Pump(int milliseconds)
        {
            // The condition never holds, so this always runs for the full time, and the false
            // result is dropped.
            Until(() => false, milliseconds);
        }

        /// <summary>
        /// Waits until the log holds text that it did not hold before the action.
        /// </summary>
        public void LogsAfter(Action action, string text, int milliseconds = 5000)
        {
            // Only text logged after the action counts. Math.Min keeps Substring in range if the
            // log was cleared and is now shorter than start.
            int start = Log.Length;
            action();
            Assert.True(Until(() => Log.Substring(Math.Min(start, Log.Length)).Contains(text), milliseconds), "no '" + text + "' in: " + Log.Substring(Math.Min(start, Log.Length)));
        }

        public void OpenPort(Device device)
        {
            // Refreshes the port list so the device's port name is present before it is selected.
            Click("refreshUsart");
            Get<ComboBox>("PortChoose").SelectedItem = device.Port;
            LogsAfter(() => Click("openUsartButton"), "串口打开成功");
        }

        public void Dispose()
        {
            // The watcher is disposed first, so a message box raised during teardown is neither
            // closed nor recorded by it.
            boxWatcher.Dispose();
            // Returning to the model list disposes the main window, so this step is skipped when a
            // test has already closed it or gone back.
            if (!Main.IsDisposed)
            {
                Get<RadioButton>("returnButton").Checked = true;
            }
            Start.Close();
            Start.Dispose();
            // Processes the messages from these closes before the next test starts.
            Pump(50);
        }
    }
}
