/*
 * Constructs a Form1 without showing it and checks its starting state: its width, the items of two
 * combo boxes, the connect menu text, a disabled read menu item, and that groupBox4 fits.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheWindowOpensWithItsLayoutCombosAndPortCommandsDisabled()
        {
            using (var form = new Form1())
            {
                Assert.Equal(1150, form.Width);
                Assert.Equal(new[] { "None", "Short", "Medium", "Long" }, form.Get<ComboBox>("RampDec4").Items.Cast<string>());
                Assert.Equal(new[] { "60", "250", "1K", "8K" }, form.Get<ComboBox>("pwm_frequency").Items.Cast<string>());
                Assert.Equal("Connect", form.Get<ToolStripMenuItem>("connectToolStripMenuItem").Text);
                Assert.False(form.Get<ToolStripMenuItem>("readDataToolStripMenuItem").Enabled);
                // The group box's right edge must lie within the client width, so it is not
                // clipped.
                Assert.True(form.Get<GroupBox>("groupBox4").Right <= form.ClientSize.Width);
            }
        }
    }
}
