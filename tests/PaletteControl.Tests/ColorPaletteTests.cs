/*
 * Unit tests for ColorPalette on its own, with no control. A fresh palette has stops only at 0 and
 * 254, and these tests cover interpolation rounding, recolouring an existing stop, refusal of bad
 * indexes and removal of a non-stop.
 */
using System;
using System.Drawing;
using Xunit;

namespace PaletteControl.Tests
{
    public class ColorPaletteTests
    {
        [Fact]
        public void AFallingChannelIsTruncatedTowardZero()
        {
            var palette = new ColorPalette();
            palette.EditColor(Color.FromArgb(10, 0, 0), 0);
            palette.AddColor(Color.FromArgb(0, 0, 0), 3);
            // The red channel falls by 10 over 3 entries, so the offsets 3.33 and 6.67 are cut to
            // 3 and 6. That gives 7 and 4, where rounding the channel value down would give 6 and
            // 3.
            Assert.Equal(7, palette.getColor(1).R);
            Assert.Equal(4, palette.getColor(2).R);
        }

        [Fact]
        public void AddingOnAStopRecoloursIt()
        {
            var palette = new ColorPalette();
            palette.AddColor(Color.Red, 254);
            Assert.Equal(new[] { 0, 254 }, palette.getFixedList());
            Assert.Equal(Color.Red.ToArgb(), palette.getColor(254).ToArgb());
        }

        [Fact]
        public void IndexesOutsideThePaletteAndEditsOfNoStopAreRefused()
        {
            var palette = new ColorPalette();
            // Valid indexes run from 0 to 254. xUnit's Throws needs the exact type Exception, so a
            // derived exception fails these asserts.
            Assert.Throws<Exception>(() => palette.AddColor(Color.Red, -1));
            Assert.Throws<Exception>(() => palette.AddColor(Color.Red, 255));
            Assert.Throws<Exception>(() => palette.RemoveColor(-1));
            Assert.Throws<Exception>(() => palette.RemoveColor(255));
            Assert.Throws<Exception>(() => palette.EditColor(Color.Red, 100));
            // The refused calls must leave the default stops as they were.
            Assert.Equal(new[] { 0, 254 }, palette.getFixedList());
        }

        [Fact]
        public void RemovingWhatIsNoStopChangesNothing()
        {
            var palette = new ColorPalette();
            palette.AddColor(Color.Red, 100);
            palette.RemoveColor(50);
            Assert.Equal(new[] { 0, 100, 254 }, palette.getFixedList());
            Assert.Equal(Color.Red.ToArgb(), palette.getColor(100).ToArgb());
        }
    }
}
