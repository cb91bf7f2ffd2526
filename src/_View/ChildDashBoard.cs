/*
 * Shows one sensor's live readings as a grid of DisplayItem tiles, together with its name, id,
 * connection icon and last update time. The constructor stores this form in
 * MainDashBoard.onStatus. currentStatus then receives each CurrentDataEntity and picks the entry
 * whose sid matches. It rebuilds the grid through createPanelView whenever the tile count differs
 * from the number of values; otherwise it writes the values and colours red any tile outside its
 * thresholds. The type and currentData fields it saves control and supply the chart or settings
 * window opened from button_ShowChart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalmeLio._Controller;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio.Properties;

namespace JalmeLio._View
{
    public partial class ChildDashBoard : Form , OnStatus
    {
        
        private SensorListEntity sensor;
        /// <summary>
        /// Stays empty until currentStatus sees matching data; button_ShowChart_Click does nothing
        /// while it is empty.
        /// </summary>
        private string type = "";
        private Sensor currentData;
        private bool isMonitor = false;
        public ChildDashBoard(SensorListEntity sensor)
        {
            this.sensor = sensor;
            InitializeComponent();
            
            label_DeviceName.Text = "裝置名稱: " + sensor.sname;
            label_deviceID.Text = "裝置編號: " + sensor.sid;
            button_RelayControl.Visible = false;
            button_ShowChart.Visible = false;
            
            // An id starting with 'M' turns the chart button into a settings button; the length
            // check keeps an empty id from throwing on index 0.
            if (sensor.sid.Length != 0  && sensor.sid[0] == 'M')
            {
                button_ShowChart.Visible = false;
                button_ShowChart.Text = "裝置設定";
                button_ShowChart.BackColor = Color.FromArgb(114, 72, 50);
                isMonitor = true;
                button_ShowChart.IconChar = FontAwesome.Sharp.IconChar.Cog;
            }
            // Assigning the static field replaces any previously stored instance.
            MainDashBoard.onStatus = this;
        }



        private void sizeChanged(object sender, EventArgs e)
        {
            
        }
        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds one tile per character of the type string, with 2 rows for up to 4 tiles, 3 rows
        /// for 5–6 and 4 rows beyond that; e.g. a 5-character type gives 3 rows of the 2 columns.
        /// Tiles get titles only, and their values appear on the next matching currentStatus call.
        /// </summary>
        private void createPanelView(Sensor currentSensor)
        {
            string type = currentSensor.type;
            int length = type.Length;
            if (length <= 4)
            {
                panel_Display.RowCount = 2;
            }
            else if (length > 4 && length <= 6)
            {
                panel_Display.RowCount = 3;
            }
            else
            {
                panel_Display.RowCount = 4;
            }

            string[] sensorLable = currentSensor.typename.Split('|');
            for (int i = 0; i < length; ++i)
            {
                DisplayItem displayItem = new DisplayItem();
                displayItem.Dock = DockStyle.Fill;
                string sLabel = SensorUnit.setLabel(type[i]);
                // With type_replace, titles come from the '|'-separated typename; e.g. "A|B" with
                // a 3-character type labels the third tile by SensorUnit.setLabel, because the
                // out-of-range index lands in the catch.
                if (currentSensor.type_replace)
                {
                    try
                    {
                        sLabel = sensorLable[i];
                    }
                    catch (Exception)
                    {
                        sLabel = SensorUnit.setLabel(type[i]);
                    }
                    
                }
                displayItem.lbTitle = sLabel;
                panel_Display.Controls.Add(displayItem);
            }

        }

        private void button_RelayControl_Click(object sender, EventArgs e)
        {
            RelayControl relayControl = new RelayControl(sensor);
            relayControl.Show();
        }

        /// <summary>
        /// A monitor device opens MonitorSetting; any other device opens ShowChart with the last
        /// type and reading.
        /// </summary>
        private void button_ShowChart_Click(object sender, EventArgs e)
        {
            if (!isMonitor)
            {
                if (type.Length != 0)
                {
                    ShowChart chart = new ShowChart(sensor, type,currentData);
                    chart.Show();
                }
            }
            else
            {
                if (type.Length != 0)
                {
                    MonitorSetting monitorSetting = new MonitorSetting(sensor);
                    monitorSetting.Show();
                }
            }
            
        }

        public void currentStatus(CurrentDataEntity current)
        {
            int displayItemCount = panel_Display.Controls.Count; //DisplayItem
            
            for (int i = 0; i < current.sensor.Count; ++i)
            {
                var currentSensor = current.sensor[i];
                if (sensor.sid == currentSensor.sid)
                {
                    type = currentSensor.type;
                    currentData = currentSensor;

                    string[] values = currentSensor.value.Split('_');
                    
                    string[] thH = currentSensor.eh.Split('_');

                    string[] thL = currentSensor.el.Split('_');
                    
                    // Values are split on '_' and matched by index to tiles, type characters and
                    // the eh/el thresholds, so each of them must parse as a double.
                    if (displayItemCount > 0 && displayItemCount == values.Length)
                    {
                        for (int j = 0; j < displayItemCount; ++j)
                        {
                            var displayItem = (DisplayItem) panel_Display.Controls[j];
                            // Type 'z' shows its value as a heat-level title instead of value plus
                            // unit.
                            if (currentSensor.type[j] == 'z')
                            {
                                displayItem.lbTitle = SensorUnit.setHeatLevelTag(values[j]);
                            }
                            else
                            {
                                displayItem.lbValue = values[j] + SensorUnit.setUnit(currentSensor.type[j]);
                            }
                            
                            // Example: value 30 with eh 25 is above the high limit, so the tile
                            // turns red with white text.
                            if (double.Parse(values[j]) > double.Parse(thH[j]) ||
                                double.Parse(values[j]) < double.Parse(thL[j]))
                            {
                                displayItem.setBackColor = Color.Red;
                                displayItem.setTextColor = Color.White;
                            }
                            else
                            {
                                displayItem.setBackColor = displayItem.defaultColor;
                                displayItem.setTextColor = Color.Black;
                            }
                        }
                    }
                    else if (displayItemCount > 0 && displayItemCount != values.Length)
                    {
                        // Disposing an item also takes it out of the panel and frees its handle.
                        for (int j = panel_Display.Controls.Count - 1; j >= 0; --j) panel_Display.Controls[j].Dispose();
                        panel_Display.Controls.Clear();
                        createPanelView(currentSensor);
                    }
                    else
                    {
                        // Reached when the panel has no tiles yet, as on the first matching
                        // update.
                        createPanelView(currentSensor);
                    }

                    button_ShowChart.Visible = true;

                    Bitmap image;

                    if (Tools.isConnecting(currentSensor.time))
                    {
                        image = Resources.connect;
                        // Relay control appears only when connected and the id holds at least one
                        // '_'; e.g. "A_1" splits into 2 parts.
                        if (sensor.sid.Split('_').Length > 1)
                        {
                            button_RelayControl.Visible = true;
                        }
                        else
                        {
                            button_RelayControl.Visible = false;
                        }
                    }
                    else
                    {
                        image = Resources.disconnect;
                        button_RelayControl.Visible = false;
                    }
                    pictureBox_ConnectStatus.Image = image;

                    label_LastUpdateTime.Text = "最後更新時間: " + currentSensor.time;
                }
            }
        }
    }
}
