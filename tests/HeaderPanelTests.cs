/*
 * Renders a HeaderPanel into a 200 by 160 bitmap at a chosen resolution and checks single pixels:
 * the accent emblem and the bottom-row separator at 96 DPI, and an emblem that scales with a
 * doubled DPI.
 */
using System.Drawing;
using Xunit;

namespace ValleNia {
    public class HeaderPanelTests {
        static readonly Color Accent = Color.FromArgb(88, 196, 236);

        static Bitmap Draw(float dpi)
        {
            var bmp = new Bitmap(200, 160);
            // The tests expect the drawing to follow this resolution, so the same emblem pixel
            // lands at different positions at 96 and 192 DPI.
            bmp.SetResolution(dpi, dpi);
            using (var header = new HeaderPanel { Width = 200, Height = 160 })
                header.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 160));
            return bmp;
        }

        [Fact]
        public void DrawsTheEmblemAndTheSeparator()
        {
            using (var bmp = Draw(96)) {
                // The radius from P(20, 20) down to P(20, 36) runs at x = 32 + 20 * 1.25 = 57.
                Assert.Equal(Accent, bmp.GetPixel(57, 62));
                // Row 159 is the last row of the 160-pixel-high panel.
                Assert.Equal(Color.FromArgb(31, 37, 46), bmp.GetPixel(100, 159));
            }
        }

        [Fact]
        public void EmblemDoublesAtTwiceTheDpi()
        {
            using (var bmp = Draw(192)) {
                // At 192 DPI that radius runs at x = 64 + 20 * 2.5 = 114, from y = 104 to 144.
                Assert.Equal(Accent, bmp.GetPixel(114, 124));
                Assert.NotEqual(Accent, bmp.GetPixel(57, 62));
            }
        }
    }
}
