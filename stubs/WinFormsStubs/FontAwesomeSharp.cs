// Stand-in for FontAwesome.Sharp, which is not served here. No icon font is to be had, so an
// IconButton is a plain Button that shows its text; a button without text shows its IconChar's
// name in IconColor, fitted to the button, in place of the icon. The other icon properties are
// only kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None, AddressCard, AngleDoubleLeft, ChartLine, Cog, ExternalLinkAlt, List, MinusCircle, Pen,
        PlusCircle, Registered, Tv
    }

    public enum IconFont { Auto, Regular }

    public enum FlipOrientation { Normal }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
        public FlipOrientation Flip { get; set; }
        public double Rotation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Text.Length > 0 || IconChar == IconChar.None) return;
            string name = IconChar.ToString();
            SizeF size = e.Graphics.MeasureString(name, Font);
            float scale = Math.Min((Width - 6) / size.Width, (Height - 6) / size.Height);
            if (scale <= 0) return;
            using (Font font = new Font(Font.FontFamily, Font.Size * scale, Font.Style, Font.Unit))
            using (Brush brush = new SolidBrush(IconColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(name, font, brush, ClientRectangle, format);
            }
        }
    }
}
