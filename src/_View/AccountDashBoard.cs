/*
 * Shows the logged-in account's details and lets the user change their own password; a supervisor
 * can also add, delete and re-level sub-accounts. The constructor fills the labels from the login
 * result and loads the sub-account list only for a supervisor. Each member change sends one
 * request and then calls getMemberList, which refills the ListView and keeps each row's MemberInfo
 * in its Tag. selectedMember reads that Tag back, so delete and level change act on what the last
 * reload showed.
 */
using JalmeLio._Controller;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio.module;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeLio._View
{
    /// <summary>
    /// The account page: the login account and its service period, the e-mail list, the own
    /// password, and for a supervisor the company's sub-accounts.
    /// </summary>
    public partial class AccountDashBoard : Form
    {
        /// <summary>
        /// Login result and the account typed at login; the password check and change are both sent
        /// for loginAccount.
        /// </summary>
        private Root root;
        private string loginAccount;

        public AccountDashBoard(Root root, string loginAccount)
        {
            this.root = root;
            this.loginAccount = loginAccount;
            InitializeComponent();
            // Column order matches getMemberList: item text is the subid, the first sub-item the
            // level.
            listView_Member.Columns.Add("帳號", 200);
            listView_Member.Columns.Add("權限", 100);
            label_Account.Text = "登入帳號: " + loginAccount;
            label_Cid.Text = "公司代號: " + root.cid;
            label_ServicePeriod.Text = "服務期間: " + root.Startdate + " ~ " + root.Enddate;
            label_DaysLeft.Text = "剩餘天數: " + Tools.getDiffDays(root.Startdate, root.Enddate) + "天";
            // Only a supervisor manages the sub-accounts.
            bool isSupervisor = root.supervisor == "1";
            // While hidden, the member buttons can't be clicked and the list is never loaded.
            groupBox_Member.Visible = isSupervisor;
            if (isSupervisor) getMemberList();
        }

        /// <summary>
        /// Rebuilds the sub-account list from the server. Every change reloads through here.
        /// </summary>
        private async void getMemberList()
        {
            // Callers don't await this method, so the list refills only when this reply arrives,
            // after they have returned.
            string respond = await new APIConnect().sendGet(APIs.GET_MEMBER_SEARCH());
            List<MemberInfo> list = JsonConvert.DeserializeObject<List<MemberInfo>>(respond);
            // Cleared first so a repeated reload doesn't pile up duplicate rows.
            listView_Member.Items.Clear();
            foreach (MemberInfo member in list)
            {
                ListViewItem item = new ListViewItem(member.subid);
                // "1" shows 管理員; any other value, null included, shows 一般.
                item.SubItems.Add(member.supervisor == "1" ? "管理員" : "一般");
                // Tag keeps the whole MemberInfo for selectedMember.
                item.Tag = member;
                listView_Member.Items.Add(item);
            }
        }

        private void iconButton_MailManager_Click(object sender, EventArgs e)
        {
            // Each click opens a separate modeless MailManager window.
            MailManager mailManager = new MailManager();
            mailManager.Show();
        }

        private async void iconButton_Password_Click(object sender, EventArgs e)
        {
            string oldPassword = textBox_OldPassword.Text;
            string newPassword = textBox_NewPassword.Text;
            if (oldPassword.Length == 0 || newPassword.Length == 0)
            {
                MessageBox.Show("請輸入舊密碼及新密碼", "通知");
                return;
            }
            string respond = await new APIConnect().sendGet(APIs.GET_PASSWORD_CHECK(loginAccount));
            MemberInfo member = JsonConvert.DeserializeObject<MemberInfo>(respond);
            // A reply that doesn't parse to a member also counts as a wrong old password.
            if (member == null || member.pwd != oldPassword)
            {
                MessageBox.Show("舊密碼錯誤", "通知");
                return;
            }
            List<KeyValuePair<String, String>> param = new List<KeyValuePair<String, String>>();
            param.Add(new KeyValuePair<String, String>("pwd", newPassword));
            await new APIConnect().sendPost(APIs.GET_PASSWORD_MODIFY(loginAccount), param);
            textBox_OldPassword.Clear();
            textBox_NewPassword.Clear();
            MessageBox.Show("密碼修改完成", "通知");
        }

        private async void iconButton_AddMember_Click(object sender, EventArgs e)
        {
            string subid = textBox_SubAccount.Text;
            string pwd = textBox_SubPassword.Text;
            if (subid.Length == 0 || pwd.Length == 0)
            {
                MessageBox.Show("請輸入帳號及密碼", "通知");
                return;
            }
            List<KeyValuePair<String, String>> param = new List<KeyValuePair<String, String>>();
            param.Add(new KeyValuePair<String, String>("pwd", pwd));
            // The checkbox goes into the URL as 1 or 0; the password travels in the POST body.
            await new APIConnect().sendPost(APIs.GET_MEMBER_INSERT(subid, checkBox_Supervisor.Checked ? 1 : 0), param);
            textBox_SubAccount.Clear();
            textBox_SubPassword.Clear();
            getMemberList();
        }

        private async void iconButton_DeleteMember_Click(object sender, EventArgs e)
        {
            MemberInfo member = selectedMember();
            if (member == null) return;
            await new APIConnect().sendGet(APIs.GET_MEMBER_DELETE(member.subid));
            getMemberList();
        }

        /// <summary>
        /// Switches the selected account between level 0 and 1.
        /// </summary>
        private async void iconButton_ChangeLevel_Click(object sender, EventArgs e)
        {
            MemberInfo member = selectedMember();
            if (member == null) return;
            // Example: supervisor "1" sends level 0; "0" or any other value sends 1.
            await new APIConnect().sendGet(APIs.GET_MEMBER_CHANGE_LEVEL(member.subid, member.supervisor == "1" ? 0 : 1));
            getMemberList();
        }

        private MemberInfo selectedMember()
        {
            // MultiSelect is off, so at most one row is selected; with none, the user is told and
            // the null return makes the caller stop.
            if (listView_Member.SelectedItems.Count == 0)
            {
                MessageBox.Show("未選擇任何項目", "通知");
                return null;
            }
            return (MemberInfo)listView_Member.SelectedItems[0].Tag;
        }
    }
}
