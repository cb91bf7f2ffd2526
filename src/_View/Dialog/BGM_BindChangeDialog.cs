/*
 * Lets the user move a monitor's bind to another sensor. The constructor builds the controls,
 * titles the form from the setting and starts loading the sensor list for APIs.CID without waiting
 * for it. Sensors whose sid begins with 'M' are left out, and the monitor's current bind is
 * preselected. OK sends the chosen sid for this monitor through Monitor_API.changeBindJSC, hands
 * the reply to the respond callback and closes, so respond must be set before the user can press
 * OK.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio.module;

namespace JalmeLio._View.Dialog
{
    public class BGM_BindChangeDialog : Form
    {
        public MonitorSettingRespond respond;
        private string sid;
        private Monitor origin;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private MetroFramework.Controls.MetroComboBox combox_JSCSelect;
        private System.ComponentModel.IContainer components = null;
        public BGM_BindChangeDialog(Monitor.Setting setting, string sid, Monitor origin)
        {
            this.sid = sid;
            // origin is stored before init starts, since init reads origin.bind.
            this.origin = origin;
            InitializeComponent();
            this.Text= setting.title;
            init();
        }

        /// <summary>
        /// This runs as async void: the constructor returns at the await, and the rest runs when
        /// the reply arrives, so the combo box may fill after the form is already shown.
        /// </summary>
        private async void init()
        {
            string respond =await new APIConnect().sendGet(APIs.GET_SENSORS(APIs.CID));
            List<SensorListEntity> sensors =JsonConvert.DeserializeObject<List<SensorListEntity>>(respond);
            // A failed request gives no list, and nothing to choose.
            if (sensors == null) return;
            List<string> list = new List<string>();
            // Items go into the combo box and into list in the same order, so an index found in
            // list is also the combo index. For sids M01, J02 and J03 with bind J03, list is [J02,
            // J03] and index 1 is chosen.
            sensors.ForEach(sensor =>
            {
                if (sensor.sid[0] != 'M')
                {
                    combox_JSCSelect.Items.Add(sensor.sid);
                    list.Add(sensor.sid);
                }
            });
            combox_JSCSelect.SelectedIndex = setDefaultSelect(list,origin.bind);
        }

        private void metroButton_OK_Click(object sender, System.EventArgs e)
        {
            // Before the sensor list has come nothing is chosen, and nothing is sent.
            if (combox_JSCSelect.SelectedItem == null) return;
            string respond = Monitor_API.changeBindJSC(sid, combox_JSCSelect.SelectedItem.ToString());
            this.respond.inputBoxRespond(respond);
            Close();
        }

        /// <summary>
        /// This returns the index of target, or 0 when it is absent, so the first sensor is
        /// preselected when the current bind is not offered. An empty list gives -1: no choice.
        /// </summary>
        private int setDefaultSelect(List<string> list,string target)
        {
            for(int i = 0; i < list.Count; i++)
            {
                if (list[i] == target) return i;
            }
            return list.Count > 0 ? 0 : -1;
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
            this.combox_JSCSelect = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton_OK.Location = new System.Drawing.Point(125, 100);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(150, 50);
            this.metroButton_OK.TabIndex = 4;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // combox_JSCSelect
            // 
            this.combox_JSCSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combox_JSCSelect.FormattingEnabled = true;
            this.combox_JSCSelect.ItemHeight = 23;
            this.combox_JSCSelect.Location = new System.Drawing.Point(45, 45);
            this.combox_JSCSelect.Name = "combox_JSCSelect";
            this.combox_JSCSelect.Size = new System.Drawing.Size(310, 29);
            this.combox_JSCSelect.TabIndex = 5;
            this.combox_JSCSelect.UseSelectable = true;
            // 
            // BGM_BindChangeDialog
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.combox_JSCSelect);
            this.Controls.Add(this.metroButton_OK);
            this.Name = "BGM_BindChangeDialog";
            this.Text = "BGM_BindChangeDialog";
            this.ResumeLayout(false);
        }
    }
}
