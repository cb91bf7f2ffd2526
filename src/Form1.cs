using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio.module;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeLio
{
    /// <summary>
    /// 登入視窗。It stays hidden while the dashboard is open, and the dashboard closes it, which
    /// ends the program.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private async void button_Login_Click(object sender, EventArgs e)
        {
            string account = textBox_Account.Text;
            string pwd = textBox_Password.Text;
            if (account.Length == 0 || pwd.Length == 0)
            {
                MessageBox.Show("請輸入帳號及密碼", "通知");
                return;
            }
            List<KeyValuePair<String, String>> param = new List<KeyValuePair<String, String>>();
            param.Add(new KeyValuePair<String, String>("account", account));
            param.Add(new KeyValuePair<String, String>("pwd", pwd));
            string respond = await new APIConnect().sendPost(APIs.LOGIN, param);
            Root root = JsonConvert.DeserializeObject<Root>(respond);
            if (root == null || root.Respond_status != APIs.LOGIN_RESPOND_TAG)
            {
                MessageBox.Show("帳號或密碼錯誤", "通知");
                return;
            }
            // The server says deny for a disabled account or a service period that is over.
            if (root.AccountStatus != APIs.LOGIN_Account_Status_Allow)
            {
                MessageBox.Show("此帳號已停用或服務期限已過，無法登入", "通知");
                return;
            }
            Hide();
            MainDashBoard mainDashBoard = new MainDashBoard(this, root, account);
            mainDashBoard.Show();
        }
    }
}
