/*
 * Builds the main window: a top bar, a left icon bar, a side drawer of sensor buttons and a
 * display panel that hosts one embedded child form at a time. On construction it sets the shared
 * customer id, fetches the sensor list, creates one button per sensor and opens the account view.
 * Once the list has loaded, a one-second timer polls current readings, colors each sensor button
 * by whether its readings are in range, and starts or stops a looping alarm sound. A second timer
 * animates the drawer open or shut.
 */
using FontAwesome.Sharp;
using JalmeLio._Controller;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio.module;
using JalmeLio.Properties;
using MetroFramework.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace JalmeLio._View
{
    public partial class MainDashBoard : Form, OnStatus
    {
        /// <summary>
        /// Y and count rise by one per sensor button; panelWidth is the width the drawer slides
        /// open to.
        /// </summary>
        private int count = 1, Y = 0, panelWidth;
        private bool isHidden;
        private string loginAccount = "";
        private Root root;
        private Form activeForm = null;
        private Form1 form1;
        /// <summary>
        /// Set to this window only after the sensor list loads; every poll passes its readings
        /// through it.
        /// </summary>
        public static OnStatus onStatus;
        // One player for the window: on Mono each PlayLooping starts one more loop instead of
        // replacing the sound, so the loop starts only when the alarm begins.
        private SoundPlayer sound = new SoundPlayer(Resources.alarm);
        /// <summary>
        /// Whether the alarm loop was started on the previous poll, so a continuing alarm does not
        /// start it again.
        /// </summary>
        private bool isAlarmPlaying = false;
        /// <summary>
        /// APIs.CID must be set before getInfo builds its request URL, and InitializeComponent must
        /// run first because getInfo adds buttons to the drawer's panels.
        /// </summary>
        public MainDashBoard(Form1 form1 ,Root root , string loginAccount)
        {
            this.root = root;
            this.form1 = form1;
            APIs.CID = root.cid;
            this.loginAccount = loginAccount;
            InitializeComponent();
            panelWidth = 200;
            isHidden = true;
            getInfo();
            openChildForm(new AccountDashBoard(root, loginAccount));
        }

        /// <summary>
        /// Runs with a fixed Root and no Form1, so closing this window closes no other form.
        /// </summary>
        public MainDashBoard()
        {
            root = new Root();
            root.Enddate = "allow";
            root.token = "<TOKEN>";
            root.Respond_status = "LoginOK";
            root.Enddate = "2021/11/18";
            root.Startdate = "2020/10/28";
            root.supervisor = "1";
            root.cid = "Galrovia";
            loginAccount = "測試ing";
            APIs.CID = root.cid;
            InitializeComponent();
            panelWidth = 200;
            isHidden = true;
            getInfo();
            openChildForm(new AccountDashBoard(root, "測試ing"));
        }

        private async void getInfo()
        {
            APIConnect apiConnect = new APIConnect();
            // getInfo is async void, so the constructor returns before the list arrives and the
            // buttons appear later.
            String respond = await apiConnect.sendGet(APIs.GET_SENSORS(APIs.CID));
            Console.WriteLine(respond);
            List<SensorListEntity> sensors = JsonConvert.DeserializeObject<List<SensorListEntity>>(respond);
            // A failed request gives an empty body and no list: no buttons, and no polling.
            if (sensors == null) return;
            for (int i = 0; i < sensors.Count; i++)
            {
                SensorListEntity sensor = sensors[i];
                IconButton btSelect;
                btSelect = new IconButton();
                btSelect.Text = sensor.sname + "(" + sensor.sid + ")";
                // The sensor id is the button's Name, which getIndex later uses to find the button
                // again.
                btSelect.Name = sensor.sid;
                btSelect.Size = new System.Drawing.Size(this.panel_SideDrawer.Width, 40);
                btSelect.BackColor = System.Drawing.Color.Gray;
                btSelect.ForeColor = Color.Snow;
                btSelect.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold);
                btSelect.Dock = DockStyle.Top;
                btSelect.FlatStyle = FlatStyle.Flat;
                btSelect.FlatAppearance.BorderSize = 0;
                btSelect.Location = new System.Drawing.Point(0, 40 * Y);
                // The lambda captures this iteration's sensor, so each button opens a view for its
                // own sensor.
                btSelect.Click += (sander , EventArgs) => buttonSensorSelect(sander, EventArgs , sensor);
                Y++;
                count++;
                this.panel_SensorContent.Controls.Add(btSelect);
            }
            // Polling starts only once the buttons exist, because each poll matches readings to
            // buttons by position.
            timer_GetValue.Start();
            onStatus = this;
        }

        private void buttonSensorSelect(object sender, EventArgs e, SensorListEntity sensor)
        {
            IconButton btSelect = (IconButton)sender;
            ChildDashBoard childDashBoard = new ChildDashBoard(sensor);
            openChildForm(childDashBoard);
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Both icon buttons share this handler and are told apart by Name.
            Button b = (Button)sender;
            string n = b.Name;
            if (n == button_Account.Name)
            {
                // Closes the drawer if it is open before showing the account view.
                if(!isHidden)
                {
                    SideTimer.Start();
                }
                openChildForm(new AccountDashBoard(root , loginAccount));
            }
            else if (n == button_DashBoard.Name)
            {
                // Toggles the drawer, because the tick handler reads isHidden to choose a
                // direction.
                SideTimer.Start();
            }
        }

        /// <summary>
        /// Every 5 ms the width changes by 20, so opening from 0 reaches 200 after 10 ticks.
        /// isHidden flips only at the end, so a click during the animation does not reverse it.
        /// </summary>
        private void SideTimer_Tick(object sender, EventArgs e)
        {
            if (isHidden)
            {
                this.panel_SideDrawer.Width = this.panel_SideDrawer.Width + 20;
                if (this.panel_SideDrawer.Width >= this.panelWidth)
                {
                    SideTimer.Stop();
                    isHidden = false;
                    this.Refresh();
                }
            }
            else
            {
                this.panel_SideDrawer.Width = this.panel_SideDrawer.Width - 20;
                if (this.panel_SideDrawer.Width <= 0)
                {
                    SideTimer.Stop();
                    isHidden = true;
                    this.Refresh();
                }
            }
        }

        private void button_SideClose_Click(object sender, EventArgs e)
        {
            SideTimer.Start();
        }

        private void openChildForm(Form childForm)
        {
            // Only one child form is kept; the previous one is closed before the next is embedded.
            if (activeForm != null)
                activeForm.Close();
            activeForm = childForm;
            // A form must stop being top-level before it can be added to a panel's controls.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            this.panel_Display.Controls.Add(childForm);
            this.panel_Display.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Null when the parameterless constructor was used.
            if(form1 != null)
            {
                this.form1.Close();
            }
            // The poll timer and the alarm are stopped so neither outlives the window.
            timer_GetValue.Stop();
            sound.Stop();
            base.OnClosing(e);
        }

        private async void timer_GetValue_Tick(object sender, EventArgs e)
        {
            String sendAPI = APIs.GET_CURRENT_DATA(APIs.CID);
            CurrentDataEntity current;
            // A poll that fails, times out or answers with no reading list skips this tick.
            try
            {
                String respond = await new APIConnect().sendGet(sendAPI);
                current = JsonConvert.DeserializeObject<CurrentDataEntity>(respond);
            }
            catch (Exception)
            {
                return;
            }
            if (current == null) return;
            onStatus.currentStatus(current);
            bool isAlarm = false;
            // Reading i is matched to button i, so a poll whose count differs from the button
            // count is skipped entirely and the alarm state stays as it was.
            if (panel_SensorContent.Controls.Count != current.sensor.Count) return;
            for (int i = 0; i < current.sensor.Count; i++)
            {
                if (panel_SensorContent.Controls[i] is IconButton)
                {
                    IconButton iconButton = (IconButton)panel_SensorContent.Controls[i];
                    Sensor currentSensor = current.sensor[i];
                    // value, eh and el hold parallel '_'-separated lists, one entry per type. With
                    // value "25_70", eh "30_60" and el "10_20", entry 0 is in range and the button
                    // turns gray, then entry 1 (70 > 60) turns it red and ends the loop.
                    string[] value = currentSensor.value.Split('_');
                    string[] eh = currentSensor.eh.Split('_');
                    string[] el = currentSensor.el.Split('_');
                    for (int j = 0; j < currentSensor.type.Length; j++)
                    {
                        if (double.Parse(value[j]) > double.Parse(eh[j]) || double.Parse(value[j]) < double.Parse(el[j]))
                        {
                            int index = getIndex(panel_SensorContent.Controls, current.sensor[i].sid);
                            panel_SensorContent.Controls[index].BackColor = Color.Red;
                            panel_SensorContent.Controls[index].ForeColor = Color.White;
                            // A reading whose time fails Tools.isConnecting still turns red but
                            // does not raise the alarm.
                            if(!Tools.isConnecting(currentSensor.time))
                            {
                                break;
                            }
                            isAlarm = true;
                            break;
                        }
                        else
                        {
                            iconButton.BackColor = System.Drawing.Color.Gray;
                            iconButton.ForeColor = Color.Snow;
                        }
                    }
                }
            }
            //警報
            if(isAlarm && !isAlarmPlaying) sound.PlayLooping();
            else if(!isAlarm) sound.Stop();
            // The loop plays only on the change from no alarm to alarm. For example, three polls
            // of alarm, alarm, none give one PlayLooping, no call, then Stop.
            isAlarmPlaying = isAlarm;
        }

        /// <summary>
        /// Linear search by control Name; returns 0 when no control matches.
        /// </summary>
        private int getIndex(Control.ControlCollection controls , string sid)
        {
            for(int i = 0;i<controls.Count;i++)
            {
                string sName = controls[i].Name;
                if (sName.Equals(sid)) return i;
            }
            return 0;
        }

        /// <summary>
        /// The OnStatus callback that the poll invokes through the static onStatus; this window
        /// does nothing with it.
        /// </summary>
        public void currentStatus(CurrentDataEntity current)
        {
            
        }

        /// <summary>
        /// Disposing components also disposes the two timers created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
