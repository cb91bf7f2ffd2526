/*
 * Opens with the given start and end in the pickers and five interval choices, with ten minutes
 * selected. OK refuses a start later than the end with a notice and keeps the dialog open.
 * Otherwise it formats both times with APIs.TIME_FORMAT, passes them with the chosen item's
 * seconds string to respond, and closes. respond has to be assigned before OK is clicked, because
 * the click calls it without a check.
 */
using System;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;

namespace JalmeLio._View
{
    /// <summary>
    /// Picks the time range and the interval of the history chart.
    /// </summary>
    public class ChartOperationDialog : Form
    {
        /// <summary>
        /// Implemented by the caller: start and end arrive already formatted, and interval arrives
        /// as the seconds string of the chosen item.
        /// </summary>
        public interface OnRespond
        {
            void onSearchClick(string start, string end, string interval);
        }

        public OnRespond respond;
        private Label label_Start;
        private DateTimePicker dateTimePicker_Start;
        private Label label_End;
        private DateTimePicker dateTimePicker_End;
        private Label label_Interval;
        private MetroFramework.Controls.MetroComboBox comboBox_Interval;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private System.ComponentModel.IContainer components = null;

        public ChartOperationDialog(DateTime start, DateTime end)
        {
            InitializeComponent();
            dateTimePicker_Start.Value = start;
            dateTimePicker_End.Value = end;
            // The value is the interval in seconds that APIs.GET_HISTORY_DATA sends; "1" keeps
            // every record. 600 is what the chart opens with.
            comboBox_Interval.Items.Add(new IntervalSelectItem { title = "全部資料", value = "1" });
            comboBox_Interval.Items.Add(new IntervalSelectItem { title = "1分鐘", value = "60" });
            comboBox_Interval.Items.Add(new IntervalSelectItem { title = "10分鐘", value = "600" });
            comboBox_Interval.Items.Add(new IntervalSelectItem { title = "30分鐘", value = "1800" });
            comboBox_Interval.Items.Add(new IntervalSelectItem { title = "1小時", value = "3600" });
            // Index 2 is the third item added, the "600" one.
            comboBox_Interval.SelectedIndex = 2;
        }

        private void metroButton_OK_Click(object sender, EventArgs e)
        {
            // Equal times pass; only a start strictly after the end is refused.
            if (dateTimePicker_Start.Value > dateTimePicker_End.Value)
            {
                MessageBox.Show("開始時間不可晚於結束時間", "通知");
                return;
            }
            IntervalSelectItem interval = (IntervalSelectItem)comboBox_Interval.SelectedItem;
            respond.onSearchClick(dateTimePicker_Start.Value.ToString(APIs.TIME_FORMAT), dateTimePicker_End.Value.ToString(APIs.TIME_FORMAT), interval.value);
            Close();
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
        /// AcceptButton ties Enter to OK, and both pickers show seconds through their custom
        /// format.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Start = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.label_End = new System.Windows.Forms.Label();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label_Interval = new System.Windows.Forms.Label();
            this.comboBox_Interval = new MetroFramework.Controls.MetroComboBox();
            this.metroButton_OK = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // label_Start
            // 
            this.label_Start.AutoSize = true;
            this.label_Start.Location = new System.Drawing.Point(30, 30);
            this.label_Start.Name = "label_Start";
            this.label_Start.Size = new System.Drawing.Size(53, 12);
            this.label_Start.TabIndex = 0;
            this.label_Start.Text = "開始時間";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(110, 25);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(240, 22);
            this.dateTimePicker_Start.TabIndex = 1;
            // 
            // label_End
            // 
            this.label_End.AutoSize = true;
            this.label_End.Location = new System.Drawing.Point(30, 70);
            this.label_End.Name = "label_End";
            this.label_End.Size = new System.Drawing.Size(53, 12);
            this.label_End.TabIndex = 2;
            this.label_End.Text = "結束時間";
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_End.Location = new System.Drawing.Point(110, 65);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(240, 22);
            this.dateTimePicker_End.TabIndex = 3;
            // 
            // label_Interval
            // 
            this.label_Interval.AutoSize = true;
            this.label_Interval.Location = new System.Drawing.Point(30, 110);
            this.label_Interval.Name = "label_Interval";
            this.label_Interval.Size = new System.Drawing.Size(53, 12);
            this.label_Interval.TabIndex = 4;
            this.label_Interval.Text = "資料間隔";
            // 
            // comboBox_Interval
            // 
            this.comboBox_Interval.FormattingEnabled = true;
            this.comboBox_Interval.ItemHeight = 23;
            this.comboBox_Interval.Location = new System.Drawing.Point(110, 103);
            this.comboBox_Interval.Name = "comboBox_Interval";
            this.comboBox_Interval.Size = new System.Drawing.Size(240, 29);
            this.comboBox_Interval.TabIndex = 5;
            this.comboBox_Interval.UseSelectable = true;
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Location = new System.Drawing.Point(115, 150);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(150, 50);
            this.metroButton_OK.TabIndex = 6;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // ChartOperationDialog
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.metroButton_OK);
            this.Controls.Add(this.comboBox_Interval);
            this.Controls.Add(this.label_Interval);
            this.Controls.Add(this.dateTimePicker_End);
            this.Controls.Add(this.label_End);
            this.Controls.Add(this.dateTimePicker_Start);
            this.Controls.Add(this.label_Start);
            this.Name = "ChartOperationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "圖表操作";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
