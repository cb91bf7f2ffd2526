/*
 * One row of the relay dialog: a title label docked left and a toggle beside it, 250 by 100
 * pixels. Both controls are exposed through get-only properties, so BGM_RelaySwitch sets the title
 * and reads and writes the toggle's Checked directly.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JalmeLio._View.UIitem
{
    public class BGM_SwitchItem : UserControl
    {
        private MetroFramework.Controls.MetroToggle metroToggle_RelaySwitch;
        private Label label_Title;
        private System.ComponentModel.IContainer components = null;

        public BGM_SwitchItem()
        {
            InitializeComponent();
        }

        public MetroFramework.Controls.MetroToggle tgRelaySwitch
        {
            get { return metroToggle_RelaySwitch; }
        }

        public Label lbTitle
        {
            get { return label_Title; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.metroToggle_RelaySwitch = new MetroFramework.Controls.MetroToggle();
            this.label_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // metroToggle_RelaySwitch
            // 
            this.metroToggle_RelaySwitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroToggle_RelaySwitch.Location = new System.Drawing.Point(142, 40);
            this.metroToggle_RelaySwitch.Name = "metroToggle_RelaySwitch";
            this.metroToggle_RelaySwitch.Size = new System.Drawing.Size(90, 20);
            this.metroToggle_RelaySwitch.TabIndex = 0;
            this.metroToggle_RelaySwitch.Text = "Off";
            this.metroToggle_RelaySwitch.UseSelectable = true;
            // 
            // label_Title
            // 
            this.label_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_Title.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Title.Location = new System.Drawing.Point(0, 0);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(128, 100);
            this.label_Title.TabIndex = 1;
            this.label_Title.Text = "label1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BGM_SwitchItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.metroToggle_RelaySwitch);
            this.Name = "BGM_SwitchItem";
            this.Size = new System.Drawing.Size(250, 100);
            this.ResumeLayout(false);
        }

    }
}
