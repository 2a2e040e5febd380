/*
 * Reset commands: 报警复位 writes 0x01 to 0x1102 (clears latched alarms), 重启控制器 writes 0xEE
 * to 0x1101 (the restart the upgrade also uses), 恢复出厂设置 writes 0xEE to 0x1103. The last two
 * ask for confirmation first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Each button writes one fixed byte to one register through sendCommand. Every button except
    /// the first asks for confirmation before writing.
    /// </summary>
    public class ResetPanel : AlbeLioUserControl
    {
        public ResetPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "复位", Dock = DockStyle.Fill };
            string[] names = { "报警复位", "重启控制器", "恢复出厂设置" };
            // names, addrs and values are parallel arrays indexed by button, so their order must
            // stay the same.
            ushort[] addrs = { 0x1102, 0x1101, 0x1103 };
            byte[] values = { 0x01, 0xEE, 0xEE };
            for (int i = 0; i < 3; i++)
            {
                Button button = new Button() { Text = names[i], Location = new Point(20, 25 + 36 * i), Size = new Size(120, 28) };
                // A per-iteration copy is needed because a C# for-loop variable is shared by all
                // lambdas. Without the copy, every handler would see i == 3 and index past the
                // arrays.
                int index = i;
                // index > 0 sends only 报警复位 without asking for confirmation.
                button.Click += (s, e) => sendCommand(names[index], addrs[index], values[index], index > 0);
                groupBox.Controls.Add(button);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(160, 138);
        }

        private void sendCommand(string name, ushort addr, byte value, bool confirm)
        {
            // Cancel or closing the box returns without writing anything.
            if (confirm && MessageBoxEx.Show(this.Parent, string.Format("确定{0}？", name), "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // A single write attempt is made, with no retry.
            if (CommInterface.Write(DevAddr, addr, value) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, name + "失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.Parent, name + "成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
