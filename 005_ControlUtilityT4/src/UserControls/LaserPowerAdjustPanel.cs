/*
 * 功率校准: starts the device's power calibration by writing 1 to the in-adjust byte at 0x1B00 of
 * the device at DevAddr (T4 MainFormV2 shows 正在功率校准 while it is set). A start while the byte
 * is already set is refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T4.UserControls
{
    public class LaserPowerAdjustPanel : AlbeLioUserControl
    {
        private const ushort inPowerAdjustAddr = 0x1B00;
        /// <summary>
        /// The button starts disabled and is enabled by _FrenshInitUI once a CommInterface is
        /// present.
        /// </summary>
        private Button buttonAdjust = new Button { Text = "功率校准", Location = new Point(8, 18), Size = new Size(80, 25), Enabled = false };

        public LaserPowerAdjustPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "功率校准", Dock = DockStyle.Fill };
            buttonAdjust.Click += buttonAdjust_Click;
            groupBox.Controls.Add(buttonAdjust);
            Controls.Add(groupBox);
            Size = new Size(160, 58);
        }

        protected override void _FrenshInitUI()
        {
            // The enabled state follows only whether CommInterface is set; the calibration byte is
            // not read here.
            buttonAdjust.Enabled = CommInterface != null;
        }

        /// <summary>
        /// Public entry that lets the owner update the button state directly.
        /// </summary>
        public void FrenshInitUI()
        {
            _FrenshInitUI();
        }

        private void buttonAdjust_Click(object sender, EventArgs e)
        {
            byte inPowerAdjust;
            // The byte is read before anything is written, so a failed read stops the action with
            // nothing sent.
            if (CommInterface.Read(DevAddr, inPowerAdjustAddr, out inPowerAdjust) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(ParentForm, "读取校准状态失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any nonzero value counts as a calibration in progress, so a second start is refused.
            if (inPowerAdjust != 0)
            {
                MessageBoxEx.Show(ParentForm, "正在功率校准，请等待校准完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The user is asked to confirm only after the device has reported that it is idle.
            if (MessageBoxEx.Show(ParentForm, "确定开始功率校准?", "功率校准", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Success shows no message and nothing is read back.
            if (CommInterface.Write(DevAddr, inPowerAdjustAddr, (byte)1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(ParentForm, "启动功率校准失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
