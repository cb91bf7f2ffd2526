/*
 * Lists email addresses fetched from an HTTP API and lets the user add, edit and delete them and
 * switch whether each one receives mail. Each action shows the wait panel, sends one GET request
 * through APIConnect, then calls getData, which rebuilds the whole list from the server's answer
 * and hides the panel. getData and the ItemCheck handler share the isIniting flag, so checkboxes
 * set during a rebuild send no request. Adding and editing open CreateEmailDialog with this form
 * as its buttonClick callback, and the two onOKClick overloads send the matching request.
 */
using FontAwesome.Sharp;
using JalmeLio._Module;
using JalmeLio._Module.Entitiies;
using JalmeLio._Module.Utils;
using JalmeLio._View;
using JalmeLio.module;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalmeLio._Controller
{
    public partial class MailManager : MetroForm, CreateEmailDialog.OnOkButtonClick
    {
        /// <summary>
        /// True only while getData is filling the list; receiveStatusChange returns early while it
        /// is set.
        /// </summary>
        bool isIniting = false;
        public MailManager()
        {
            InitializeComponent();
            listView1.View = View.Details;
            listView1.GridLines = true;
            listView1.LabelEdit = false;
            listView1.FullRowSelect = true;
            listView1.Columns.Add("開啟接收", 100);
            // The email column takes the list's width minus the 100 pixels of the first column.
            listView1.Columns.Add("Email", listView1.Width - 100);
            panel_Wait.Visible = true;
            // getData is async void and not awaited, so the constructor returns before the list is
            // filled.
            getData();
        }

       
        private void Form1_Resize(object sender, EventArgs e)
        {
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private async void getData()
        {
            listView1.CheckBoxes = true;
            string respond = await new APIConnect().sendGet(APIs.GET_EMAIL_LIST());
            Console.WriteLine(respond);
            List<EmailEntity> list = JsonConvert.DeserializeObject<List<EmailEntity>>(respond);
            // Set before the list is cleared and held until every item is added. Only then may
            // check events reach the API. Both come after the await, so a reload that answers
            // later replaces the list rather than adding to it.
            isIniting = true;
            listView1.Items.Clear();

            for (int i = 0; i < list.Count; i++)
            {
                // 郵件屬性
                EmailEntity mailItem = list[i];
                string tagString = (mailItem.receive == "1" ? "接收" : "不接收");
                // 將資料新增到listview1
                ListViewItem item = new ListViewItem(tagString)
                {
                    Checked = (mailItem.receive == "1" ? true : false)
                };

                // 不可被刪除
                item.SubItems.Add(list[i].email);
                // Tag holds the entry's undelete value; the delete handler refuses items whose Tag
                // reads "1".
                item.Tag = mailItem.undelete;
                listView1.Items.Add(item);
            }

            panel_Wait.Visible = false;
            isIniting = false;
        }

        private async void iconButton_Delete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("未選擇任何項目", "通知");
                return;
            }

            // Only the first selected item is used.
            if (listView1.SelectedItems[0].Tag.ToString() == "1")
            {
                MessageBox.Show("該項目不可被刪除(但可修改)", "通知");
                return;
            }

            string email = listView1.SelectedItems[0].SubItems[1].Text;
            bool receive = listView1.SelectedItems[0].Checked;

            panel_Wait.Visible = true;
            string respond = await new APIConnect().sendGet(APIs.GET_EMAIL_DELETE(email));
            getData();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so Dispose runs only after any onOKClick call
        /// it made.
        /// </summary>
        private void iconButton_Create_Click(object sender, EventArgs e)
        {
            CreateEmailDialog createEmailDialog = new CreateEmailDialog();
            createEmailDialog.buttonClick = this;
            createEmailDialog.ShowDialog();
            createEmailDialog.Dispose();
        }

        private async void receiveStatusChange(object sender, ItemCheckEventArgs e)
        {
            // The panel is shown even when the early return below is taken; during a rebuild
            // getData hides it once all items are added.
            panel_Wait.Visible = true;
            if (isIniting) return;
            string email = listView1.Items[e.Index].SubItems[1].Text.ToString();
            // ItemCheck fires before the checkbox changes, so Checked still holds the old state.
            // For example, unchecking an item that was receiving reads true here, sets the label
            // to "不接收" and sends "0".
            bool isReceive = listView1.Items[e.Index].Checked;
            string tagString = (isReceive ? "不接收" : "接收");
            string tagWord = listView1.Items[e.Index].SubItems[0].Text = tagString;
            string sendString = isReceive ? "0" : "1";
            string respond = await new APIConnect().sendGet(APIs.GET_EMAIL_RECEIVE(email, sendString));
            // The list is reloaded from the server, so the shown state follows what the API
            // stored, not the click.
            getData();
        }

        private void iconButton_Modify_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("未選擇任何項目", "通知");
                return;
            }

            string originMail = listView1.SelectedItems[0].SubItems[1].Text.ToString();
            // Passing the current address gives the dialog the address to edit; the edit overload
            // of onOKClick takes it back as originMail.
            CreateEmailDialog createEmailDialog = new CreateEmailDialog(originMail);
            createEmailDialog.buttonClick = this;
            createEmailDialog.ShowDialog();
            createEmailDialog.Dispose();
        }

        // 編輯
        public async void onOKClick(string originMail, string newMail)
        {
            panel_Wait.Visible = true;
            string respond = await new APIConnect().sendGet(APIs.GET_EMAIL_MODIFY(originMail, newMail));
            getData();
        }

        // 新增
        public async void onOKClick(string value)
        {
            panel_Wait.Visible = true;
            // value is the new address from the dialog; the list is then reloaded to show it.
            string respond = await new APIConnect().sendGet(APIs.GET_EMAIL_INSERT(value));
            getData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form; other keys go to the normal handling.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
