/*
 * One final-stage driver board's live values, a page of FianlDriverMonitorPanelTab. ReadStatus reads
 * the board's status block at StatusBaseAddr + BoardNumber (device DevAddr): a big-endian u32 of alarm
 * bits (bit 0 init fault, 6-7 supply A/B over-voltage, 8-9 under-voltage, 10-15 channel 1-6
 * over-current, 16-21 channel 1-6 current abnormal) and 8 big-endian u16 in tenths (supply A and B
 * volts, channel 1-6 amps). FrenshUI shows the values, red where an alarm bit is set. The base
 * defaults to T108's; a host of another family sets its own.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.UserControls
{
    public class FianlDriverMonitorPanel : AlbeLioUserControl
    {
        /// <summary>驱动板状态块基址（板卡n在基址+n）</summary>
        public ushort StatusBaseAddr { get; set; } = 0x1F00;

        /// <summary>板卡号（从0开始）</summary>
        public byte BoardNumber { get; set; }

        private byte[] status = new byte[20];
        private Label labelInit = new Label();
        private Label[] labelValues = new Label[8];

        public FianlDriverMonitorPanel()
        {
            string[] names = { "电源A(V):", "电源B(V):", "电流1(A):", "电流2(A):", "电流3(A):", "电流4(A):", "电流5(A):", "电流6(A):" };
            for (int i = 0; i < 8; i++)
            {
                this.Controls.Add(new Label { Text = names[i], Location = new Point(4, 6 + i * 30), Size = new Size(80, 22), TextAlign = ContentAlignment.MiddleRight });
                labelValues[i] = new Label { Name = "labelValue" + i, Text = "-", Location = new Point(88, 6 + i * 30), Size = new Size(80, 22), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
                this.Controls.Add(labelValues[i]);
            }
            labelInit.SetBounds(4, 250, 164, 22);
            labelInit.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(labelInit);
            this.Size = new Size(176, 280);
        }

        protected override bool _ReadStaus()
        {
            return CommInterface.Read(DevAddr, (ushort)(StatusBaseAddr + BoardNumber), status, 20) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshStatusUI()
        {
            uint alarm = (uint)(status[0] << 24 | status[1] << 16 | status[2] << 8 | status[3]);
            for (int i = 0; i < 8; i++)
            {
                labelValues[i].Text = string.Format("{0:F1}", (status[4 + 2 * i] << 8 | status[5 + 2 * i]) / 10.0);
                bool alarmed = i < 2
                    ? (alarm & (1u << (6 + i) | 1u << (8 + i))) != 0
                    : (alarm & (1u << (8 + i) | 1u << (14 + i))) != 0;
                labelValues[i].ForeColor = alarmed ? Color.Red : Color.Black;
            }
            labelInit.ForeColor = (alarm & 0x01) != 0 ? Color.Red : Color.Green;
            labelInit.Text = (alarm & 0x01) != 0 ? "初始化故障" : "正常";
        }
    }
}
