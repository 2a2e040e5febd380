/*
 * Shows the pre-driver's live readings, the values that PreDriverAlarmSetting (0x26FF) sets limits
 * for: one 12-byte block at 0x2600 on the device at DevAddr holding four channel currents and the
 * supply voltage as big-endian values in steps of 0.1, then an alarm word (bits 0 to 3 channel
 * over-current, bit 4 over-voltage, bit 5 under-voltage). _ReadStaus fills the fields and
 * _FrenshStatusUI shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public class PreDriverMonitorPanel : AlbeLioUserControl
    {
        private const ushort PreDriverRunningsCommAddr = 0x2600;

        private float[] currents = new float[4];
        private float volt;
        private ushort alarmFlag;

        private Label[] labelCurrents = new Label[4];
        private Label labelVolt;
        private AlarmLamp[] alarmLamps = new AlarmLamp[6];

        public PreDriverMonitorPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "前级驱动状态", Location = new Point(4, 4), Size = new Size(190, 300) };
            string[] names = { "电流1(A)：", "电流2(A)：", "电流3(A)：", "电流4(A)：", "电压(V)：" };
            for (int i = 0; i < 5; i++)
            {
                groupBox.Controls.Add(new Label { Text = names[i], Location = new Point(8, 28 + i * 30), Size = new Size(76, 16), TextAlign = ContentAlignment.MiddleRight });
                Label value = new Label { Text = "0", Location = new Point(88, 28 + i * 30), Size = new Size(52, 16) };
                groupBox.Controls.Add(value);
                if (i < 4) labelCurrents[i] = value; else labelVolt = value;
            }
            for (int i = 0; i < 6; i++)
            {
                // Lamps 0 to 3 follow the channel currents, 4 and 5 the voltage's over and under
                // alarms (the under-voltage lamp sits below the voltage row).
                alarmLamps[i] = new AlarmLamp { Location = i < 5 ? new Point(148, 26 + i * 30) : new Point(148, 176), Size = new Size(20, 20) };
                groupBox.Controls.Add(alarmLamps[i]);
            }
            groupBox.Controls.Add(new Label { Text = "欠压报警：", Location = new Point(8, 180), Size = new Size(132, 16), TextAlign = ContentAlignment.MiddleRight });
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(198, 440);
        }

        protected override bool _ReadStaus()
        {
            byte[] buf = new byte[12];
            if (CommInterface.Read(DevAddr, PreDriverRunningsCommAddr, buf, 12) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                currents[i] = (ushort)((buf[i * 2] << 8) + buf[i * 2 + 1]) * 0.1F;
            }
            volt = (ushort)((buf[8] << 8) + buf[9]) * 0.1F;
            alarmFlag = (ushort)((buf[10] << 8) + buf[11]);
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            for (int i = 0; i < 4; i++)
            {
                labelCurrents[i].Text = currents[i].ToString("0.0");
            }
            labelVolt.Text = volt.ToString("0.0");
            for (int i = 0; i < 6; i++)
            {
                alarmLamps[i].AlarmStatus = (alarmFlag & (1 << i)) != 0;
            }
            base._FrenshStatusUI();
        }
    }
}
