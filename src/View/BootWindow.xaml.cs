/*
 * Code-behind for a window where the user picks a .bin file. The file's whole contents are read
 * into a BinFileModel and broadcast on the sendBootBinToMain token, and the chosen path is shown
 * in Boot_Path. Closing or cancelling only hides the window, so the same instance is reused.
 */
using GalaSoft.MvvmLight.Messaging;
using FentaTor.DataModels;
using FentaTor.ViewMessengers;
using Microsoft.Win32;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace FentaTor.View
{
    /// <summary>
    /// BootWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BootWindow
    {
        public BootWindow()
        {
            this.InitializeComponent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void SaveCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void ResetCfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
        }

        private void Choose_Boot_Bin(object sender, RoutedEventArgs e)
        {
            // Allows a single selection of .bin files only. If the dialog is dismissed, nothing is
            // read or sent.
            var openFileDialog = new OpenFileDialog { Multiselect = false };
            openFileDialog.Filter = "文件|*.bin";
            if (openFileDialog.ShowDialog() == true)
            {
                BinFileModel binModel = new BinFileModel();
                
                FileStream infile1 = new FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                BinaryReader b_reader = new BinaryReader(infile1);
                // The buffer is sized to the whole file, so a 4096-byte file yields a 4096-byte
                // array filled by one read from offset 0.
                binModel.binBuffer = new byte[infile1.Length];
                b_reader.Read(binModel.binBuffer, 0, (int)infile1.Length);
                b_reader.Close();
                infile1.Close();
                this.Boot_Path.Text = openFileDialog.FileName;
                // The path is displayed and both streams are closed before sending, so recipients
                // get only the byte array and no open file.
                Messenger.Default.Send<BinFileModel>(binModel, ViewMessenger.sendBootBinToMain);

            }
        }
    }
}
