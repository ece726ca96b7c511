/*
 * Displays four digital and four analog input readings and edits their reporting configuration,
 * talking to the rest of the program only through the MVVM Light default Messenger. Handlers
 * registered once in the constructor catch incoming value and configuration messages, and requests
 * for the current configuration. Each handler queues its work onto
 * Usercontrols0941DispatcherHelper.UIDispatcher before touching controls. Read buttons send an
 * empty string on a refresh token, while write buttons and configuration requests pack the form
 * fields into DI0941CFGModel or AI0941CFGModel and send them on a ToMain token. Any exception
 * inside the queued work is shown in an AduMessageBox.
 */
using FentaTor.Controls.Metro;
using FentaTor.DataModels;
using Usercontrols0941DispatcherHelper = FentaTor.DispatcherHelper.DispatcherHelper.Usercontrols0941DispatcherHelper;
using FentaTor.ViewMessengers;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;

namespace FentaTor.UserControls
{
    /// <summary>
    /// UserControl0941.xaml 的交互逻辑
    /// </summary>
    public partial class UserControl0941 : System.Windows.Controls.UserControl
    {
        #region Constructors

        public UserControl0941()
        {
            // InitializeComponent must run first because every handler and click method below
            // reads or writes the named XAML fields, which are not set until it has loaded them.
            this.InitializeComponent();
            // Called before SubViewMessenger, so whatever the helper prepares is in place before
            // any registered handler can reach UIDispatcher; handlers may fire as soon as
            // registration completes.
            Usercontrols0941DispatcherHelper.Initialize();
            #region 界面接收的数据处理
            SubViewMessenger();
            #endregion
        }
        #endregion

        /// <summary>
        /// Registers five handlers with the default Messenger, each keyed by a token from
        /// ViewMessenger, so a handler only receives messages of its own type that were sent with
        /// that exact token.
        /// </summary>
        private void SubViewMessenger()
        {
            // Live input values arrive here: IO0941Model carries a bool array di and a numeric
            // array ai. The trailing false is the keepTargetAlive argument.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<IO0941Model>(this,
                ViewMessengers.ViewMessenger.send0941AIDIValueToWindow, (e) =>
                {
                    // The handler runs on whichever thread called Send, so control updates are
                    // queued on the UI dispatcher with BeginInvoke, which returns without waiting
                    // for them.
                    Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new MethodInvoker(() =>
                    {
                        // If di or ai is null, reading Length throws and the catch shows the
                        // message; the rest of this update is skipped, including the ai block when
                        // di is the null one.
                        try
                        {
                            // Only a four-element array is shown; any other length leaves all four
                            // DI fields with their previous text and colour. True shows On in
                            // green (0x55ee7c), false shows Off in orange (0xffaf48).
                            if (e.di.Length == 4)
                            {
                                if (e.di[0])
                                {
                                    DI_Value_1.Text = "On";
                                    DI_Value_1.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                }
                                else
                                {
                                    DI_Value_1.Text = "Off";
                                    DI_Value_1.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                }
                                if (e.di[1])
                                {
                                    DI_Value_2.Text = "On";
                                    DI_Value_2.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                }
                                else
                                {
                                    DI_Value_2.Text = "Off";
                                    DI_Value_2.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                }
                                if (e.di[2])
                                {
                                    DI_Value_3.Text = "On";
                                    DI_Value_3.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                }
                                else
                                {
                                    DI_Value_3.Text = "Off";
                                    DI_Value_3.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                }
                                if (e.di[3])
                                {
                                    DI_Value_4.Text = "On";
                                    DI_Value_4.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                }
                                else
                                {
                                    DI_Value_4.Text = "Off";
                                    DI_Value_4.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                }
                            }
                            // The same length rule applies to the analog readings: each value is
                            // shown as its own ToString text, and only the colour depends on the
                            // range.
                            if (e.ai.Length == 4)
                            {
                                AI_Value_1.Text = e.ai[0].ToString();
                                // Colour bands: from 4000 up to but not including 20000 is green,
                                // below 4000 is orange, and 20000 and above is red (0xda3a00). For
                                // example, 3999 is orange, 4000 and 19999 are green, and 20000 is
                                // red.
                                if (e.ai[0] >= 4000 && e.ai[0] < 20000)
                                    AI_Value_1.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                else if (e.ai[0] < 4000)
                                    AI_Value_1.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                else
                                    AI_Value_1.Foreground = new SolidColorBrush(Color.FromRgb(0xda, 0x3a, 0x00));
                                AI_Value_2.Text = e.ai[1].ToString();
                                if (e.ai[1] >= 4000 && e.ai[1] < 20000)
                                    AI_Value_2.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                else if (e.ai[1] < 4000)
                                    AI_Value_2.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                else
                                    AI_Value_2.Foreground = new SolidColorBrush(Color.FromRgb(0xda, 0x3a, 0x00));
                                AI_Value_3.Text = e.ai[2].ToString();
                                if (e.ai[2] >= 4000 && e.ai[2] < 20000)
                                    AI_Value_3.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                else if (e.ai[2] < 4000)
                                    AI_Value_3.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                else
                                    AI_Value_3.Foreground = new SolidColorBrush(Color.FromRgb(0xda, 0x3a, 0x00));
                                AI_Value_4.Text = e.ai[3].ToString();
                                if (e.ai[3] >= 4000 && e.ai[3] < 20000)
                                    AI_Value_4.Foreground = new SolidColorBrush(Color.FromRgb(0x55, 0xee, 0x7c));
                                else if (e.ai[3] < 4000)
                                    AI_Value_4.Foreground = new SolidColorBrush(Color.FromRgb(0xff, 0xaf, 0x48));
                                else
                                    AI_Value_4.Foreground = new SolidColorBrush(Color.FromRgb(0xda, 0x3a, 0x00));
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is caught here, so it does not escape the queued
                            // callback; only its Message text is shown.
                            FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }));
                }, false);
            // Digital-input configuration arrives here: rptEnable selects an index in
            // DI_RptEnable, and cyc is copied as text into DI_Cyc.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<DI0941CFGModel>(this,
                ViewMessengers.ViewMessenger.send0941DICFGToWindow, (e) =>
                {
                    Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new MethodInvoker(() =>
                    {
                        // rptEnable is applied before cyc, so an exception from the first
                        // assignment leaves DI_Cyc unchanged.
                        try
                        {
                            DI_RptEnable.SelectedIndex = e.rptEnable;
                            DI_Cyc.Text = e.cyc;
                        }
                        catch (Exception ex)
                        {
                            FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }));
                }, false);
            // Analog-input configuration arrives here: rptEnable and cyc come first, then four
            // parallel per-channel arrays, where index 0 feeds the _1 controls and index 3 feeds
            // the _4 controls.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<AI0941CFGModel>(
                this, ViewMessengers.ViewMessenger.send0941AICFGToWindow, (e) =>
                {
                    Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new MethodInvoker(() =>
                    {
                        try
                        {
                            AI_RptEnable.SelectedIndex = e.rptEnable;
                            AI_Cyc.Text = e.cyc;
                            // Each of filter, rule, min and max is checked on its own, so a
                            // message whose rule array has three elements still updates the
                            // filters, minimums and maximums. A null array throws here and stops
                            // the later blocks.
                            if (e.filter.Length == 4)
                            {
                                AI_Filter_1.Text = e.filter[0];
                                AI_Filter_2.Text = e.filter[1];
                                AI_Filter_3.Text = e.filter[2];
                                AI_Filter_4.Text = e.filter[3];
                            }
                            // rule values are applied as selection indices, unlike the other
                            // arrays, which are text.
                            if (e.rule.Length == 4)
                            {
                                AI_Rule_1.SelectedIndex = e.rule[0];
                                AI_Rule_2.SelectedIndex = e.rule[1];
                                AI_Rule_3.SelectedIndex = e.rule[2];
                                AI_Rule_4.SelectedIndex = e.rule[3];
                            }
                            if (e.min.Length == 4)
                            {
                                AI_Min_1.Text = e.min[0];
                                AI_Min_2.Text = e.min[1];
                                AI_Min_3.Text = e.min[2];
                                AI_Min_4.Text = e.min[3];
                            }
                            if (e.max.Length == 4)
                            {
                                AI_Max_1.Text = e.max[0];
                                AI_Max_2.Text = e.max[1];
                                AI_Max_3.Text = e.max[2];
                                AI_Max_4.Text = e.max[3];
                            }
                        }
                        catch (Exception ex)
                        {
                            FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }));
                }, false);
            // Answers a request for the current digital-input configuration; the string payload is
            // never read. The reply is built from the controls as they stand when the queued work
            // runs, and it goes out on req0941DICFGToMain, which differs from the write button's
            // send0941DICFGToMain token.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this,
                ViewMessengers.ViewMessenger.req0941DICFGToWindow, (e) =>
                {
                    Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new MethodInvoker(() =>
                    {
                        try
                        {
                            // A new model is built for each reply, so receivers never share an
                            // instance with a later request.
                            DI0941CFGModel temp = new DI0941CFGModel();
                            temp.rptEnable = DI_RptEnable.SelectedIndex;
                            temp.cyc = DI_Cyc.Text;
                            // Send invokes the receivers of this token synchronously, here inside
                            // the dispatcher callback.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<DI0941CFGModel>(
                                temp, ViewMessengers.ViewMessenger.req0941DICFGToMain);
                        }
                        catch (Exception ex)
                        {
                            FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }));
                }, false);
            // The same request pattern for the analog configuration, replying on
            // req0941AICFGToMain.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this,
                ViewMessengers.ViewMessenger.req0941AICFGToWindow, (e) =>
                {
                    Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new MethodInvoker(() =>
                    {
                        try
                        {
                            AI0941CFGModel temp1 = new AI0941CFGModel();
                            temp1.rptEnable = AI_RptEnable.SelectedIndex;
                            temp1.cyc = AI_Cyc.Text;
                            // The arrays are always allocated with four elements, which matches
                            // the length-4 checks the AI configuration handler applies to incoming
                            // models.
                            temp1.rule = new int[4];
                            temp1.min = new string[4];
                            temp1.max = new string[4];
                            temp1.filter = new string[4];
                            temp1.rule[0] = AI_Rule_1.SelectedIndex;
                            temp1.rule[1] = AI_Rule_2.SelectedIndex;
                            temp1.rule[2] = AI_Rule_3.SelectedIndex;
                            temp1.rule[3] = AI_Rule_4.SelectedIndex;
                            temp1.min[0] = AI_Min_1.Text;
                            temp1.min[1] = AI_Min_2.Text;
                            temp1.min[2] = AI_Min_3.Text;
                            temp1.min[3] = AI_Min_4.Text;
                            temp1.max[0] = AI_Max_1.Text;
                            temp1.max[1] = AI_Max_2.Text;
                            temp1.max[2] = AI_Max_3.Text;
                            temp1.max[3] = AI_Max_4.Text;
                            temp1.filter[0] = AI_Filter_1.Text;
                            temp1.filter[1] = AI_Filter_2.Text;
                            temp1.filter[2] = AI_Filter_3.Text;
                            temp1.filter[3] = AI_Filter_4.Text;
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<AI0941CFGModel>(temp1,
                                 ViewMessengers.ViewMessenger.req0941AICFGToMain);
                        }
                        catch (Exception ex)
                        {
                            FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }));
                }, false);
        }

        /// <summary>
        /// Only sends an empty string on the refresh token. The display changes later, if at all,
        /// when a message arrives on send0941AIDIValueToWindow and the handler above runs.
        /// </summary>
        private void ReadDIAI_Click(object sender, RoutedEventArgs e)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                "", ViewMessengers.ViewMessenger.send0941AIDIValueToWindowReFresh);
        }

        /// <summary>
        /// The same refresh pattern for the digital-input configuration; DI_RptEnable and DI_Cyc
        /// are updated only by the send0941DICFGToWindow handler.
        /// </summary>
        private void ReadDICFG_Click(object sender, RoutedEventArgs e)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                "", ViewMessengers.ViewMessenger.send0941DICFGToWindowReFresh);
        }

        /// <summary>
        /// The click already runs on the UI thread, but the packing is still queued with
        /// BeginInvoke, so it happens after this handler returns rather than inside it.
        /// </summary>
        private void WriteDICFG_Click(object sender, RoutedEventArgs e)
        {
            Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
             System.Windows.Threading.DispatcherPriority.Normal,
             new MethodInvoker(() =>
             {
                 try
                 {
                     DI0941CFGModel temp = new DI0941CFGModel();
                     temp.rptEnable = DI_RptEnable.SelectedIndex;
                     temp.cyc = DI_Cyc.Text;
                     // Writes go out on send0941DICFGToMain; the text in DI_Cyc is passed as
                     // typed, with no parsing or checking here.
                     GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<DI0941CFGModel>(
                         temp, ViewMessengers.ViewMessenger.send0941DICFGToMain);
                 }
                 catch (Exception ex)
                 {
                     FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                 }
             }));
        }

        /// <summary>
        /// Packs all analog settings the same way as the req0941AICFGToWindow handler but sends
        /// them on send0941AICFGToMain. Changing the field layout means changing both copies and
        /// the incoming handler.
        /// </summary>
        private void WriteAICFG_Click(object sender, RoutedEventArgs e)
        {
            Usercontrols0941DispatcherHelper.UIDispatcher.BeginInvoke(
             System.Windows.Threading.DispatcherPriority.Normal,
             new MethodInvoker(() =>
             {
                 try
                 {
                     AI0941CFGModel temp1 = new AI0941CFGModel();
                     temp1.rptEnable = AI_RptEnable.SelectedIndex;
                     temp1.cyc = AI_Cyc.Text;
                     temp1.rule = new int[4];
                     temp1.min = new string[4];
                     temp1.max = new string[4];
                     temp1.filter = new string[4];
                     temp1.rule[0] = AI_Rule_1.SelectedIndex;
                     temp1.rule[1] = AI_Rule_2.SelectedIndex;
                     temp1.rule[2] = AI_Rule_3.SelectedIndex;
                     temp1.rule[3] = AI_Rule_4.SelectedIndex;
                     temp1.min[0] = AI_Min_1.Text;
                     temp1.min[1] = AI_Min_2.Text;
                     temp1.min[2] = AI_Min_3.Text;
                     temp1.min[3] = AI_Min_4.Text;
                     temp1.max[0] = AI_Max_1.Text;
                     temp1.max[1] = AI_Max_2.Text;
                     temp1.max[2] = AI_Max_3.Text;
                     temp1.max[3] = AI_Max_4.Text;
                     temp1.filter[0] = AI_Filter_1.Text;
                     temp1.filter[1] = AI_Filter_2.Text;
                     temp1.filter[2] = AI_Filter_3.Text;
                     temp1.filter[3] = AI_Filter_4.Text;
                     GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<AI0941CFGModel>(temp1,
                          ViewMessengers.ViewMessenger.send0941AICFGToMain);
                 }
                 catch (Exception ex)
                 {
                     FentaTor.Controls.Metro.AduMessageBox.Show(ex.Message.ToString(), "erro", MessageBoxButton.OK, MessageBoxImage.Warning);
                 }
             }));
        }

        /// <summary>
        /// Asks for the analog configuration by sending an empty string on its refresh token; the
        /// AI_ fields are filled only when the send0941AICFGToWindow handler receives a model.
        /// </summary>
        private void ReadAICFG_Click(object sender, RoutedEventArgs e)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                "", ViewMessengers.ViewMessenger.send0941AICFGToWindowReFresh);
        }

    }
}
