/*
 * Shows the measured PWM frequency (Hz) and duty (%) of the external control input, each a 16-bit
 * value, high byte first. Frensh reads on the poll thread; ShowData shows them through Invoke, or
 * grey dashes while ConnectStatus is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// Frensh stores the two values in fields, and ShowData puts them on the labels.
    /// </summary>
    public class PWM_EN_MonitorPanel : UserControl
    {
        public ReadByteArray ReadBytesDelegate;

        /// <summary>
        /// Set by the host. While it is false, ShowData shows dashes on grey whatever values were
        /// last read.
        /// </summary>
        public bool ConnectStatus { get; set; }
        public ushort FreqCommAddr { get; set; }
        public ushort DutyCycleCommAddr { get; set; }

        private ushort freq;
        private ushort dutyCycle;
        private Label labelFreq = new Label();
        private Label labelDuty = new Label();

        public PWM_EN_MonitorPanel()
        {
            // The doubled && shows one ampersand, because WinForms treats a single & as a mnemonic
            // prefix.
            GroupBox groupBox = new GroupBox { Text = "PWM&&EN", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label { Text = "PWM频率(Hz):", Location = new Point(8, 28), Size = new Size(100, 20), TextAlign = ContentAlignment.MiddleRight });
            groupBox.Controls.Add(new Label { Text = "PWM占空比(%):", Location = new Point(8, 58), Size = new Size(100, 20), TextAlign = ContentAlignment.MiddleRight });
            labelFreq.Location = new Point(112, 28);
            labelDuty.Location = new Point(112, 58);
            foreach (Label label in new Label[] { labelFreq, labelDuty })
            {
                label.Size = new Size(140, 20);
                label.BackColor = Color.LightGray;
                label.Text = "-";
                label.TextAlign = ContentAlignment.MiddleCenter;
                groupBox.Controls.Add(label);
            }
            Controls.Add(groupBox);
            Size = new Size(272, 96);
        }

        /// <summary>
        /// Returns false if either read fails. freq is stored before the duty read, so a duty
        /// failure leaves a new freq with an old dutyCycle.
        /// </summary>
        public bool Frensh()
        {
            byte[] data = new byte[2];
            if (ReadBytesDelegate(FreqCommAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // Example: 0x03 0xE8 gives 1000 Hz.
            freq = (ushort)((data[0] << 8) + data[1]);
            if (ReadBytesDelegate(DutyCycleCommAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            dutyCycle = (ushort)((data[0] << 8) + data[1]);
            return true;
        }

        public void ShowData()
        {
            // Invoke waits for the UI thread. The lambda reads ConnectStatus and the fields when
            // it runs, not when ShowData is called.
            this.Invoke(new Action(() =>
            {
                labelFreq.BackColor = labelDuty.BackColor = ConnectStatus ? Color.White : Color.LightGray;
                labelFreq.Text = ConnectStatus ? string.Format("{0}", freq) : "-";
                labelDuty.Text = ConnectStatus ? string.Format("{0}", dutyCycle) : "-";
            }));
        }
    }
}
