/*
 * External control signal monitor: block 0x2D01 of 10 bytes, big-endian: UInt16 input states
 * (bit 0 EN, 1 PWM, 2 red light, 3 emergency stop, 4 interlock 1, 5 interlock 2, 6 QBH, 7 water),
 * UInt16 analog power input (0.01 V), UInt32 PWM frequency (Hz), UInt16 PWM duty (0.1 %).
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Reads the external control block on the status path and shows it. The raw bytes stay in
    /// buffer and are decoded only when the labels refresh: eight signal states, then the analog
    /// value, the frequency and the duty cycle.
    /// </summary>
    public class ExCtrolMonitorPanel : AlbeLioUserControl
    {
        private static readonly string[] signalNames = { "EN", "PWM", "红光", "急停", "互锁1", "互锁2", "QBH", "水冷" };
        private byte[] buffer = new byte[10];
        /// <summary>
        /// Label i shows bit i of the state word, in the order of signalNames.
        /// </summary>
        private Label[] labelSignals = new Label[signalNames.Length];
        private Label[] labelValues = new Label[3];

        public ExCtrolMonitorPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "外控信号监控", Dock = DockStyle.Fill };
            for (int i = 0; i < signalNames.Length; i++)
            {
                groupBox.Controls.Add(new Label() { Text = signalNames[i] + ":", Location = new Point(10, 25 + 30 * i), AutoSize = true });
                labelSignals[i] = new Label();
                labelSignals[i].SetBounds(80, 25 + 30 * i, 90, 18);
                groupBox.Controls.Add(labelSignals[i]);
            }
            string[] names = { "模拟量:", "PWM频率:", "PWM占空比:" };
            for (int i = 0; i < 3; i++)
            {
                // The value rows start at 275, below the eighth signal row at 25 + 30 * 7 = 235.
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(10, 275 + 30 * i), AutoSize = true });
                labelValues[i] = new Label();
                labelValues[i].SetBounds(80, 275 + 30 * i, 95, 18);
                groupBox.Controls.Add(labelValues[i]);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(180, 478);
        }

        protected override bool _ReadStaus()
        {
            // Returns false only when all three reads fail.
            if (CommInterface.Read(DevAddr, 0x2D01, buffer, 10) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2D01, buffer, 10) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2D01, buffer, 10) != CommProtocolErrorCode.NoError)
                return false;
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // Only the low 8 bits are shown; bits 8 to 15 are ignored.
            int states = (buffer[0] << 8) | buffer[1];
            for (int i = 0; i < signalNames.Length; i++)
            {
                bool on = (states & (1 << i)) != 0;
                labelSignals[i].ForeColor = on ? Color.Green : Color.Black;
                labelSignals[i].Text = on ? "有效" : "无效";
            }
            // 0x03E8 is 1000, which shows as 10.00 V.
            labelValues[0].Text = string.Format("{0:0.00} V", ((buffer[2] << 8) | buffer[3]) / 100.0);
            // Four bytes, high byte first: 00 00 13 88 gives 5000 Hz.
            labelValues[1].Text = string.Format("{0} Hz", (uint)((buffer[4] << 24) | (buffer[5] << 16) | (buffer[6] << 8) | buffer[7]));
            // 0x01F4 is 500, which shows as 50.0 %.
            labelValues[2].Text = string.Format("{0:0.0} %", ((buffer[8] << 8) | buffer[9]) / 10.0);
        }
    }
}
