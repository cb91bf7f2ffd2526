/*
 * The constructor that built the dialog decides which overload OK calls. Without an address, OK
 * calls onOKClick with the typed text. With one, the box is prefilled and OK calls the
 * two-argument overload with the old and the new address. Empty text keeps the dialog open without
 * a call; otherwise it closes after the call.
 */
using System;
using System.Windows.Forms;

namespace JalmeLio._View
{
    /// <summary>
    /// Asks for one e-mail address: empty to add one, filled with the old address to modify it.
    /// </summary>
    public class CreateEmailDialog : Form
    {
        public interface OnOkButtonClick
        {
            void onOKClick(string value);
            void onOKClick(string originMail, string newMail);
        }

        public OnOkButtonClick buttonClick;
        /// <summary>
        /// Null means add mode, also when null is passed to the second constructor.
        /// </summary>
        private string originMail;
        private TextBox textBox_Email;
        private MetroFramework.Controls.MetroButton metroButton_OK;
        private System.ComponentModel.IContainer components = null;

        public CreateEmailDialog()
        {
            InitializeComponent();
            this.Text = "新增Email";
        }

        public CreateEmailDialog(string originMail)
        {
            InitializeComponent();
            this.originMail = originMail;
            this.Text = "修改Email";
            textBox_Email.Text = originMail;
        }

        private void metroButton_OK_Click(object sender, EventArgs e)
        {
            string input = textBox_Email.Text;
            // Only an empty box is refused; spaces or any other text go on as typed.
            if (input.Length == 0) return;
            if (originMail == null)
                buttonClick.onOKClick(input);
            else
                buttonClick.onOKClick(originMail, input);
            Close();
        }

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
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.metroButton_OK = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // textBox_Email
            // 
            this.textBox_Email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Email.Location = new System.Drawing.Point(45, 45);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Size = new System.Drawing.Size(310, 22);
            this.textBox_Email.TabIndex = 0;
            // 
            // metroButton_OK
            // 
            this.metroButton_OK.Location = new System.Drawing.Point(125, 100);
            this.metroButton_OK.Name = "metroButton_OK";
            this.metroButton_OK.Size = new System.Drawing.Size(150, 50);
            this.metroButton_OK.TabIndex = 2;
            this.metroButton_OK.Text = "確定";
            this.metroButton_OK.UseSelectable = true;
            this.metroButton_OK.Click += new System.EventHandler(this.metroButton_OK_Click);
            // 
            // CreateEmailDialog
            // 
            this.AcceptButton = this.metroButton_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.metroButton_OK);
            this.Controls.Add(this.textBox_Email);
            this.Name = "CreateEmailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateEmailDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
