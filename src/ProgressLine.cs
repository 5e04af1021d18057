/*
 * Draws a flat progress bar that clamps its value to a percentage and fills that share of its
 * width over a dark track.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValleNia {
    // Barra de progreso de marca.
    sealed class ProgressLine : Control {
        int value;

        public ProgressLine() { DoubleBuffered = true; }

        public int Value {
            get { return value; }
            // Out-of-range input is clamped, so 150 becomes 100 and -5 becomes 0. Invalidate then
            // triggers a repaint.
            set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.FromArgb(31, 37, 46));
            using (var fill = new SolidBrush(Color.FromArgb(88, 196, 236)))
                e.Graphics.FillRectangle(fill, 0, 0, Width * value / 100f, Height);
        }
    }
}
