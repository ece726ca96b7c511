/*
 * Checks the coordinate conversion and the device id lookup on the test page, with cloud.py
 * reached as an HTTP proxy. The Cloud fixture starts the script, learns its port from the first
 * output line and sets http_proxy before any test in the class runs. The converted point is
 * checked against a local formula.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class CloudTests : IClassFixture<CloudTests.Cloud>
    {
        /// <summary>
        /// stubs/cloud.py, reached through http_proxy. One for the class: Mono reads http_proxy once, at the first request.
        /// </summary>
        public sealed class Cloud : IDisposable
        {
            /// <summary>
            /// Started in the field initializer, so the process exists before the constructor reads
            /// its output.
            /// </summary>
            private readonly Process process = Process.Start(new ProcessStartInfo("python3", Path.Combine(Device.Root, "stubs", "cloud.py"))
            { UseShellExecute = false, RedirectStandardOutput = true });

            public Cloud()
            {
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + process.StandardOutput.ReadLine().Split(' ')[1]);
            }

            public void Dispose()
            {
                // WaitForExit after Kill makes sure the process is gone before disposal returns.
                process.Kill();
                process.WaitForExit();
            }
        }

        [Fact]
        public void CoordinateConversionShowsTheBd09Point()
        {
            using (var app = new App("RENRIRIX4921"))
            {
                app.Get<RadioButton>("setTestButton").Checked = true;
                foreach (var point in new[] { new[] { 121.473701, 31.230416 }, new[] { 116.391350, 39.907500 } })
                {
                    app.Get<TextBox>("Longitude").Text = point[0].ToString();
                    app.Get<TextBox>("latitude").Text = point[1].ToString();
                    // button11 rewrites both boxes in place with the converted point, which must
                    // match Bd09 within 1e-9.
                    app.Click("button11");
                    double[] bd = Bd09(point[0], point[1]);
                    Assert.Equal(bd[0], double.Parse(app.Text("Longitude")), 1e-9);
                    Assert.Equal(bd[1], double.Parse(app.Text("latitude")), 1e-9);
                }
                // Text that does not parse is left unchanged and raises no message box.
                app.Get<TextBox>("Longitude").Text = "east";
                app.Click("button11");
                Assert.Equal("east", app.Text("Longitude"));
                Assert.Empty(app.Boxes);
            }
        }

        [Fact]
        public void DeviceIdFromTheErpBehindTheAdminCheck()
        {
            using (var device = new Device("RENRIRIX4921"))
            using (var app = new App("RENRIRIX4921"))
            {
                app.OpenPort(device);
                app.Get<RadioButton>("setTestButton").Checked = true;
                var admin = app.Get<GroupBox>("getIDFromCloud");
                // The admin group stays hidden after a wrong password and shows only after the
                // right one.
                app.Click("enInput");
                app.Get<TextBox>("PasswordContent").Text = "wrong";
                app.Click("confirmButton");
                Assert.False(admin.Visible);
                app.Get<TextBox>("PasswordContent").Text = "<ADMIN_PASSWORD>";
                app.Click("confirmButton");
                Assert.True(admin.Visible);

                app.Click("getDEVID");
                // Before any CPU id is read, the device id box shows a JSON status message.
                Assert.Equal("{\"status\":1,\"message\":\"deviceId is empty\"}", app.Text("SuperDevID"));
                var numbers = new List<string>();
                foreach (string cpu in new[] { "CPU0123456789ABC", "CPU00000000000XY", "CPU0123456789ABC" })
                {
                    device.Inputs("{\"cpuid\":\"" + cpu + "\"}");
                    app.Click("getCPUID");
                    // Until waits for the CPU id box to show the id fed to the device, and reports
                    // the log if it does not.
                    Assert.True(app.Until(() => app.Text("SuperCPUID") == cpu), app.Log);
                    app.Click("getDEVID");
                    numbers.Add(app.Text("SuperDevID"));
                }
                // The ids must be 16 word characters, differ for different CPU ids and repeat for
                // the same CPU id.
                Assert.Matches("^\\w{16}$", numbers[0]);
                Assert.Matches("^\\w{16}$", numbers[1]);
                Assert.NotEqual(numbers[0], numbers[1]);
                Assert.Equal(numbers[0], numbers[2]);
                Assert.Empty(app.Boxes);
            }
        }

        /// <summary>
        /// WGS84 to GCJ-02 to BD-09, the public formulas (points inside China).
        /// </summary>
        private static double[] Bd09(double lng, double lat)
        {
            // x and y are offsets from 105 and 35 degrees. common holds the term that dLat and
            // dLng share, and waves builds the sine sums that differ only in their coefficients
            // and in taking y or x.
            double x = lng - 105, y = lat - 35, pi = Math.PI, a = 6378245.0, ee = 0.00669342162296594323;
            double common = (20 * Math.Sin(6 * x * pi) + 20 * Math.Sin(2 * x * pi)) * 2 / 3;
            Func<double, double, double, double> waves = (t, m, n) =>
                (20 * Math.Sin(t * pi) + 40 * Math.Sin(t / 3 * pi) + m * Math.Sin(t / 12 * pi) + n * Math.Sin(t / 30 * pi)) * 2 / 3;
            double dLat = -100 + 2 * x + 3 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x)) + common + waves(y, 160, 320);
            double dLng = 300 + x + 2 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x)) + common + waves(x, 150, 300);
            // magic and sq give the two radii of curvature. The meridian radius turns dLat into
            // degrees, and the parallel radius, scaled by cos(rad), turns dLng into degrees.
            double rad = lat / 180 * pi, magic = 1 - ee * Math.Sin(rad) * Math.Sin(rad), sq = Math.Sqrt(magic);
            lat += dLat * 180 / (a * (1 - ee) / (magic * sq) * pi);
            lng += dLng * 180 / (a / sq * Math.Cos(rad) * pi);
            // The BD-09 step nudges the point's radius and angle with small sine and cosine terms,
            // then adds the fixed offsets 0.0065 and 0.006.
            double xpi = pi * 3000 / 180;
            double z = Math.Sqrt(lng * lng + lat * lat) + 0.00002 * Math.Sin(lat * xpi), theta = Math.Atan2(lat, lng) + 0.000003 * Math.Cos(lng * xpi);
            return new[] { z * Math.Cos(theta) + 0.0065, z * Math.Sin(theta) + 0.006 };
        }
    }
}
