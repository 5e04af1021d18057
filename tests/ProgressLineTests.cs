/*
 * Draws a ProgressLine into a bitmap to check where the fill stops, and checks that Value clamps
 * out-of-range input.
 */
using System.Drawing;
using Xunit;

namespace ValleNia {
    public class ProgressLineTests {
        [Fact]
        public void FillEndsInProportionToTheWidth()
        {
            using (var bar = new ProgressLine { Width = 300, Height = 10, Value = 40 })
            using (var bmp = new Bitmap(300, 10)) {
                bar.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 10));
                // Value 40 on a 300-pixel width fills 300 * 40 / 100 = 120 columns, so column 119
                // is the last filled one and column 120 shows the track.
                Assert.Equal(Color.FromArgb(88, 196, 236), bmp.GetPixel(119, 5));
                Assert.Equal(Color.FromArgb(31, 37, 46), bmp.GetPixel(120, 5));
            }
        }

        [Fact]
        public void ValueIsHeldBetweenZeroAndHundred()
        {
            using (var bar = new ProgressLine { Value = 150 }) {
                Assert.Equal(100, bar.Value);
                bar.Value = -5;
                Assert.Equal(0, bar.Value);
            }
        }
    }
}
