/*
 * Right-aligns a WinForms label against the main dashboard by sizing the label to fit its text.
 */
using JalmeLio._View;
using System;
using System.Windows.Forms;

namespace JalmeLio._Module.Label
{
    class CustomLabelDisplay
    {

        /// <summary>
        /// Measures the label's current text in its own font and sets the width to exactly that. It
        /// then places the left edge so the right edge sits 23 pixels short of main's width; for an
        /// 800-pixel form and 120-pixel text, Left becomes 657. The text must be set before
        /// calling, and the measured width is returned.
        /// </summary>
        public static int setRightAlign(System.Windows.Forms.Label label, MainDashBoard main)
        {
            String content = label.Text;
            int contentLength = TextRenderer.MeasureText(content, label.Font).Width;
            label.Width = contentLength;
            label.Left = main.Width - 23 - contentLength;
            return contentLength;
        }
       
    }
}
