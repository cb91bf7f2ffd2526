/*
 * Asks for one new value of a monitor setting and sends it on OK. The constructor that takes dp
 * limits the text box to number keys and scales input by that many decimal places. The constructor
 * that takes origin uses dp 0 and sets no key filter, and it is the one type 101 needs, since that
 * case reads origin.SW. Type 101 sends the raw text through modifyCommendSetting; any other type
 * is made a whole number by trans2SendVaule and sent through modifyMonitorSetting with the tag
 * sendTAG[setting.type] and the setting's row. The reply goes to the respond callback and the
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;

namespace JalmeLio._View.Dialog
{
    public class BGM_NormalSettingDialog : Form
    {
        public MonitorSettingRespond respond;
        private Monitor.Setting setting;
        private int dp;
        private string sid;
        private Monitor origin;
        private TextBox textBox_InputValue;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private System.ComponentModel.IContainer components = null;
        public BGM_NormalSettingDialog(Monitor.Setting setting, int dp, string sid)
        {
            InitializeComponent();
            // Only this constructor filters keys; the other leaves the box open to any text.
            textBox_InputValue.KeyPress += new KeyPressEventHandler(this.HandleKeyPress);
            this.sid = sid;
            this.setting = setting;
            this.dp = dp;
            this.Text = setting.title;
        }

        public BGM_NormalSettingDialog(Monitor.Setting setting, string sid, Monitor origin)
        {
            InitializeComponent();
            this.sid = sid;
            this.setting = setting;
            this.dp = 0;
            this.Text = setting.title;
            this.origin = origin;
        }
        private void metroButton_OK_Click(object sender, EventArgs e)
        {
            string input = textBox_InputValue.Text;
            // Empty text sends nothing and leaves the dialog open.
            if (input.Length == 0) return;
            string respond;
            switch (setting.type)
            {
                case 101:
                    // Here the input is sent as typed, without the number check or scaling.
                    respond = Monitor_API.modifyCommendSetting(sid, origin.SW, input);
                    break;
                default:
                    // With dp 1, "12.5" becomes "125", while "-1.25" becomes -12.5 and is sent as
                    // "-12", since the fraction is cut, not rounded.
                    input = trans2SendVaule(input);
                    // Text that is no number sends nothing either.
                    if (input.Length == 0) return;

                    respond = Monitor_API.modifyMonitorSetting(sid, Monitor_API.sendTAG[setting.type], input, setting.row.ToString());
                    break;
            }
            this.respond.inputBoxRespond(respond);
            Close();
        }
        private void HandleKeyPress(Object sender, KeyPressEventArgs e)
        {
            string text = textBox_InputValue.Text;
            // Digits, backspace (8), '.' and '-' are allowed at any position, since the whole text
            // is checked only by the parse in trans2SendVaule. Text such as "1-.2" is not sent.
            if((e.KeyChar < '0' | e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                // Marking the key handled keeps it out of the text box.
                e.Handled = true;
            }
            else if(dp==0 && e.KeyChar == '.')
            {
                // With dp 0 no fraction can be sent, so '.' is refused; dp 1 or more allows it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// This moves the decimal point dp places right and drops any fraction. "3.75" with dp 2
        /// gives "375", and "3.757" gives 375.7, sent as "375". Text that fails to parse gives "".
        /// </summary>
        private string trans2SendVaule(string input)
        {
            try
            {
                double number = double.Parse(input);
                number *= Math.Pow(10 , dp);
                return number.ToString().Split('.')[0];
            }
            catch (Exception e)
            {
                return "";
            }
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
            this.textBox_InputValue = new System.Windows.Forms.TextBox();
            this.metroButton_OK = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // textBox_InputValue
            // 
            this.textBox_InputValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_InputValue.Location = new System.Drawing.Point(45, 45);
            this.textBox_InputValue.Name = "textBox_InputValue";
            this.textBox_InputValue.Size = new System.Drawing.Size(310, 22);
            this.textBox_InputValue.TabIndex = 0;
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Location = new System.Drawing.Point(125, 100);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(150, 50);
            this.metroButton_OK.TabIndex = 2;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // BGM_NormalSettingDialog
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.metroButton_OK);
            this.Controls.Add(this.textBox_InputValue);
            this.Name = "BGM_NormalSettingDialog";
            this.Text = "BGM_NormalSettingDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
