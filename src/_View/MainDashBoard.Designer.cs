namespace JalmeLio._View
{
    partial class MainDashBoard
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDashBoard));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.button_DashBoard = new FontAwesome.Sharp.IconButton();
            this.button_Account = new FontAwesome.Sharp.IconButton();
            this.panel_SideDrawer = new MetroFramework.Controls.MetroPanel();
            this.panel_SensorContent = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_SideClose = new FontAwesome.Sharp.IconButton();
            this.panel_Display = new MetroFramework.Controls.MetroPanel();
            this.SideTimer = new System.Windows.Forms.Timer(this.components);
            this.timer_GetValue = new System.Windows.Forms.Timer(this.components);
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.panel_SideDrawer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(169)))), ((int)(((byte)(223)))));
            this.metroPanel1.Controls.Add(this.label1);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1434, 70);
            this.metroPanel1.TabIndex = 0;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.UseCustomForeColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(169)))), ((int)(((byte)(223)))));
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 31);
            this.label1.TabIndex = 2;
            this.label1.Text = "Join-Cloud";
            // 
            // metroPanel2
            // 
            this.metroPanel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.metroPanel2.Controls.Add(this.button_DashBoard);
            this.metroPanel2.Controls.Add(this.button_Account);
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 70);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(70, 691);
            this.metroPanel2.TabIndex = 1;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.UseCustomForeColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // button_DashBoard
            // 
            this.button_DashBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.button_DashBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_DashBoard.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_DashBoard.FlatAppearance.BorderSize = 0;
            this.button_DashBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_DashBoard.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_DashBoard.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_DashBoard.IconChar = FontAwesome.Sharp.IconChar.Tv;
            this.button_DashBoard.IconColor = System.Drawing.Color.White;
            this.button_DashBoard.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.button_DashBoard.IconSize = 48;
            this.button_DashBoard.Location = new System.Drawing.Point(0, 70);
            this.button_DashBoard.Margin = new System.Windows.Forms.Padding(0);
            this.button_DashBoard.Name = "button_DashBoard";
            this.button_DashBoard.Padding = new System.Windows.Forms.Padding(4, 5, 0, 0);
            this.button_DashBoard.Rotation = 0D;
            this.button_DashBoard.Size = new System.Drawing.Size(70, 70);
            this.button_DashBoard.TabIndex = 3;
            this.button_DashBoard.UseVisualStyleBackColor = false;
            this.button_DashBoard.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Account
            // 
            this.button_Account.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.button_Account.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Account.Dock = System.Windows.Forms.DockStyle.Top;
            this.button_Account.FlatAppearance.BorderSize = 0;
            this.button_Account.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Account.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_Account.IconChar = FontAwesome.Sharp.IconChar.AddressCard;
            this.button_Account.IconColor = System.Drawing.Color.White;
            this.button_Account.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.button_Account.IconSize = 48;
            this.button_Account.Location = new System.Drawing.Point(0, 0);
            this.button_Account.Margin = new System.Windows.Forms.Padding(0);
            this.button_Account.Name = "button_Account";
            this.button_Account.Padding = new System.Windows.Forms.Padding(4, 5, 0, 0);
            this.button_Account.Rotation = 0D;
            this.button_Account.Size = new System.Drawing.Size(70, 70);
            this.button_Account.TabIndex = 2;
            this.button_Account.UseVisualStyleBackColor = false;
            this.button_Account.Click += new System.EventHandler(this.button_Click);
            // 
            // panel_SideDrawer
            // 
            this.panel_SideDrawer.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel_SideDrawer.Controls.Add(this.panel_SensorContent);
            this.panel_SideDrawer.Controls.Add(this.panel1);
            this.panel_SideDrawer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SideDrawer.HorizontalScrollbarBarColor = true;
            this.panel_SideDrawer.HorizontalScrollbarHighlightOnWheel = false;
            this.panel_SideDrawer.HorizontalScrollbarSize = 0;
            this.panel_SideDrawer.Location = new System.Drawing.Point(70, 70);
            this.panel_SideDrawer.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SideDrawer.Name = "panel_SideDrawer";
            this.panel_SideDrawer.Size = new System.Drawing.Size(0, 691);
            this.panel_SideDrawer.TabIndex = 2;
            this.panel_SideDrawer.VerticalScrollbarBarColor = true;
            this.panel_SideDrawer.VerticalScrollbarHighlightOnWheel = false;
            this.panel_SideDrawer.VerticalScrollbarSize = 0;
            // 
            // panel_SensorContent
            // 
            this.panel_SensorContent.AutoScroll = true;
            this.panel_SensorContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(67)))), ((int)(((byte)(67)))));
            this.panel_SensorContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SensorContent.Location = new System.Drawing.Point(0, 39);
            this.panel_SensorContent.Name = "panel_SensorContent";
            this.panel_SensorContent.Padding = new System.Windows.Forms.Padding(3);
            this.panel_SensorContent.Size = new System.Drawing.Size(0, 652);
            this.panel_SensorContent.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(12)))), ((int)(((byte)(12)))));
            this.panel1.Controls.Add(this.button_SideClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 39);
            this.panel1.TabIndex = 2;
            // 
            // button_SideClose
            // 
            this.button_SideClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_SideClose.FlatAppearance.BorderSize = 0;
            this.button_SideClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SideClose.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_SideClose.IconChar = FontAwesome.Sharp.IconChar.AngleDoubleLeft;
            this.button_SideClose.IconColor = System.Drawing.Color.White;
            this.button_SideClose.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.button_SideClose.IconSize = 36;
            this.button_SideClose.Location = new System.Drawing.Point(-40, 0);
            this.button_SideClose.Margin = new System.Windows.Forms.Padding(0);
            this.button_SideClose.Name = "button_SideClose";
            this.button_SideClose.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.button_SideClose.Rotation = 0D;
            this.button_SideClose.Size = new System.Drawing.Size(40, 39);
            this.button_SideClose.TabIndex = 0;
            this.button_SideClose.UseVisualStyleBackColor = true;
            this.button_SideClose.Click += new System.EventHandler(this.button_SideClose_Click);
            // 
            // panel_Display
            // 
            this.panel_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Display.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel_Display.HorizontalScrollbarBarColor = true;
            this.panel_Display.HorizontalScrollbarHighlightOnWheel = false;
            this.panel_Display.HorizontalScrollbarSize = 10;
            this.panel_Display.Location = new System.Drawing.Point(70, 70);
            this.panel_Display.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Display.Name = "panel_Display";
            this.panel_Display.Padding = new System.Windows.Forms.Padding(3);
            this.panel_Display.Size = new System.Drawing.Size(1364, 691);
            this.panel_Display.TabIndex = 3;
            this.panel_Display.VerticalScrollbarBarColor = true;
            this.panel_Display.VerticalScrollbarHighlightOnWheel = false;
            this.panel_Display.VerticalScrollbarSize = 10;
            // 
            // SideTimer
            // 
            this.SideTimer.Interval = 5;
            this.SideTimer.Tick += new System.EventHandler(this.SideTimer_Tick);
            // 
            // timer_GetValue
            // 
            this.timer_GetValue.Interval = 1000;
            this.timer_GetValue.Tick += new System.EventHandler(this.timer_GetValue_Tick);
            // 
            // MainDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 761);
            this.Controls.Add(this.panel_Display);
            this.Controls.Add(this.panel_SideDrawer);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.metroPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainDashBoard";
            this.Text = "DashBoard";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.panel_SideDrawer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel panel_Display;
        private System.Windows.Forms.Label label1;
        private FontAwesome.Sharp.IconButton button_Account;
        private FontAwesome.Sharp.IconButton button_DashBoard;
        private System.Windows.Forms.Timer SideTimer;
        private System.Windows.Forms.Panel panel1;
        private FontAwesome.Sharp.IconButton button_SideClose;
        private System.Windows.Forms.Panel panel_SensorContent;
        private MetroFramework.Controls.MetroPanel panel_SideDrawer;
        private System.Windows.Forms.Timer timer_GetValue;
    }
}
