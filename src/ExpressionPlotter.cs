using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace dohoagiaoan
{
    /// <summary>
    /// Plots functions of x: axes, scale and grid, then each valid expression as a line in its
    /// colour, broken where the value is NaN or infinite. The view starts at -10..10 on both axes
    /// with 10 grid divisions; zoom and move change only the view (the callers then Refresh).
    /// </summary>
    public class ExpressionPlotter : Control
    {
        const int Divisions = 10;
        double xMin = -10, xMax = 10, yMin = -10, yMax = 10;
        readonly List<IEvaluatable> expressions = new List<IEvaluatable>();
        readonly List<Color> colors = new List<Color>();
        readonly List<bool> visibles = new List<bool>();

        public ExpressionPlotter()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public void AddExpression(IEvaluatable expression, Color color, bool visible)
        {
            expressions.Add(expression);
            colors.Add(color);
            visibles.Add(visible);
            Invalidate();
        }

        public void RemoveAllExpressions()
        {
            expressions.Clear();
            colors.Clear();
            visibles.Clear();
            Invalidate();
        }

        /// <summary>Halves the visible range around its centre.</summary>
        public void ZoomIn() { Zoom(0.5); }

        /// <summary>Doubles the visible range around its centre.</summary>
        public void ZoomOut() { Zoom(2); }

        void Zoom(double k)
        {
            double cx = (xMin + xMax) / 2, cy = (yMin + yMax) / 2, hx = (xMax - xMin) / 2 * k, hy = (yMax - yMin) / 2 * k;
            xMin = cx - hx; xMax = cx + hx; yMin = cy - hy; yMax = cy + hy;
        }

        /// <summary>Moves the view by the given number of grid divisions.</summary>
        public void MoveLeft(int divisions) { Dich(-divisions, 0); }
        public void MoveRight(int divisions) { Dich(divisions, 0); }
        public void MoveUp(int divisions) { Dich(0, divisions); }
        public void MoveDown(int divisions) { Dich(0, -divisions); }

        void Dich(int dx, int dy)
        {
            double sx = (xMax - xMin) / Divisions * dx, sy = (yMax - yMin) / Divisions * dy;
            xMin += sx; xMax += sx; yMin += sy; yMax += sy;
        }

        /// <summary>The graph drawn into a Width x Height bitmap (works while the control is hidden).</summary>
        public Bitmap GetGraphBitmap()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                Draw(g, bitmap.Width, bitmap.Height);
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientSize.Width, ClientSize.Height);
        }

        void Draw(Graphics g, int w, int h)
        {
            g.Clear(BackColor);
            if (w < 2 || h < 2) return;
            Func<double, float> px = x => (float)((x - xMin) / (xMax - xMin) * w);
            Func<double, float> py = y => (float)((yMax - y) / (yMax - yMin) * h);
            // Grid, with the scale written along the axes (or along the edges when an axis is out of view).
            float ax = Math.Min(Math.Max(px(0), 0), w - 30), ay = Math.Min(Math.Max(py(0), 0), h - 14);
            for (int i = 0; i <= Divisions; i++)
            {
                double x = xMin + (xMax - xMin) * i / Divisions, y = yMin + (yMax - yMin) * i / Divisions;
                g.DrawLine(Pens.Gainsboro, px(x), 0, px(x), h);
                g.DrawLine(Pens.Gainsboro, 0, py(y), w, py(y));
                g.DrawString(Math.Round(x, 6).ToString("0.##"), Font, Brushes.Gray, px(x) + 2, ay);
                g.DrawString(Math.Round(y, 6).ToString("0.##"), Font, Brushes.Gray, ax + 2, py(y));
            }
            g.DrawLine(Pens.Black, px(0), 0, px(0), h);
            g.DrawLine(Pens.Black, 0, py(0), w, py(0));
            for (int k = 0; k < expressions.Count; k++)
            {
                // Texts listed top left in their colours; invalid ones are marked and not drawn.
                string label = expressions[k].ExpressionText + (expressions[k].IsValid ? "" : "  (không hợp lệ)");
                using (Brush b = new SolidBrush(colors[k])) g.DrawString(label, Font, b, 4, 4 + k * Font.Height);
                if (!visibles[k] || !expressions[k].IsValid) continue;
                using (Pen pen = new Pen(colors[k], 2))
                {
                    List<PointF> line = new List<PointF>();
                    for (int i = 0; i <= w; i++)
                    {
                        double y = expressions[k].Evaluate(xMin + (xMax - xMin) * i / w);
                        float yy = double.IsNaN(y) || double.IsInfinity(y) ? float.NaN : Math.Min(Math.Max(py(y), -10f * h), 11f * h);
                        // A jump from above the view to below it (or back) is a pole: the line breaks there too.
                        bool pole = line.Count > 0 && (line[line.Count - 1].Y < 0 && yy > h || line[line.Count - 1].Y > h && yy < 0);
                        if (float.IsNaN(yy) || pole)
                        {
                            if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                            line.Clear();
                        }
                        if (!float.IsNaN(yy)) line.Add(new PointF(i, yy));
                    }
                    if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                }
            }
        }
    }
}
