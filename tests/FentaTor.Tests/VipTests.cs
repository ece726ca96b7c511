/*
 * Exercises the VIP page, which each fact reaches by checking setVIPButton on a fresh App for the
 * same model, with no Device. One fact recomputes the expected MQTT password with HMACSHA1 and
 * compares the app's four generated fields for two regions. Another feeds values and a non-numeric
 * input to the scaling calculator. The third raises the form's help event through reflection and
 * checks the resulting box.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class VipTests
    {
        [Fact]
        public void CloudMqttParametersForTheChosenRegion()
        {
            using (var app = new App("RENRIRIX4921"))
            {
                app.Get<RadioButton>("setVIPButton").Checked = true;
                app.Get<TextBox>("productKey").Text = "a1B2c3D4e5F";
                app.Get<TextBox>("deviceName").Text = "pump07";
                app.Get<TextBox>("deviceSecret").Text = "Zx9SecretKey";
                string password;
                // Expected password: HMAC-SHA1 keyed with the device secret over
                // "clientId"+name+"deviceName"+name+"productKey"+key, as uppercase hex with the
                // dashes from BitConverter.ToString removed.
                using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes("Zx9SecretKey")))
                {
                    password = BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes("clientIdpump07deviceNamepump07productKeya1B2c3D4e5F"))).Replace("-", "");
                }
                var regions = new[,] { { "Region1", "cn-qingdao" }, { "Region6", "cn-shanghai" } };
                for (int i = 0; i < 2; i++)
                {
                    // Pass 0 checks only Region1; pass 1 unchecks Region1 and checks Region6.
                    // Client ID, user name and password must not change, and only the host carries
                    // the region code.
                    app.Get<CheckBox>("Region1").Checked = i == 0;
                    app.Get<CheckBox>(regions[i, 0]).Checked = true;
                    app.Click("generate");
                    Assert.Equal("pump07|securemode=3,signmethod=hmacsha1|", app.Text("clientIDAli"));
                    Assert.Equal("pump07&a1B2c3D4e5F", app.Text("userNameAli"));
                    Assert.Equal(password, app.Text("passwordAli"));
                    Assert.Equal("a1B2c3D4e5F.iot-as-mqtt." + regions[i, 1] + ".aliyuncs.com", app.Text("linkServerAli"));
                }
            }
        }

        [Fact]
        public void ScalingCalculatorShowsTheValueWithItsUnit()
        {
            using (var app = new App("RENRIRIX4921"))
            {
                app.Get<RadioButton>("setVIPButton").Checked = true;
                app.Get<NumericUpDown>("ValueMin").Value = -50;
                app.Get<NumericUpDown>("ValueMax").Value = 150;
                app.Get<TextBox>("Unit").Text = "℃";
                // Pairs of input and expected value. Both fit a straight line from 4..20 onto
                // -50..150: (16-4)/16*200-50 = 100 and (5.5-4)/16*200-50 = -31.25.
                foreach (var io in new[] { new[] { 16, 100.0 }, new[] { 5.5, -31.25 } })
                {
                    app.Get<TextBox>("SrcValue").Text = io[0].ToString();
                    app.Click("Calculate");
                    Assert.Equal(io[1].ToString("0.00") + "℃", app.Text("DesValue"));
                }
                Assert.Empty(app.Boxes);

                app.Get<TextBox>("SrcValue").Text = "";
                // Clearing the field brings back "mA" as its text.
                Assert.Equal("mA", app.Text("SrcValue"));
                app.Click("Calculate");
                Assert.Equal(new[] { Assert.Throws<FormatException>(() => Convert.ToDouble("mA")).Message }, app.Boxes);
                Assert.Equal((-31.25).ToString("0.00") + "℃", app.Text("DesValue"));
                // What the user types next replaces the unit text.
                app.Get<TextBox>("SrcValue").SelectedText = "16";
                app.Click("Calculate");
                Assert.Equal((100.0).ToString("0.00") + "℃", app.Text("DesValue"));
            }
        }

        [Fact]
        public void HelpButtonShowsTheCopyrightBox()
        {
            using (var app = new App("RENRIRIX4921"))
            {
                // OnHelpButtonClicked is protected, so it is invoked through reflection on
                // app.Main with a fresh CancelEventArgs, as the title-bar help button would raise
                // it.
                typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Main, new object[] { new CancelEventArgs() });
                Assert.Equal(new[] { "示例设备制造商" }, app.Boxes);
            }
        }
    }
}
