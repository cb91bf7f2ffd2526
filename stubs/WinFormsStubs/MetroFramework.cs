// Stand-in for MetroFramework (NuGet package MetroModernUI), which is not served here: plain
// Windows Forms controls with only the members that the program sets or calls.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Green, Red }

    public enum MetroTileTextSize { Medium, Tall }
}

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle { None, FixedSingle }

    /// <summary>A plain Form; its Text is the window's title.</summary>
    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
        public MetroFormBorderStyle BorderStyle { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Button
    {
        public Control ActiveControl { get; set; }
        public MetroTileTextSize TileTextFontSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>A CheckBox whose text is its state: "On" or "Off", or none without DisplayStatus.</summary>
    public class MetroToggle : CheckBox
    {
        private bool displayStatus = true;

        public bool DisplayStatus
        {
            get { return displayStatus; }
            set { displayStatus = value; Invalidate(); }
        }

        public bool UseSelectable { get; set; }

        public override string Text
        {
            get { return !displayStatus ? "" : Checked ? "On" : "Off"; }
            set { }
        }
    }

    /// <summary>Draws a plain arc in place of the animated spinner.</summary>
    public class MetroProgressSpinner : Control
    {
        public int Maximum { get; set; }
        public bool UseSelectable { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.SteelBlue, 3))
            {
                e.Graphics.DrawArc(pen, 2, 2, Width - 5, Height - 5, 0, 270);
            }
        }
    }
}
