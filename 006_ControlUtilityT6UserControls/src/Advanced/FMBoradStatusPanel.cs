/*
 * Shows the status of the two sub-control (FM) boards that FmBoardSettingsPanel (0x28FF)
 * configures: one 20-byte block at 0x27FF, 10 bytes per board, each with big-endian consecutive
 * communication errors, total communication errors, total communications (u16 each) and an alarm
 * word (u32). _ReadStaus fills the fields and _FrenshStatusUI shows them; a board's lamp is lit
 * while its alarm word is not zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public class FMBoradStatusPanel : AlbeLioUserControl
    {
        /// <summary>
        /// This is the address of the whole 20-byte block for both boards.
        /// </summary>
        private const ushort FmBoardStatusCommAddr = 0x27FF;

        /// <summary>
        /// Index [board, i]: i = 0 is consecutive errors, 1 is total errors and 2 is total
        /// communications, the same order as the first three row captions.
        /// </summary>
        private ushort[,] counters = new ushort[2, 3];
        /// <summary>
        /// One u32 alarm word per board, decoded from bytes 6 to 9 of that board's 10 bytes.
        /// </summary>
        private uint[] alarmFlags = new uint[2];

        private Label[,] labelCounters = new Label[2, 3];
        private Label[] labelAlarms = new Label[2];
        private AlarmLamp[] alarmLamps = new AlarmLamp[2];

        public FMBoradStatusPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "分控板状态", Location = new Point(4, 4), Size = new Size(310, 274) };
            string[] names = { "连续通信错误：", "通信错误总数：", "通信总数：", "报警码：", "报警：" };
            for (int i = 0; i < names.Length; i++)
            {
                // Rows sit at y = 56 + 34i: counters use rows 0 to 2, the alarm code sits at 158
                // (row 3) and the lamp near 192 (row 4).
                groupBox.Controls.Add(new Label { Text = names[i], Location = new Point(8, 56 + i * 34), Size = new Size(110, 16), TextAlign = ContentAlignment.MiddleRight });
            }
            for (int board = 0; board < 2; board++)
            {
                // Board 1's column is at x = 130 and board 2's at 220.
                int x = 130 + board * 90;
                groupBox.Controls.Add(new Label { Text = String.Format("分控板{0}", board + 1), Location = new Point(x, 28), Size = new Size(80, 16) });
                for (int i = 0; i < 3; i++)
                {
                    labelCounters[board, i] = new Label { Text = "0", Location = new Point(x, 56 + i * 34), Size = new Size(80, 16) };
                    groupBox.Controls.Add(labelCounters[board, i]);
                }
                labelAlarms[board] = new Label { Text = "0x00000000", Location = new Point(x, 158), Size = new Size(84, 16) };
                alarmLamps[board] = new AlarmLamp { Location = new Point(x, 190), Size = new Size(20, 20) };
                groupBox.Controls.Add(labelAlarms[board]);
                groupBox.Controls.Add(alarmLamps[board]);
            }
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(318, 282);
        }

        protected override bool _ReadStaus()
        {
            // 20 bytes is 2 boards × 10 bytes per board.
            byte[] buf = new byte[20];
            if (CommInterface.Read(DevAddr, FmBoardStatusCommAddr, buf, buf.Length) != CommProtocolErrorCode.NoError)
            {
                // On a failed read, the fields keep their previous values.
                return false;
            }
            for (int board = 0; board < 2; board++)
            {
                // Board 2's data starts at byte 10.
                int b = board * 10;
                for (int i = 0; i < 3; i++)
                {
                    // Counter i is at bytes b + 2i and b + 2i + 1, high byte first; for example,
                    // 0x01, 0x2C gives 300.
                    counters[board, i] = (ushort)((buf[b + i * 2] << 8) + buf[b + i * 2 + 1]);
                }
                // Bytes b + 6 to b + 9 form the alarm word, high byte first: 00 00 01 02 gives
                // 0x00000102.
                alarmFlags[board] = (uint)((buf[b + 6] << 24) + (buf[b + 7] << 16) + (buf[b + 8] << 8) + buf[b + 9]);
            }
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            for (int board = 0; board < 2; board++)
            {
                for (int i = 0; i < 3; i++)
                {
                    labelCounters[board, i].Text = String.Format("{0}", counters[board, i]);
                }
                // X8 pads to eight hex digits, so the value 258 shows as "0x00000102".
                labelAlarms[board].Text = String.Format("0x{0:X8}", alarmFlags[board]);
                // Any nonzero bit lights the lamp; the individual bits are not interpreted here.
                alarmLamps[board].AlarmStatus = alarmFlags[board] != 0;
            }
            // The base version runs after this panel's labels and lamps are updated.
            base._FrenshStatusUI();
        }
    }
}
