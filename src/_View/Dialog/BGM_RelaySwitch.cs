/*
 * Shows one on/off toggle per relay and sends the whole set on OK. init splits origin.SW at '_'
 * and adds a BGM_SwitchItem for each field, checked when the field is "1" and stacked 100 pixels
 * apart, so "1_0_1" gives three rows with the middle one off. OK reads the toggles back in panel
 * order and joins "1" or "0" with '_'. It sends that string with origin.localname through
 * modifyCommendSetting, passes the reply to respond and closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View.UIitem;

namespace JalmeLio._View.Dialog
{
    public class BGM_RelaySwitch : Form
    {
        public MonitorSettingRespond respond;
        private Monitor origin;
        private string sid;
        private Panel panel_RelayPanel;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private System.ComponentModel.IContainer components = null;
        public BGM_RelaySwitch(Monitor.Setting setting, string sid, Monitor origin)
        {
            this.sid = sid;
            this.origin = origin;
            InitializeComponent();
            this.Text = setting.title;
            init();
        }

        private void init()
        {
            string[] values = origin.SW.Split('_');

            for (int i = 0; i < values.Length; i++)
            {
                BGM_SwitchItem switchitem = new BGM_SwitchItem();
                switchitem.Size = new Size(panel_RelayPanel.Width, 100);
                // Any field other than "1", such as "0" or "", shows as off.
                switchitem.tgRelaySwitch.Checked = (values[i] == "1");
                switchitem.lbTitle.Text = string.Format("第{0}排Relay", i + 1);
                switchitem.Location = new Point(0, 100 * i);
                panel_RelayPanel.Controls.Add(switchitem);
            }
        }
        private void metroButton_OK_Click(object sender, System.EventArgs e)
        {
            StringBuilder setvalue_stb = new StringBuilder();
            // The panel also holds metroButton_OK at index 0, added before the rows, so the cast
            // check skips it and the rows sit at indices 1 to Count-1. With three rows Count is 4,
            // '_' follows indices 1 and 2 only, and no separator trails.
            for (int i = 0; i < panel_RelayPanel.Controls.Count; i++)
            {
                if (panel_RelayPanel.Controls[i] as BGM_SwitchItem != null)
                {
                    BGM_SwitchItem switchItem = (BGM_SwitchItem)panel_RelayPanel.Controls[i];
                    if (switchItem.tgRelaySwitch.Checked)
                        setvalue_stb.Append("1");
                    else
                        setvalue_stb.Append("0");

                    if (i <(panel_RelayPanel.Controls.Count - 1))
                        setvalue_stb.Append("_");
                }
            }

            string respond= Monitor_API.modifyCommendSetting(sid, setvalue_stb.ToString(),origin.localname);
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
            this.panel_RelayPanel = new System.Windows.Forms.Panel();
            this.metroButton_OK = new MetroFramework.Controls.MetroButton();
            this.panel_RelayPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_RelayPanel
            // 
            this.panel_RelayPanel.Controls.Add(this.metroButton_OK);
            this.panel_RelayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RelayPanel.Location = new System.Drawing.Point(0, 0);
            this.panel_RelayPanel.Name = "panel_RelayPanel";
            this.panel_RelayPanel.Size = new System.Drawing.Size(384, 461);
            this.panel_RelayPanel.TabIndex = 0;
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroButton_OK.Location = new System.Drawing.Point(0, 411);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(384, 50);
            this.metroButton_OK.TabIndex = 0;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // BGM_RelaySwitch
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.panel_RelayPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BGM_RelaySwitch";
            this.Text = "BGM_RelaySwitch";
            this.panel_RelayPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
