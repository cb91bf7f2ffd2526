namespace JalmeLio._View
{
    partial class BGM_SettingItem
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Value = new System.Windows.Forms.Label();
            this.iconButton_Setting = new FontAwesome.Sharp.IconButton();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Title.Location = new System.Drawing.Point(2, 2);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(85, 31);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "label1";
            // 
            // label_Value
            // 
            this.label_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Value.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Value.Location = new System.Drawing.Point(2, 33);
            this.label_Value.Name = "label_Value";
            this.label_Value.Size = new System.Drawing.Size(246, 121);
            this.label_Value.TabIndex = 1;
            this.label_Value.Text = "label2";
            this.label_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // iconButton_Setting
            // 
            this.iconButton_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconButton_Setting.BackColor = System.Drawing.Color.FromArgb(252, 250, 242);
            this.iconButton_Setting.FlatAppearance.BorderSize = 0;
            this.iconButton_Setting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_Setting.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_Setting.IconChar = FontAwesome.Sharp.IconChar.Cog;
            this.iconButton_Setting.IconColor = System.Drawing.Color.Black;
            this.iconButton_Setting.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_Setting.IconSize = 26;
            this.iconButton_Setting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.iconButton_Setting.Location = new System.Drawing.Point(217, 2);
            this.iconButton_Setting.Name = "iconButton_Setting";
            this.iconButton_Setting.Rotation = 0D;
            this.iconButton_Setting.Size = new System.Drawing.Size(31, 31);
            this.iconButton_Setting.TabIndex = 2;
            this.iconButton_Setting.UseVisualStyleBackColor = false;
            // 
            // BGM_SettingItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 251);
            this.Controls.Add(this.iconButton_Setting);
            this.Controls.Add(this.label_Value);
            this.Controls.Add(this.label_Title);
            this.Name = "BGM_SettingItem";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(250, 156);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Value;
        private FontAwesome.Sharp.IconButton iconButton_Setting;
    }
}
