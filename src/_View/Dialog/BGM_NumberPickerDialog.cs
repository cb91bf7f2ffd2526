/*
 * Picks a whole number for one of two monitor settings and sends it on OK. In DP_SETTING mode the
 * picker runs from 0 to 2, starts at dp and sends its value with sendTAG[6]. In any other mode it
 * runs from 0 to setting.maxRow, starts at setting.value and sends with sendTAG[7]. Both modes
 * send the setting's row through modifyMonitorSetting, pass the reply to respond and close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;

namespace JalmeLio._View.Dialog
{
    public class BGM_NumberPickerDialog : Form
    {
        public MonitorSettingRespond respond;
        public const int DP_SETTING = 0;
        public const int CHL_SETTING = 1;
        private int mode;
        private string sid;
        private int dp;
        private Monitor.Setting setting;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private NumericUpDown numericUpDown_Picker;
        private System.ComponentModel.IContainer components = null;
        public BGM_NumberPickerDialog(Monitor.Setting setting, int dp, string sid, int mode)
        {
            this.mode = mode;
            this.dp = dp;
            this.sid = sid;
            this.setting = setting;
            InitializeComponent();
            this.Text = setting.title;
            // Any mode other than DP_SETTING, not just CHL_SETTING, takes the row path.
            if (mode == DP_SETTING)
                initDP();
            else
                initCHL();
        }
        private void initDP()
        {
            numericUpDown_Picker.Minimum =0;
            numericUpDown_Picker.Maximum = 2;
            // Minimum and Maximum are set first because NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside them, so a dp outside 0 to 2 throws
            // here.
            numericUpDown_Picker.Value = dp;
        }

        private void initCHL()
        {
            int maxRow = setting.maxRow;
            numericUpDown_Picker.Minimum = 0;
            numericUpDown_Picker.Maximum = maxRow;
            // int.Parse throws if setting.value is not a whole number, and a row above maxRow
            // throws on the next line.
            int presentRow = int.Parse(setting.value);
            numericUpDown_Picker.Value = presentRow;
        }

        private void metroButton_OK_Click(object sender, EventArgs e)
        {
            string respond;
            string v = numericUpDown_Picker.Value.ToString(),row=setting.row.ToString();
            if (mode == DP_SETTING)
            {
                respond=Monitor_API.modifyMonitorSetting(sid, Monitor_API.sendTAG[6], v, row);
            }
            else
            {
                respond = Monitor_API.modifyMonitorSetting(sid, Monitor_API.sendTAG[7], v, row);
            }
            this.respond.inputBoxRespond(respond);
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

        private void InitializeComponent()
        {
            this.metroButton_OK = new MetroFramework.Controls.MetroButton();
            this.numericUpDown_Picker = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Picker)).BeginInit();
            this.SuspendLayout();
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Location = new System.Drawing.Point(125, 100);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(150, 50);
            this.metroButton_OK.TabIndex = 4;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // numericUpDown_Picker
            // 
            this.numericUpDown_Picker.Location = new System.Drawing.Point(45, 45);
            this.numericUpDown_Picker.Name = "numericUpDown_Picker";
            this.numericUpDown_Picker.Size = new System.Drawing.Size(310, 22);
            this.numericUpDown_Picker.TabIndex = 5;
            // 
            // BGM_NumberPickerDialog
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.numericUpDown_Picker);
            this.Controls.Add(this.metroButton_OK);
            this.Name = "BGM_NumberPickerDialog";
            this.Text = "BGM_NumberPickerDialog";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Picker)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
