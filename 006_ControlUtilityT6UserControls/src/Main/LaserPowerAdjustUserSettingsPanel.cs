/*
 * User settings of the automatic power calibration: block 0x1B10 of 6 bytes, big-endian: enable
 * (byte), reserved (byte), calibration period in hours (UInt16, 1-9999) and target power
 * (UInt16, 0.1 W). 应用 checks the entries, writes the block and reads it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Keeps the raw 6-byte block as read. _FrenshInitUI decodes it into the check box and the two
    /// text boxes, and the 应用 handler encodes a fresh block from them in the same byte order.
    /// </summary>
    public class LaserPowerAdjustUserSettingsPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Byte 1 is read with the block but never shown or reused; 应用 always writes it as 0.
        /// </summary>
        private byte[] settings = new byte[6];
        private CheckBox checkBoxEnable = new CheckBox();
        private TextBox textBoxPeriod = new TextBox();
        private TextBox textBoxTarget = new TextBox();
        private Button buttonApply = new Button();

        public LaserPowerAdjustUserSettingsPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "功率校准设置", Dock = DockStyle.Fill };
            checkBoxEnable.Text = "自动功率校准";
            checkBoxEnable.SetBounds(10, 22, 200, 22);
            groupBox.Controls.Add(checkBoxEnable);
            groupBox.Controls.Add(new Label() { Text = "校准周期(h):", Location = new Point(10, 56), AutoSize = true });
            groupBox.Controls.Add(new Label() { Text = "目标功率(W):", Location = new Point(10, 86), AutoSize = true });
            textBoxPeriod.SetBounds(110, 52, 110, 23);
            textBoxTarget.SetBounds(110, 82, 110, 23);
            groupBox.Controls.Add(textBoxPeriod);
            groupBox.Controls.Add(textBoxTarget);
            buttonApply.Text = "应用";
            buttonApply.SetBounds(145, 112, 75, 27);
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.Add(buttonApply);
            this.Controls.Add(groupBox);
            this.Size = new Size(238, 148);
        }

        protected override bool _ReadInitData()
        {
            // The block gets up to three read attempts and stops at the first one that returns
            // NoError.
            if (CommInterface.Read(DevAddr, 0x1B10, settings, 6) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x1B10, settings, 6) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x1B10, settings, 6) != CommProtocolErrorCode.NoError)
                return false;
            return true;
        }

        protected override void _FrenshInitUI()
        {
            checkBoxEnable.Checked = settings[0] != 0;
            // High byte first: bytes 0x00 0x18 give 24 hours.
            textBoxPeriod.Text = ((settings[2] << 8) | settings[3]).ToString();
            // Bytes 0x03 0xE8 give 1000, which is divided by 10.0 and shown as "100.0".
            textBoxTarget.Text = (((settings[4] << 8) | settings[5]) / 10.0).ToString("0.0");
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ushort period;
            double target;
            if (!ushort.TryParse(textBoxPeriod.Text, out period) || period < 1 || period > 9999)
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的校准周期(1 - 9999)！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 6553.5 is the upper limit because 6553.5 * 10 = 65535, the largest value that fits
            // the ushort cast below.
            if (!double.TryParse(textBoxTarget.Text, out target) || target < 0 || target > 6553.5)
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的目标功率！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ushort targetValue = (ushort)Math.Round(target * 10);
            // Each (byte) cast keeps the low 8 bits, so period 24 becomes 0x00, 0x18. This is the
            // same high-byte-first order the display decodes.
            byte[] buffer = { (byte)(checkBoxEnable.Checked ? 1 : 0), 0, (byte)(period >> 8), (byte)period, (byte)(targetValue >> 8), (byte)targetValue };

            // The block gets a single write attempt, with no retry.
            if (CommInterface.Write(DevAddr, 0x1B10, buffer, 6) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "参数配置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reloads the block so the boxes show what the device now holds. If the read fails,
            // the typed text stays.
            if (ReadInitData())
                FrenshUI();
        }
    }
}
