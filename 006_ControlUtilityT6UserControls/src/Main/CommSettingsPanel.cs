/*
 * The controller's own communication settings: block 0x0FFF of 16 bytes, IP address, subnet
 * mask and gateway (4 bytes each) and the serial baud rate (UInt32, big-endian). 应用 checks the
 * entries, writes the block and reads it back; the device uses them after a restart.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Shows and edits the controller's network and serial settings through one 16-byte block.
    /// _ReadInitData fills settings, trying up to three times. _FrenshInitUI turns bytes 0 to 11
    /// into three dotted addresses and bytes 12 to 15 into a baud rate chosen from the list. The
    /// apply handler builds a new block from the controls, writes it once, then reloads and
    /// redraws. Address i uses bytes 4 * i to 4 * i + 3 in both directions.
    /// </summary>
    public class CommSettingsPanel : AlbeLioUserControl
    {
        /// <summary>
        /// The last block read; only _FrenshInitUI reads it.
        /// </summary>
        private byte[] settings = new byte[16];
        private TextBox[] textBoxAddrs = new TextBox[3];
        private ComboBox comboBoxBaud = new ComboBox();
        private Button buttonApply = new Button();

        public CommSettingsPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "通信设置", Dock = DockStyle.Fill };
            string[] names = { "IP地址:", "子网掩码:", "网关:", "串口波特率:" };
            for (int i = 0; i < 4; i++)
            {
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(10, 24 + 28 * i), AutoSize = true });
                // The first three rows get text boxes. The fourth row uses the combo box, placed
                // at 104 = 20 + 28 * 3.
                if (i < 3)
                {
                    textBoxAddrs[i] = new TextBox();
                    textBoxAddrs[i].SetBounds(100, 20 + 28 * i, 170, 23);
                    groupBox.Controls.Add(textBoxAddrs[i]);
                }
            }
            comboBoxBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxBaud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboBoxBaud.SetBounds(100, 104, 170, 23);
            groupBox.Controls.Add(comboBoxBaud);
            buttonApply.Text = "应用";
            buttonApply.SetBounds(195, 130, 75, 25);
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.Add(buttonApply);
            this.Controls.Add(groupBox);
            this.Size = new Size(288, 160);
        }

        protected override bool _ReadInitData()
        {
            // Returns false only when all three reads fail.
            if (CommInterface.Read(DevAddr, 0x0FFF, settings, 16) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0FFF, settings, 16) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0FFF, settings, 16) != CommProtocolErrorCode.NoError)
                return false;
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 3; i++)
            {
                // The first byte of each group of four is the leftmost number of the address.
                textBoxAddrs[i].Text = string.Format("{0}.{1}.{2}.{3}", settings[4 * i], settings[4 * i + 1], settings[4 * i + 2], settings[4 * i + 3]);
            }
            uint baud = (uint)((settings[12] << 24) | (settings[13] << 16) | (settings[14] << 8) | settings[15]);
            // The baud is rebuilt high byte first. A rate not in the list gives index -1, which
            // clears the selection, and apply then refuses until one is chosen.
            comboBoxBaud.SelectedIndex = comboBoxBaud.Items.IndexOf(baud.ToString());
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[16];
            string[] names = { "IP地址", "子网掩码", "网关" };
            for (int i = 0; i < 3; i++)
            {
                IPAddress address;
                // Requiring four dot-separated parts keeps out shorter forms that
                // IPAddress.TryParse also accepts, such as a single number, as well as IPv6 text.
                // That way GetAddressBytes yields exactly 4 bytes.
                if (textBoxAddrs[i].Text.Split('.').Length != 4 || !IPAddress.TryParse(textBoxAddrs[i].Text, out address))
                {
                    MessageBoxEx.Show(this.Parent, string.Format("请输入正确的{0}！", names[i]), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Array.Copy(address.GetAddressBytes(), 0, buffer, 4 * i, 4);
            }
            if (comboBoxBaud.SelectedIndex < 0)
            {
                MessageBoxEx.Show(this.Parent, "请选择串口波特率！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // SelectedItem is always one of the listed strings, so Parse can't fail here.
            uint baud = uint.Parse((string)comboBoxBaud.SelectedItem);
            // High byte first, the mirror of the decoding: 115200 is 0x0001C200, which gives 00 01
            // C2 00.
            buffer[12] = (byte)(baud >> 24);
            buffer[13] = (byte)(baud >> 16);
            buffer[14] = (byte)(baud >> 8);
            buffer[15] = (byte)baud;

            // A single write with no retries.
            if (CommInterface.Write(DevAddr, 0x0FFF, buffer, 16) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "通信参数设置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.Parent, "通信参数设置成功，重启控制器后生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads so the boxes show what the device actually stored.
            if (ReadInitData())
                FrenshUI();
        }
    }
}
