/*
 * Builds one fixed-size button per model in a flow panel. A click stores that model in Model,
 * hides this window and shows a new MainFormX921 that is given this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaTor
{
    /// <summary>
    /// 型号选择页面：选择型号后隐藏自己，打开该型号的主窗体；主窗体的返回按钮再显示它。
    /// </summary>
    public class SelectProduct : Form
    {
        /// <summary>
        /// The array order is the button order.
        /// </summary>
        public static readonly string[] Models =
        {
            "RENRIRIX4921", "RENRIRIX2921", "RENRIRIX4931", "RENRIRIX2931",
            "RENRIRIX4661", "RENRIRIX2661", "RENRIRIX4012", "RENRIRIX2012"
        };

        /// <summary>
        /// Null until a button is clicked.
        /// </summary>
        public string Model { get; private set; }

        public SelectProduct()
        {
            var modelPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12) };
            foreach (string model in Models)
            {
                var modelButton = new Button { Name = model, Text = model, Size = new Size(180, 36) };
                // Reads the clicked button's Text, which equals its model string.
                modelButton.Click += (sender, e) => ChooseModel(((Button)sender).Text);
                modelPanel.Controls.Add(modelButton);
            }
            Controls.Add(modelPanel);
            ClientSize = new Size(408, 220);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "选择型号";
        }

        private void ChooseModel(string model)
        {
            Model = model;
            // The window is hidden rather than closed because it is the form Application.Run waits
            // on.
            Hide();
            new MainFormX921(this).Show();
        }
    }
}
