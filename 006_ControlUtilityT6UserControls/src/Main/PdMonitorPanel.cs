/*
 * Power monitor of the main tab: the power PD's voltage (register 0x0204, mV) and the output
 * power derived from it (0x0205, 0.1 W), polled with the page. GetPower gives the last power read
 * to the data recorder.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// _ReadStaus stores the PD voltage and power registers, _FrenshStatusUI shows them, and
    /// GetPower exposes the scaled power to the data recorder.
    /// </summary>
    public class PdMonitorPanel : AlbeLioUserControl
    {
        private ushort pdVolt;
        /// <summary>
        /// The raw power register, in tenths of a watt.
        /// </summary>
        private ushort power;
        private Label labelPdVolt = new Label();
        private Label labelPower = new Label();

        public PdMonitorPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "功率监控", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label() { Text = "PD电压:", Location = new Point(10, 20), AutoSize = true });
            groupBox.Controls.Add(new Label() { Text = "输出功率:", Location = new Point(10, 42), AutoSize = true });
            labelPdVolt.SetBounds(90, 20, 180, 16);
            labelPower.SetBounds(90, 42, 180, 16);
            groupBox.Controls.Add(labelPdVolt);
            groupBox.Controls.Add(labelPower);
            this.Controls.Add(groupBox);
            this.Size = new Size(288, 68);
        }

        /// <summary>
        /// 输出功率(W)
        /// </summary>
        public float GetPower()
        {
            // Float division keeps the tenth: 1234 gives 123.4. Before the first read, the field
            // is 0, so this returns 0.
            return power / 10.0f;
        }

        protected override bool _ReadStaus()
        {
            // Each register gets up to three attempts. If all voltage attempts fail, the power
            // register is not read and keeps its previous value.
            if (CommInterface.Read(DevAddr, 0x0204, out pdVolt) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0204, out pdVolt) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0204, out pdVolt) != CommProtocolErrorCode.NoError)
                return false;

            if (CommInterface.Read(DevAddr, 0x0205, out power) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0205, out power) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0205, out power) != CommProtocolErrorCode.NoError)
                return false;

            return true;
        }

        protected override void _FrenshStatusUI()
        {
            labelPdVolt.Text = string.Format("{0} mV", pdVolt);
            // Formats through GetPower so the label and the recorder use the same scaling.
            labelPower.Text = string.Format("{0:0.0} W", GetPower());
        }
    }
}
