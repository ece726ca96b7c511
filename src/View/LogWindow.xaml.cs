/*
 * Code-behind for a log window that hands its RichTextBox to other code through the messenger and
 * hides instead of closing.
 */
using GalaSoft.MvvmLight.Messaging;
using FentaTor.ViewMessengers;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace FentaTor.View
{
    /// <summary>
    /// LogWindow.xaml 的交互逻辑
    /// </summary>
    public partial class LogWindow
    {
        public LogWindow()
        {
            this.InitializeComponent();
            // Sent once, at construction. A recipient must already be registered for
            // userRichTextBox, or the box is never delivered.
            Messenger.Default.Send<System.Windows.Controls.RichTextBox>(this.LogTextBox, ViewMessenger.userRichTextBox);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
