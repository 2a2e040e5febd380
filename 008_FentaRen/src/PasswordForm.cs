/*
 * Asks for a password. OK closes with DialogResult.OK and the typed text in Password; the caller
 * compares it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
    public class PasswordForm : Form
    {
        protected Label labelTip = new Label();
        protected TextBox textBoxPassword = new TextBox();
        protected Button buttonOK = new Button();
        protected Button buttonCancel = new Button();

        public PasswordForm()
        {
            this.Text = "请输入密码";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 100);
            labelTip.Text = "密码:";
            labelTip.SetBounds(10, 15, 60, 20);
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.SetBounds(75, 12, 210, 23);
            buttonOK.Text = "确定";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(110, 60, 80, 27);
            buttonCancel.Text = "取消";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(205, 60, 80, 27);
            this.Controls.AddRange(new Control[] { labelTip, textBoxPassword, buttonOK, buttonCancel });
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
        }
    }

    /// <summary>
    /// 输入22个Base64字符的密钥（调用者补"=="后解码为16字节）
    /// </summary>
    public class KeyInputForm : PasswordForm
    {
        public KeyInputForm()
        {
            this.Text = "请输入密钥";
            labelTip.Text = "密钥:";
            textBoxPassword.PasswordChar = '\0';
            textBoxPassword.MaxLength = 22;
            buttonOK.DialogResult = DialogResult.None;
            buttonOK.Click += (s, e) =>
            {
                if (Key.Length != 22)
                {
                    MessageBoxEx.Show(this, "密钥应为22个字符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try { Convert.FromBase64String(Key + "=="); }
                catch (FormatException)
                {
                    MessageBoxEx.Show(this, "密钥应为Base64字符", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.DialogResult = DialogResult.OK;
            };
        }

        public string Key
        {
            get { return textBoxPassword.Text.Trim(); }
        }
    }
}
