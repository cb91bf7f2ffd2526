/*
 * Loads one sensor's monitor settings with an HTTP GET, deserializes them into a Monitor and
 * builds one left-panel button per row that Monitor.getMonitorCount reports. Clicking a button
 * gathers the settings for that row and hosts an editor form for it in panel_Control: row 0 gets
 * BGM_CommendSetting, and every other row gets BGM_NormalSetting. Those forms, and the dialogs
 * this class opens, are given this form as their respond target. inputBoxRespond sends an API
 * string, replaces nowSetting with the reply, and then either rebuilds the buttons or refreshes
 * the hosted form. nowSetting, activeForm and the button counter Y are shared by all these steps.
 */
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio.module;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using MetroFramework.Forms;
using Newtonsoft.Json;

using JalmeLio._View.Dialog;

namespace JalmeLio._Controller
{
    /// <summary>
    /// Implementing MonitorSettingRespond lets the hosted forms and dialogs whose respond field is
    /// this form reach settingRespond, zeroRespond and inputBoxRespond.
    /// </summary>
    public class MonitorSetting : MetroForm, MonitorSettingRespond

    {
        /// <summary>
        /// Its sid goes into every settings request and every dialog; its sname and sid fill the
        /// header labels.
        /// </summary>
        private SensorListEntity sensor;
        /// <summary>
        /// Counts the buttons placed so far; initUI resets it to 0 before each rebuild so stacking
        /// starts at the top again.
        /// </summary>
        private int Y = 0;
        /// <summary>
        /// The single child form hosted in panel_Control; openChildForm closes it before replacing
        /// it, and updateUI picks its refresh path from its type.
        /// </summary>
        private Form activeForm = null;
        /// <summary>
        /// Holds the latest deserialized settings; it stays null until the first response arrives
        /// and is replaced whole by each update.
        /// </summary>
        private Monitor nowSetting;

        public MonitorSetting(SensorListEntity sensor)
        {
            this.sensor = sensor;
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Builds a fixed sensor instead of taking one, and also sets the shared APIs.CID.
        /// </summary>
        public MonitorSetting()
        {
            SensorListEntity defaultSensor = new SensorListEntity();
            APIs.CID = "galroviaRD";
            defaultSensor.sid = "M210105002";
            defaultSensor.cid = "galroviaRD";
            defaultSensor.sname = "測試中";
            this.sensor = defaultSensor;
            InitializeComponent();
            panel_WaitingUI.Visible = true;
            init();
        }

        /// <summary>
        /// Because this is async void, the constructor returns before the response arrives; after
        /// the await, the code continues on the UI thread, so it can touch controls directly.
        /// </summary>
        private async void init()
        {
            // The waiting panel shows during the first load; initUI hides it, as update does.
            panel_WaitingUI.Visible = true;
            label_Name.Text = "裝置名稱: " + sensor.sname;
            label_Sid.Text = "裝置編號: " + sensor.sid;
            string sendAPI = Monitor_API.getSetting(sensor.sid);
            string respond = await new APIConnect().sendGet(sendAPI);
            nowSetting = JsonConvert.DeserializeObject<Monitor>(respond);
            Console.WriteLine(respond);
            initUI();
        }

        private void initUI()
        {
            // The old buttons must be removed because the count may differ after an update, and Y
            // is reset so the new buttons start at 0.
            panel_Left.Controls.Clear();
            Y = 0;
            //需要知道Monitor.Setting有多少顯示骨架
            for (int i = 0; i < nowSetting.getMonitorCount(); i++)
            {
                IconButton btn = new IconButton();

                // With a count of 3, the buttons are Row0 "基本設定", Row1 "第1排" and Row2 "第2排"; Tag
                // holds the row number that buttonSensorSelect filters on.
                btn.Text = i == 0 ? "基本設定" : $"第{i}排";
                btn.Name = $"Row{i}";
                btn.Tag = i;
                btn.ForeColor = Color.Snow;
                btn.Font = new Font("微軟正黑體", 9, FontStyle.Bold);
                btn.Size = new Size(panel_Left.Width, 40);
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                // Buttons stack by index at 40 pixels each, so the third button sits at y = 80.
                btn.Location = new Point(0, Y * btn.Height);

                btn.Click += (sander, EventArgs) => { buttonSensorSelect(sander, EventArgs); };
                Y++;

                panel_Left.Controls.Add(btn);
            }
            panel_WaitingUI.Visible = false;
        }

        private void buttonSensorSelect(object sender, EventArgs e)
        {
            IconButton btnSender = (IconButton)sender;
            string btnName = btnSender.Name;

            //先把對應的大顯表格撈出來，才好進行下一步
            int tag = int.Parse(btnSender.Tag.ToString());
            // Collects only the settings whose row equals the button's row; the list is empty if
            // no setting has that row.
            List<Monitor.Setting> Array = new List<Monitor.Setting>();
            foreach (Monitor.Setting formArray in nowSetting.getArray())
            {
                int row = formArray.row;
                if (row == tag) Array.Add(formArray);
            }

            //如果是第一行打開特殊的設定界面
            if (tag == 0)
            {
                // Besides its own row's settings, the row 0 form also receives the whole Monitor.
                BGM_CommendSetting commendSetting = new BGM_CommendSetting(Array, nowSetting);
                commendSetting.respond = this;
                openChildForm(commendSetting);
            }
            else //如果不是第一行打開常見的設定界面
            {
                BGM_NormalSetting normalSetting = new BGM_NormalSetting(Array);
                normalSetting.respond = this;
                openChildForm(normalSetting);
            }
        }

        /// <summary>
        /// Closing the previous form first keeps exactly one child in panel_Control. TopLevel must
        /// be false, because WinForms refuses to add a top-level form to a control.
        /// </summary>
        private void openChildForm(Form childForm)
        {
            if (activeForm != null)
                activeForm.Close();
            activeForm = childForm;
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panel_Control.Controls.Add(childForm);
            panel_Control.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }

        /// <summary>
        /// Picks a dialog by setting.type. Types 6 and 7 both open the number picker and differ
        /// only in its last argument (0 or 1); every other type opens the on/off dialog. ShowDialog
        /// blocks until the dialog closes.
        /// </summary>
        public void settingRespond(Monitor.Setting setting, int dp)
        {
            switch (setting.type)
            {
                case 6://上限與下限的設定(數值設定)
                    BGM_NumberPickerDialog dialog = new BGM_NumberPickerDialog(setting, dp, sensor.sid, 0);
                    dialog.StartPosition = FormStartPosition.CenterScreen;
                    dialog.respond = this;
                    dialog.ShowDialog();

                    break;

                case 7:
                    BGM_NumberPickerDialog secondDialog = new BGM_NumberPickerDialog(setting, dp, sensor.sid, 1);
                    secondDialog.StartPosition = FormStartPosition.CenterScreen;
                    secondDialog.respond = this;
                    secondDialog.ShowDialog();
                    break;

                default://一般的電源 和 上下限旗標設定
                    //表示一般的On or Off事件
                    BGM_NormalSettingDialog form = new BGM_NormalSettingDialog(setting, dp, sensor.sid);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.respond = this;
                    form.ShowDialog();
                    break;
            }
            return;
        }

        /// <summary>
        /// Unlike settingRespond, this passes the whole origin Monitor to the dialog. A type other
        /// than 101, 102 or 8 is only logged and opens nothing.
        /// </summary>
        public void zeroRespond(Monitor.Setting setting, Monitor origin)
        {
            Console.WriteLine($"Title = {setting.title} , type = {setting.type}, row = {setting.row}");
            switch (setting.type)
            {
                case 101: //大寫三個一般開關
                          //表示一般的On or Off事件
                    BGM_NormalSettingDialog form = new BGM_NormalSettingDialog(setting, sensor.sid, origin);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.respond = this;
                    form.ShowDialog();
                    break;

                case 102: //繼電器配置
                    BGM_BindChangeDialog bind = new BGM_BindChangeDialog(setting, sensor.sid, origin);
                    bind.StartPosition = FormStartPosition.CenterScreen;
                    bind.respond = this;
                    bind.ShowDialog();
                    break;

                case 8: //繼電器開關數量
                    BGM_RelaySwitch switcher = new BGM_RelaySwitch(setting, sensor.sid, origin);
                    switcher.StartPosition = FormStartPosition.CenterScreen;
                    switcher.respond = this;
                    switcher.ShowDialog();
                    break;
            }
        }

        public void inputBoxRespond(string api)
        {
            // The waiting panel is shown before the request; initUI or updateUI hides it once the
            // reply is applied.
            panel_WaitingUI.Visible = true;
            update(api);
        }

        /// <summary>
        /// panel_Left holds only row buttons, so its count is the old row count. For example, 4
        /// buttons against a new count of 5 means a full rebuild; equal counts only refresh the
        /// hosted form.
        /// </summary>
        private async void update(string api)
        {
            Console.WriteLine(api);
            string respond = await new APIConnect().sendGet(api);
            nowSetting = JsonConvert.DeserializeObject<Monitor>(respond);
            if (panel_Left.Controls.Count != nowSetting.getMonitorCount())
                initUI();
            else
                updateUI();
        }

        /// <summary>
        /// Filters the fresh settings again for whichever form is hosted: row 0 for the special
        /// form, and thisRow for a normal one. With no hosted form, nothing is refreshed, but the
        /// waiting panel is still hidden.
        /// </summary>
        private void updateUI()
        {
            List<Monitor.Setting> Array = new List<Monitor.Setting>();
            if (activeForm is BGM_CommendSetting) //如果第一排的特製界面
            {
                BGM_CommendSetting commendSetting = (BGM_CommendSetting)activeForm;

                foreach (Monitor.Setting formArray in nowSetting.getArray())
                {
                    int row = formArray.row;
                    if (row == 0) Array.Add(formArray);
                }
                commendSetting.updataUI(Array, nowSetting);
            }
            else if (activeForm is BGM_NormalSetting) //如果是其他排的常見界面
            {
                BGM_NormalSetting normalSetting = (BGM_NormalSetting)activeForm;

                foreach (Monitor.Setting formArray in nowSetting.getArray())
                {
                    int row = formArray.row;
                    if (row == normalSetting.thisRow) Array.Add(formArray);
                }

                normalSetting.updateUI(Array);
            }
            panel_WaitingUI.Visible = false;
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Sid;
        private System.Windows.Forms.Panel panel_Control;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroProgressSpinner spinner_Loading;
        private System.Windows.Forms.Panel panel_WaitingUI;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out in reverse order of adding, so panel1 docks to the top first,
        /// panel_Left takes the left side below it, and panel_Control fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.spinner_Loading = new MetroFramework.Controls.MetroProgressSpinner();
            this.label_Sid = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.panel_Control = new System.Windows.Forms.Panel();
            this.panel_WaitingUI = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel_WaitingUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_WaitingUI);
            this.panel1.Controls.Add(this.label_Sid);
            this.panel1.Controls.Add(this.label_Name);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(20, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 100);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(39, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "傳輸中..";
            // 
            // spinner_Loading
            // 
            this.spinner_Loading.Location = new System.Drawing.Point(3, 12);
            this.spinner_Loading.Maximum = 100;
            this.spinner_Loading.Name = "spinner_Loading";
            this.spinner_Loading.Size = new System.Drawing.Size(30, 30);
            this.spinner_Loading.TabIndex = 2;
            this.spinner_Loading.UseSelectable = true;
            // 
            // label_Sid
            // 
            this.label_Sid.AutoSize = true;
            this.label_Sid.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Sid.Location = new System.Drawing.Point(36, 50);
            this.label_Sid.Name = "label_Sid";
            this.label_Sid.Size = new System.Drawing.Size(243, 24);
            this.label_Sid.TabIndex = 1;
            this.label_Sid.Text = "裝置編號: M21XXXXXXXXX";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Name.Location = new System.Drawing.Point(17, 13);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(190, 26);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "裝置名稱: 某某大顯";
            // 
            // panel_Left
            // 
            this.panel_Left.AutoScroll = true;
            this.panel_Left.BackColor = System.Drawing.Color.Gray;
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(20, 160);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(200, 519);
            this.panel_Left.TabIndex = 1;
            // 
            // panel_Control
            // 
            this.panel_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Control.Location = new System.Drawing.Point(220, 160);
            this.panel_Control.Name = "panel_Control";
            this.panel_Control.Size = new System.Drawing.Size(979, 519);
            this.panel_Control.TabIndex = 2;
            // 
            // panel_WaitingUI
            // 
            this.panel_WaitingUI.Controls.Add(this.label1);
            this.panel_WaitingUI.Controls.Add(this.spinner_Loading);
            this.panel_WaitingUI.Location = new System.Drawing.Point(1050, 42);
            this.panel_WaitingUI.Name = "panel_WaitingUI";
            this.panel_WaitingUI.Size = new System.Drawing.Size(126, 52);
            this.panel_WaitingUI.TabIndex = 4;
            // 
            // MonitorSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 699);
            this.Controls.Add(this.panel_Control);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.panel1);
            this.Name = "MonitorSetting";
            this.Text = "大顯設定";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_WaitingUI.ResumeLayout(false);
            this.panel_WaitingUI.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
