namespace JalmeLio._View
{
    partial class AccountDashBoard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Account = new System.Windows.Forms.Label();
            this.label_Cid = new System.Windows.Forms.Label();
            this.label_ServicePeriod = new System.Windows.Forms.Label();
            this.label_DaysLeft = new System.Windows.Forms.Label();
            this.iconButton_MailManager = new FontAwesome.Sharp.IconButton();
            this.groupBox_Password = new System.Windows.Forms.GroupBox();
            this.label_OldPassword = new System.Windows.Forms.Label();
            this.textBox_OldPassword = new System.Windows.Forms.TextBox();
            this.label_NewPassword = new System.Windows.Forms.Label();
            this.textBox_NewPassword = new System.Windows.Forms.TextBox();
            this.iconButton_Password = new FontAwesome.Sharp.IconButton();
            this.groupBox_Member = new System.Windows.Forms.GroupBox();
            this.listView_Member = new System.Windows.Forms.ListView();
            this.label_SubAccount = new System.Windows.Forms.Label();
            this.textBox_SubAccount = new System.Windows.Forms.TextBox();
            this.label_SubPassword = new System.Windows.Forms.Label();
            this.textBox_SubPassword = new System.Windows.Forms.TextBox();
            this.checkBox_Supervisor = new System.Windows.Forms.CheckBox();
            this.iconButton_AddMember = new FontAwesome.Sharp.IconButton();
            this.iconButton_DeleteMember = new FontAwesome.Sharp.IconButton();
            this.iconButton_ChangeLevel = new FontAwesome.Sharp.IconButton();
            this.groupBox_Password.SuspendLayout();
            this.groupBox_Member.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("微軟正黑體", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Title.Location = new System.Drawing.Point(30, 20);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(100, 21);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "帳號資訊";
            // 
            // label_Account
            // 
            this.label_Account.AutoSize = true;
            this.label_Account.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Account.Location = new System.Drawing.Point(34, 75);
            this.label_Account.Name = "label_Account";
            this.label_Account.Size = new System.Drawing.Size(100, 21);
            this.label_Account.TabIndex = 1;
            this.label_Account.Text = "登入帳號: ";
            // 
            // label_Cid
            // 
            this.label_Cid.AutoSize = true;
            this.label_Cid.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_Cid.Location = new System.Drawing.Point(34, 105);
            this.label_Cid.Name = "label_Cid";
            this.label_Cid.Size = new System.Drawing.Size(100, 21);
            this.label_Cid.TabIndex = 2;
            this.label_Cid.Text = "公司代號: ";
            // 
            // label_ServicePeriod
            // 
            this.label_ServicePeriod.AutoSize = true;
            this.label_ServicePeriod.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_ServicePeriod.Location = new System.Drawing.Point(34, 135);
            this.label_ServicePeriod.Name = "label_ServicePeriod";
            this.label_ServicePeriod.Size = new System.Drawing.Size(100, 21);
            this.label_ServicePeriod.TabIndex = 3;
            this.label_ServicePeriod.Text = "服務期間: ";
            // 
            // label_DaysLeft
            // 
            this.label_DaysLeft.AutoSize = true;
            this.label_DaysLeft.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_DaysLeft.Location = new System.Drawing.Point(34, 165);
            this.label_DaysLeft.Name = "label_DaysLeft";
            this.label_DaysLeft.Size = new System.Drawing.Size(100, 21);
            this.label_DaysLeft.TabIndex = 4;
            this.label_DaysLeft.Text = "剩餘天數: ";
            // 
            // iconButton_MailManager
            // 
            this.iconButton_MailManager.BackColor = System.Drawing.Color.FromArgb(27, 129, 62);
            this.iconButton_MailManager.FlatAppearance.BorderSize = 0;
            this.iconButton_MailManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_MailManager.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_MailManager.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_MailManager.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_MailManager.IconChar = FontAwesome.Sharp.IconChar.List;
            this.iconButton_MailManager.IconColor = System.Drawing.Color.White;
            this.iconButton_MailManager.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_MailManager.IconSize = 26;
            this.iconButton_MailManager.Location = new System.Drawing.Point(34, 205);
            this.iconButton_MailManager.Name = "iconButton_MailManager";
            this.iconButton_MailManager.Rotation = 0D;
            this.iconButton_MailManager.Size = new System.Drawing.Size(130, 40);
            this.iconButton_MailManager.TabIndex = 5;
            this.iconButton_MailManager.Text = "Email管理";
            this.iconButton_MailManager.UseVisualStyleBackColor = false;
            this.iconButton_MailManager.Click += new System.EventHandler(this.iconButton_MailManager_Click);
            // 
            // groupBox_Password
            // 
            this.groupBox_Password.Controls.Add(this.label_OldPassword);
            this.groupBox_Password.Controls.Add(this.textBox_OldPassword);
            this.groupBox_Password.Controls.Add(this.label_NewPassword);
            this.groupBox_Password.Controls.Add(this.textBox_NewPassword);
            this.groupBox_Password.Controls.Add(this.iconButton_Password);
            this.groupBox_Password.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_Password.Location = new System.Drawing.Point(30, 270);
            this.groupBox_Password.Name = "groupBox_Password";
            this.groupBox_Password.Size = new System.Drawing.Size(420, 200);
            this.groupBox_Password.TabIndex = 6;
            this.groupBox_Password.Text = "修改密碼";
            // 
            // label_OldPassword
            // 
            this.label_OldPassword.AutoSize = true;
            this.label_OldPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_OldPassword.Location = new System.Drawing.Point(20, 40);
            this.label_OldPassword.Name = "label_OldPassword";
            this.label_OldPassword.Size = new System.Drawing.Size(100, 21);
            this.label_OldPassword.TabIndex = 7;
            this.label_OldPassword.Text = "舊密碼";
            // 
            // textBox_OldPassword
            // 
            this.textBox_OldPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_OldPassword.Location = new System.Drawing.Point(100, 37);
            this.textBox_OldPassword.Name = "textBox_OldPassword";
            this.textBox_OldPassword.PasswordChar = '*';
            this.textBox_OldPassword.Size = new System.Drawing.Size(200, 29);
            this.textBox_OldPassword.TabIndex = 8;
            // 
            // label_NewPassword
            // 
            this.label_NewPassword.AutoSize = true;
            this.label_NewPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_NewPassword.Location = new System.Drawing.Point(20, 85);
            this.label_NewPassword.Name = "label_NewPassword";
            this.label_NewPassword.Size = new System.Drawing.Size(100, 21);
            this.label_NewPassword.TabIndex = 9;
            this.label_NewPassword.Text = "新密碼";
            // 
            // textBox_NewPassword
            // 
            this.textBox_NewPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_NewPassword.Location = new System.Drawing.Point(100, 82);
            this.textBox_NewPassword.Name = "textBox_NewPassword";
            this.textBox_NewPassword.PasswordChar = '*';
            this.textBox_NewPassword.Size = new System.Drawing.Size(200, 29);
            this.textBox_NewPassword.TabIndex = 10;
            // 
            // iconButton_Password
            // 
            this.iconButton_Password.BackColor = System.Drawing.Color.FromArgb(0, 137, 167);
            this.iconButton_Password.FlatAppearance.BorderSize = 0;
            this.iconButton_Password.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_Password.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_Password.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_Password.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_Password.IconChar = FontAwesome.Sharp.IconChar.Pen;
            this.iconButton_Password.IconColor = System.Drawing.Color.White;
            this.iconButton_Password.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_Password.IconSize = 26;
            this.iconButton_Password.Location = new System.Drawing.Point(100, 135);
            this.iconButton_Password.Name = "iconButton_Password";
            this.iconButton_Password.Rotation = 0D;
            this.iconButton_Password.Size = new System.Drawing.Size(130, 40);
            this.iconButton_Password.TabIndex = 11;
            this.iconButton_Password.Text = "修改密碼";
            this.iconButton_Password.UseVisualStyleBackColor = false;
            this.iconButton_Password.Click += new System.EventHandler(this.iconButton_Password_Click);
            // 
            // groupBox_Member
            // 
            this.groupBox_Member.Controls.Add(this.listView_Member);
            this.groupBox_Member.Controls.Add(this.label_SubAccount);
            this.groupBox_Member.Controls.Add(this.textBox_SubAccount);
            this.groupBox_Member.Controls.Add(this.label_SubPassword);
            this.groupBox_Member.Controls.Add(this.textBox_SubPassword);
            this.groupBox_Member.Controls.Add(this.checkBox_Supervisor);
            this.groupBox_Member.Controls.Add(this.iconButton_AddMember);
            this.groupBox_Member.Controls.Add(this.iconButton_DeleteMember);
            this.groupBox_Member.Controls.Add(this.iconButton_ChangeLevel);
            this.groupBox_Member.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox_Member.Location = new System.Drawing.Point(500, 20);
            this.groupBox_Member.Name = "groupBox_Member";
            this.groupBox_Member.Size = new System.Drawing.Size(560, 520);
            this.groupBox_Member.TabIndex = 12;
            this.groupBox_Member.Text = "子帳號管理";
            // 
            // listView_Member
            // 
            this.listView_Member.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.listView_Member.FullRowSelect = true;
            this.listView_Member.GridLines = true;
            this.listView_Member.HideSelection = false;
            this.listView_Member.Location = new System.Drawing.Point(20, 35);
            this.listView_Member.MultiSelect = false;
            this.listView_Member.Name = "listView_Member";
            this.listView_Member.Size = new System.Drawing.Size(520, 280);
            this.listView_Member.TabIndex = 13;
            this.listView_Member.UseCompatibleStateImageBehavior = false;
            this.listView_Member.View = System.Windows.Forms.View.Details;
            // 
            // label_SubAccount
            // 
            this.label_SubAccount.AutoSize = true;
            this.label_SubAccount.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_SubAccount.Location = new System.Drawing.Point(20, 335);
            this.label_SubAccount.Name = "label_SubAccount";
            this.label_SubAccount.Size = new System.Drawing.Size(100, 21);
            this.label_SubAccount.TabIndex = 14;
            this.label_SubAccount.Text = "帳號";
            // 
            // textBox_SubAccount
            // 
            this.textBox_SubAccount.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_SubAccount.Location = new System.Drawing.Point(80, 332);
            this.textBox_SubAccount.Name = "textBox_SubAccount";
            this.textBox_SubAccount.Size = new System.Drawing.Size(200, 29);
            this.textBox_SubAccount.TabIndex = 15;
            // 
            // label_SubPassword
            // 
            this.label_SubPassword.AutoSize = true;
            this.label_SubPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_SubPassword.Location = new System.Drawing.Point(20, 380);
            this.label_SubPassword.Name = "label_SubPassword";
            this.label_SubPassword.Size = new System.Drawing.Size(100, 21);
            this.label_SubPassword.TabIndex = 16;
            this.label_SubPassword.Text = "密碼";
            // 
            // textBox_SubPassword
            // 
            this.textBox_SubPassword.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_SubPassword.Location = new System.Drawing.Point(80, 377);
            this.textBox_SubPassword.Name = "textBox_SubPassword";
            this.textBox_SubPassword.PasswordChar = '*';
            this.textBox_SubPassword.Size = new System.Drawing.Size(200, 29);
            this.textBox_SubPassword.TabIndex = 17;
            // 
            // checkBox_Supervisor
            // 
            this.checkBox_Supervisor.AutoSize = true;
            this.checkBox_Supervisor.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBox_Supervisor.Location = new System.Drawing.Point(300, 379);
            this.checkBox_Supervisor.Name = "checkBox_Supervisor";
            this.checkBox_Supervisor.Size = new System.Drawing.Size(77, 25);
            this.checkBox_Supervisor.TabIndex = 18;
            this.checkBox_Supervisor.Text = "管理員";
            // 
            // iconButton_AddMember
            // 
            this.iconButton_AddMember.BackColor = System.Drawing.Color.FromArgb(27, 129, 62);
            this.iconButton_AddMember.FlatAppearance.BorderSize = 0;
            this.iconButton_AddMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_AddMember.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_AddMember.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_AddMember.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_AddMember.IconChar = FontAwesome.Sharp.IconChar.PlusCircle;
            this.iconButton_AddMember.IconColor = System.Drawing.Color.White;
            this.iconButton_AddMember.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_AddMember.IconSize = 26;
            this.iconButton_AddMember.Location = new System.Drawing.Point(20, 440);
            this.iconButton_AddMember.Name = "iconButton_AddMember";
            this.iconButton_AddMember.Rotation = 0D;
            this.iconButton_AddMember.Size = new System.Drawing.Size(110, 40);
            this.iconButton_AddMember.TabIndex = 19;
            this.iconButton_AddMember.Text = "新增";
            this.iconButton_AddMember.UseVisualStyleBackColor = false;
            this.iconButton_AddMember.Click += new System.EventHandler(this.iconButton_AddMember_Click);
            // 
            // iconButton_DeleteMember
            // 
            this.iconButton_DeleteMember.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.iconButton_DeleteMember.FlatAppearance.BorderSize = 0;
            this.iconButton_DeleteMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_DeleteMember.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_DeleteMember.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_DeleteMember.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_DeleteMember.IconChar = FontAwesome.Sharp.IconChar.MinusCircle;
            this.iconButton_DeleteMember.IconColor = System.Drawing.Color.White;
            this.iconButton_DeleteMember.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_DeleteMember.IconSize = 26;
            this.iconButton_DeleteMember.Location = new System.Drawing.Point(145, 440);
            this.iconButton_DeleteMember.Name = "iconButton_DeleteMember";
            this.iconButton_DeleteMember.Rotation = 0D;
            this.iconButton_DeleteMember.Size = new System.Drawing.Size(110, 40);
            this.iconButton_DeleteMember.TabIndex = 20;
            this.iconButton_DeleteMember.Text = "刪除";
            this.iconButton_DeleteMember.UseVisualStyleBackColor = false;
            this.iconButton_DeleteMember.Click += new System.EventHandler(this.iconButton_DeleteMember_Click);
            // 
            // iconButton_ChangeLevel
            // 
            this.iconButton_ChangeLevel.BackColor = System.Drawing.Color.FromArgb(0, 137, 167);
            this.iconButton_ChangeLevel.FlatAppearance.BorderSize = 0;
            this.iconButton_ChangeLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_ChangeLevel.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_ChangeLevel.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_ChangeLevel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_ChangeLevel.IconChar = FontAwesome.Sharp.IconChar.Cog;
            this.iconButton_ChangeLevel.IconColor = System.Drawing.Color.White;
            this.iconButton_ChangeLevel.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_ChangeLevel.IconSize = 26;
            this.iconButton_ChangeLevel.Location = new System.Drawing.Point(270, 440);
            this.iconButton_ChangeLevel.Name = "iconButton_ChangeLevel";
            this.iconButton_ChangeLevel.Rotation = 0D;
            this.iconButton_ChangeLevel.Size = new System.Drawing.Size(130, 40);
            this.iconButton_ChangeLevel.TabIndex = 21;
            this.iconButton_ChangeLevel.Text = "變更權限";
            this.iconButton_ChangeLevel.UseVisualStyleBackColor = false;
            this.iconButton_ChangeLevel.Click += new System.EventHandler(this.iconButton_ChangeLevel_Click);
            // 
            // AccountDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.groupBox_Member);
            this.Controls.Add(this.groupBox_Password);
            this.Controls.Add(this.iconButton_MailManager);
            this.Controls.Add(this.label_DaysLeft);
            this.Controls.Add(this.label_ServicePeriod);
            this.Controls.Add(this.label_Cid);
            this.Controls.Add(this.label_Account);
            this.Controls.Add(this.label_Title);
            this.Name = "AccountDashBoard";
            this.Text = "AccountDashBoard";
            this.groupBox_Password.ResumeLayout(false);
            this.groupBox_Password.PerformLayout();
            this.groupBox_Member.ResumeLayout(false);
            this.groupBox_Member.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Account;
        private System.Windows.Forms.Label label_Cid;
        private System.Windows.Forms.Label label_ServicePeriod;
        private System.Windows.Forms.Label label_DaysLeft;
        private FontAwesome.Sharp.IconButton iconButton_MailManager;
        private System.Windows.Forms.GroupBox groupBox_Password;
        private System.Windows.Forms.Label label_OldPassword;
        private System.Windows.Forms.TextBox textBox_OldPassword;
        private System.Windows.Forms.Label label_NewPassword;
        private System.Windows.Forms.TextBox textBox_NewPassword;
        private FontAwesome.Sharp.IconButton iconButton_Password;
        private System.Windows.Forms.GroupBox groupBox_Member;
        private System.Windows.Forms.ListView listView_Member;
        private System.Windows.Forms.Label label_SubAccount;
        private System.Windows.Forms.TextBox textBox_SubAccount;
        private System.Windows.Forms.Label label_SubPassword;
        private System.Windows.Forms.TextBox textBox_SubPassword;
        private System.Windows.Forms.CheckBox checkBox_Supervisor;
        private FontAwesome.Sharp.IconButton iconButton_AddMember;
        private FontAwesome.Sharp.IconButton iconButton_DeleteMember;
        private FontAwesome.Sharp.IconButton iconButton_ChangeLevel;
    }
}
