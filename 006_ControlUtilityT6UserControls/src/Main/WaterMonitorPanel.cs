/*
 * Cooling water monitor of the main tab: water temperature (register 0x0E00, Int16, 0.1 °C) and
 * flow (0x0E01, UInt16, 0.1 L/min), polled with the page.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// _ReadStaus stores the two raw registers, and the getters scale them for _FrenshStatusUI and
    /// for any caller.
    /// </summary>
    public class WaterMonitorPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Signed, so a raw value of -25 means -2.5 ℃.
        /// </summary>
        private short waterTemp;
        private ushort waterFlow;
        private Label labelWaterTemp = new Label();
        private Label labelWaterFlow = new Label();

        public WaterMonitorPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "水冷监控", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label() { Text = "水温:", Location = new Point(10, 30), AutoSize = true });
            groupBox.Controls.Add(new Label() { Text = "水流量:", Location = new Point(10, 65), AutoSize = true });
            labelWaterTemp.SetBounds(70, 30, 100, 16);
            labelWaterFlow.SetBounds(70, 65, 100, 16);
            groupBox.Controls.Add(labelWaterTemp);
            groupBox.Controls.Add(labelWaterFlow);
            this.Controls.Add(groupBox);
            this.Size = new Size(180, 108);
        }

        /// <summary>
        /// 水温(℃)
        /// </summary>
        public float GetWaterTemp()
        {
            // Float division keeps the tenth. Before the first read, this returns 0.
            return waterTemp / 10.0f;
        }

        /// <summary>
        /// 水流量(L/min)
        /// </summary>
        public float GetWaterFlow()
        {
            // Example: raw 125 gives 12.5 L/min.
            return waterFlow / 10.0f;
        }

        protected override bool _ReadStaus()
        {
            // Each register gets up to three attempts. If the temperature fails every time, the
            // flow is not read and keeps its previous value.
            if (CommInterface.Read(DevAddr, 0x0E00, out waterTemp) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0E00, out waterTemp) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0E00, out waterTemp) != CommProtocolErrorCode.NoError)
                return false;

            if (CommInterface.Read(DevAddr, 0x0E01, out waterFlow) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0E01, out waterFlow) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0E01, out waterFlow) != CommProtocolErrorCode.NoError)
                return false;

            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // Formats through the getters so the labels use the same scaling as callers of
            // GetWaterTemp and GetWaterFlow.
            labelWaterTemp.Text = string.Format("{0:0.0} ℃", GetWaterTemp());
            labelWaterFlow.Text = string.Format("{0:0.0} L/min", GetWaterFlow());
        }
    }
}
