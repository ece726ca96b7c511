/*
 * Checks the path from the model list to a model's main window and back for four models, and that
 * closing the main window leaves no form open.
 */
using System.Windows.Forms;
using Xunit;

namespace FentaTor.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("RENRIRIX4921")]
        [InlineData("RENRIRIX4931")]
        [InlineData("RENRIRIX4661")]
        [InlineData("RENRIRIX4012")]
        public void ModelListOpensMainWindowWithItsPagesAndComesBack(string model)
        {
            using (var app = new App(model))
            {
                Assert.False(app.Start.Visible);
                Assert.True(app.Main.Visible);
                Assert.Empty(app.Boxes);
                var pages = new[,]
                {
                    { "setLogicButton", "setPanelLogic" }, { "setSeeButton", "setPanelSee" },
                    { "setTestButton", "setPanelTest" }, { "setVIPButton", "SetpanelVIP" }, { "setBaseButton", "SetPanelBase" }
                };
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    var button = app.Get<RadioButton>(pages[i, 0]);
                    // A page button without a parent is not on this model's window, so that page
                    // is skipped.
                    if (button.Parent == null)
                    {
                        continue;
                    }
                    button.Checked = true;
                    var page = app.Get<Control>(pages[i, 1]);
                    // Choosing a page must bring its panel to child index 0, the front of its
                    // container's z-order.
                    Assert.Equal(0, page.Parent.Controls.GetChildIndex(page));
                }

                // Returning shows the model list again and disposes the main window.
                app.Get<RadioButton>("returnButton").Checked = true;
                Assert.True(app.Start.Visible);
                Assert.True(app.Main.IsDisposed);
            }
        }

        [Fact]
        public void ClosingTheMainWindowEndsTheProgram()
        {
            using (var app = new App("RENRIRIX4921"))
            {
                app.Main.Close();
                Assert.True(app.Main.IsDisposed);
                // No form remains in Application.OpenForms after the close, the model list
                // included.
                Assert.Empty(Application.OpenForms);
            }
        }
    }
}
