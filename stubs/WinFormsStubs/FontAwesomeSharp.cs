// Stand-in for FontAwesome.Sharp, which is not served here. No icon font is to be had, so an
// IconButton is a plain Button that shows its text; the icon properties are only kept.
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
    }
}
