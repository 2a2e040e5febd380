/*
 * Changes the device's password parameter (.password) through CommandSystem: the new password is
 * typed twice and written only when both entries match.
 */
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;

namespace FentaRen
{
    public class PasswordAlterForm : Form
    {
        private TextBox textBoxNew = new TextBox();
        private TextBox textBoxConfirm = new TextBox();

        public CommandSystem CommandSystem { get; set; }

        public PasswordAlterForm()
        {
            this.Text = "修改密码";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 130);
            Label labelNew = new Label() { Text = "新密码:" };
            labelNew.SetBounds(10, 15, 70, 20);
            Label labelConfirm = new Label() { Text = "确认密码:" };
            labelConfirm.SetBounds(10, 50, 70, 20);
            textBoxNew.PasswordChar = '*';
            textBoxNew.SetBounds(85, 12, 200, 23);
            textBoxConfirm.PasswordChar = '*';
            textBoxConfirm.SetBounds(85, 47, 200, 23);
            Button buttonOK = new Button() { Text = "确定" };
            buttonOK.SetBounds(110, 90, 80, 27);
            buttonOK.Click += (s, e) => alter();
            Button buttonCancel = new Button() { Text = "取消", DialogResult = DialogResult.Cancel };
            buttonCancel.SetBounds(205, 90, 80, 27);
            this.Controls.AddRange(new Control[] { labelNew, labelConfirm, textBoxNew, textBoxConfirm, buttonOK, buttonCancel });
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        private void alter()
        {
            string info;
            if (textBoxNew.Text == "" || textBoxNew.Text != textBoxConfirm.Text)
            {
                MessageBoxEx.Show(this, "两次输入的密码不一致", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!CommandSystem.WriteParameter(".password " + textBoxNew.Text, out info))
            {
                MessageBoxEx.Show(this, "密码修改失败：" + info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this, "密码修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }
    }
}
