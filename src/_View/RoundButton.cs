/*
 * A WinForms button whose visible surface and clickable area are cut to a rounded rectangle, with
 * a thin border drawn along the same outline. On each paint, OnPaint builds the outline with
 * getRound, sets it as the control's Region, then strokes it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalmeLio._View
{
    class RoundButton : Button
    {
        /// <summary>
        /// Joins four corner arcs with straight edges into one closed figure; radius is the size of
        /// each arc's bounding square, so 50 gives 25-pixel corners.
        /// </summary>
        private GraphicsPath getRound(RectangleF Rect, int radius)
        {
            float r2 = radius / 2f;
            GraphicsPath graph = new GraphicsPath();
            graph.AddArc(Rect.X, Rect.Y, radius, radius, 180, 90);
            graph.AddLine(Rect.X + r2, Rect.Y, Rect.Width - r2, Rect.Y);
            graph.AddArc(Rect.X + Rect.Width - radius, Rect.Y, radius, radius, 270, 90);
            graph.AddLine(Rect.Width, Rect.Y + r2, Rect.Width,Rect.Height - r2);
            graph.AddArc(Rect.X + Rect.Width - radius, Rect.Y + Rect.Height - radius, radius, radius, 0, 90);
            graph.AddLine(Rect.Width - r2, Rect.Height, Rect.X + r2, Rect.Height);
            graph.AddArc(Rect.X, Rect.Y + Rect.Height - radius, radius, radius, 90, 90);
            graph.AddLine(Rect.X, Rect.Height - r2, Rect.X, Rect.Y + r2);
            graph.CloseFigure();
            return graph;
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            RectangleF RectSurface = new RectangleF(0, 0, Width, Height);
            // Button Surface
            using(GraphicsPath path = getRound(RectSurface, 50))
            {
                // Assigning Region clips both drawing and mouse hit-testing to the path, so the
                // cut-off corners are neither shown nor clickable.
                this.Region = new Region(path);
                // Draw Border
                using(Pen pen = new Pen(Color.CadetBlue, 1.75f))
                {
                    // Inset keeps the stroke inside the path, so the Region clipping does not cut
                    // away half of the border.
                    pen.Alignment = PenAlignment.Inset;
                    pevent.Graphics.DrawPath(pen, path);
                }
            }
        }
    }
}
