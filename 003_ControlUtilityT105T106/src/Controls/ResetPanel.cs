/*
 * Alarm reset: after confirmation, writes 1 (one byte) to ResetCommAddr and reports the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// Only write access is needed, so this panel takes no read delegate.
    /// </summary>
    public class ResetPanel : UserControl
    {
        public WriteByteArray WriteBytesDelegate;

        public ushort ResetCommAddr { get; set; }

        public ResetPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "报警复位", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label { Text = "故障排除后，点击复位清除锁定的报警。", Location = new Point(10, 24), Size = new Size(154, 60) });
            Button buttonReset = new Button { Text = "复位", Location = new Point(47, 100), Size = new Size(80, 30) };
            buttonReset.Click += buttonReset_Click;
            groupBox.Controls.Add(buttonReset);
            Controls.Add(groupBox);
            Size = new Size(174, 189);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels the reset.
            if (MessageBoxEx.Show(this.ParentForm, "确定复位报警？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // A fixed value of 1 is written, and only the write result is checked. Nothing is read
            // back.
            CommProtocolErrorCode res = WriteBytesDelegate(ResetCommAddr, new byte[] { 1 }, 1);
            if (res != CommProtocolErrorCode.NoError)
            {
                // The protocol error text is added after the message.
                MessageBoxEx.Show(this.ParentForm, "复位失败！" + CommProtocolErrorCodeParse.ToString(res), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBoxEx.Show(this.ParentForm, "复位成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
