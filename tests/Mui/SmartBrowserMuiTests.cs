/*
 * Checks text lookup by code. The same code yields the test assembly's text through
 * Ac.Mui.Localization.GetString, but the given default through the two-argument
 * SmartBrowserMui.GetString. The argument overload fills the looked-up text, and SetControlsText
 * replaces codes across a form and its nested controls.
 */
using System.Windows.Forms;
using TorleNix.SmartBrowser.Mui;
using Xunit;

namespace TorleNix.Tests.Mui
{
    /// <summary>Texts by ML code through SmartBrowserMui and Ac.Mui.Localization (strings in Mui/Strings.resx).</summary>
    public class SmartBrowserMuiTests
    {
        // A form of the test assembly, as a caller's form is of the caller's: its texts come from there.
        private class SettingsForm : Form
        {
        }

        [Fact]
        public void GetString_FindsCodeOfCallingAssembly()
        {
            Assert.Equal("Walls", Ac.Mui.Localization.GetString("testCaptionWalls"));
        }

        [Fact]
        public void GetString_WithDefault_ReadsOwnAssemblyWhichHoldsNoCodes()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("testCaptionWalls", "fallback"));
        }

        [Fact]
        public void GetString_WithArguments_FormatsCallersText()
        {
            // The expected result shows the two arguments filling the looked-up text in order, 2
            // then 5.
            Assert.Equal("2 of 5 done", SmartBrowserMui.GetString("testProgress", new object[] { 2, 5 }));
        }

        [Fact]
        public void SetControlsText_SetsCodesThroughNestedControls()
        {
            using (var form = new SettingsForm { Text = "testFormTitle" })
            {
                var panel = new Panel();
                var label = new Label { Text = "testLabelHeight" };
                var button = new Button { Text = "Plain text" };
                panel.Controls.Add(label);
                panel.Controls.Add(button);
                form.Controls.Add(panel);

                // The form title and the label inside the panel are codes and become Framing
                // settings and Height; the button's text is no code and stays as it is.
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Framing settings", form.Text);
                Assert.Equal("Height", label.Text);
                Assert.Equal("Plain text", button.Text);
            }
        }
    }
}
