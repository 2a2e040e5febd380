/*
 * Shows the PDs of the two sub-boards (分板1/分板2, six PDs each) on two tabs. Each board's live
 * data is one 14-byte block on the device at DevAddr, 0x0700 for board 1 and 0x0701 for board 2:
 * six big-endian PD voltages in mV, then a byte of alarm bits and a byte of lock bits (bit n = PD
 * n+1). These are the states that PdSettingPanel enables (alarm 0x0C01/0x0C02, lock 0x0600/0x0601).
 * _ReadStaus reads both boards and _FrenshStatusUI shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public class MultiPdMonitorPanel : AlbeLioUserControl
    {
        private const ushort PdRunningsCommAddr = 0x0700;
        private const int PdCount = 6;

        private ushort[,] pdVolts = new ushort[2, PdCount];
        private byte[] pdAlarms = new byte[2];
        private byte[] pdLocks = new byte[2];

        private Label[,] labelVolts = new Label[2, PdCount];
        private AlarmLamp[,] alarmLamps = new AlarmLamp[2, PdCount];
        private AlarmLamp[,] lockLamps = new AlarmLamp[2, PdCount];

        public MultiPdMonitorPanel()
        {
            TabControl tabControl = new TabControl { Location = new Point(0, 0), Size = new Size(288, 226) };
            for (int board = 0; board < 2; board++)
            {
                TabPage tabPage = new TabPage { Text = String.Format("分板{0}_PD", board + 1), BackColor = SystemColors.ActiveCaption };
                tabPage.Controls.Add(new Label { Text = "电压(mV)", Location = new Point(70, 6), Size = new Size(70, 16) });
                tabPage.Controls.Add(new Label { Text = "报警", Location = new Point(150, 6), Size = new Size(40, 16) });
                tabPage.Controls.Add(new Label { Text = "锁机", Location = new Point(200, 6), Size = new Size(40, 16) });
                for (int i = 0; i < PdCount; i++)
                {
                    int y = 28 + i * 28;
                    tabPage.Controls.Add(new Label { Text = String.Format("PD{0}：", i + 1), Location = new Point(16, y), Size = new Size(50, 16) });
                    labelVolts[board, i] = new Label { Text = "0", Location = new Point(70, y), Size = new Size(70, 16) };
                    alarmLamps[board, i] = new AlarmLamp { Location = new Point(152, y - 2), Size = new Size(20, 20) };
                    lockLamps[board, i] = new AlarmLamp { Location = new Point(202, y - 2), Size = new Size(20, 20) };
                    tabPage.Controls.AddRange(new Control[] { labelVolts[board, i], alarmLamps[board, i], lockLamps[board, i] });
                }
                tabControl.TabPages.Add(tabPage);
            }
            this.Controls.Add(tabControl);
            this.Size = new Size(288, 226);
        }

        protected override bool _ReadStaus()
        {
            byte[] buf = new byte[PdCount * 2 + 2];
            for (int board = 0; board < 2; board++)
            {
                if (CommInterface.Read(DevAddr, (ushort)(PdRunningsCommAddr + board), buf, buf.Length) != CommProtocolErrorCode.NoError)
                {
                    return false;
                }
                for (int i = 0; i < PdCount; i++)
                {
                    pdVolts[board, i] = (ushort)((buf[i * 2] << 8) + buf[i * 2 + 1]);
                }
                pdAlarms[board] = buf[PdCount * 2];
                pdLocks[board] = buf[PdCount * 2 + 1];
            }
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            for (int board = 0; board < 2; board++)
            {
                for (int i = 0; i < PdCount; i++)
                {
                    labelVolts[board, i].Text = String.Format("{0}", pdVolts[board, i]);
                    alarmLamps[board, i].AlarmStatus = (pdAlarms[board] & (1 << i)) != 0;
                    lockLamps[board, i].AlarmStatus = (pdLocks[board] & (1 << i)) != 0;
                }
            }
            base._FrenshStatusUI();
        }
    }
}
