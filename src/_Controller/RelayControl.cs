/*
 * Shows and switches the relays of one device. A GET returns "status_mode", where each position
 * stands for one relay: '1' in the status part means on, and 'A' in the mode part marks the toggle
 * as set. init builds one RelayPanelItem per position, and refrushView writes each item's label,
 * button and toggle from the two strings. A button click or toggle change flips that item alone,
 * rebuilds both strings from every item, sends them, and redraws from the reply. A timer polls the
 * status and redraws until the form closes.
 */
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio.module;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JalmeLio._Controller
{
    public class RelayControl : MetroForm
    {
        /// <summary>
        /// Its sid goes into every request, relayname gives '|'-separated item labels, and sname
        /// and sid form the title.
        /// </summary>
        private SensorListEntity sensor;

        public RelayControl(SensorListEntity sensor)
        {
            this.sensor = sensor;
            InitializeComponent();
            label_Title.Text = "裝置名稱: " + sensor.sname + "(" + sensor.sid + ")";
            init();
            // The timer can tick before init has added any items; refrushView then loops over zero
            // controls and does nothing.
            timer_UpdateStatus.Start();
        }

        public RelayControl()
        {
            // Builds a fixed sensor; request URLs still take the customer id from APIs.CID, not
            // from sensor.cid.
            this.sensor = new SensorListEntity();
            sensor.cid = "galroviaRD";
            sensor.sid = "210401100_2";
            sensor.sname = "電腦端發送";
            sensor.device = "JSC";
            sensor.relayname = "溫度開關|濕度開關";
            InitializeComponent();
            label_Title.Text = "裝置名稱: " + sensor.sname + "(" + sensor.sid + ")";
            init();
            timer_UpdateStatus.Start();
        }

        /// <summary>
        /// 初始化控制界面
        /// </summary>
        private async void init()
        {
            int Y = 0;
            string status = await getStatus();
            // For "10_AM", split gives "10" and "AM" with equal lengths, so two items are built:
            // relay 1 on and auto, relay 2 off and manual. A reply with no '_' or with unequal
            // lengths builds nothing.
            string[] split = status.Split('_');
            if (split.Length < 2) return;
            if (split[0].Length == split[1].Length)
            {
                for (int i = 0; i < split[0].Length; i++)
                {
                    RelayPanelItem item = new RelayPanelItem();
                    // This starting width is half the board; the resize handler later sets each
                    // item to the full board width minus 36.
                    item.Width = panel_RelayControlBoard.Width / 2 - 18;
                    panel_RelayControlBoard.Controls.Add(item);
                    Point point;
                    if (i == 0)
                    {
                        point = new Point(5, item.Height * Y + 5);
                    }
                    else
                    {
                        // With an item height of 60, item 1 lands at y = (60 + 10) * 1 = 70 and
                        // item 2 at (60 + 15) * 2 = 150.
                        point = new Point(5, (item.Height + (Y + 1) * 5) * Y);
                    }
                    item.getButton.Click += (sander, EventArgs) => { switchButtonClick(sander, EventArgs); };
                    item.getToggle.CheckedChanged += modeToggleChange;
                    item.Location = point;
                    Y++;
                }
                refrushView(split[0], split[1]);
            }
        }

        /// <summary>
        /// 依據狀態刷新
        /// </summary>
        /// <param name="status"></param>
        /// <param name="mode"></param>
        private void refrushView(string status, string mode)
        {
            var source = panel_RelayControlBoard.Controls;
            var sensorName = sensor.relayname.Split('|');
            for (int e = 0; e < source.Count; e++)
            {
                var item = (RelayPanelItem)source[e];
                // Labels default to Relay01, Relay02 and so on. With relayname "A|" and three
                // items, the labels are "A", "Relay02" (empty entry) and "Relay03" (index past the
                // array, caught).
                string defaultName = "Relay" + string.Format("{0:00}", (e + 1));
                try
                {
                    if (sensorName[e].Length > 0)
                        defaultName = sensorName[e];
                }
                catch (Exception)
                {
                }

                item.lbTitle = defaultName;
                item.Tag = e;
                item.toggle_Mode = mode[e] == 'A';
                item.button_Mode = status[e] == '1';
                // Setting Checked raises CheckedChanged, so modeToggleChange is detached meanwhile:
                // only the user's toggle sends.
                item.getToggle.CheckedChanged -= modeToggleChange;
                item.getToggle.Checked = mode[e] == 'A';
                item.getToggle.CheckedChanged += modeToggleChange;
                // The click and toggle handlers find the item that fired by comparing against
                // these names.
                item.getButton.Name = string.Format("Button{0}", e);
                item.getToggle.Name = string.Format("Toggle{0}", e);
            }
        }

        /// <summary>
        /// 改變長寬
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resize(object sender, EventArgs e)
        {
            var source = panel_RelayControlBoard.Controls;
            for (int i = 0; i < source.Count; i++)
            {
                source[i].Width = panel_RelayControlBoard.Width - 36;
            }
        }

        /// <summary>
        /// 取得對應的繼電器狀態
        /// </summary>
        /// <returns></returns>
        private async Task<string> getStatus()
        {
            // The two-argument form only reads the status; the four-argument form in controlStatus
            // also carries the new status and mode.
            string sendAPI = APIs.GET_RELAY_STATUS(APIs.CID, sensor.sid);
            string respond = await new APIConnect().sendGet(sendAPI);
            return respond;
        }

        private async Task<string> controlStatus(string relay, string mode)
        {
            string sendAPI = APIs.GET_RELAY_STATUS(APIs.CID, sensor.sid, relay, mode);
            Console.WriteLine(sendAPI);
            string respond = await new APIConnect().sendGet(sendAPI);
            return respond;
        }

        private async void sendModifyData(string relay, string mode)
        {
            // The reply is parsed in the same "status_mode" form as a poll; a malformed reply
            // leaves the view as it is.
            string status = await controlStatus(relay, mode);
            string[] split = status.Split('_');
            if (split.Length < 2) return;
            if (split[0].Length == split[1].Length)
            {
                refrushView(split[0], split[1]);
            }
        }

        /// <summary>
        /// 重新將控制狀態包成API送出去( 開 / 關 )
        /// </summary>
        private void switchButtonClick(object sender, EventArgs e)
        {
            Button btnSender = (Button)sender;
            var source = panel_RelayControlBoard.Controls;
            var reMode = new System.Text.StringBuilder();
            var reStatus = new System.Text.StringBuilder();
            for (int i = 0; i < source.Count; i++)
            {
                RelayPanelItem item = (RelayPanelItem)source[i];

                if (btnSender.Name == item.getButton.Name)
                {
                    item.button_Mode = !item.button_Mode;
                }
                bool status =  item.button_Mode;
                bool mode = item.toggle_Mode;
                var appendMode = mode ? "A" : "M";
                var appendStatus = status == true ? "1" : "0";
                reMode.Append(appendMode);
                reStatus.Append(appendStatus);
            }

            sendModifyData(reStatus.ToString(), reMode.ToString());
        }

        /// <summary>
        /// 更換模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modeToggleChange(object sender, EventArgs e)
        {
            var btnSender = (MetroFramework.Controls.MetroToggle)sender;
            var source = panel_RelayControlBoard.Controls;
            var reMode = new System.Text.StringBuilder();
            var reStatus = new System.Text.StringBuilder();
            for (int i = 0; i < source.Count; i++)
            {
                RelayPanelItem item = (RelayPanelItem)source[i];

                if (btnSender.Name == item.getToggle.Name)
                {
                    item.toggle_Mode = !item.toggle_Mode;
                }
                bool status = item.button_Mode;
                bool mode = item.toggle_Mode;
                var appendMode = mode ? "A" : "M";
                var appendStatus = status == true ? "1" : "0";
                reMode.Append(appendMode);
                reStatus.Append(appendStatus);
            }

            sendModifyData(reStatus.ToString(), reMode.ToString());
        }

        /// <summary>
        /// Unlike init, this only redraws the existing items; it never adds items if the relay
        /// count changes.
        /// </summary>
        private async void timer_UpdateStatus_Tick(object sender, EventArgs e)
        {
            string status = await getStatus();
            string[] split = status.Split('_');
            if (split.Length < 2) return;
            if (split[0].Length == split[1].Length)
            {
                refrushView(split[0], split[1]);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Stopping here prevents further polls and redraws once the form is closing.
            this.timer_UpdateStatus.Stop();
            base.OnClosing(e);
        }

        private System.Windows.Forms.Panel panel_RelayControlBoard;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Timer timer_UpdateStatus;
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
            this.components = new System.ComponentModel.Container();
            this.panel_RelayControlBoard = new System.Windows.Forms.Panel();
            this.label_Title = new System.Windows.Forms.Label();
            this.timer_UpdateStatus = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // panel_RelayControlBoard
            // 
            this.panel_RelayControlBoard.AutoScroll = true;
            this.panel_RelayControlBoard.BackColor = System.Drawing.Color.Transparent;
            this.panel_RelayControlBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_RelayControlBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_RelayControlBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RelayControlBoard.Location = new System.Drawing.Point(40, 120);
            this.panel_RelayControlBoard.Name = "panel_RelayControlBoard";
            this.panel_RelayControlBoard.Size = new System.Drawing.Size(571, 424);
            this.panel_RelayControlBoard.TabIndex = 0;
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Location = new System.Drawing.Point(36, 77);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(96, 24);
            this.label_Title.TabIndex = 1;
            this.label_Title.Text = "裝置名稱: ";
            // 
            // timer_UpdateStatus
            // 
            this.timer_UpdateStatus.Tick += new System.EventHandler(this.timer_UpdateStatus_Tick);
            // 
            // RelayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 584);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel_RelayControlBoard);
            this.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RelayControl";
            this.Padding = new System.Windows.Forms.Padding(40, 120, 40, 40);
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Text = "IO控制";
            this.SizeChanged += new System.EventHandler(this.resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
