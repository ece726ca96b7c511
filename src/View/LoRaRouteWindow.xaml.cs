/*
 * Code-behind for a window that shows and edits ten 16-bit route entries as "0x"-prefixed hex
 * text. A 20-byte RouteModel arriving on sendRouteToWindow is unpacked into the ten boxes. A
 * string on reqRouteToWindow makes the window pack its boxes back into 20 bytes and answer on
 * reqRouteToMain, while the save button packs the same way but sends on sendRouteToMain. Handlers
 * triggered by messages touch the controls through the UI dispatcher, and a parse failure shows a
 * warning box instead of sending anything.
 */
using GalaSoft.MvvmLight.Messaging;
using FentaTor.Controls.Metro;
using FentaTor.DataModels;
using FentaTor.DispatcherHelper;
using FentaTor.ViewMessengers;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace FentaTor.View
{
    /// <summary>
    /// LoRaRouteWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LoRaRouteWindow
    {
        public LoRaRouteWindow()
        {
            this.InitializeComponent();
            this.SubViewMessenge();
            // Runs once per window construction. Both registered handlers reach the controls
            // through this helper's UIDispatcher.
            FentaTor.DispatcherHelper.DispatcherHelper.RouteWindowModleDispatcherHelper.Initialize();
        }

        private void SubViewMessenge()
        {
            // The window itself is the recipient. Because closing only hides it, this registration
            // stays in force for as long as the instance exists.
            Messenger.Default.Register<RouteModel>(this, ViewMessenger.sendRouteToWindow, e =>
            {
                // Messenger handlers run on the sending thread, so the control updates are queued
                // on the UI dispatcher. BeginInvoke returns without waiting for them to run.
                FentaTor.DispatcherHelper.DispatcherHelper.RouteWindowModleDispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Windows.Forms.MethodInvoker(() =>
                {
                    try
                    {
                        // Only a 20-byte array is shown, and any other length leaves the boxes
                        // unchanged. Each pair is a big-endian 16-bit value: bytes 0x01, 0x2C give
                        // 1*256+44 = 300, shown as "0x12C". "X2" pads small values, so 5 becomes
                        // "0x05".
                        if (e.route.Length == 20)
                        {
                            this.route_1.Text = "0x" + (e.route[0] * 256 + e.route[1]).ToString("X2");
                            this.route_2.Text = "0x" + (e.route[2] * 256 + e.route[3]).ToString("X2");
                            this.route_3.Text = "0x" + (e.route[4] * 256 + e.route[5]).ToString("X2");
                            this.route_4.Text = "0x" + (e.route[6] * 256 + e.route[7]).ToString("X2");
                            this.route_5.Text = "0x" + (e.route[8] * 256 + e.route[9]).ToString("X2");
                            this.route_6.Text = "0x" + (e.route[10] * 256 + e.route[11]).ToString("X2");
                            this.route_7.Text = "0x" + (e.route[12] * 256 + e.route[13]).ToString("X2");
                            this.route_8.Text = "0x" + (e.route[14] * 256 + e.route[15]).ToString("X2");
                            this.route_9.Text = "0x" + (e.route[16] * 256 + e.route[17]).ToString("X2");
                            this.route_10.Text = "0x" + (e.route[18] * 256 + e.route[19]).ToString("X2");
                        }
                    }
                    catch (Exception exception)
                    {
                        AduMessageBox.Show(exception.Message.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }));
            });
            // The string payload is ignored. Receiving it only triggers reading the ten boxes and
            // replying with their packed bytes.
            Messenger.Default.Register<string>(this, ViewMessenger.reqRouteToWindow, e =>
            {
                FentaTor.DispatcherHelper.DispatcherHelper.RouteWindowModleDispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Windows.Forms.MethodInvoker(() =>
                {
                    try
                    {
                        RouteModel route = new RouteModel();
                        route.route = new byte[20];
                        int tmp;
                        // Reads the hex digits after "0x": "0x0A" gives 10, stored as bytes
                        // 0x00, 0x0A, and "0x12C" gives 300, stored as 0x01, 0x2C. Text without
                        // digits after the prefix or non-hex throws, so nothing is sent.
                        tmp = Convert.ToInt32(this.route_1.Text.Substring(2), 16);
                        // Each entry is split big-endian: the shift gives the high byte and the
                        // plain cast the low byte, so 300 stores 0x01 then 0x2C. The cast keeps
                        // only 8 bits, so anything above 0xFFFF loses its upper bits.
                        route.route[0] = (byte)(tmp >> 8);
                        route.route[1] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_2.Text.Substring(2), 16);
                        route.route[2] = (byte)(tmp >> 8);
                        route.route[3] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_3.Text.Substring(2), 16);
                        route.route[4] = (byte)(tmp >> 8);
                        route.route[5] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_4.Text.Substring(2), 16);
                        route.route[6] = (byte)(tmp >> 8);
                        route.route[7] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_5.Text.Substring(2), 16);
                        route.route[8] = (byte)(tmp >> 8);
                        route.route[9] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_6.Text.Substring(2), 16);
                        route.route[10] = (byte)(tmp >> 8);
                        route.route[11] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_7.Text.Substring(2), 16);
                        route.route[12] = (byte)(tmp >> 8);
                        route.route[13] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_8.Text.Substring(2), 16);
                        route.route[14] = (byte)(tmp >> 8);
                        route.route[15] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_9.Text.Substring(2), 16);
                        route.route[16] = (byte)(tmp >> 8);
                        route.route[17] = (byte)(tmp);
                        tmp = Convert.ToInt32(this.route_10.Text.Substring(2), 16);
                        route.route[18] = (byte)(tmp >> 8);
                        route.route[19] = (byte)(tmp);
                        // Sent only after all ten boxes parse. The first failure jumps to the
                        // catch, so no partial route leaves the window.
                        Messenger.Default.Send<RouteModel>(route, ViewMessenger.reqRouteToMain);
                    }
                    catch (Exception exception)
                    {
                        AduMessageBox.Show(exception.Message.ToString(), "错误", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }));
            });
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Packs the boxes exactly as the reqRouteToWindow handler does, but sends on
        /// sendRouteToMain. As a click handler it already runs on the UI thread, so no dispatcher
        /// hop is needed.
        /// </summary>
        private void SaveCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RouteModel route = new RouteModel();
                route.route = new byte[20];
                int tmp;
                tmp = Convert.ToInt32(this.route_1.Text.Substring(2), 16);
                route.route[0] = (byte)(tmp >> 8);
                route.route[1] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_2.Text.Substring(2), 16);
                route.route[2] = (byte)(tmp >> 8);
                route.route[3] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_3.Text.Substring(2), 16);
                route.route[4] = (byte)(tmp >> 8);
                route.route[5] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_4.Text.Substring(2), 16);
                route.route[6] = (byte)(tmp >> 8);
                route.route[7] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_5.Text.Substring(2), 16);
                route.route[8] = (byte)(tmp >> 8);
                route.route[9] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_6.Text.Substring(2), 16);
                route.route[10] = (byte)(tmp >> 8);
                route.route[11] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_7.Text.Substring(2), 16);
                route.route[12] = (byte)(tmp >> 8);
                route.route[13] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_8.Text.Substring(2), 16);
                route.route[14] = (byte)(tmp >> 8);
                route.route[15] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_9.Text.Substring(2), 16);
                route.route[16] = (byte)(tmp >> 8);
                route.route[17] = (byte)(tmp);
                tmp = Convert.ToInt32(this.route_10.Text.Substring(2), 16);
                route.route[18] = (byte)(tmp >> 8);
                route.route[19] = (byte)(tmp);
                Messenger.Default.Send<RouteModel>(route, ViewMessenger.sendRouteToMain);
            }
            catch (Exception exception)
            {
                AduMessageBox.Show(exception.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Restores fixed defaults in the boxes without sending anything. They take effect only
        /// after a save.
        /// </summary>
        private void ResetCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.route_1.Text = "0x01";
            this.route_2.Text = "0x02";
            this.route_3.Text = "0x03";
            this.route_4.Text = "0x04";
            this.route_5.Text = "0x05";
            this.route_6.Text = "0x06";
            this.route_7.Text = "0x07";
            this.route_8.Text = "0x08";
            this.route_9.Text = "0x09";
            this.route_10.Text = "0x10";
        }

        private void Read_Btn_Click(object sender, RoutedEventArgs e)
        {
            // The empty string carries no data; the token alone signals a refresh. This window
            // changes its boxes only if route data later arrives on sendRouteToWindow.
            Messenger.Default.Send<string>("", ViewMessenger.sendRouteToWindowReFresh);
        }
    }
}
