/*
 * Drives the program's windows end to end against a local cloud server, as a user and as a second
 * client would. xUnit builds a new instance for each test, so each test starts its own Cloud
 * process and stops it in Dispose. Each body runs through Ui.Run on the single UI thread: it opens
 * windows through the login form, waits with Until while messages are pumped, and reads and clicks
 * private controls by field name, so renaming a control in the program breaks these tests. Relay
 * and binding changes are also made straight through APIConnect, and the windows are then watched
 * until they show them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;
using JalmeLio._Controller;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio.module;
using Xunit;
using static JalmeLio.Tests.Ui;

namespace JalmeLio.Tests
{
    /// <summary>Login, sensor list and alarm, device page, history chart and CSV, relay control.</summary>
    public class MonitoringTests : IDisposable
    {
        /// <summary>
        /// Starting the server also points http_proxy at its port, so every request from the
        /// program in this test reaches it.
        /// </summary>
        private readonly Cloud cloud = new Cloud();

        /// <summary>
        /// Runs after Run has closed all forms and pumped half a second, so requests still on their
        /// way from closing windows are answered before the server is killed.
        /// </summary>
        public void Dispose()
        {
            cloud.Dispose();
        }

        [Fact]
        public void LoginOpensTheDashboardOfTheAccountsCompany()
        {
            Run(() =>
            {
                Form1 login = LogIn("boss", "pw1");
                Click(login, "button_Login");
                WaitOpen<MainDashBoard>();
                // Login sets the static APIs.CID to the account's company; later API calls in the
                // relay helpers take it from there.
                Assert.Equal("TestCo", APIs.CID);
                Assert.False(login.Visible);
            });
        }

        [Fact]
        public void LoginStaysAtTheLoginWindowForAWrongPasswordAnExpiredCompanyOrAnEmptyField()
        {
            Run(() =>
            {
                Form1 login = LogIn("boss", "wrong");
                // Message answers the box with OK and returns its text, so each failed attempt
                // must lead to exactly one message box before the next step.
                Assert.Equal("帳號或密碼錯誤", Message(() => Click(login, "button_Login")));
                Field<TextBox>(login, "textBox_Account").Text = "old";
                Field<TextBox>(login, "textBox_Password").Text = "pw3";
                Assert.Equal("此帳號已停用或服務期限已過，無法登入", Message(() => Click(login, "button_Login")));
                // Only the password is emptied; account "old" stays, so the empty-field check is
                // reached with one field still filled.
                Field<TextBox>(login, "textBox_Password").Text = "";
                Assert.Equal("請輸入帳號及密碼", Message(() => Click(login, "button_Login")));
                // Half a second of pumping gives a late answer time to open a dashboard before its
                // absence is checked.
                Pump(0.5);
                Assert.Null(Open<MainDashBoard>());
                Assert.True(login.Visible);
            });
        }

        /// <summary>
        /// Reads one text from each DisplayItem in the device page's table, in the table's control
        /// order.
        /// </summary>
        private static string[] Cells(ChildDashBoard page, Func<DisplayItem, string> text)
        {
            return Field<TableLayoutPanel>(page, "panel_Display").Controls.Cast<DisplayItem>().Select(text).ToArray();
        }

        [Fact]
        public void SensorListTurnsButtonsRedWhileAChannelIsOutOfRangeAndGrayOnceItIsBack()
        {
            Run(() =>
            {
                MainDashBoard main = Dashboard("boss", "pw1");
                Panel content = Field<Panel>(main, "panel_SensorContent");
                // The buttons are named by sensor id, which SensorButton relies on to find them
                // through Controls[sid].
                Assert.Equal(new[] { "S1_2", "S2", "S3", "M1" }, content.Controls.Cast<Control>().Select(c => c.Name));
                Assert.All(content.Controls.Cast<Control>(), c => Assert.IsType<IconButton>(c));
                Assert.Equal("溫室(S1_2)", content.Controls[0].Text);

                // The board shows the out-of-range S1_2 until it is bound to S2, which is in range.
                Until(() => SensorButton(main, "M1").BackColor == Color.Red, "red board");
                Assert.Equal(Color.Red, SensorButton(main, "S1_2").BackColor);
                Assert.Equal(Color.Gray, SensorButton(main, "S2").BackColor);
                // The private alarm flag is read once a red button has been seen, not before.
                Assert.True(Field<bool>(main, "isAlarmPlaying"));
                // The rebinding goes through the API and is not awaited; the dashboard must pick
                // it up on its own within Until's 15 seconds.
                new APIConnect().sendGet(Monitor_API.changeBindJSC("M1", "S2"));
                Until(() => SensorButton(main, "M1").BackColor == Color.Gray, "gray board");
            });
        }

        [Fact]
        public void AnOutOfRangeSensorThatNoLongerReportsStaysRedWithoutTheAlarm()
        {
            Run(() =>
            {
                MainDashBoard main = Dashboard("quiet", "pw4");
                Until(() => SensorButton(main, "Q1").BackColor == Color.Red, "red button");
                // A second and a half of pumping after the button turns red leaves time for the
                // alarm to start, if it were going to.
                Pump(1.5);
                Assert.False(Field<bool>(main, "isAlarmPlaying"));
            });
        }

        [Fact]
        public void DrawerOpensAndClosesFromTheDashboardButton()
        {
            Run(() =>
            {
                MainDashBoard main = Dashboard("boss", "pw1");
                Control drawer = Field<Control>(main, "panel_SideDrawer");
                Click(main, "button_DashBoard");
                // The drawer widens over several steps, so the wait is for at least 200 pixels,
                // not an exact width.
                Until(() => drawer.Width >= 200, "open drawer");
                Click(main, "button_DashBoard");
                Until(() => drawer.Width == 0, "closed drawer");
            });
        }

        [Fact]
        public void DevicePageShowsACellPerChannelWithUnitsAndTheHeatLevel()
        {
            Run(() =>
            {
                ChildDashBoard page = DevicePage(Dashboard("boss", "pw1"), "S2");
                Assert.Equal(new[] { "室溫", "室濕", "二氧化碳", "熱指數", "第三級(危險)" }, Cells(page, c => c.lbTitle));
                // DevicePage only waits for the first cell to leave "----", so the "----" in the
                // last cell is that cell's own value.
                Assert.Equal(new[] { "28.5℃", "65.2%", "820ppm", "30.1", "----" }, Cells(page, c => c.lbValue));
                Assert.False(Field<Control>(page, "button_RelayControl").Visible);
                // One pixel of the status image stands for its colour; green here matches a
                // connected device that has no relay button.
                Assert.Equal(Color.FromArgb(0, 160, 0).ToArgb(), ((Bitmap)Field<PictureBox>(page, "pictureBox_ConnectStatus").Image).GetPixel(1, 1).ToArgb());
            });
        }

        [Fact]
        public void DevicePageMarksOutOfRangeCellsOffersRelaysOnlyWhileConnectedAndSettingsForABoard()
        {
            Run(() =>
            {
                MainDashBoard main = Dashboard("boss", "pw1");
                ChildDashBoard page = DevicePage(main, "S1_2");
                Assert.Equal(new[] { "溫度", "濕度" }, Cells(page, c => c.lbTitle));
                DisplayItem[] cells = Field<TableLayoutPanel>(page, "panel_Display").Controls.Cast<DisplayItem>().ToArray();
                // The in-range channel keeps the cell's default colour while the out-of-range one
                // beside it is red.
                Assert.Equal(cells[0].defaultColor, cells[0].BackColor);
                Assert.Equal(Color.Red, cells[1].BackColor);
                Assert.True(Field<Control>(page, "button_RelayControl").Visible);

                // DevicePage takes the Single ChildDashBoard in panel_Display, so opening S3 must
                // replace the S1_2 page, or this throws.
                page = DevicePage(main, "S3");
                // Gray status image for S3, and with it no relay button.
                Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), ((Bitmap)Field<PictureBox>(page, "pictureBox_ConnectStatus").Image).GetPixel(1, 1).ToArgb());
                Assert.False(Field<Control>(page, "button_RelayControl").Visible);

                page = DevicePage(main, "M1");
                // For the board M1 the chart button is relabelled and opens MonitorSetting instead
                // of a chart.
                Button settings = Field<Button>(page, "button_ShowChart");
                Assert.Equal("裝置設定", settings.Text);
                settings.PerformClick();
                WaitOpen<MonitorSetting>();
            });
        }

        private static ShowChart HistoryChart()
        {
            ChildDashBoard page = DevicePage(Dashboard("boss", "pw1"), "S1_2");
            Click(page, "button_ShowChart");
            ShowChart chart = WaitOpen<ShowChart>();
            // The waiting panel hides once the history has loaded; only then are series and points
            // read.
            Until(() => !Field<Panel>(chart, "panel_WaitingUI").Visible, "loaded chart");
            return chart;
        }

        [Fact]
        public void HistoryChartOpensWithTheLastDayAtInterval600AndALineSelector()
        {
            Run(() =>
            {
                ShowChart form = HistoryChart();
                Chart chart = Field<Chart>(form, "chart_DataShow");
                Assert.Equal(new[] { "溫度(藍)", "濕度(綠)" }, chart.Series.Select(s => s.Name));
                // The readings 7200, 5400, 3600, 1800, 900 and 20 s old lie 600 s apart or more.
                Assert.Equal(new[] { 20.0, 21, 22, 23, 24, 25 }, chart.Series[0].Points.Select(p => p.YValues[0]));
                Assert.Equal("資料數: 6", Field<Label>(form, "label_DataCount").Text);

                ComboBox lines = Field<ComboBox>(form, "comboBox_lineSelect");
                Assert.Equal(new object[] { "綜合圖表", "溫度", "濕度" }, lines.Items.Cast<object>());
                // Index 2 picks the third item, so Single checks that only the humidity series is
                // left.
                lines.SelectedIndex = 2;
                Assert.Equal("濕度(綠)", chart.Series.Single().Name);
                Assert.Equal(60.0, chart.Series[0].Points.Last().YValues[0]);
            });
        }

        [Fact]
        public void ChartOperationLoadsTheChosenRangeAndIntervalAndRefusesAStartAfterTheEnd()
        {
            Run(() =>
            {
                ShowChart form = HistoryChart();
                Chart chart = Field<Chart>(form, "chart_DataShow");
                string refusal = null;
                OnModal(dialog =>
                {
                    if (!(dialog is ChartOperationDialog)) return false;
                    DateTimePicker start = Field<DateTimePicker>(dialog, "dateTimePicker_Start");
                    // A start one hour after the end must be refused with a message while the
                    // dialog stays open.
                    start.Value = Field<DateTimePicker>(dialog, "dateTimePicker_End").Value.AddHours(1);
                    refusal = Message(() => Click(dialog, "metroButton_OK"));
                    // 3000 s back reaches the reading 1800 s old but not the one 3600 s old.
                    start.Value = DateTime.Now.AddSeconds(-3000);
                    Field<ComboBox>(dialog, "comboBox_Interval").SelectedIndex = 4;
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                // The click runs the dialog's modal loop, where the OnModal timer answers it, so
                // by the time the click returns refusal is already set.
                Click(form, "button_ChartOperation");
                Assert.Equal("開始時間不可晚於結束時間", refusal);
                Until(() => !Field<Panel>(form, "panel_WaitingUI").Visible, "reloaded chart");
                // The reading 1800 s old; those after it lie closer than 3600 s, the others before the start.
                Assert.Equal(new[] { 23.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
                Assert.Equal("資料數: 1", Field<Label>(form, "label_DataCount").Text);
            });
        }

        [Fact]
        public void HoveringShowsTheValuesUnderThePointerAndCtrlWheelZoomsInAndOut()
        {
            Run(() =>
            {
                ShowChart form = HistoryChart();
                Chart chart = Field<Chart>(form, "chart_DataShow");
                Axis x = chart.ChartAreas[0].AxisX;
                // Searches pixel by pixel for the first x whose axis value rounds to 3; the tip at
                // that x must show Points[2].
                int pixel = Enumerable.Range(0, chart.Width).First(p => Convert.ToInt32(x.PixelPositionToValue(p)) == 3);
                int y = chart.Height / 2;
                // Call invokes the protected handler through reflection, with no real pointer on
                // the screen.
                Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, pixel, y, 0));
                // The tip text is read from the ToolTip's internal window field, not from
                // GetToolTip.
                string tip = Field<Control>(Field<ToolTip>(form, "tooltip"), "tooltip_window").Text;
                Assert.Equal(chart.Series[0].Points[2].AxisLabel + "\n溫度: 22\n濕度: 47\n", tip);

                double span = x.ScaleView.ViewMaximum - x.ScaleView.ViewMinimum;
                Ctrl(true);
                try
                {
                    // One wheel notch forward with Ctrl down halves the visible span; the opposite
                    // notch restores it, checked to six decimals.
                    Call(chart, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, pixel, y, 120));
                    Assert.Equal(span / 2, x.ScaleView.ViewMaximum - x.ScaleView.ViewMinimum, 6);
                    Call(chart, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, pixel, y, -120));
                    Assert.Equal(span, x.ScaleView.ViewMaximum - x.ScaleView.ViewMinimum, 6);
                }
                finally
                {
                    // Ctrl is released even on failure, as the key state would otherwise stay set
                    // for later tests on the same UI thread.
                    Ctrl(false);
                }
            });
        }

        /// <summary>Holds Ctrl down as Mono's keyboard state sees it.</summary>
        private static void Ctrl(bool down)
        {
            Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            object keyboard = x11.GetField("Keyboard", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            // The high bit 0x80 marks a key as pressed; the assert below confirms
            // Control.ModifierKeys now reports Ctrl.
            Field<byte[]>(keyboard, "key_state_table")[(int)Keys.ControlKey] = (byte)(down ? 0x80 : 0);
            Assert.Equal(down ? Keys.Control : Keys.None, Control.ModifierKeys);
        }

        [Fact]
        public void ExportCsvWritesEveryReadingOfTheShownRange()
        {
            Run(() =>
            {
                ShowChart form = HistoryChart();
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(folder);
                // The export is written under the current directory, so a fresh folder keeps this
                // run's file apart from any earlier one.
                Environment.CurrentDirectory = folder;
                string message = Message(() => Click(form, "button_ExportCSV"));
                string file = Path.Combine(folder, "GalroviaExport", "溫室(S1_2).csv");
                Assert.StartsWith("輸出成功", message);
                string[] lines = File.ReadAllLines(file);
                // The first line holds the oldest reading, the same 20 and 45 that start the
                // chart.
                Assert.EndsWith(",20.0,45.0", lines[0]);
                Assert.Contains(lines, line => line.EndsWith(",25.0,60.0"));
                // Every record of the range: the history and the reports since start-up.
                Assert.Equal(Field<JalmeLio._Module.Entitiies.HistoryDataEntity>(form, "data").number_of_all, lines.Length);
            });
        }

        private static RelayControl Relays()
        {
            ChildDashBoard page = DevicePage(Dashboard("boss", "pw1"), "S1_2");
            Click(page, "button_RelayControl");
            RelayControl relays = WaitOpen<RelayControl>();
            // Panels are filled after the form opens, so the wait is for both panels and the
            // second title.
            Until(() => Panels(relays).Length == 2 && Panels(relays)[1].lbTitle == "Relay02", "relay panels");
            return relays;
        }

        private static RelayPanelItem[] Panels(RelayControl relays)
        {
            return Field<Panel>(relays, "panel_RelayControlBoard").Controls.Cast<RelayPanelItem>().ToArray();
        }

        private static string RelayState()
        {
            // Reads the relay state as another client would; the reply is like "01_AA", one digit
            // per relay for off or on, then one letter per relay for mode.
            System.Threading.Tasks.Task<string> answer = new APIConnect().sendGet(APIs.GET_RELAY_STATUS(APIs.CID, "S1_2"));
            // Waits by pumping messages instead of blocking on Result, since a blocked UI thread
            // could not run continuations posted to it.
            Until(() => answer.IsCompleted, "relay state");
            return answer.Result;
        }

        [Fact]
        public void RelayControlShowsEachRelayAndSendsTheStateOfAllOnASwitchOrToggle()
        {
            Run(() =>
            {
                RelayPanelItem[] panels = Panels(Relays());
                Assert.Equal("風扇", panels[0].lbTitle);
                // The second panel must sit below the first, not overlap it.
                Assert.True(panels[1].Top >= panels[0].Bottom, panels[1].Top + " < " + panels[0].Bottom);
                // The button texts follow the server's starting state "01": relay 1 off, relay 2
                // on.
                Assert.Equal(new[] { "關", "開" }, panels.Select(p => p.getButton.Text));
                // Both toggles are checked for the two A modes in "01_AA".
                Assert.Equal(new[] { true, true }, panels.Select(p => p.getToggle.Checked));

                // The click turns the tile to 開 before the update is sent, so the wait is on the server.
                panels[0].getButton.PerformClick();
                Until(() => RelayState() == "11_AA", "relay 1 on");
                Assert.Equal("開", panels[0].getButton.Text);

                // Unchecking relay 2's toggle sends all relays again: states stay "11" and relay
                // 2's mode becomes M.
                panels[1].getToggle.Checked = false;
                Until(() => RelayState() == "11_AM", "relay 2 manual");
                Assert.False(panels[1].getToggle.Checked);
            });
        }

        [Fact]
        public void RelayControlSendsNothingOnOpeningOrPolling()
        {
            Run(() =>
            {
                RelayPanelItem[] panels = Panels(Relays());
                Pump(0.5);
                // After opening and half a second of polling the state is still the starting one,
                // so opening changed nothing.
                Assert.Equal("01_AA", RelayState());

                // Another client switches relay 1 to manual; the poll shows it and sends nothing.
                new APIConnect().sendGet(APIs.GET_RELAY_STATUS(APIs.CID, "S1_2", "01", "MA"));
                Until(() => !panels[0].getToggle.Checked, "polled mode");
                Pump(0.5);
                // Polling took in relay 1's manual mode and sent nothing back, so the server keeps
                // "01_MA".
                Assert.Equal("01_MA", RelayState());
                Assert.Equal("手動", Field<Label>(panels[0], "label_ModeTitle").Text);
            });
        }
    }
}
