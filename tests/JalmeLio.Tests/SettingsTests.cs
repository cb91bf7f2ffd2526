/*
 * Drives the WinForms pages against a Cloud that each test creates and disposes, checking
 * display-board settings, the e-mail list and the account page. Tests reach private controls by
 * name with Field and wait with Until or Pump, because pages fill in only after the server
 * answers. A dialog is answered by registering an OnModal callback before the click that opens it.
 * Cloud.Hold(true) delays answers so a test can see a page mid-load or start overlapping requests,
 * and Hold(false) lets them through.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalmeLio._Controller;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio._View.Dialog;
using JalmeLio._View.UIitem;
using JalmeLio.module;
using Newtonsoft.Json;
using Xunit;
using static JalmeLio.Tests.Ui;

namespace JalmeLio.Tests
{
    /// <summary>Display-board settings, the e-mail list and the account page.</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Cloud and Dispose
        /// ends it afterwards.
        /// </summary>
        private readonly Cloud cloud = new Cloud();

        public void Dispose()
        {
            cloud.Dispose();
        }

        /// <summary>
        /// Opens the settings of device M1 as boss while answers are held, records whether the
        /// waiting panel shows, then releases them. It waits for the three row buttons (basic plus
        /// two rows) and for the waiting panel to hide.
        /// </summary>
        private MonitorSetting BoardSettings(out bool waitingShown)
        {
            ChildDashBoard page = DevicePage(Dashboard("boss", "pw1"), "M1");
            // Held, the server can't answer the first load before the panel is looked at.
            cloud.Hold(true);
            Click(page, "button_ShowChart");
            MonitorSetting settings = Open<MonitorSetting>();
            waitingShown = Field<Panel>(settings, "panel_WaitingUI").Visible;
            cloud.Hold(false);
            Until(() => Field<Panel>(settings, "panel_Left").Controls.Count == 3 && !Field<Panel>(settings, "panel_WaitingUI").Visible, "row buttons");
            return settings;
        }

        /// <summary>
        /// Clicks the row button with the given name (Row0 is basic, Row1 the first row) and
        /// returns the setting items of the single page form placed in panel_Control.
        /// </summary>
        private static BGM_SettingItem[] Items(MonitorSetting settings, string row)
        {
            ((Button)Field<Panel>(settings, "panel_Left").Controls[row]).PerformClick();
            Form page = Field<Panel>(settings, "panel_Control").Controls.OfType<Form>().Single();
            return Field<TableLayoutPanel>(page, "panel_DashBoard").Controls.Cast<BGM_SettingItem>().ToArray();
        }

        /// <summary>Clicks an item's setting button and answers the dialog it opens.</summary>
        private static void Set<T>(BGM_SettingItem item, Func<T, bool> answer) where T : Form
        {
            // The callback handles only a dialog of type T; a false return from answer means the
            // dialog was not handled by that call.
            OnModal(dialog => dialog is T && answer((T)dialog));
            item.btSetting.PerformClick();
        }

        [Fact]
        public void BoardBasicSettingsChangeTheNameTheBindAndTheRelayOutputs()
        {
            Run(() =>
            {
                bool waitingShown;
                MonitorSetting settings = BoardSettings(out waitingShown);
                Assert.True(waitingShown);
                Assert.Equal(new[] { "基本設定", "第1排", "第2排" }, Field<Panel>(settings, "panel_Left").Controls.Cast<Control>().Select(c => c.Text));
                BGM_SettingItem[] items = Items(settings, "Row0");
                // The bind shows as sensor and row joined by an underscore, and the relay value
                // has one line per row.
                Assert.Equal(new[] { "大顯", "S1_2", "第1排Relay輸出: ON\n第2排Relay輸出: OFF" }, items.Select(i => i.lbValue));

                Set<BGM_NormalSettingDialog>(items[0], dialog =>
                {
                    Field<TextBox>(dialog, "textBox_InputValue").Text = "新大顯";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[0].lbValue == "新大顯", "new name");

                // OK before the sensor list has come chooses nothing.
                bool early = false;
                // Answers are held so the first OK comes before the sensor list can arrive;
                // Hold(false) inside the callback then lets it load.
                cloud.Hold(true);
                Set<BGM_BindChangeDialog>(items[1], dialog =>
                {
                    ComboBox sensors = Field<ComboBox>(dialog, "combox_JSCSelect");
                    if (!early)
                    {
                        Click(dialog, "metroButton_OK");
                        early = dialog.Visible;
                        cloud.Hold(false);
                    }
                    // While the list is still empty the callback returns false and picks nothing.
                    if (sensors.Items.Count == 0) return false;
                    Assert.Equal(new object[] { "S1_2", "S2", "S3" }, sensors.Items.Cast<object>());
                    sensors.SelectedItem = "S2";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[1].lbValue == "S2", "new bind");

                Set<BGM_RelaySwitch>(items[2], dialog =>
                {
                    // Turning on the last switch, row 2's, leaves both rows ON.
                    Field<Panel>(dialog, "panel_RelayPanel").Controls.OfType<BGM_SwitchItem>().Last().tgRelaySwitch.Checked = true;
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[2].lbValue == "第1排Relay輸出: ON\n第2排Relay輸出: ON", "relay outputs");
            });
        }

        [Fact]
        public void BoardRowSettingsShowValuesScaledByDpAndSendWhatIsTypedScaledBack()
        {
            Run(() =>
            {
                bool waitingShown;
                BGM_SettingItem[] items = Items(BoardSettings(out waitingShown), "Row1");
                // The first five values are shown with the row's DP of 2 decimal places; CR, DP
                // and CHL show as plain integers.
                Assert.Equal(new[] { "3.75", "10.00", "0.00", "9.00", "1.00", "0", "2", "1" }, items.Select(i => i.lbValue));

                bool stayedOpen = false;
                // An empty box and the non-number "1-.2" both keep the dialog open; "4.25" is
                // accepted and is sent scaled back by DP 2.
                Set<BGM_NormalSettingDialog>(items[0], dialog =>
                {
                    Click(dialog, "metroButton_OK");
                    stayedOpen = dialog.Visible;
                    // Text that is no number sends nothing either.
                    Field<TextBox>(dialog, "textBox_InputValue").Text = "1-.2";
                    Click(dialog, "metroButton_OK");
                    stayedOpen &= dialog.Visible;
                    Field<TextBox>(dialog, "textBox_InputValue").Text = "4.25";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[0].lbValue == "4.25", "scaled value");
                Assert.True(stayedOpen);

                // CR is a switch: sent as typed, not scaled by the row's DP 2.
                Set<BGM_NormalSettingDialog>(items[5], dialog =>
                {
                    Field<TextBox>(dialog, "textBox_InputValue").Text = "1";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[5].lbValue == "1", "colour switch");

                // The DP picker tops out at 2.
                Set<BGM_NumberPickerDialog>(items[6], dialog =>
                {
                    NumericUpDown picker = Field<NumericUpDown>(dialog, "numericUpDown_Picker");
                    Assert.Equal(2, picker.Maximum);
                    picker.Value = 1;
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                // With DP set to 1 the same stored value is shown with one decimal place, so 4.25
                // at DP 2 becomes 42.5 without editing the first item.
                Until(() => items[6].lbValue == "1" && items[0].lbValue == "42.5", "one decimal place");

                // The channel picker goes up to the bound sensor's channel count.
                Set<BGM_NumberPickerDialog>(items[7], dialog =>
                {
                    NumericUpDown picker = Field<NumericUpDown>(dialog, "numericUpDown_Picker");
                    Assert.Equal(2, picker.Maximum);
                    picker.Value = 2;
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Until(() => items[7].lbValue == "2", "channel");
            });
        }

        private static AccountDashBoard AccountPage(string account, string pwd)
        {
            return Field<Panel>(Dashboard(account, pwd), "panel_Display").Controls.OfType<AccountDashBoard>().Single();
        }

        private static string[] Rows(ListView list)
        {
            // Each row becomes its sub-item texts joined by spaces, plus a trailing check mark
            // when ticked, so assertions compare whole rows as strings.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)) + (i.Checked ? " ✓" : "")).ToArray();
        }

        /// <summary>
        /// Opens the e-mail manager from boss's account page and waits until both entries are
        /// listed and the wait panel is hidden.
        /// </summary>
        private static MailManager Mails(out ListView list)
        {
            Click(AccountPage("boss", "pw1"), "iconButton_MailManager");
            MailManager mails = WaitOpen<MailManager>();
            ListView shown = list = Field<ListView>(mails, "listView1");
            Until(() => shown.Items.Count == 2 && !Field<Panel>(mails, "panel_Wait").Visible, "e-mail list");
            return mails;
        }

        /// <summary>
        /// Matches the second column; the account test reuses it to pick a row by its level text.
        /// </summary>
        private static void Select(ListView list, string email)
        {
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == email).Selected = true;
        }

        [Fact]
        public void EmailListAddsModifiesAndDeletesAndRefusesAnUndeletableEntry()
        {
            Run(() =>
            {
                ListView list;
                MailManager mails = Mails(out list);
                Assert.Equal(new[] { "接收 keep@test.example ✓", "不接收 spare@test.example" }, Rows(list));
                Select(list, "keep@test.example");
                // The entry marked as undeletable answers with a message, and the list still holds
                // both rows.
                Assert.Equal("該項目不可被刪除(但可修改)", Message(() => Click(mails, "iconButton_Delete")));
                Pump(0.5);
                Assert.Equal(2, list.Items.Count);
                list.SelectedItems.Clear();


                // OK with an empty address keeps the create dialog open; the typed address is then
                // added as receiving and ticked.
                bool stayedOpen = false;
                OnModal(dialog =>
                {
                    if (!(dialog is CreateEmailDialog)) return false;
                    Click(dialog, "metroButton_OK");
                    stayedOpen = dialog.Visible;
                    Field<TextBox>(dialog, "textBox_Email").Text = "new@test.example";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Click(mails, "iconButton_Create");
                Until(() => Rows(list).Contains("接收 new@test.example ✓"), "added e-mail");
                Assert.True(stayedOpen);

                Select(list, "spare@test.example");
                OnModal(dialog =>
                {
                    if (!(dialog is CreateEmailDialog)) return false;
                    TextBox box = Field<TextBox>(dialog, "textBox_Email");
                    // Modify opens the same dialog filled with the selected address, and the
                    // edited entry keeps its not-receiving state.
                    Assert.Equal("spare@test.example", box.Text);
                    box.Text = "spare2@test.example";
                    Click(dialog, "metroButton_OK");
                    return true;
                });
                Click(mails, "iconButton_Modify");
                Until(() => Rows(list).Contains("不接收 spare2@test.example"), "modified e-mail");

                Pump(0.5);
                // Deleting the added address brings the list back to two rows.
                Select(list, "new@test.example");
                Click(mails, "iconButton_Delete");
                Until(() => list.Items.Count == 2 && !Rows(list).Any(r => r.Contains("new@")), "deleted e-mail");
            });
        }

        [Fact]
        public void TickingAnEmailsBoxSendsItsReceiveChange()
        {
            Run(() =>
            {
                ListView list;
                MailManager mails = Mails(out list);
                // Ticking the second row's box on its own is enough to send the change.
                list.Items[1].Checked = true;
                Until(() => Rows(list)[1] == "接收 spare@test.example ✓", "receiving e-mail");
                // A reload that starts while another waits for the list: each shows the list once.
                cloud.Hold(true);
                Call(mails, "getData");
                Call(mails, "getData");
                cloud.Hold(false);
                Pump(1);
                // After both loads finish the list holds each address once, and the tick from the
                // server remains.
                Assert.Equal(new[] { "接收 keep@test.example ✓", "接收 spare@test.example ✓" }, Rows(list));
            });
        }

        private static MemberInfo Member(string account)
        {
            // Asks the server for the account record directly rather than through the page, so the
            // checks below see the stored password.
            System.Threading.Tasks.Task<string> answer = new APIConnect().sendGet(APIs.GET_PASSWORD_CHECK(account));
            Until(() => answer.IsCompleted, "account");
            return JsonConvert.DeserializeObject<MemberInfo>(answer.Result);
        }

        [Fact]
        public void AccountPageShowsTheAccountAndChangesThePasswordOnlyAfterTheRightOldOne()
        {
            Run(() =>
            {
                AccountDashBoard page = AccountPage("boss", "pw1");
                Assert.Equal("登入帳號: boss", Field<Label>(page, "label_Account").Text);
                Assert.Equal("公司代號: TestCo", Field<Label>(page, "label_Cid").Text);
                Assert.Equal("服務期間: 2020/01/01 ~ 2099/12/31", Field<Label>(page, "label_ServicePeriod").Text);
                // The expected count is worked out from today in the same way, so the label
                // matches whatever the run date.
                Assert.Equal("剩餘天數: " + (new DateTime(2099, 12, 31) - DateTime.Today).TotalDays + "天", Field<Label>(page, "label_DaysLeft").Text);

                TextBox oldPassword = Field<TextBox>(page, "textBox_OldPassword");
                TextBox newPassword = Field<TextBox>(page, "textBox_NewPassword");
                newPassword.Text = "pw1new";
                // Missing, wrong and right old passwords each give their own message, and Member
                // confirms that only the right one changes the stored password.
                Assert.Equal("請輸入舊密碼及新密碼", Message(() => Click(page, "iconButton_Password")));
                oldPassword.Text = "wrong";
                Assert.Equal("舊密碼錯誤", Message(() => Click(page, "iconButton_Password")));
                Assert.Equal("pw1", Member("boss").pwd);
                // The stand-in reads a password from a form body only, never from the URL.
                oldPassword.Text = "pw1";
                Assert.Equal("密碼修改完成", Message(() => Click(page, "iconButton_Password")));
                Assert.Equal("pw1new", Member("boss").pwd);
            });
        }

        [Fact]
        public void SupervisorManagesSubAccountsThatAPlainAccountDoesNotSee()
        {
            Run(() =>
            {
                AccountDashBoard plain = AccountPage("staff", "pw2");
                // A plain account's member group stays hidden; its window is closed before boss's
                // opens.
                Assert.False(Field<GroupBox>(plain, "groupBox_Member").Visible);
                plain.ParentForm.Close();

                AccountDashBoard page = AccountPage("boss", "pw1");
                ListView list = Field<ListView>(page, "listView_Member");
                Until(() => list.Items.Count == 2, "sub-accounts");
                Assert.True(Field<GroupBox>(page, "groupBox_Member").Visible);
                Assert.Equal(new[] { "boss 管理員", "staff 一般" }, Rows(list));
                // With nothing selected, or with no name and password typed, each button only
                // shows a message.
                Assert.Equal("未選擇任何項目", Message(() => Click(page, "iconButton_ChangeLevel")));
                Assert.Equal("請輸入帳號及密碼", Message(() => Click(page, "iconButton_AddMember")));

                Field<TextBox>(page, "textBox_SubAccount").Text = "newbie";
                Field<TextBox>(page, "textBox_SubPassword").Text = "pw9";
                // Ticking Supervisor makes the new account a 管理員 row.
                Field<CheckBox>(page, "checkBox_Supervisor").Checked = true;
                Click(page, "iconButton_AddMember");
                Until(() => Rows(list).Contains("newbie 管理員"), "added account");

                // Because Select matches the second column, this picks staff's row by its level.
                Select(list, "一般");
                Click(page, "iconButton_ChangeLevel");
                Until(() => Rows(list).Contains("staff 管理員"), "new level");

                // Selects newbie by its first column and deletes it, leaving only boss and staff.
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "newbie").Selected = true;
                Click(page, "iconButton_DeleteMember");
                Until(() => list.Items.Count == 2 && !Rows(list).Any(r => r.StartsWith("newbie")), "deleted account");
            });
        }
    }
}
