namespace JalmeLio._View
{
    partial class ChildDashBoard
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildDashBoard));
            this.button_CloseView = new System.Windows.Forms.Button();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.label_deviceID = new System.Windows.Forms.Label();
            this.button_ShowChart = new FontAwesome.Sharp.IconButton();
            this.label_LastUpdateTime = new System.Windows.Forms.Label();
            this.button_RelayControl = new FontAwesome.Sharp.IconButton();
            this.panel_Display = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_ConnectStatus = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ConnectStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // button_CloseView
            // 
            this.button_CloseView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CloseView.FlatAppearance.BorderSize = 0;
            this.button_CloseView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(235, 42, 83);
            this.button_CloseView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_CloseView.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CloseView.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.button_CloseView.Location = new System.Drawing.Point(945, 12);
            this.button_CloseView.Name = "button_CloseView";
            this.button_CloseView.Size = new System.Drawing.Size(25, 23);
            this.button_CloseView.TabIndex = 15;
            this.button_CloseView.Text = "X";
            this.button_CloseView.UseVisualStyleBackColor = true;
            this.button_CloseView.Click += new System.EventHandler(this.button5_Click);
            // 
            // label_DeviceName
            // 
            this.label_DeviceName.AutoSize = true;
            this.label_DeviceName.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_DeviceName.Location = new System.Drawing.Point(76, 12);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Size = new System.Drawing.Size(122, 31);
            this.label_DeviceName.TabIndex = 16;
            this.label_DeviceName.Text = "裝置名稱: ";
            // 
            // label_deviceID
            // 
            this.label_deviceID.AutoSize = true;
            this.label_deviceID.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_deviceID.Location = new System.Drawing.Point(78, 43);
            this.label_deviceID.Name = "label_deviceID";
            this.label_deviceID.Size = new System.Drawing.Size(50, 21);
            this.label_deviceID.TabIndex = 17;
            this.label_deviceID.Text = "編號: ";
            // 
            // button_ShowChart
            // 
            this.button_ShowChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ShowChart.AutoSize = true;
            this.button_ShowChart.BackColor = System.Drawing.Color.FromArgb(27, 129, 62);
            this.button_ShowChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_ShowChart.FlatAppearance.BorderSize = 0;
            this.button_ShowChart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ShowChart.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_ShowChart.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_ShowChart.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_ShowChart.IconChar = FontAwesome.Sharp.IconChar.ChartLine;
            this.button_ShowChart.IconColor = System.Drawing.Color.Azure;
            this.button_ShowChart.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.button_ShowChart.IconSize = 30;
            this.button_ShowChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ShowChart.Location = new System.Drawing.Point(795, 484);
            this.button_ShowChart.Name = "button_ShowChart";
            this.button_ShowChart.Padding = new System.Windows.Forms.Padding(5);
            this.button_ShowChart.Rotation = 0D;
            this.button_ShowChart.Size = new System.Drawing.Size(130, 46);
            this.button_ShowChart.TabIndex = 19;
            this.button_ShowChart.Text = "檢視圖表";
            this.button_ShowChart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ShowChart.UseVisualStyleBackColor = false;
            this.button_ShowChart.Click += new System.EventHandler(this.button_ShowChart_Click);
            // 
            // label_LastUpdateTime
            // 
            this.label_LastUpdateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_LastUpdateTime.AutoSize = true;
            this.label_LastUpdateTime.Location = new System.Drawing.Point(28, 484);
            this.label_LastUpdateTime.Name = "label_LastUpdateTime";
            this.label_LastUpdateTime.Size = new System.Drawing.Size(123, 12);
            this.label_LastUpdateTime.TabIndex = 20;
            this.label_LastUpdateTime.Text = "最後更新時間: ----------";
            // 
            // button_RelayControl
            // 
            this.button_RelayControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_RelayControl.AutoSize = true;
            this.button_RelayControl.BackColor = System.Drawing.Color.FromArgb(215, 84, 85);
            this.button_RelayControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_RelayControl.FlatAppearance.BorderSize = 0;
            this.button_RelayControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RelayControl.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_RelayControl.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_RelayControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_RelayControl.IconChar = FontAwesome.Sharp.IconChar.Registered;
            this.button_RelayControl.IconColor = System.Drawing.Color.Azure;
            this.button_RelayControl.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.button_RelayControl.IconSize = 30;
            this.button_RelayControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RelayControl.Location = new System.Drawing.Point(637, 484);
            this.button_RelayControl.Name = "button_RelayControl";
            this.button_RelayControl.Padding = new System.Windows.Forms.Padding(5);
            this.button_RelayControl.Rotation = 0D;
            this.button_RelayControl.Size = new System.Drawing.Size(152, 46);
            this.button_RelayControl.TabIndex = 21;
            this.button_RelayControl.Text = "繼電器控制";
            this.button_RelayControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_RelayControl.UseVisualStyleBackColor = false;
            this.button_RelayControl.Click += new System.EventHandler(this.button_RelayControl_Click);
            // 
            // panel_Display
            // 
            this.panel_Display.AllowDrop = true;
            this.panel_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Display.AutoScroll = true;
            this.panel_Display.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.panel_Display.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Display.BackColor = System.Drawing.Color.FromArgb(189, 192, 186);
            this.panel_Display.ColumnCount = 2;
            this.panel_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_Display.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.panel_Display.Location = new System.Drawing.Point(30, 82);
            this.panel_Display.Name = "panel_Display";
            this.panel_Display.Padding = new System.Windows.Forms.Padding(5);
            this.panel_Display.RowCount = 2;
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_Display.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panel_Display.Size = new System.Drawing.Size(894, 361);
            this.panel_Display.TabIndex = 0;
            // 
            // pictureBox_ConnectStatus
            // 
            this.pictureBox_ConnectStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ConnectStatus.Image")));
            this.pictureBox_ConnectStatus.Location = new System.Drawing.Point(30, 19);
            this.pictureBox_ConnectStatus.Name = "pictureBox_ConnectStatus";
            this.pictureBox_ConnectStatus.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_ConnectStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ConnectStatus.TabIndex = 22;
            this.pictureBox_ConnectStatus.TabStop = false;
            // 
            // ChildDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 542);
            this.Controls.Add(this.pictureBox_ConnectStatus);
            this.Controls.Add(this.panel_Display);
            this.Controls.Add(this.button_RelayControl);
            this.Controls.Add(this.label_LastUpdateTime);
            this.Controls.Add(this.button_ShowChart);
            this.Controls.Add(this.label_deviceID);
            this.Controls.Add(this.label_DeviceName);
            this.Controls.Add(this.button_CloseView);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ChildDashBoard";
            this.Text = "childDashBoard";
            this.SizeChanged += new System.EventHandler(this.sizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ConnectStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_CloseView;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.Label label_deviceID;
        private FontAwesome.Sharp.IconButton button_ShowChart;
        private System.Windows.Forms.Label label_LastUpdateTime;
        private FontAwesome.Sharp.IconButton button_RelayControl;
        private System.Windows.Forms.TableLayoutPanel panel_Display;
        private System.Windows.Forms.PictureBox pictureBox_ConnectStatus;
    }
}
