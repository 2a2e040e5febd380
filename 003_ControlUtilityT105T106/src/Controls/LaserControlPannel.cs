/*
 * Internal-control panel of the T105/T106 header: power (%), PWM frequency (Hz) and duty (%)
 * setpoints at their own registers (16-bit, high byte first) plus the emission switch (one byte,
 * 1 on, 0 off). ReadParameter loads the setpoints on the UI thread; Frensh reads the status byte
 * (bit 0 = emitting) and the running power on the poll thread, and ShowData shows them through
 * Invoke with the laser_on/laser_off picture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// The setpoints are read and written on the UI thread. statusFlag and runPower carry values
    /// from Frensh to ShowData, and buttonEmit_Click also uses statusFlag.
    /// </summary>
    public class LaserControlPannel : UserControl
    {
        public ReadByteArray ReadBytesDelegate;
        public WriteByteArray WriteBytesDelegate;

        public ushort InnerCtrlPowerCommAddr { get; set; }
        public ushort InnerCtrlFreqCommAddr { get; set; }
        public ushort InnerCtrlDutyCommAddr { get; set; }
        public ushort InnerCtrlLaserEmitCommAddr { get; set; }
        public ushort StatusFlagCommAddr { get; set; }
        public ushort RunPowerCommAddr { get; set; }

        /// <summary>
        /// The last status byte. Frensh writes it; ShowData and buttonEmit_Click read only bit 0.
        /// </summary>
        private byte statusFlag;
        /// <summary>
        /// The last running power, stored by Frensh and shown by ShowData.
        /// </summary>
        private ushort runPower;

        private TextBox textBoxPower = new TextBox();
        private TextBox textBoxFreq = new TextBox();
        private TextBox textBoxDuty = new TextBox();
        private Button buttonApply = new Button();
        private Button buttonEmit = new Button();
        private PictureBox pictureBoxLaser = new PictureBox();
        private Label labelRunPower = new Label();

        public LaserControlPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "内控参数", Dock = DockStyle.Fill };
            string[] names = { "功率(%):", "频率(Hz):", "占空比(%):" };
            TextBox[] boxes = { textBoxPower, textBoxFreq, textBoxDuty };
            for (int i = 0; i < 3; i++)
            {
                groupBox.Controls.Add(new Label { Text = names[i], Location = new Point(8, 22 + i * 30), Size = new Size(72, 20), TextAlign = ContentAlignment.MiddleRight });
                boxes[i].Location = new Point(82, 22 + i * 30);
                boxes[i].Size = new Size(80, 23);
                groupBox.Controls.Add(boxes[i]);
            }
            buttonApply.Text = "设置";
            buttonApply.Location = new Point(170, 82);
            buttonApply.Size = new Size(60, 25);
            buttonApply.Click += buttonApply_Click;
            buttonEmit.Text = "出光";
            buttonEmit.Location = new Point(240, 82);
            buttonEmit.Size = new Size(60, 25);
            buttonEmit.Click += buttonEmit_Click;
            pictureBoxLaser.Location = new Point(320, 18);
            pictureBoxLaser.Size = new Size(56, 56);
            pictureBoxLaser.SizeMode = PictureBoxSizeMode.StretchImage;
            // Shows the off picture until the first ShowData.
            pictureBoxLaser.Image = ControlsResource.laser_off;
            groupBox.Controls.Add(new Label { Text = "运行功率(%):", Location = new Point(240, 52), Size = new Size(80, 20) });
            labelRunPower.Location = new Point(320, 84);
            labelRunPower.Size = new Size(110, 20);
            labelRunPower.BackColor = Color.White;
            labelRunPower.TextAlign = ContentAlignment.MiddleCenter;
            groupBox.Controls.AddRange(new Control[] { buttonApply, buttonEmit, pictureBoxLaser, labelRunPower });
            Controls.Add(groupBox);
            Size = new Size(447, 120);
        }

        /// <summary>
        /// 读取内控设定值
        /// </summary>
        public void ReadParameter()
        {
            // The addresses and boxes are paired by index, in the same order buttonApply_Click
            // writes them.
            ushort[] addrs = { InnerCtrlPowerCommAddr, InnerCtrlFreqCommAddr, InnerCtrlDutyCommAddr };
            TextBox[] boxes = { textBoxPower, textBoxFreq, textBoxDuty };
            byte[] data = new byte[2];
            for (int i = 0; i < 3; i++)
            {
                // Stops at the first failure with no message. Boxes already filled keep their new
                // text, and later ones keep their old text.
                if (ReadBytesDelegate(addrs[i], data, 2) != CommProtocolErrorCode.NoError)
                {
                    return;
                }
                // Example: 0x01 0xF4 gives 500.
                boxes[i].Text = string.Format("{0}", (data[0] << 8) + data[1]);
            }
        }

        /// <summary>
        /// Returns false if either read fails. The status byte is stored before the second read, so
        /// when the power read fails, statusFlag is new but runPower is stale. It touches no
        /// control.
        /// </summary>
        public bool Frensh()
        {
            byte[] data = new byte[2];
            // Only one byte is requested. It lands in data[0] of the two-byte buffer.
            if (ReadBytesDelegate(StatusFlagCommAddr, data, 1) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            statusFlag = data[0];
            if (ReadBytesDelegate(RunPowerCommAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // Example: 0x00 0x5A gives 90.
            runPower = (ushort)((data[0] << 8) + data[1]);
            return true;
        }

        public void ShowData()
        {
            // Invoke runs the lambda on the UI thread and waits for it, because the controls may
            // only be changed there.
            this.Invoke(new Action(() =>
            {
                // Only bit 0 counts: status 0x03 means emitting, and 0x02 means not emitting.
                bool emitting = (statusFlag & 0x01) != 0;
                pictureBoxLaser.Image = emitting ? ControlsResource.laser_on : ControlsResource.laser_off;
                // The button shows the action the next click will take.
                buttonEmit.Text = emitting ? "关光" : "出光";
                labelRunPower.Text = string.Format("{0}", runPower);
            }));
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // All three values are checked before any write, so one bad field means nothing is
            // written.
            ushort power, freq, duty;
            // TryParse fails on empty, non-numeric, negative or above-65535 text. The range check
            // then limits the value to 0 - 100.
            if (!ushort.TryParse(textBoxPower.Text, out power) || power > 100)
            {
                MessageBoxEx.Show(this.ParentForm, "请输入正确的功率（0 - 100%）！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 50000 fits in a ushort, so values above 65535 fail in TryParse and values from 50001
            // to 65535 fail in the range check.
            if (!ushort.TryParse(textBoxFreq.Text, out freq) || freq < 1 || freq > 50000)
            {
                MessageBoxEx.Show(this.ParentForm, "请输入正确的频率（1 - 50000Hz）！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ushort.TryParse(textBoxDuty.Text, out duty) || duty > 100)
            {
                MessageBoxEx.Show(this.ParentForm, "请输入正确的占空比（0 - 100%）！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ushort[] addrs = { InnerCtrlPowerCommAddr, InnerCtrlFreqCommAddr, InnerCtrlDutyCommAddr };
            ushort[] values = { power, freq, duty };
            for (int i = 0; i < 3; i++)
            {
                // Example: 50000 = 0xC350 is sent as 0xC3 0x50.
                CommProtocolErrorCode res = WriteBytesDelegate(addrs[i], new byte[] { (byte)(values[i] >> 8), (byte)values[i] }, 2);
                // Stops at the first failed write. Registers written before it keep their new
                // values.
                if (res != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(this.ParentForm, "内控参数设置失败！" + CommProtocolErrorCodeParse.ToString(res), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void buttonEmit_Click(object sender, EventArgs e)
        {
            // The toggle is based on the last polled status, not a fresh read. Before any Frensh,
            // statusFlag is 0, so the first click sends 1.
            byte emit = (byte)(((statusFlag & 0x01) != 0) ? 0 : 1);
            CommProtocolErrorCode res = WriteBytesDelegate(InnerCtrlLaserEmitCommAddr, new byte[] { emit }, 1);
            if (res != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "出光控制失败！" + CommProtocolErrorCodeParse.ToString(res), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
