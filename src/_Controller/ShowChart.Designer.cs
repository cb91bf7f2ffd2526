using System.Windows.Forms;

namespace JalmeLio._Controller
{
    partial class ShowChart
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Chart chart_DataShow;

        FontAwesome.Sharp.IconButton button_ChartOperation;
        FontAwesome.Sharp.IconButton button_ExportCSV;
        Label label_DataCount;
        Label label_DataTimeArea;
        Panel panel_WaitingUI;
        Label label1;
        MetroFramework.Controls.MetroProgressSpinner spinner_Loading;
        private System.ComponentModel.IContainer components = null;

        MetroFramework.Controls.MetroComboBox comboBox_lineSelect;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.chart_DataShow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_ChartOperation = new FontAwesome.Sharp.IconButton();
            this.button_ExportCSV = new FontAwesome.Sharp.IconButton();
            this.label_DataCount = new System.Windows.Forms.Label();
            this.label_DataTimeArea = new System.Windows.Forms.Label();
            this.panel_WaitingUI = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.spinner_Loading = new MetroFramework.Controls.MetroProgressSpinner();
            this.comboBox_lineSelect = new MetroFramework.Controls.MetroComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart_DataShow)).BeginInit();
            this.panel_WaitingUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_DataShow
            // 
            this.chart_DataShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart_DataShow.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_DataShow.Legends.Add(legend1);
            this.chart_DataShow.Location = new System.Drawing.Point(23, 80);
            this.chart_DataShow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chart_DataShow.Name = "chart_DataShow";
            this.chart_DataShow.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.chart_DataShow.Size = new System.Drawing.Size(1113, 425);
            this.chart_DataShow.TabIndex = 0;
            this.chart_DataShow.Text = "chart1";
            // 
            // button_ChartOperation
            // 
            this.button_ChartOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ChartOperation.AutoSize = true;
            this.button_ChartOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(84)))), ((int)(((byte)(85)))));
            this.button_ChartOperation.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_ChartOperation.FlatAppearance.BorderSize = 0;
            this.button_ChartOperation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ChartOperation.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_ChartOperation.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_ChartOperation.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_ChartOperation.IconChar = FontAwesome.Sharp.IconChar.List;
            this.button_ChartOperation.IconColor = System.Drawing.Color.Azure;
            this.button_ChartOperation.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.button_ChartOperation.IconSize = 30;
            this.button_ChartOperation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ChartOperation.Location = new System.Drawing.Point(827, 529);
            this.button_ChartOperation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_ChartOperation.Name = "button_ChartOperation";
            this.button_ChartOperation.Padding = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.button_ChartOperation.Rotation = 0D;
            this.button_ChartOperation.Size = new System.Drawing.Size(140, 50);
            this.button_ChartOperation.TabIndex = 23;
            this.button_ChartOperation.Text = "圖表操作";
            this.button_ChartOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ChartOperation.UseVisualStyleBackColor = false;
            this.button_ChartOperation.Click+=button_ChartOperation_Click;
            // 
            // button_ExportCSV
            // 
            this.button_ExportCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ExportCSV.AutoSize = true;
            this.button_ExportCSV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(129)))), ((int)(((byte)(62)))));
            this.button_ExportCSV.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_ExportCSV.FlatAppearance.BorderSize = 0;
            this.button_ExportCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExportCSV.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.button_ExportCSV.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_ExportCSV.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_ExportCSV.IconChar = FontAwesome.Sharp.IconChar.ExternalLinkAlt;
            this.button_ExportCSV.IconColor = System.Drawing.Color.Azure;
            this.button_ExportCSV.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.button_ExportCSV.IconSize = 30;
            this.button_ExportCSV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ExportCSV.Location = new System.Drawing.Point(986, 529);
            this.button_ExportCSV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_ExportCSV.Name = "button_ExportCSV";
            this.button_ExportCSV.Padding = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.button_ExportCSV.Rotation = 0D;
            this.button_ExportCSV.Size = new System.Drawing.Size(140, 50);
            this.button_ExportCSV.TabIndex = 22;
            this.button_ExportCSV.Text = "輸出CSV";
            this.button_ExportCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ExportCSV.UseVisualStyleBackColor = false;
            this.button_ExportCSV.Click+=button_ExportCSV_Click;
            // 
            // label_DataCount
            // 
            this.label_DataCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DataCount.AutoSize = true;
            this.label_DataCount.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_DataCount.Location = new System.Drawing.Point(26, 529);
            this.label_DataCount.Name = "label_DataCount";
            this.label_DataCount.Size = new System.Drawing.Size(94, 21);
            this.label_DataCount.TabIndex = 24;
            this.label_DataCount.Text = "資料數: ----";
            // 
            // label_DataTimeArea
            // 
            this.label_DataTimeArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DataTimeArea.AutoSize = true;
            this.label_DataTimeArea.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_DataTimeArea.Location = new System.Drawing.Point(26, 550);
            this.label_DataTimeArea.Name = "label_DataTimeArea";
            this.label_DataTimeArea.Size = new System.Drawing.Size(114, 21);
            this.label_DataTimeArea.TabIndex = 25;
            this.label_DataTimeArea.Text = "資料區間:  ----";
            // 
            // panel_WaitingUI
            // 
            this.panel_WaitingUI.Controls.Add(this.label1);
            this.panel_WaitingUI.Controls.Add(this.spinner_Loading);
            this.panel_WaitingUI.Location = new System.Drawing.Point(695, 529);
            this.panel_WaitingUI.Name = "panel_WaitingUI";
            this.panel_WaitingUI.Size = new System.Drawing.Size(126, 52);
            this.panel_WaitingUI.TabIndex = 26;
            this.label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label1.Location = new System.Drawing.Point(39, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 24);
            label1.TabIndex = 3;
            label1.Text = "傳輸中..";
            // 
            // spinner_Loading
            // 
            spinner_Loading.Location = new System.Drawing.Point(3, 12);
            spinner_Loading.Maximum = 100;
            spinner_Loading.Name = "spinner_Loading";
            spinner_Loading.Size = new System.Drawing.Size(30, 30);
            spinner_Loading.TabIndex = 2;
            spinner_Loading.UseSelectable = true;
            // 
            // comboBox_lineSelect
            // 
            this.comboBox_lineSelect.FormattingEnabled = true;
            this.comboBox_lineSelect.ItemHeight = 23;
            this.comboBox_lineSelect.Location = new System.Drawing.Point(1005, 44);
            this.comboBox_lineSelect.Name = "comboBox_lineSelect";
            this.comboBox_lineSelect.Size = new System.Drawing.Size(121, 29);
            this.comboBox_lineSelect.TabIndex = 27;
            this.comboBox_lineSelect.UseSelectable = true;
            // 
            // ShowChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 610);
            this.Controls.Add(this.comboBox_lineSelect);
            this.Controls.Add(this.panel_WaitingUI);
            this.Controls.Add(this.label_DataTimeArea);
            this.Controls.Add(this.label_DataCount);
            this.Controls.Add(this.button_ChartOperation);
            this.Controls.Add(this.button_ExportCSV);
            this.Controls.Add(this.chart_DataShow);
            this.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ShowChart";
            this.Padding = new System.Windows.Forms.Padding(23, 80, 23, 27);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "ShowChart";
            this.FormClosed+=formClose;
            ((System.ComponentModel.ISupportInitialize)(this.chart_DataShow)).EndInit();
            this.panel_WaitingUI.ResumeLayout(false);
            this.panel_WaitingUI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
