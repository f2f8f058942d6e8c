using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PaletteControl.Tests
{
    public class ControlTests
    {
        [Fact]
        public void ShowsTheGreyRampOnceLoaded()
        {
            using (var form = new Form())
            {
                var control = new PaletteControl();
                form.Controls.Add(control);
                form.Show();
                Assert.Equal(Color.FromArgb(127, 127, 127), control.cp.getColor(127));
                Assert.Equal(new[] { 0, 254 }, control.cp.getFixedList());
            }
        }
    }
}
