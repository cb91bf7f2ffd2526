/*
 * Builds a form that shows one BGM_SettingItem card per Setting in panel_DashBoard, and refreshes
 * the cards' value text in place through updataUI. Each card's gear button carries its Setting in
 * Tag, and clicking it passes that Setting and the current Monitor to the respond field's
 * zeroRespond. A setting whose type equals command_status.SW is shown as one ON/OFF line per relay
 * row, read from the Monitor's SW string; every other setting shows its value as is.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using FontAwesome.Sharp;
using static JalmeLio._Module.Entitiies.Monitor;

namespace JalmeLio._View
{
    public partial class BGM_CommendSetting : Form
    {

        /// <summary>
        /// Must be assigned before any gear button is clicked, since settingButtonClick calls it
        /// directly.
        /// </summary>
        public MonitorSettingRespond respond;
        /// <summary>
        /// Replaced on every updataUI call, so a click always passes the latest Monitor.
        /// </summary>
        private Monitor origin;

        public BGM_CommendSetting(List<Setting> setting, Monitor origin)
        {
            this.origin = origin;
            InitializeComponent();

            for (int i = 0; i < setting.Count; ++i)
            {
                var setting_item = new BGM_SettingItem();
                setting_item.Dock = DockStyle.Fill;
                setting_item.Margin = new Padding(5, 5, 5, 5);
                // Tag lets the shared click handler recover which Setting this card stands for.
                setting_item.btSetting.Tag = setting[i];
                setting_item.btSetting.Click += (object sander, EventArgs EventArgs) => { settingButtonClick(sander, EventArgs); };
                setting_item.lbTitle = setting[i].title;

                switch (setting[i].type)
                {
                    case (int)command_status.SW:

                        // Example: SW "1_0" gives "第1排Relay輸出: ON" and "第2排Relay輸出: OFF" on two
                        // lines; any part other than "1" reads OFF.
                        string[] status = origin.SW.Split('_');
                        StringBuilder builder = new StringBuilder();
                        for (int j = 0; j < status.Length; ++j)
                        {
                            builder.Append($"第{j + 1}排Relay輸出: ");
                            if (status[j] == "1")
                                builder.Append("ON");
                            else
                                builder.Append("OFF");
                            if (j < status.Length - 1)
                                builder.Append("\n");
                        }
                        setting_item.lbValue = builder.ToString();
                        break;
                    default:
                        setting_item.lbValue = setting[i].value;
                        break;
                }

                panel_DashBoard.Controls.Add(setting_item);
            }


        }
        
        private void settingButtonClick(object sender, EventArgs e)
        {
            var button = (IconButton)sender;
            var setting = (Setting)button.Tag;
            respond.zeroRespond(setting,origin);
        }


        /// <summary>
        /// Assumes the panel's controls are the cards built by the constructor, in order, and that
        /// setting lists at least as many entries in the same order, because card i is matched to
        /// setting[i].
        /// </summary>
        public void updataUI(List<Setting> setting, Monitor origin)
        {
            this.origin = origin;
            for (int i = 0; i < panel_DashBoard.Controls.Count; ++i)
            {
                var setting_item = (BGM_SettingItem)panel_DashBoard.Controls[i];
                switch (setting[i].type)
                {
                    case (int)command_status.SW:

                        string[] status = origin.SW.Split('_');
                        StringBuilder builder = new StringBuilder();
                        for (int j = 0; j < status.Length; ++j)
                        {
                            builder.Append($"第{j + 1}排Relay輸出: ");
                            if (status[j] == "1")
                                builder.Append("ON");
                            else
                                builder.Append("OFF");
                            if (j < status.Length - 1)
                                builder.Append("\n");
                        }
                        setting_item.lbValue = builder.ToString();
                        break;
                    default:
                        setting_item.lbValue = setting[i].value;
                        break;
                }
            }
        }

    }
}
