/*
 * Configures the six PDs of one sub-board (PanelName is the caption). The alarm enables are one
 * byte at PdAlarmEnAddr and the lock enables one byte at PdLockEnAddr (bit n = PD n+1); the trim
 * resistors (0-255) and alarm compare values (0-3300 mV) are one 24-byte block at PdSettingsAddr,
 * a big-endian u16 pair per PD. _ReadInitData loads all three, _FrenshInitUI shows them, and Apply
 * writes all three back (stopping at the first failure) and reads them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Edits the alarm and lock enables, trim resistors and alarm compare values of six PDs. It
    /// reads them into fields, shows them, and writes the edited values back when 应用 is clicked.
    /// </summary>
    public class PdSettingPanel : AlbeLioUserControl
    {
        private const int PdCount = 6;

        /// <summary>
        /// The three addresses must be set before the first read. Until then each one is 0.
        /// </summary>
        public ushort PdAlarmEnAddr { get; set; }
        public ushort PdLockEnAddr { get; set; }
        public ushort PdSettingsAddr { get; set; }
        /// <summary>
        /// The caption is kept only in the group box text, so setting it relabels the box at once.
        /// </summary>
        public string PanelName
        {
            get { return groupBox.Text; }
            set { groupBox.Text = value; }
        }

        /// <summary>
        /// Bit i of pdAlarmEn and of pdLockEn belongs to PD i+1. Bits 6 and 7 are read but not
        /// shown.
        /// </summary>
        private byte pdAlarmEn;
        private byte pdLockEn;
        /// <summary>
        /// Decoded from the 24-byte block: pdRes[i] from bytes 4i and 4i+1, pdRef[i] from bytes
        /// 4i+2 and 4i+3.
        /// </summary>
        private ushort[] pdRes = new ushort[PdCount];
        private ushort[] pdRef = new ushort[PdCount];

        private GroupBox groupBox;
        private CheckBox[] checkBoxAlarmEns = new CheckBox[PdCount];
        private CheckBox[] checkBoxLockEns = new CheckBox[PdCount];
        private IntegerInputBox[] integerInputBoxRes = new IntegerInputBox[PdCount];
        private IntegerInputBox[] integerInputBoxRef = new IntegerInputBox[PdCount];

        public PdSettingPanel()
        {
            groupBox = new GroupBox { Text = "PD配置", Location = new Point(4, 4), Size = new Size(850, 210) };
            groupBox.Controls.Add(new Label { Text = "微调电阻：", Location = new Point(4, 98), Size = new Size(80, 16) });
            groupBox.Controls.Add(new Label { Text = "报警比较值(mV)：", Location = new Point(4, 132), Size = new Size(80, 28) });
            for (int i = 0; i < PdCount; i++)
            {
                // Each PD gets its own column 124 pixels wide, so PD1 starts at x = 90 and PD6 at
                // x = 710.
                int x = 90 + i * 124;
                groupBox.Controls.Add(new Label { Text = String.Format("PD{0}", i + 1), Location = new Point(x, 22), Size = new Size(60, 16) });
                checkBoxAlarmEns[i] = new CheckBox { Text = "报警使能", Location = new Point(x, 44), Size = new Size(100, 18) };
                checkBoxLockEns[i] = new CheckBox { Text = "锁机使能", Location = new Point(x, 68), Size = new Size(100, 18) };
                integerInputBoxRes[i] = new IntegerInputBox { Location = new Point(x, 95), Size = new Size(90, 21), MaxValue = 255 };
                integerInputBoxRef[i] = new IntegerInputBox { Location = new Point(x, 132), Size = new Size(90, 21), MaxValue = 3300 };
                groupBox.Controls.AddRange(new Control[] { checkBoxAlarmEns[i], checkBoxLockEns[i], integerInputBoxRes[i], integerInputBoxRef[i] });
            }
            Button buttonAply = new Button { Text = "应用", Location = new Point(760, 176), Size = new Size(75, 23) };
            buttonAply.Click += buttonAply_Click;
            groupBox.Controls.Add(buttonAply);
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(858, 218);
        }

        /// <summary>
        /// Makes up to three tries. Each try repeats all three reads, even those that worked on an
        /// earlier try.
        /// </summary>
        protected override bool _ReadInitData()
        {
            byte[] buf = new byte[PdCount * 4];
            for (int n = 0; ; n++)
            {
                if (CommInterface.Read(DevAddr, PdAlarmEnAddr, out pdAlarmEn) == CommProtocolErrorCode.NoError
                    && CommInterface.Read(DevAddr, PdLockEnAddr, out pdLockEn) == CommProtocolErrorCode.NoError
                    && CommInterface.Read(DevAddr, PdSettingsAddr, buf, buf.Length) == CommProtocolErrorCode.NoError)
                {
                    break;
                }
                // n counts failed tries. If tries 0 and 1 fail and try 2 also fails, the method
                // returns false. A try that succeeds leaves the loop through the break.
                if (n == 2)
                {
                    return false;
                }
            }
            for (int i = 0; i < PdCount; i++)
            {
                // Each u16 is big-endian. For example, bytes 0x01 and 0x2C give 300.
                pdRes[i] = (ushort)((buf[i * 4] << 8) + buf[i * 4 + 1]);
                pdRef[i] = (ushort)((buf[i * 4 + 2] << 8) + buf[i * 4 + 3]);
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < PdCount; i++)
            {
                // A checkbox is ticked when its bit is set. For example, pdAlarmEn = 0x05 ticks
                // the alarm enables of PD1 and PD3.
                checkBoxAlarmEns[i].Checked = (pdAlarmEn & (1 << i)) != 0;
                checkBoxLockEns[i].Checked = (pdLockEn & (1 << i)) != 0;
                integerInputBoxRes[i].Text = String.Format("{0}", pdRes[i]);
                integerInputBoxRef[i].Text = String.Format("{0}", pdRef[i]);
            }
            base._FrenshInitUI();
        }

        /// <summary>
        /// Every PD is checked before anything is sent. The first bad field shows its message, and
        /// then nothing is written.
        /// </summary>
        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte alarmEn = 0, lockEn = 0;
            byte[] buf = new byte[PdCount * 4];
            for (int i = 0; i < PdCount; i++)
            {
                if (checkBoxAlarmEns[i].Checked) alarmEn |= (byte)(1 << i);
                if (checkBoxLockEns[i].Checked) lockEn |= (byte)(1 << i);
                ushort res, refVolt;
                // TryParse already rejects negative values and values above 65535. The extra bound
                // limits the resistor to 0-255, the range a single byte can hold.
                if (!ushort.TryParse(integerInputBoxRes[i].Text, out res) || res > 255)
                {
                    MessageBoxEx.Show(this.ParentForm, String.Format("请输入正确的PD{0}微调电阻！", i + 1), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!ushort.TryParse(integerInputBoxRef[i].Text, out refVolt) || refVolt > 3300)
                {
                    MessageBoxEx.Show(this.ParentForm, String.Format("请输入正确的PD{0}报警比较值！", i + 1), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Each value is split big-endian. For example, 3300 = 0x0CE4 is stored as 0x0C
                // followed by 0xE4.
                buf[i * 4] = (byte)(res >> 8);
                buf[i * 4 + 1] = (byte)res;
                buf[i * 4 + 2] = (byte)(refVolt >> 8);
                buf[i * 4 + 3] = (byte)refVolt;
            }
            // The writes are sent in this order and stop at the first failure. Writes that already
            // succeeded stay on the device, and no read-back follows.
            if (CommInterface.Write(DevAddr, PdAlarmEnAddr, alarmEn) != CommProtocolErrorCode.NoError
                || CommInterface.Write(DevAddr, PdLockEnAddr, lockEn) != CommProtocolErrorCode.NoError
                || CommInterface.Write(DevAddr, PdSettingsAddr, buf, buf.Length) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the three values back after all the writes have succeeded.
            ReadInitData();
        }
    }
}
