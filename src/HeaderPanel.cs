using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValleNia {
    // Cabecera de marca: monograma octaedro en wireframe + tipografía limpia.
    sealed class HeaderPanel : Panel {
        public HeaderPanel()
        {
            // Double buffering avoids flicker while the emblem and text repaint.
            DoubleBuffered = true;
            BackColor = Color.FromArgb(11, 13, 17);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // En alta densidad (p. ej. 200 %) el monograma se escala junto con el texto.
            float k = g.DpiX / 96f;
            // Octahedron points span 28 by 32 units, so at 96 DPI (k = 1, s = 1.25) the emblem is
            // 35 by 40 px; at 192 DPI it doubles to 70 by 80.
            float s = 1.25f * k;

            // Proyección del octaedro desde el origen de la cabecera.
            Func<float, float, PointF> P = (x, y) => new PointF(32f * k + x * s, 27f * k + y * s);

            // Contorno exterior del octaedro.
            using (Pen outline = new Pen(Color.FromArgb(228, 233, 240), 2f * k) { LineJoin = LineJoin.Round })
                g.DrawPolygon(outline, new[] { P(20, 4), P(34, 12), P(34, 28), P(20, 36), P(6, 28), P(6, 12) });

            // Radios: del centro a tres vértices.
            using (Pen radius = new Pen(Color.FromArgb(88, 196, 236), 2.2f * k) { StartCap = LineCap.Round, EndCap = LineCap.Round }) {
                g.DrawLine(radius, P(20, 20), P(34, 12));
                g.DrawLine(radius, P(20, 20), P(6, 12));
                g.DrawLine(radius, P(20, 20), P(20, 36));
            }

            // Tipografía de marca.
            using (Font title = new Font("Segoe UI Semibold", 15f))
            using (var brush = new SolidBrush(Color.FromArgb(228, 233, 240)))
                g.DrawString("O T H O S", title, brush, 92f * k, 28f * k);
            // Font sizes are in points, which the device DPI already scales, so only the text
            // positions are multiplied by k.
            using (Font sub = new Font("Segoe UI", 9.5f))
            using (var brush = new SolidBrush(Color.FromArgb(138, 149, 165)))
                g.DrawString("Estudio de diseño y animación 3D con IA", sub, brush, 94f * k, 58f * k);

            // Separador inferior sutil.
            using (Pen line = new Pen(Color.FromArgb(31, 37, 46)))
                g.DrawLine(line, 0, Height - 1, Width, Height - 1);
        }
    }
}
