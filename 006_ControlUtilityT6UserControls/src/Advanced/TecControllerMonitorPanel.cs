/*
 * Shows one temperature controller's running data, read as one 8-byte block at
 * TecControlRunningsCommAddr on the device at DevAddr: PV1 and PV2 as big-endian signed values in
 * hundredths of a degree (the unit of the TEC settings), the count of consecutive communication
 * errors, and an alarm word (bit 0 communication, bit 1 channel 1 temperature, bit 2 channel 2
 * temperature). _ReadStaus fills the fields and _FrenshStatusUI shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Reads one TEC controller's running block and shows it in three labels and three alarm lamps.
    /// The owner supplies the register address through TecControlRunningsCommAddr. _ReadStaus makes
    /// a single read and decodes the block into PV1, PV2 and the private counter and alarm fields,
    /// and _FrenshStatusUI formats those fields into the controls built by the constructor. PV1 and
    /// PV2 are public so other code can use the latest temperatures. When a read fails, every field
    /// keeps its previous value.
    /// </summary>
    public class TecControllerMonitorPanel : AlbeLioUserControl
    {
        public ushort TecControlRunningsCommAddr { get; set; }

        public float PV1 { get; private set; }
        public float PV2 { get; private set; }
        private ushort conCommErrCount;
        private ushort alarmFlag;

        private Label labelPv1, labelPv2, labelConCommErr;
        private AlarmLamp alarmLampComm, alarmLampTemp1, alarmLampTemp2;

        public TecControllerMonitorPanel()
        {
            // The caption labels sit at rows 32 + 34 * i. The value labels use the same rows, and
            // the 20-pixel lamps start a few pixels higher so they line up with the 16-pixel
            // captions.
            GroupBox groupBox = new GroupBox { Text = "温控运行状态", Location = new Point(4, 4), Size = new Size(222, 381) };
            string[] names = { "温度1(℃)：", "温度2(℃)：", "连续通信错误：", "通信报警：", "温度1报警：", "温度2报警：" };
            for (int i = 0; i < names.Length; i++)
            {
                groupBox.Controls.Add(new Label { Text = names[i], Location = new Point(16, 32 + i * 34), Size = new Size(100, 16), TextAlign = ContentAlignment.MiddleRight });
            }
            labelPv1 = new Label { Text = "0", Location = new Point(124, 32), Size = new Size(80, 16) };
            labelPv2 = new Label { Text = "0", Location = new Point(124, 66), Size = new Size(80, 16) };
            labelConCommErr = new Label { Text = "0", Location = new Point(124, 100), Size = new Size(80, 16) };
            alarmLampComm = new AlarmLamp { Location = new Point(124, 130), Size = new Size(20, 20) };
            alarmLampTemp1 = new AlarmLamp { Location = new Point(124, 164), Size = new Size(20, 20) };
            alarmLampTemp2 = new AlarmLamp { Location = new Point(124, 198), Size = new Size(20, 20) };
            groupBox.Controls.AddRange(new Control[] { labelPv1, labelPv2, labelConCommErr, alarmLampComm, alarmLampTemp1, alarmLampTemp2 });
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(232, 389);
        }

        protected override bool _ReadStaus()
        {
            byte[] buf = new byte[8];
            // One try only; returning false leaves the earlier readings in place.
            if (CommInterface.Read(DevAddr, TecControlRunningsCommAddr, buf, 8) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // The Int16 cast comes before dividing so words above 0x7FFF read as negative: 0xFF38
            // is -200, which gives -2.00 ℃.
            PV1 = (Int16)((buf[0] << 8) + buf[1]) / 100.0f;
            PV2 = (Int16)((buf[2] << 8) + buf[3]) / 100.0f;
            conCommErrCount = (ushort)((buf[4] << 8) + buf[5]);
            alarmFlag = (ushort)((buf[6] << 8) + buf[7]);
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // Two decimals match the hundredth-degree resolution of the raw value.
            labelPv1.Text = PV1.ToString("0.00");
            labelPv2.Text = PV2.ToString("0.00");
            labelConCommErr.Text = String.Format("{0}", conCommErrCount);
            // Each lamp tests one bit of the alarm word; all other bits are ignored.
            alarmLampComm.AlarmStatus = (alarmFlag & 0x01) != 0;
            alarmLampTemp1.AlarmStatus = (alarmFlag & 0x02) != 0;
            alarmLampTemp2.AlarmStatus = (alarmFlag & 0x04) != 0;
            base._FrenshStatusUI();
        }
    }
}
