/*
 * Shows and edits one driver board's settings, which sit in two register blocks reached through
 * ReadBytesDelegate and WriteBytesDelegate and placed by BoardNumber. Init fills every control
 * from both blocks. Each apply button packs its own group's controls into bytes, writes one block,
 * and on success calls Init again so the panel shows what the board reports. Both delegates and
 * BoardNumber must be set before Init or either button is used, since the code calls the delegates
 * directly.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T4.UserControls
{
    public partial class FinalDriverAlarmSettingPanelV2 : System.Windows.Forms.UserControl
    {
       
        /// <summary>
        /// 写字节回调函数
        /// </summary>
        public WriteBytes WriteBytesDelegate;
        /// <summary>
        /// 读字节回调函数
        /// </summary>
         public ReadBytes ReadBytesDelegate;
         /// <summary>
         /// 板卡号
         /// </summary>
         public Byte BoardNumber { set; get; }

        public FinalDriverAlarmSettingPanelV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the comm block, then the alarm block, and copies the decoded values into the
        /// controls.
        /// </summary>
        public void Init()
        {
            // The buffer is shared by both reads, so the alarm read overwrites the comm bytes. The
            // comm block address is 5632 + (BoardNumber + 1) * 12 - 1, so board 0 reads at 5643
            // and board 1 at 5655. Only 4 bytes are requested and bytes 0–2 are used.
            byte[] RBytes = new byte[10];

            // 读取驱动板通信参数配置
            if (ReadBytesDelegate((ushort)(5632 + ((BoardNumber + 1) * 12) - 1), RBytes, 4) == CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                // A failed comm read leaves these three controls unchanged and falls through to
                // the alarm read.
                if (RBytes[0] != 0)
                    checkBoxCommEnable.Checked = true;
                else
                    checkBoxCommEnable.Checked = false;
                if (RBytes[1] != 0)
                    checkBoxCommAlarmEnable.Checked = true;
                else
                    checkBoxCommAlarmEnable.Checked = false;
                figureTextBoxBoardAddr.Text = String.Format("{0}", RBytes[2]);
            }
            // The alarm block uses the same 12-step stride from 2048, so board 0 reads at 2059. On
            // failure the alarm controls keep their old values.
            if (ReadBytesDelegate((ushort)(2048 + ((BoardNumber + 1) * 12) - 1), RBytes, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                return;

            // Each field is a 16-bit word with the even-index byte as the high byte. Bits 0–7 of
            // word 0 hold the two voltage and six over-current alarm enables.
            ushort Value = RBytes[1];
            Value |= (ushort)(RBytes[0] << 8);
            checkBoxVolt1AlarmEn.Checked = ((Value & 0x01) == 0) ? false : true;
            checkBoxVolt2AlarmEn.Checked = ((Value & 0x02) == 0) ? false : true;
            checkBoxCst1AlarmEn.Checked = ((Value & 0x04) == 0) ? false : true;
            checkBoxCst2AlarmEn.Checked = ((Value & 0x08) == 0) ? false : true;
            checkBoxCst3AlarmEn.Checked = ((Value & 0x10) == 0) ? false : true;
            checkBoxCst4AlarmEn.Checked = ((Value & 0x20) == 0) ? false : true;
            checkBoxCst5AlarmEn.Checked = ((Value & 0x40) == 0) ? false : true;
            checkBoxCst6AlarmEn.Checked = ((Value & 0x80) == 0) ? false : true;

            Value = RBytes[3];
            Value |= (ushort)(RBytes[2] << 8);
            // Thresholds are stored in tenths: bytes 0x01, 0x2C give 300, which is shown as 30.
            float Temp = 0.1f * Value;
            figureTextBoxVoltOverThre.Text = String.Format("{0}", Temp);

            Value = RBytes[5];
            Value |= (ushort)(RBytes[4] << 8);
            Temp = 0.1f * Value;
            figureTextBoxVoltLowerThre.Text = String.Format("{0}", Temp);

            Value = RBytes[7];
            Value |= (ushort)(RBytes[6] << 8);
            Temp = 0.1f * Value;
            figureTextBoxCurrentOverThre.Text = String.Format("{0}", Temp);

            Value = RBytes[9];
            Value |= (ushort)(RBytes[8] << 8);
            // Word 4 holds the six channel enables in bits 0–5.
            checkBoxCst1En.Checked = ((Value & 0x01) == 0) ? false : true;
            checkBoxCst2En.Checked = ((Value & 0x02) == 0) ? false : true;
            checkBoxCst3En.Checked = ((Value & 0x04) == 0) ? false : true;
            checkBoxCst4En.Checked = ((Value & 0x08) == 0) ? false : true;
            checkBoxCst5En.Checked = ((Value & 0x10) == 0) ? false : true;
            checkBoxCst6En.Checked = ((Value & 0x20) == 0) ? false : true;
        }

        /// <summary>
        /// Builds the same 10-byte layout that Init decodes, so bit positions and byte order here
        /// must match it.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] WBytes = new byte[10];

            ushort Temp = 0;
            if (checkBoxVolt1AlarmEn.Checked == true)
            {
                Temp |= 0x01;
            }
            if (checkBoxVolt2AlarmEn.Checked == true)
            {
                Temp |= 0x02;
            }
            if (checkBoxCst1AlarmEn.Checked == true)
            {
                Temp |= 0x04;
            }
            if (checkBoxCst2AlarmEn.Checked == true)
            {
                Temp |= 0x08;
            }
            if (checkBoxCst3AlarmEn.Checked == true)
            {
                Temp |= 0x10;
            }
            if (checkBoxCst4AlarmEn.Checked == true)
            {
                Temp |= 0x20;
            }
            if (checkBoxCst5AlarmEn.Checked == true)
            {
                Temp |= 0x40;
            }
            if (checkBoxCst6AlarmEn.Checked == true)
            {
                Temp |= 0x80;
            }
            // Only bits 0–7 are ever set, so the high byte WBytes[0] is always 0.
            WBytes[1] = (byte)(Temp & 0xFF);
            WBytes[0] = (byte)(Temp >> 8);

            float FTemp;
            try
            {
                FTemp = float.Parse(figureTextBoxVoltOverThre.Text);
                // Input is scaled to tenths and the cast truncates: 24.57 becomes 245.7, then 245,
                // which is read back as 24.5.
                Temp = checked((ushort)(FTemp * 10.0f));
            }
            catch
            {
                // Any bad threshold returns before the write, so the board never receives a partly
                // filled block.
                MessageBox.Show("请输入正确的过压报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WBytes[3] = (byte)(Temp & 0xFF);
            WBytes[2] = (byte)(Temp >> 8);
            try
            {
                FTemp = float.Parse(figureTextBoxVoltLowerThre.Text);
                Temp = checked((ushort)(FTemp * 10.0f));
            }
            catch
            {
                MessageBox.Show("请输入正确的低压报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WBytes[5] = (byte)(Temp & 0xFF);
            WBytes[4] = (byte)(Temp >> 8);
            try
            {
                FTemp = float.Parse(figureTextBoxCurrentOverThre.Text);
                Temp = checked((ushort)(FTemp * 10.0f));
            }
            catch
            {
                MessageBox.Show("请输入正确的过流报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WBytes[7] = (byte)(Temp & 0xFF);
            WBytes[6] = (byte)(Temp >> 8);
            Temp = 0;
            if (checkBoxCst1En.Checked == true)
            {
                Temp |= 0x01;
            }
            if (checkBoxCst2En.Checked == true)
            {
                Temp |= 0x02;
            }
            if (checkBoxCst3En.Checked == true)
            {
                Temp |= 0x04;
            }
            if (checkBoxCst4En.Checked == true)
            {
                Temp |= 0x08;
            }
            if (checkBoxCst5En.Checked == true)
            {
                Temp |= 0x10;
            }
            if (checkBoxCst6En.Checked == true)
            {
                Temp |= 0x20;
            }
            // Only bits 0–5 are set, so WBytes[8] is always 0.
            WBytes[9] = (byte)(Temp & 0xFF);
            WBytes[8] = (byte)(Temp >> 8);

            // All five words go out in one write to the same address that Init reads.
            if (WriteBytesDelegate((ushort)(2048 + ((BoardNumber + 1) * 12) - 1), WBytes,10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("配置应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Re-reading after success replaces the typed text with what the board reports, for
            // example 24.57 appears as 24.5.
            Init();
        }

        /// <summary>
        /// Writes the comm block in the layout Init reads: byte 0 is comm enable, byte 1 is comm
        /// alarm enable, byte 2 is the address. Four bytes are sent, so byte 3 goes out as 0.
        /// </summary>
        private void buttonCommSettingsAply_Click(object sender, EventArgs e)
        {
            byte[] WBytes = new byte[10];

            if (checkBoxCommEnable.Checked == true)
                WBytes[0] = 1;
            else
                WBytes[0] = 0;
            if (checkBoxCommAlarmEnable.Checked == true)
                WBytes[1] = 1;
            else
                WBytes[1] = 0;
            try
            {
                // byte.Parse throws for non-numeric text or values outside 0–255, and the catch
                // turns that into an error message with nothing written.
                WBytes[2] = byte.Parse(figureTextBoxBoardAddr.Text);
            }
            catch
            {
                MessageBox.Show("请输入正确的设备地址！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (WriteBytesDelegate((ushort)(5632 + ((BoardNumber + 1) * 12) - 1), WBytes, 4) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("配置应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only runs after a successful write, so a failed write leaves the edited values on
            // screen.
            Init();
        }
    }
}
