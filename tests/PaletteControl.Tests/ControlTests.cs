using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PaletteControl.Tests
{
    /// <summary>
    /// The control as a host puts it on a Form, with its protected event raisers opened to the tests
    /// </summary>
    class TestPalette : PaletteControl
    {
        public static TestPalette On(Form form)
        {
            var palette = new TestPalette();
            form.Controls.Add(palette);
            form.Show();
            return palette;
        }

        public void Paint(Graphics g, Rectangle clip) { OnPaint(new PaintEventArgs(g, clip)); }

        public Bitmap PaintTo(Rectangle clip)
        {
            var bitmap = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.SetClip(clip);
                Paint(g, clip);
            }
            return bitmap;
        }
    }

    public class ControlTests
    {
        [Fact]
        public void ShowsTheGreyRampOnceLoaded()
        {
            using (var form = new Form())
            {
                var control = TestPalette.On(form);
                Assert.Equal(Color.FromArgb(127, 127, 127), control.cp.getColor(127));
                Assert.Equal(new[] { 0, 254 }, control.cp.getFixedList());
            }
        }

        [Fact]
        public void APartialRepaintDrawsItsPartOfTheWholeLayout()
        {
            using (var form = new Form())
            {
                var control = TestPalette.On(form);
                var whole = control.PaintTo(new Rectangle(0, 0, control.Width, control.Height));
                var clip = new Rectangle(0, 0, control.Width / 2, control.Height);
                var part = control.PaintTo(clip);
                for (int x = 2; x < clip.Width; x += 7)
                {
                    Assert.Equal(whole.GetPixel(x, control.Height / 4), part.GetPixel(x, control.Height / 4));
                    Assert.Equal(whole.GetPixel(x, control.Height - 1), part.GetPixel(x, control.Height - 1));
                }
            }
        }
    }
}
