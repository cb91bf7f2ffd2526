using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using FontAwesome.Sharp;
using static JalmeLio._Module.Entitiies.Monitor;

namespace JalmeLio._View
{
    /// <summary>
    /// The page of one display-board row (rows 1 … n): one item per setting of that row.
    /// </summary>
    public partial class BGM_NormalSetting : Form
    {

        public MonitorSettingRespond respond;
        public int thisRow;
        private int dp;

        /// <summary>
        /// Creates one item per setting in list order. updateUI depends on this order matching the
        /// control index.
        /// </summary>
        public BGM_NormalSetting(List<Setting> setting)
        {
            InitializeComponent();
            if (setting.Count > 0) thisRow = setting[0].row;
            dp = getDP(setting);

            for (int i = 0; i < setting.Count; ++i)
            {
                var setting_item = new BGM_SettingItem();
                setting_item.Dock = DockStyle.Fill;
                setting_item.Margin = new Padding(5, 5, 5, 5);
                setting_item.btSetting.Tag = setting[i];
                setting_item.btSetting.Click += (object sander, EventArgs EventArgs) => { settingButtonClick(sander, EventArgs); };
                setting_item.lbTitle = setting[i].title;
                setting_item.lbValue = showValue(setting[i]);
                panel_DashBoard.Controls.Add(setting_item);
            }
        }

        private void settingButtonClick(object sender, EventArgs e)
        {
            var button = (IconButton)sender;
            var setting = (Setting)button.Tag;
            // respond must be assigned before any button is clicked. CR is a switch: sent as typed.
            respond.settingRespond(setting, setting.type == Monitor_API.CR ? 0 : dp);
        }

        /// <summary>
        /// Refreshes texts and the settings that the buttons carry in place. setting must keep the
        /// construction order.
        /// </summary>
        public void updateUI(List<Setting> setting)
        {
            dp = getDP(setting);
            for (int i = 0; i < panel_DashBoard.Controls.Count; ++i)
            {
                var setting_item = (BGM_SettingItem)panel_DashBoard.Controls[i];
                setting_item.btSetting.Tag = setting[i];
                setting_item.lbValue = showValue(setting[i]);
            }
        }

        /// <summary>
        /// The row's DP setting: how many decimal places its stored whole numbers hold.
        /// </summary>
        private int getDP(List<Setting> setting)
        {
            foreach (Setting item in setting)
            {
                if (item.type == Monitor_API.DP) return int.Parse(item.value);
            }
            return 0;
        }

        /// <summary>
        /// PV, IH, IL, EH and EL are stored as whole numbers scaled by 10^dp, so "375" with dp 2
        /// shows "3.75". CR, DP and CHL show as stored.
        /// </summary>
        private string showValue(Setting setting)
        {
            if (setting.type > Monitor_API.EL) return setting.value;
            double value = double.Parse(setting.value) / Math.Pow(10, dp);
            return value.ToString("F" + dp);
        }
    }
}
