using MetroFramework.Forms;

namespace JalmeLio._Controller
{
    partial class MailManager
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.iconButton_Create = new FontAwesome.Sharp.IconButton();
            this.iconButton_Delete = new FontAwesome.Sharp.IconButton();
            this.metroProgressSpinner1 = new MetroFramework.Controls.MetroProgressSpinner();
            this.label_progress = new System.Windows.Forms.Label();
            this.panel_Wait = new System.Windows.Forms.Panel();
            this.iconButton_Modify = new FontAwesome.Sharp.IconButton();
            this.panel_Wait.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(23, 91);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(686, 316);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.receiveStatusChange);
            // 
            // iconButton_Create
            // 
            this.iconButton_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.iconButton_Create.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(129)))), ((int)(((byte)(62)))));
            this.iconButton_Create.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_Create.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_Create.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_Create.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_Create.IconChar = FontAwesome.Sharp.IconChar.PlusCircle;
            this.iconButton_Create.IconColor = System.Drawing.Color.White;
            this.iconButton_Create.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_Create.IconSize = 26;
            this.iconButton_Create.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.iconButton_Create.Location = new System.Drawing.Point(633, 413);
            this.iconButton_Create.Name = "iconButton_Create";
            this.iconButton_Create.Rotation = 0;
            this.iconButton_Create.Size = new System.Drawing.Size(76, 40);
            this.iconButton_Create.TabIndex = 3;
            this.iconButton_Create.Text = "新增";
            this.iconButton_Create.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iconButton_Create.UseVisualStyleBackColor = false;
            this.iconButton_Create.Click += new System.EventHandler(this.iconButton_Create_Click);
            // 
            // iconButton_Delete
            // 
            this.iconButton_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.iconButton_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.iconButton_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_Delete.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_Delete.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_Delete.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_Delete.IconChar = FontAwesome.Sharp.IconChar.MinusCircle;
            this.iconButton_Delete.IconColor = System.Drawing.Color.White;
            this.iconButton_Delete.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_Delete.IconSize = 26;
            this.iconButton_Delete.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.iconButton_Delete.Location = new System.Drawing.Point(633, 456);
            this.iconButton_Delete.Name = "iconButton_Delete";
            this.iconButton_Delete.Rotation = 0;
            this.iconButton_Delete.Size = new System.Drawing.Size(76, 40);
            this.iconButton_Delete.TabIndex = 4;
            this.iconButton_Delete.Text = "刪除";
            this.iconButton_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iconButton_Delete.UseVisualStyleBackColor = false;
            this.iconButton_Delete.Click += new System.EventHandler(this.iconButton_Delete_Click);
            // 
            // metroProgressSpinner1
            // 
            this.metroProgressSpinner1.Location = new System.Drawing.Point(13, 7);
            this.metroProgressSpinner1.Maximum = 100;
            this.metroProgressSpinner1.Name = "metroProgressSpinner1";
            this.metroProgressSpinner1.Size = new System.Drawing.Size(20, 20);
            this.metroProgressSpinner1.TabIndex = 5;
            this.metroProgressSpinner1.UseSelectable = true;
            // 
            // label_progress
            // 
            this.label_progress.AutoSize = true;
            this.label_progress.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_progress.Location = new System.Drawing.Point(39, 6);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(75, 24);
            this.label_progress.TabIndex = 6;
            this.label_progress.Text = "傳輸中..";
            // 
            // panel_Wait
            // 
            this.panel_Wait.Controls.Add(metroProgressSpinner1);
            this.panel_Wait.Controls.Add(label_progress);
            this.panel_Wait.Location = new System.Drawing.Point(510, 462);
            this.panel_Wait.Name = "panel_Wait";
            this.panel_Wait.Size = new System.Drawing.Size(117, 34);
            this.panel_Wait.TabIndex = 7;
            this.panel_Wait.Visible = false;
            // 
            // iconButton_Modify
            // 
            this.iconButton_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.iconButton_Modify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(137)))), ((int)(((byte)(167)))));
            this.iconButton_Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iconButton_Modify.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.iconButton_Modify.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.iconButton_Modify.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.iconButton_Modify.IconChar = FontAwesome.Sharp.IconChar.Pen;
            this.iconButton_Modify.IconColor = System.Drawing.Color.White;
            this.iconButton_Modify.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconButton_Modify.IconSize = 26;
            this.iconButton_Modify.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.iconButton_Modify.Location = new System.Drawing.Point(23, 456);
            this.iconButton_Modify.Name = "iconButton_Modify";
            this.iconButton_Modify.Rotation = 0;
            this.iconButton_Modify.Size = new System.Drawing.Size(76, 40);
            this.iconButton_Modify.TabIndex = 8;
            this.iconButton_Modify.Text = "修改";
            this.iconButton_Modify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.iconButton_Modify.UseVisualStyleBackColor = false;
            this.iconButton_Modify.Click += new System.EventHandler(this.iconButton_Modify_Click);
            // 
            // MailManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(732, 513);
            this.Controls.Add(this.iconButton_Modify);
            this.Controls.Add(this.panel_Wait);
            this.Controls.Add(this.iconButton_Delete);
            this.Controls.Add(this.iconButton_Create);
            this.Controls.Add(this.listView1);
            this.Name = "MailManager";
            this.Text = "MailManager";
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panel_Wait.ResumeLayout(false);
            this.panel_Wait.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private FontAwesome.Sharp.IconButton iconButton_Create;
        private FontAwesome.Sharp.IconButton iconButton_Delete;
        private MetroFramework.Controls.MetroProgressSpinner metroProgressSpinner1;
        private System.Windows.Forms.Label label_progress;
        private System.Windows.Forms.Panel panel_Wait;
        private FontAwesome.Sharp.IconButton iconButton_Modify;
    }
}
