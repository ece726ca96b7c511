/*
 * Starts the Windows Forms message loop with the model selection window as its main form.
 */
using System;
using System.Windows.Forms;

namespace FentaTor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先显示型号选择页面。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The loop ends when this form is closed.
            Application.Run(new SelectProduct());
        }
    }
}
