/*
 * A relay tile with a title, an auto/manual toggle with its label, and a square switch tile
 * coloured by state. The properties only change what is shown and hold a bool; the control itself
 * sends nothing. getToggle and getButton hand out the inner controls so the owner can attach
 * handlers.
 */
using JalmeLio._Module.Utils;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Threading.Timer;

namespace JalmeLio._View
{
    /// <summary>
    /// KZM3100 Relay 功能的組件
    /// </summary>
    public class RelayPanelItem : UserControl
    {

        private Label label_RelayItemTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroTile button_Switch;
        private Panel panel1;
        private MetroFramework.Controls.MetroToggle toggle_ModeChange;
        private Label label_ModeTitle;
        /// <summary>
        /// Backing value for button_Mode; false matches the green 關 tile set at start.
        /// </summary>
        private bool buttonStatus = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// KZM3100 Relay 功能的組件
        /// </summary>
        [DefaultValue(20)]
        public RelayPanelItem()
        {
            InitializeComponent();
        }

        public string lbTitle
        {
            get { return label_RelayItemTitle.Text; }
            set { label_RelayItemTitle.Text = value; }
        }

        public bool toggle_Mode
        {
            get
            {
                return toggle_ModeChange.Checked;
            }
            // Setting this changes only the label to 自動 or 手動; the toggle's Checked state, which
            // the getter reads, is left as it is.
            set
            {
                if (value)
                {
                    label_ModeTitle.Text = "自動";

                }
                else
                {
                    label_ModeTitle.Text = "手動";
                }
            }
        }

        public bool button_Mode
        {
            // True paints the tile red with 開 and false paints it green with 關; the getter returns
            // the stored bool, not anything read from the tile.
            set
            {
                buttonStatus = value;
                if (value)
                {
                    button_Switch.BackColor = Color.FromArgb(203, 64, 66);
                    button_Switch.Text = "開";
                }
                else
                {
                    button_Switch.BackColor = Color.FromArgb(0, 137, 108);
                    button_Switch.Text = "關";
                }
            }
            get
            {

                return buttonStatus;
            }
        }


        /// <summary>
        /// Exposes the inner toggle so the owner can react when the user flips it.
        /// </summary>
        public MetroFramework.Controls.MetroToggle getToggle
        {
            get { return toggle_ModeChange; }
        }

        
        public Button getButton
        {
            get { return button_Switch; }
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
            this.label_RelayItemTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Switch = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_ModeTitle = new System.Windows.Forms.Label();
            this.toggle_ModeChange = new MetroFramework.Controls.MetroToggle();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_RelayItemTitle
            // 
            this.label_RelayItemTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_RelayItemTitle.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_RelayItemTitle.Location = new System.Drawing.Point(0, 0);
            this.label_RelayItemTitle.Name = "label_RelayItemTitle";
            this.label_RelayItemTitle.Padding = new System.Windows.Forms.Padding(5);
            this.label_RelayItemTitle.Size = new System.Drawing.Size(285, 37);
            this.label_RelayItemTitle.TabIndex = 1;
            this.label_RelayItemTitle.Text = "Relay";
            this.label_RelayItemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.button_Switch, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 37);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(285, 75);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // button_Switch
            // 
            this.button_Switch.ActiveControl = null;
            this.button_Switch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Switch.BackColor = System.Drawing.Color.FromArgb(0, 137, 108);
            this.button_Switch.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Switch.Location = new System.Drawing.Point(183, 7);
            this.button_Switch.Name = "button_Switch";
            this.button_Switch.Size = new System.Drawing.Size(60, 60);
            this.button_Switch.TabIndex = 0;
            this.button_Switch.Text = "關";
            this.button_Switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Switch.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.button_Switch.UseCustomBackColor = true;
            this.button_Switch.UseSelectable = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_ModeTitle);
            this.panel1.Controls.Add(this.toggle_ModeChange);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 69);
            this.panel1.TabIndex = 1;
            // 
            // label_ModeTitle
            // 
            this.label_ModeTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_ModeTitle.AutoSize = true;
            this.label_ModeTitle.Location = new System.Drawing.Point(25, 28);
            this.label_ModeTitle.Name = "label_ModeTitle";
            this.label_ModeTitle.Size = new System.Drawing.Size(33, 12);
            this.label_ModeTitle.TabIndex = 2;
            this.label_ModeTitle.Text = "label1";
            // 
            // toggle_ModeChange
            // 
            this.toggle_ModeChange.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toggle_ModeChange.AutoSize = true;
            this.toggle_ModeChange.Cursor = System.Windows.Forms.Cursors.Default;
            this.toggle_ModeChange.DisplayStatus = false;
            this.toggle_ModeChange.Location = new System.Drawing.Point(55, 27);
            this.toggle_ModeChange.Name = "toggle_ModeChange";
            this.toggle_ModeChange.Size = new System.Drawing.Size(50, 16);
            this.toggle_ModeChange.TabIndex = 1;
            this.toggle_ModeChange.Text = "Off";
            this.toggle_ModeChange.UseSelectable = true;
            // 
            // RelayPanelItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label_RelayItemTitle);
            this.Name = "RelayPanelItem";
            this.Size = new System.Drawing.Size(285, 112);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
