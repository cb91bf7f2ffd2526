/*
 * A title label docked at the top over a value label that fills the rest, coloured by its owner
 * through write-only setters. The text colour goes to both labels. defaultColor keeps the back
 * colour captured at construction, so it survives later calls to setBackColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalmeLio._View
{
    /// <summary>
    /// One cell of a device's live panel: a title and a value. The owner fills it and colours it
    /// through the properties below.
    /// </summary>
    public class DisplayItem : UserControl
    {
        private Label label_Title;
        private Label label_Value;
        private Color designedColor;
        private System.ComponentModel.IContainer components = null;

        public DisplayItem()
        {
            InitializeComponent();
            // Read after InitializeComponent so it holds the designed colour rather than the
            // control's default.
            designedColor = BackColor;
        }

        public string lbTitle
        {
            get { return label_Title.Text; }
            set { label_Title.Text = value; }
        }

        public string lbValue
        {
            get { return label_Value.Text; }
            set { label_Value.Text = value; }
        }

        public Color setBackColor
        {
            set { BackColor = value; }
        }

        public Color setTextColor
        {
            set
            {
                label_Title.ForeColor = value;
                label_Value.ForeColor = value;
            }
        }

        /// <summary>
        /// The back colour the cell was designed with, restored when a value is back in range.
        /// </summary>
        public Color defaultColor
        {
            get { return designedColor; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The value label is added before the title. Docking lays out the later-added title first,
        /// so the title takes the top strip and the value fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Value = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Title.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Title.Location = new System.Drawing.Point(5, 5);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(240, 35);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "數值";
            // 
            // label_Value
            // 
            this.label_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Value.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Value.Location = new System.Drawing.Point(5, 40);
            this.label_Value.Name = "label_Value";
            this.label_Value.Size = new System.Drawing.Size(240, 85);
            this.label_Value.TabIndex = 1;
            this.label_Value.Text = "----";
            this.label_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DisplayItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(252, 250, 242);
            this.Controls.Add(this.label_Value);
            this.Controls.Add(this.label_Title);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DisplayItem";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(250, 130);
            this.ResumeLayout(false);
        }
    }
}
