/*
 * Displays a sensor's history readings as a line chart, with one series for each character of the
 * type string, and lets the user zoom, inspect points, pick a single line, change the time window
 * or export a CSV. The constructor stores the sensor fields and starts init, which fetches the
 * history and hands the parsed result to initChart. The result is kept in data, which the line
 * selector redraws from. Each reading's value is a '_'-separated string, and part i feeds series
 * i. The chart-operation dialog calls back onSearchClick, which refetches through getChartValue.
 * The CSV export makes its own request and leaves data unchanged.
 */
using FontAwesome.Sharp;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace JalmeLio._Controller
{
    public partial class ShowChart : MetroForm, ChartOperationDialog.OnRespond
    {
        /// <summary>
        /// Sensor picked from the list; sid is used for every history request, and sname with sid
        /// forms the window title and the export file name.
        /// </summary>
        SensorListEntity sensor;
        /// <summary>
        /// One character per reading column; its length sets how many series are drawn and how many
        /// '_' parts of each value are read.
        /// </summary>
        string type;
        /// <summary>
        /// Last fetched history, replaced by init and getChartValue and read by the line selector
        /// to redraw without a new request.
        /// </summary>
        HistoryDataEntity data;
        /// <summary>
        /// Current query window; it is shown in the range label, passed to the chart-operation
        /// dialog and used as the export range.
        /// </summary>
        DateTime currentStart;
        DateTime currentNow;
        /// <summary>
        /// Source of the custom series names: typename holds '|'-separated names, used only when
        /// type_replace is true and the name at that index is non-empty.
        /// </summary>
        Sensor currentSenesor;

        /// <summary>
        /// colorLabel[i] names color[i] and both are indexed by the series position, so series i
        /// gets the same colour in every view.
        /// </summary>
        string[] colorLabel = { "藍", "綠", "橘", "紅", "棕", "紫", "黑", "灰","水藍" };
        Color[] color = { Color.Blue, Color.Green, Color.Orange, Color.Red, Color.Brown, Color.Purple, Color.Black, Color.Gray, Color.Aqua };
        /// <summary>
        /// Set by formClose and checked after init's request returns, because the form can be
        /// closed while the request is still running.
        /// </summary>
        bool formIsClose = false;
        /// <summary>
        /// Last mouse location handled by chart1_MouseMove, used to skip repeated move events at
        /// the same pixel.
        /// </summary>
        private Point? prevPosition = null;
        /// <summary>
        /// A single ToolTip is reused for every hover, so each Show replaces the previous text
        /// instead of stacking tips.
        /// </summary>
        ToolTip tooltip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// The fields are assigned before init runs because init reads sensor and type straight
        /// away; init is async void, so the constructor returns at its first await while the fetch
        /// continues.
        /// </summary>
        public ShowChart(SensorListEntity sensor, string type, Sensor currentSenesor)
        {
            this.type = type;
            this.sensor = sensor;
            this.currentSenesor = currentSenesor;
            InitializeComponent();
            
            init();
        }
        /// <summary>
        /// Parameterless constructor that fills the same fields with fixed sample values, so the
        /// form can be built without a caller-supplied sensor; custom names are switched on here.
        /// </summary>
        public ShowChart(){
            type = "THDD";
            sensor = new SensorListEntity();
            sensor.cid = "Galrovia";
            sensor.sid = "210524004_2";
            sensor.sname = "展示機";
            currentSenesor = new Sensor();
            currentSenesor.sid = "210524004_2";
            currentSenesor.s_name ="展示機";
            currentSenesor.type = "DDDD";
            currentSenesor.typename = "溫|濕";
            currentSenesor.type_replace = true;
            currentSenesor.time = "2021/05/28,09:44:00";
            currentSenesor.el = "0.0_0_0_0";
            currentSenesor.eh = "65.0_100_100_100";

            InitializeComponent();
            
            init();
        }

        /// <summary>
        /// Startup sequence: show the waiting panel, set a one-day window for the labels, fetch the
        /// history, build the chart unless the form closed meanwhile, then fill the line selector.
        /// </summary>
        async void init()
        {
            currentStart = DateTime.Now.AddDays(-1);
            currentNow = DateTime.Now;
            panel_WaitingUI.Visible = true;
            currentStart = DateTime.Now.AddDays(-1);
            currentNow = DateTime.Now;
            //將左上角text改為感測器名稱(id)
            Text = sensor.sname + "(" + sensor.sid + ")";
            //獲取感測器資料
            string sendAPI = APIs.GET_HISTORY_DATA(sensor.sid);
            // The UI thread is released during the request and the rest of the method resumes
            // after it returns.
            string respond = await new module.APIConnect().sendGet(sendAPI);
            Console.WriteLine(respond);
            // The raw response was written to the console above; here it is parsed into the cached
            // data that initChart and the line selector read.
            data = JsonConvert.DeserializeObject<HistoryDataEntity>(respond);


            //確認表單已經關閉
            if (!formIsClose)
            {
                // Runs only while the form is still open, so the chart and labels are not touched
                // after closing.
                initChart();
            }
            else
            {
                Console.WriteLine("Form已關閉，不執行圖表");
            }
            //將下拉式選單的項目

            comboBox_lineSelect.Items.Add("綜合圖表");
            // Item 0 is the combined view and item k+1 is type[k], so the selector index minus one
            // gives the column index.
            for (int i = 0; i < type.Length; i++)
            {
                comboBox_lineSelect.Items.Add(SensorUnit.setLabel(type[i]));
            }
            comboBox_lineSelect.SelectedIndex = 0;
            // The handler is attached only after SelectedIndex is set to 0, so filling the list
            // does not trigger a redraw of the chart initChart just built.
            comboBox_lineSelect.SelectedIndexChanged += (sander, EventArgs) => lineSelect_SelectedIndexChanged(sander,EventArgs);
        }

        /// <summary>
        /// Redraws from the cached data without a request; a combined selection draws every column,
        /// any other selection draws only its own column with the colour of that position.
        /// </summary>
        void lineSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: with a type of length 3, selecting item 2 gives lineIndex 1, so the second
            // '_' part of every value is drawn in Color.Green labelled "綠".
            int lineIndex = (sender as ComboBox).SelectedIndex- 1;
            string lineName = (sender as ComboBox).SelectedItem as string;
            chart_DataShow.Series.Clear();
            // Both bounds start at 0, so the Y axis top is at least 20 and its bottom at most -5
            // whatever the readings are.
            double maxValue = 0;
            double minValue = 0;
            // The combined branch names its series with SensorUnit.setLabel only, without the
            // custom names that initChart applies.
            if (lineIndex == -1)
            {
                for (int i = 0; i < type.Length; i++)
                {
                    Series series = new System.Windows.Forms.DataVisualization.Charting.Series(SensorUnit.setLabel(type[i]) + "(" + colorLabel[i] + ")");
                    series.Color = color[i];
                    series.BorderWidth = 2;
                    series.MarkerStyle = MarkerStyle.Circle;
                    series.ChartType = SeriesChartType.Line;
                    series.IsValueShownAsLabel = false;
                    for (int j = 0; j < data.data.Count; j++)
                    {
                        Datum item = data.data[j];
                        string timeDate = item.time;
                        // Example: a value "23.5_61_0_0" gives "23.5" for i = 0 and "61" for i =
                        // 1; double.Parse reads the part under the current culture.
                        string value = item.value.Split('_')[i];
                        double nowvalue = double.Parse(value);
                        if (nowvalue > maxValue) maxValue = nowvalue;
                        if (nowvalue < minValue) minValue = nowvalue;
                        series.Points.AddXY(timeDate, value);
                        series.ToolTip = ""; //重要，開啟了ToolTip，否則會無法偵測到滑鼠指到何點
                    }
                    // The bounds carry over from one series to the next, so after the last series
                    // the axis covers the extremes of every column.
                    chart_DataShow.ChartAreas[0].AxisY.Maximum = maxValue + 20;
                    chart_DataShow.ChartAreas[0].AxisY.Minimum = minValue - 5;
                    chart_DataShow.Series.Add(series);
                }
            }
            else
            {
                Series series = new System.Windows.Forms.DataVisualization.Charting.Series(lineName + "(" + colorLabel[lineIndex] + ")");
                series.Color = color[lineIndex];
                series.BorderWidth = 2;
                series.MarkerStyle = MarkerStyle.Circle;
                series.ChartType = SeriesChartType.Line;
                series.IsValueShownAsLabel = false;
                for (int j = 0; j < data.data.Count; j++)
                {
                    Datum item = data.data[j];
                    string timeDate = item.time;
                    string value = item.value.Split('_')[lineIndex];
                    double nowvalue = double.Parse(value);
                    if (nowvalue > maxValue) maxValue = nowvalue;
                    if (nowvalue < minValue) minValue = nowvalue;
                    series.Points.AddXY(timeDate, value);
                    series.ToolTip = ""; //重要，開啟了ToolTip，否則會無法偵測到滑鼠指到何點
                }
                chart_DataShow.ChartAreas[0].AxisY.Maximum = maxValue + 20;
                chart_DataShow.ChartAreas[0].AxisY.Minimum = minValue - 5;
                chart_DataShow.Series.Add(series);
            }
        }

        /// <summary>
        /// Builds the first chart from data: it sets the count and range labels, adds one line
        /// series per type character, sets the Y bounds, hides the waiting panel and attaches the
        /// hover and wheel handlers.
        /// </summary>
        void initChart()
        {
            //更新右下角data count文字
            label_DataCount.Text = String.Format("資料數: {0}", data.data.Count);
            // The range shows the one-day window that init set, formatted the same way
            // onSearchClick parses its input.
            label_DataTimeArea.Text = "資料區間: " + currentStart.ToString("yyyy/MM/dd,HH:mm:ss") + "~" + currentNow.ToString("yyyy/MM/dd,HH:mm:ss");
            double maxValue = 0;
            double minValue = 0;
            // Splitting on '|' can give fewer names than type characters; the try below catches
            // the index error and keeps the default label.
            string[] typeReplaces = currentSenesor.typename.Split('|');
            for (int i = 0; i < type.Length; i++)
            {
                string seriseLabel = SensorUnit.setLabel(type[i]);
                try
                {
                    if (currentSenesor.type_replace && typeReplaces[i].Length!=0)
                        seriseLabel = typeReplaces[i];
                    else
                        seriseLabel = SensorUnit.setLabel(type[i]);
                }catch(Exception ex)
                {

                }
                // The series name doubles as its legend text, for example a label followed by
                // "(藍)" for the first column.
                Series series = new System.Windows.Forms.DataVisualization.Charting.Series(seriseLabel + "(" + colorLabel[i] + ")");
                series.Color = color[i];
                series.BorderWidth = 2;
                series.MarkerStyle = MarkerStyle.Circle;
                series.ChartType = SeriesChartType.Line;
                series.IsValueShownAsLabel = false;
                // Each point's X is the time string, so the chart places points by order, which
                // the tooltip's index lookup depends on.
                for (int j = 0; j < data.data.Count; j++)
                {
                    Datum item = data.data[j];
                    string timeDate = item.time;
                    string value = item.value.Split('_')[i];
                    double nowvalue = double.Parse(value);
                    if (nowvalue > maxValue) maxValue = nowvalue;
                    if (nowvalue < minValue) minValue = nowvalue;
                    series.Points.AddXY(timeDate, value);
                    series.ToolTip = ""; //重要，開啟了ToolTip，否則會無法偵測到滑鼠指到何點
                }
                chart_DataShow.Series.Add(series);

                //chart初始化
                chart_DataShow.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
                // Example: readings between 18 and 61 give a Y range from -5 to 81, because the
                // minimum starts at 0.
                chart_DataShow.ChartAreas[0].AxisY.Maximum = maxValue + 20;
                chart_DataShow.ChartAreas[0].AxisY.Minimum = minValue - 5;
            }
            // Hidden only after every series is added, so the spinner stays visible for the whole
            // build.
            panel_WaitingUI.Visible = false;
            // Subscribed once, not once a series, so that one wheel step halves the view.
            chart_DataShow.MouseMove += new MouseEventHandler(chart1_MouseMove);
            chart_DataShow.MouseWheel += new MouseEventHandler(chartMouseWheel);
        }


        /// <summary>
        /// Only raises the flag; the running request in init is left to finish and its result is
        /// then skipped.
        /// </summary>
        void formClose(object sender, FormClosedEventArgs e)
        {
            formIsClose = true;
        }

        /// <summary>
        /// Hover handler that moves the vertical cursor to the mouse and shows a tooltip with the
        /// time label and each series' value at the point under the pointer.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            //謂詞-corner
            int Xmin = (int)chart_DataShow.ChartAreas[0].Position.X;
            int Xmax = (int)(chart_DataShow.ChartAreas[0].Position.X + chart_DataShow.ChartAreas[0].Position.Width * chart_DataShow.Width / 100);
            int Ymin = (int)chart_DataShow.ChartAreas[0].Position.Y;
            int Ymax = (int)(chart_DataShow.ChartAreas[0].Position.Y + chart_DataShow.ChartAreas[0].Position.Height * chart_DataShow.Height / 100);
            Point tooltipLocation = e.Location;

            // Mouse-move events can repeat at one location, for example after the tooltip appears,
            // and redrawing the same tip would cause flicker.
            if (prevPosition.HasValue && tooltipLocation == prevPosition.Value) return;
            prevPosition = tooltipLocation;
            Point mousepos = new Point(e.X, e.Y);
            // Outside the computed area bounds the tip is hidden, but the method carries on, so
            // the hit test below still decides what is shown.
            if (!(mousepos.X >= Xmin && mousepos.X <= Xmax && mousepos.Y >= Ymin && mousepos.Y <= Ymax))
            {
                tooltip.Hide(chart_DataShow);
            }

            //設定游標
            try
            {
                // Any exception from placing the cursor is ignored so that the tooltip is still
                // updated.
                chart_DataShow.ChartAreas[0].CursorX.SetCursorPixelPosition(mousepos, true);
            }
            catch (Exception ex) { }
            chart_DataShow.ChartAreas[0].CursorX.LineColor = Color.YellowGreen;

            HitTestResult result = chart_DataShow.HitTest(e.X, e.Y);

            // Only the plot area, a data point or a gridline continue; the legend, axes and titles
            // end the handler with the previous tip left as it was.
            if (result.ChartElementType != ChartElementType.PlottingArea
            && result.ChartElementType != ChartElementType.DataPoint
            && result.ChartElementType != ChartElementType.Gridlines) return;
            ChartArea area = chart_DataShow.ChartAreas[0];
            // Converts the mouse's horizontal pixel into an X-axis value, which is rounded below
            // to choose the point index.
            double pointX = area.AxisX.PixelPositionToValue(e.X);
            //the value in pointX will be an integer, subtract 1 for zero-indexed points
            string[] typeReplaces = currentSenesor.typename.Split('|');
            string label = "";
            try
            {
                // The time text comes from the first series; when the index is out of range the
                // label stays empty.
                label = chart_DataShow.Series[0].Points[Convert.ToInt32(pointX) - 1].AxisLabel;
            }catch(Exception ex) { }
            StringBuilder sb = new StringBuilder();
     
            sb.Append(label + "\n");
            //處理数据提示框内容
            int index = comboBox_lineSelect.SelectedIndex - 1;

            // The loop runs over the series actually on the chart, so in a single-line view only
            // one value line is built, named from type[index].
            for (int i = 0; i < chart_DataShow.Series.Count; i++)
            {
                string seriesLabel;
                if (index == -1)
                {
                    seriesLabel = SensorUnit.setLabel(type[i]);
                }
                else
                {
                    seriesLabel = SensorUnit.setLabel(type[index]);
                }
                // A missing custom name at this position throws inside this try; the exception is
                // swallowed and the default label from above remains.
                try
                {
                    if (index == -1)
                    {
                        if (currentSenesor.type_replace && typeReplaces[i].Length != 0)
                            seriesLabel = typeReplaces[i];
                        else
                            SensorUnit.setLabel(type[i]);
                    }
                    else
                    {
                        if (currentSenesor.type_replace && typeReplaces[index].Length != 0)
                            seriesLabel = typeReplaces[index];
                        else
                            SensorUnit.setLabel(type[index]);
                    }
                }
                catch (Exception ex)
                {

                }
                try
                {
                    // The index is out of range past either end of the data; that value is then
                    // left out and only the line break is added.
                    string value = seriesLabel + ": " + chart_DataShow.Series[i].Points[Convert.ToInt32(pointX) - 1].YValues[0].ToString();
                    sb.Append(value);
                }
                catch (Exception ex){ }
                
                if (i < chart_DataShow.Series.Count)
                {
                    sb.Append("\n");
                }
            }
            // With no label and no values the text is just line breaks, so after trimming it is
            // empty and the tip is hidden.
            if (sb.ToString().Trim().Length == 0)
                tooltip.Hide(chart_DataShow);
            else
                tooltip.Show(sb.ToString(), chart_DataShow, e.Location.X + 30, e.Location.Y - 15);
        }

        /// <summary>
        /// 圖表滾輪縮放操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartMouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel zooms only while Ctrl alone is held; otherwise the event does nothing
            // here.
            if (ModifierKeys == Keys.Control)
            {
                Chart chart = (Chart)sender;
                Axis xAxis = chart.ChartAreas[0].AxisX;
                Axis yAxis = chart.ChartAreas[0].AxisY;
                try
                {
                    // Scrolling down drops back to the full range in one step instead of zooming
                    // out gradually.
                    if (e.Delta < 0) // Scrolled down.
                    {
                        xAxis.ScaleView.ZoomReset();
                        yAxis.ScaleView.ZoomReset();
                    }
                    else if (e.Delta > 0) // Scrolled up.
                    {
                        var xMin = xAxis.ScaleView.ViewMinimum;
                        var xMax = xAxis.ScaleView.ViewMaximum;
                        var yMin = yAxis.ScaleView.ViewMinimum;
                        var yMax = yAxis.ScaleView.ViewMaximum;

                        // Example: an X view of 0 to 100 with the cursor at 40 gives 15 to 65, a
                        // 50-wide window centred on the cursor; Y is handled the same way.
                        var posXStart = xAxis.PixelPositionToValue(e.Location.X) - (xMax - xMin) / 4;
                        var posXFinish = xAxis.PixelPositionToValue(e.Location.X) + (xMax - xMin) / 4;
                        var posYStart = yAxis.PixelPositionToValue(e.Location.Y) - (yMax - yMin) / 4;
                        var posYFinish = yAxis.PixelPositionToValue(e.Location.Y) + (yMax - yMin) / 4;

                        // An exception from either Zoom call is swallowed by the empty catch,
                        // leaving whatever view was reached.
                        xAxis.ScaleView.Zoom(posXStart, posXFinish);
                        yAxis.ScaleView.Zoom(posYStart, posYFinish);
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// 輸出CSV按鈕
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private async void button_ExportCSV_Click(object o,EventArgs e)
        {
            //撈取一次最大百分百資料
            string start = currentStart.ToString("yyyy/MM/dd,HH:mm:ss");
            // Both ends use the same format as the dialog and the range label, so the API gets the
            // window the user last chose.
            string end = currentNow.ToString("yyyy/MM/dd,HH:mm:ss");
            // Interval "1" requests every record in the current start-to-end window, whatever
            // interval is drawn on the chart. The result is kept apart from the cached data that
            // the line selector redraws.
            string sendAPI = APIs.GET_HISTORY_DATA(sensor.sid, start, end, "1");
            // The export path is built under the process's current working directory, which can
            // differ from the program's folder.
            string respond = await new module.APIConnect().sendGet(sendAPI);
            HistoryDataEntity exportData = JsonConvert.DeserializeObject<HistoryDataEntity>(respond);

            //輸出路徑是目前工作目錄下的 GalroviaExport
            string path = Environment.CurrentDirectory + "\\GalroviaExport\\" + sensor.sname + "(" + sensor.sid + ").csv";
            string dirPath = Environment.CurrentDirectory + "\\GalroviaExport";
            //如果資料夾不存在則先創建資料夾!
            if (!System.IO.Directory.Exists(dirPath))
            {
                System.IO.Directory.CreateDirectory(dirPath);
            }
            //輸出csv，以系統預設編碼輸出
            StringBuilder stringBuilder = new System.Text.StringBuilder();
            // Each record becomes one row: the time, then each '_' part as its own column, for
            // example value "23.5_61" gives the time followed by ",23.5,61".
            for(int i = 0; i < exportData.data.Count; i++)
            {
                Datum item = exportData.data[i];
                string timeDate = item.time;
                string value = item.value;
                string[] vs = value.Split('_');
                stringBuilder.Append(timeDate + ",");
                for(int j = 0; j < vs.Length; j++)
                {
                    stringBuilder.Append(vs[j]);
                    if(j < vs.Length - 1)
                    {
                        stringBuilder.Append(",");
                    }
                }
                stringBuilder.Append("\n");
            }
            // Rows end with "\n" only, with no header row and no quoting of fields.
            byte[] content = Encoding.Default.GetBytes(stringBuilder.ToString());
            // An existing file with the same sensor name and id is overwritten.
            System.IO.File.WriteAllBytes(path, content);
            // The path is copied to the clipboard only when the OK result comes back.
            DialogResult result = MessageBox.Show("輸出成功，輸出位置:\n"+path+"\nHint: 按下確定即複製路徑", "提示訊息", MessageBoxButtons.OK);
            if(result == DialogResult.OK)
            {
                Clipboard.SetText(path);
            }
        }

        /// <summary>
        /// 圖表操作
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void button_ChartOperation_Click(object o,EventArgs e)
        {
            // The dialog opens with the current window and runs modally; it reports the user's
            // choice through onSearchClick on this form.
            ChartOperationDialog dialog = new ChartOperationDialog(currentStart,currentNow);
            // Registers this form as the OnRespond receiver, so onSearchClick runs before
            // ShowDialog returns.
            dialog.respond = this;
            dialog.ShowDialog();
        }

        /// <summary>
        /// 設定查詢時間操作監聽
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="interval"></param>
        public void onSearchClick(string start, string end, string interval)
        {
            // Both strings must match the format exactly, or ParseExact throws before the window
            // or the chart changes.
            currentNow = DateTime.ParseExact(end, "yyyy/MM/dd,HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
            currentStart = DateTime.ParseExact(start, "yyyy/MM/dd,HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
            // Returns the selector to the combined view to match getChartValue, which draws every
            // column; if the index was not 0, the attached handler first redraws from the old
            // data.
            comboBox_lineSelect.SelectedIndex = 0;
            //desc篩選數據
            getChartValue(start, end, interval);
        }
        /// <summary>
        /// 用於根據起始、終止時間、密度繪製圖表
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="interval"></param>
        async void getChartValue(string start, string end, string interval)
        {
            // Refetches with the given window and interval, replaces data, updates both labels and
            // rebuilds all series; unlike init, it does not check formIsClose after the await.
            panel_WaitingUI.Visible = true;
            //將左上角text改為感測器名稱(id)
            Text = sensor.sname + "(" + sensor.sid + ")";
            //發送自定義參數
            string sendAPI = APIs.GET_HISTORY_DATA(sensor.sid, start, end, interval);
            string respond = await new module.APIConnect().sendGet(sendAPI);
            // The bounds are shared by all series and applied once after the loop, giving the same
            // -5 and +20 margins as initChart.
            double maxValue = 0;
            double minValue = 0;
            data = JsonConvert.DeserializeObject<HistoryDataEntity>(respond);
            //更新右下角data count文字
            label_DataCount.Text = String.Format("資料數: {0}", data.data.Count);
            // The range label shows the strings exactly as the dialog sent them, not reformatted
            // dates.
            label_DataTimeArea.Text = "資料區間: " + start + "~" + end;
            //清除圖表內的資料
            chart_DataShow.Series.Clear();
            // The check on typeReplaces.Length below keeps a short name list from throwing, so
            // columns without a name fall back to the default label.
            string[] typeReplaces = currentSenesor.typename.Split('|');
            for (int i = 0; i < type.Length; i++)
            {
                // The same label as initChart gives: a non-empty custom name, else the default.
                string seriseLabel = SensorUnit.setLabel(type[i]);
                if (currentSenesor.type_replace && i < typeReplaces.Length && typeReplaces[i].Length != 0)
                    seriseLabel = typeReplaces[i];
                Series series = new System.Windows.Forms.DataVisualization.Charting.Series(seriseLabel + "(" + colorLabel[i] + ")");
                series.Color = color[i];
                series.BorderWidth = 2;
                series.MarkerStyle = MarkerStyle.Circle;
                series.ChartType = SeriesChartType.Line;
                series.IsValueShownAsLabel = false;
                for (int j = 0; j < data.data.Count; j++)
                {
                    Datum item = data.data[j];
                    string timeDate = item.time;
                    string value = item.value.Split('_')[i];
                    double nowvalue = double.Parse(value);
                    if (nowvalue > maxValue) maxValue = nowvalue;
                    if (nowvalue < minValue) minValue = nowvalue;
                    series.Points.AddXY(timeDate, value);
                    series.ToolTip = ""; //重要，開啟了ToolTip，否則會無法偵測到滑鼠指到何點
                }
                chart_DataShow.Series.Add(series);
            }
            //調整高度
            chart_DataShow.ChartAreas[0].AxisY.Maximum = maxValue + 20;
            chart_DataShow.ChartAreas[0].AxisY.Minimum = minValue - 5;
            panel_WaitingUI.Visible = false;
        }
    }
}
