/*
 * Running values in the window header: the
 * power, frequency and pulse width the laser runs with (0x0901 UInt16 0.1 %, 0x0902 UInt32 Hz,
 * 0x0903 UInt16 ns, whichever source controls them) and the average output power (0x0205,
 * 0.1 W). Polled on every cycle.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// _ReadStaus stores the four raw values in fields, and _FrenshStatusUI formats them into the
    /// labels of labelValues.
    /// </summary>
    public class LaserStatusDisplayPannel : AlbeLioUserControl
    {
        /// <summary>
        /// runPower is in tenths of a percent and averagePower in tenths of a watt. Both are
        /// divided by 10.0 for display.
        /// </summary>
        private ushort runPower;
        private uint runFrequency;
        private ushort runPulseWidth;
        private ushort averagePower;
        /// <summary>
        /// Index i of labelValues matches names[i] in the constructor and line i of
        /// _FrenshStatusUI.
        /// </summary>
        private Label[] labelValues = new Label[4];

        public LaserStatusDisplayPannel()
        {
            GroupBox groupBox = new GroupBox() { Text = "运行状态", Dock = DockStyle.Fill };
            string[] names = { "运行功率:", "运行频率:", "运行脉宽:", "平均功率:" };
            for (int i = 0; i < 4; i++)
            {
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(8, 20 + 21 * i), AutoSize = true });
                labelValues[i] = new Label();
                labelValues[i].SetBounds(95, 20 + 21 * i, 145, 18);
                groupBox.Controls.Add(labelValues[i]);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(250, 110);
        }

        protected override bool _ReadStaus()
        {
            // Each register gets one attempt, in order. The method stops at the first failure, so
            // registers before it hold new values and those after it keep the values from the
            // previous poll.
            if (CommInterface.Read(DevAddr, 0x0901, out runPower) != CommProtocolErrorCode.NoError)
                return false;
            if (CommInterface.Read(DevAddr, 0x0902, out runFrequency) != CommProtocolErrorCode.NoError)
                return false;
            if (CommInterface.Read(DevAddr, 0x0903, out runPulseWidth) != CommProtocolErrorCode.NoError)
                return false;
            if (CommInterface.Read(DevAddr, 0x0205, out averagePower) != CommProtocolErrorCode.NoError)
                return false;
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // Example: 505 is shown as "50.5 %".
            labelValues[0].Text = string.Format("{0:0.0} %", runPower / 10.0);
            labelValues[1].Text = string.Format("{0} Hz", runFrequency);
            labelValues[2].Text = string.Format("{0} ns", runPulseWidth);
            // Example: 1234 is shown as "123.4 W".
            labelValues[3].Text = string.Format("{0:0.0} W", averagePower / 10.0);
        }
    }
}
