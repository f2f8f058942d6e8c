/*
 * Drives a PaletteControl hosted on a shown Form through a subclass that calls its protected
 * paint, click and mouse-move raisers and reads its private fields by reflection. xUnit builds a
 * new class instance per test, so each test gets its own form and control, and Dispose tears the
 * form down. Clicks near the top act on the colour ramp and clicks at three quarters of the height
 * act on stop markers. Colour dialogs are answered by a timer so the modal calls return.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PaletteControl.Tests
{
    /// <summary>
    /// The control with its protected event raisers opened to the tests
    /// </summary>
    class TestPalette : PaletteControl
    {
        /// <summary>
        /// Paints into a fresh bitmap with the graphics clipped to clip, so a partial repaint can
        /// be compared pixel by pixel with a full one.
        /// </summary>
        public Bitmap PaintTo(Rectangle clip)
        {
            var bitmap = new Bitmap(Width, Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.SetClip(clip);
                OnPaint(new PaintEventArgs(g, clip));
            }
            return bitmap;
        }

        public void ClickAt(int x, int y, MouseButtons button = MouseButtons.Left)
        {
            OnClick(new MouseEventArgs(button, 1, x, y, 0));
        }

        public void MoveTo(int x, int y) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0)); }

        /// <summary>X of stop i's marker, where Click and MouseMove hit it</summary>
        public int StopX(int i) { return (int)(i * Width / 255f); }

        public int LowerY { get { return Height * 3 / 4; } }

        /// <summary>
        /// Reads a private instance field of PaletteControl by name. A wrong name makes GetField
        /// return null, and the call then throws.
        /// </summary>
        public T Get<T>(string field)
        {
            return (T)typeof(PaletteControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
        }

        /// <summary>
        /// Runs open, which may show the colour dialog modally, and answers the dialog with result and color
        /// </summary>
        public void AnswerColorDialog(DialogResult result, Color color, System.Action open)
        {
            // Preset so that an OK answer yields this colour.
            Get<ColorDialog>("colorSelector").Color = color;
            // The timer ticks through this thread's message queue, which the modal loop keeps
            // pumping, so it fires while open is blocked. ToList takes a copy so that closing a
            // form cannot disturb the enumeration, and setting DialogResult ends that form's modal
            // loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                    {
                        timer.Stop();
                        f.DialogResult = result;
                    }
            };
            timer.Start();
            open();
            // If open showed no dialog, the timer is still running, so it is disposed here before
            // it can fire into a later test.
            timer.Dispose();
        }

        /// <summary>Clicks stop i's marker and closes the menu that the click opens</summary>
        public void SelectStop(int i)
        {
            ClickAt(StopX(i), LowerY);
            // The click opens the edit menu as well as selecting the stop; closing the menu leaves
            // only the selection.
            Get<ContextMenuStrip>("menuModifica").Close();
        }
    }

    public class ControlTests : System.IDisposable
    {
        readonly Form form = new Form();
        readonly TestPalette control = new TestPalette();

        public ControlTests()
        {
            form.Controls.Add(control);
            form.Show();
        }

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Compares ARGB values because Color equality also compares names, so Color.Red would not
        /// equal the same shade built by FromArgb.
        /// </summary>
        static void AssertColor(Color expected, Color actual) { Assert.Equal(expected.ToArgb(), actual.ToArgb()); }

        [Fact]
        public void ShowsTheGreyRampOnceLoaded()
        {
            AssertColor(Color.FromArgb(127, 127, 127), control.cp.getColor(127));
            Assert.Equal(new[] { 0, 254 }, control.cp.getFixedList());

            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            // This pixel is at the centre of entry 127's band in the upper half; with a width of
            // 510 that is x = 255.
            AssertColor(control.cp.getColor(127), bitmap.GetPixel((int)(127.5f * control.Width / 255), control.Height / 4));
        }

        [Fact]
        public void APartialRepaintDrawsItsPartOfTheWholeLayout()
        {
            var whole = control.PaintTo(new Rectangle(0, 0, control.Width, control.Height));
            var clip = new Rectangle(0, 0, control.Width / 2, control.Height);
            var part = control.PaintTo(clip);
            for (int x = 2; x < clip.Width; x += 7)
            {
                Assert.Equal(whole.GetPixel(x, control.Height / 4), part.GetPixel(x, control.Height / 4));
                Assert.Equal(whole.GetPixel(x, control.Height - 1), part.GetPixel(x, control.Height - 1));
            }
        }

        [Fact]
        public void ALeftClickInTheUpperHalfAddsAStopThroughTheDialog()
        {
            control.AnswerColorDialog(DialogResult.Cancel, Color.Red, () => control.ClickAt(100, 2));
            Assert.Equal(new[] { 0, 254 }, control.cp.getFixedList());

            control.AnswerColorDialog(DialogResult.OK, Color.Red, () => control.ClickAt(100, 2));
            // This is the inverse of StopX: with a width of 510, a click at x = 100 maps to entry
            // 50.
            int index = (int)(100 * 255f / control.Width);
            Assert.Equal(new[] { 0, index, 254 }, control.cp.getFixedList());
            AssertColor(Color.Red, control.cp.getColor(index));
        }

        [Fact]
        public void AClickOnAStopSelectsItAndOffersRemoveOnlyForInnerStops()
        {
            control.cp.AddColor(Color.Red, 100);
            var menu = control.Get<ContextMenuStrip>("menuModifica");
            foreach (var stop in new[] { 100, 0, 254 })
            {
                control.ClickAt(control.StopX(stop), control.LowerY);
                Assert.True(menu.Visible);
                Assert.Equal(stop, control.Get<int>("selected"));
                // Item 1 is Remove, which is enabled for the inner stop 100 and disabled for the
                // end stops 0 and 254.
                Assert.Equal(stop == 100, menu.Items[1].Enabled);
                menu.Close();
            }
        }

        [Fact]
        public void ChangeColorRecoloursTheSelectedStop()
        {
            control.cp.AddColor(Color.Red, 100);
            control.SelectStop(100);
            var item = control.Get<ToolStripMenuItem>("changeColorToolStripMenuItem");
            control.AnswerColorDialog(DialogResult.OK, Color.Blue, () => item.PerformClick());
            AssertColor(Color.Blue, control.cp.getColor(100));
        }

        [Fact]
        public void RemoveTakesOutTheSelectedStopAndInterpolatesAgain()
        {
            control.cp.AddColor(Color.Red, 127);
            control.SelectStop(127);
            control.Get<ToolStripMenuItem>("elementoRemove").PerformClick();
            Assert.Equal(new[] { 0, 254 }, control.cp.getFixedList());
            // A fresh palette is the default grey ramp, so once stop 127 is gone every entry must
            // match it.
            var grey = new ColorPalette();
            for (int i = 0; i < 255; i++)
                AssertColor(grey.getColor(i), control.cp.getColor(i));
        }

        [Fact]
        public void ARightClickOpensThePresetsAndAddsOrSelectsNothing()
        {
            control.cp.AddColor(Color.Red, 100);
            // The answer is OK with blue, so if a right click opened the dialog the test would not
            // hang and the added stop would show up below. A selected value still at 0 shows that
            // the right click on stop 100 selected nothing.
            control.AnswerColorDialog(DialogResult.OK, Color.Blue, () => control.ClickAt(50, 2, MouseButtons.Right));
            control.ClickAt(control.StopX(100), control.LowerY, MouseButtons.Right);
            Assert.True(control.Get<ContextMenuStrip>("saveLoad").Visible);
            Assert.Equal(new[] { 0, 100, 254 }, control.cp.getFixedList());
            Assert.Equal(0, control.Get<int>("selected"));
            control.Get<ContextMenuStrip>("saveLoad").Close();
        }

        [Theory]
        [InlineData("blackAndWhiteToolStripMenuItem", new[] { 0, 254 }, new[] { "Black", "White" })]
        [InlineData("oceanBlueToolStripMenuItem", new[] { 0, 130, 254 }, new[] { "LightBlue", "Blue", "Black" })]
        [InlineData("waveDirectionRGToolStripMenuItem", new[] { 0, 130, 254 }, new[] { "DarkRed", "DarkGreen", "DarkRed" })]
        [InlineData("waveDirectionToolStripMenuItem", new[] { 0, 130, 254 }, new[] { "DarkRed", "DarkBlue", "DarkRed" })]
        [InlineData("warmToolStripMenuItem", new[] { 0, 50, 180, 254 }, new[] { "DarkRed", "DarkOrange", "Gold", "DarkGoldenrod" })]
        [InlineData("spectrumToolStripMenuItem", new[] { 0, 50, 100, 150, 180, 220, 254 },
            new[] { "Red", "Orange", "Yellow", "Green", "Blue", "Indigo", "Violet" })]
        public void EachPresetGivesItsStopsAndColours(string item, int[] stops, string[] colours)
        {
            // An extra stop at 90 is added first, so each preset must replace the existing stops
            // rather than add to them.
            control.cp.AddColor(Color.Red, 90);
            control.Get<ToolStripMenuItem>(item).PerformClick();
            Assert.Equal(stops, control.cp.getFixedList());
            for (int i = 0; i < stops.Length; i++)
                AssertColor(Color.FromName(colours[i]), control.cp.getColor(stops[i]));
        }

        [Fact]
        public void TheCursorShowsWhatAClickWouldDo()
        {
            // Expects a cross over the ramp, a hand over a stop marker, and an arrow on the marker
            // row away from any stop; x = 100 lies far from the default stops at 0 and 254.
            control.MoveTo(100, 2);
            Assert.Same(Cursors.Cross, control.Cursor);
            control.MoveTo(control.StopX(254), control.LowerY);
            Assert.Same(Cursors.Hand, control.Cursor);
            control.MoveTo(100, control.LowerY);
            Assert.Same(Cursors.Arrow, control.Cursor);
        }
    }
}
