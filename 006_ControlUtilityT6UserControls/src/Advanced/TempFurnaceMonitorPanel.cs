/*
 * Shows one temperature furnace's running data, read as one 8-byte block at
 * TempFurnaceRunningsCommAddr on the device at DevAddr: PV and SV as big-endian signed values in
 * tenths of a degree (the unit of TempFurnaceSettingPanel), the count of consecutive communication
 * errors, and an alarm word (bit 0 communication, bit 1 temperature deviation).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Reads one temperature furnace's running block and shows it in three labels and two alarm
    /// lamps. The owner sets TempFurnaceRunningsCommAddr. _ReadStaus makes a single read and
    /// decodes the block into PV, sv, the error counter and the alarm word, and _FrenshStatusUI
    /// formats those into the controls. Only PV is public; the set temperature stays in the private
    /// field sv. A failed read returns false and keeps the previous values.
    /// </summary>
    public class TempFurnaceMonitorPanel : AlbeLioUserControl
    {
        public ushort TempFurnaceRunningsCommAddr { get; set; }

        public float PV { get; private set; }
        private float sv;
        private ushort conCommErrCount;
        private ushort alarmFlag;

        private Label labelPv, labelSv, labelConCommErr;
        private AlarmLamp alarmLampComm, alarmLampTemp;

        public TempFurnaceMonitorPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "温控炉运行状态", Location = new Point(4, 4), Size = new Size(222, 381) };
            string[] names = { "当前温度(℃)：", "设定温度(℃)：", "连续通信错误：", "通信报警：", "温度偏差报警：" };
            for (int i = 0; i < names.Length; i++)
            {
                // Rows are 34 pixels apart. The value labels reuse the first three rows, and the
                // lamps start slightly higher to centre against the captions.
                groupBox.Controls.Add(new Label { Text = names[i], Location = new Point(10, 32 + i * 34), Size = new Size(106, 16), TextAlign = ContentAlignment.MiddleRight });
            }
            labelPv = new Label { Text = "0", Location = new Point(124, 32), Size = new Size(80, 16) };
            labelSv = new Label { Text = "0", Location = new Point(124, 66), Size = new Size(80, 16) };
            labelConCommErr = new Label { Text = "0", Location = new Point(124, 100), Size = new Size(80, 16) };
            alarmLampComm = new AlarmLamp { Location = new Point(124, 130), Size = new Size(20, 20) };
            alarmLampTemp = new AlarmLamp { Location = new Point(124, 164), Size = new Size(20, 20) };
            groupBox.Controls.AddRange(new Control[] { labelPv, labelSv, labelConCommErr, alarmLampComm, alarmLampTemp });
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(232, 389);
        }

        protected override bool _ReadStaus()
        {
            byte[] buf = new byte[8];
            if (CommInterface.Read(DevAddr, TempFurnaceRunningsCommAddr, buf, 8) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // The signed cast keeps temperatures below zero correct: 0x04D2 is 1234, which gives
            // 123.4 ℃, and 0xFFF6 is -10, which gives -1.0 ℃.
            PV = (Int16)((buf[0] << 8) + buf[1]) / 10.0f;
            sv = (Int16)((buf[2] << 8) + buf[3]) / 10.0f;
            conCommErrCount = (ushort)((buf[4] << 8) + buf[5]);
            alarmFlag = (ushort)((buf[6] << 8) + buf[7]);
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // One decimal matches the tenth-degree resolution.
            labelPv.Text = PV.ToString("0.0");
            labelSv.Text = sv.ToString("0.0");
            labelConCommErr.Text = String.Format("{0}", conCommErrCount);
            alarmLampComm.AlarmStatus = (alarmFlag & 0x01) != 0;
            // Only bits 0 and 1 are shown; the other bits of the alarm word are ignored.
            alarmLampTemp.AlarmStatus = (alarmFlag & 0x02) != 0;
            base._FrenshStatusUI();
        }
    }
}
