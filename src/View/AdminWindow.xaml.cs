/*
 * Code-behind for a credentials window. Save puts the two text boxes into an AdminModel and
 * broadcasts it on the verifyTheUser token, and reset clears both boxes. Closing or cancelling
 * only hides the window.
 */
using GalaSoft.MvvmLight.Messaging;
using FentaTor.Controls.Metro;
using FentaTor.DataModels;
using FentaTor.ViewMessengers;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace FentaTor.View
{
    /// <summary>
    /// AdminWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AdminWindow : MetroWindow
    {
        public AdminWindow()
        {
            this.InitializeComponent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the close and hiding keeps this instance alive, so it can be shown again
            // rather than rebuilt.
            e.Cancel = true;
            this.Hide();
        }

        private void SaveCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            AdminModel adminUserModel = new AdminModel();
            adminUserModel.user = this.user.Text;
            adminUserModel.pass = this.pass.Text;
            // Every recipient registered for this token gets the credentials. This window neither
            // waits for nor reads a reply.
            Messenger.Default.Send<AdminModel>(adminUserModel, ViewMessenger.verifyTheUser);
        }

        private void ResetCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.user.Text = "";
            this.pass.Text = "";
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
        }
    }
}
