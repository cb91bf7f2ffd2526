namespace JalmeLio._View
{
    partial class BGM_CommendSetting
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
            this.panel_DashBoard = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // panel_DashBoard
            // 
            this.panel_DashBoard.ColumnCount = 2;
            this.panel_DashBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panel_DashBoard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panel_DashBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DashBoard.Location = new System.Drawing.Point(0, 0);
            this.panel_DashBoard.Name = "panel_DashBoard";
            this.panel_DashBoard.RowCount = 2;
            this.panel_DashBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panel_DashBoard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panel_DashBoard.Size = new System.Drawing.Size(805, 489);
            this.panel_DashBoard.TabIndex = 6;
            // 
            // BGM_CommendSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 489);
            this.Controls.Add(this.panel_DashBoard);
            this.Name = "BGM_CommendSetting";
            this.Text = "BGM_CommendSetting";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel panel_DashBoard;
    }
}
