/*
 * Exchanges one 10-byte block at device address 0x8FF with the board, holding five 16-bit words,
 * high byte first: alarm-enable bits, over-voltage, under-voltage and over-current thresholds in
 * tenths, and channel-enable bits. _ReadInitData decodes the block into the fields, and
 * _FrenshInitUI copies those fields into the checkboxes and text boxes. Init reads and displays in
 * one pass without touching the fields. buttonApply_Click packs the controls into the same layout,
 * writes it, then calls Init to show what the device now holds. InputStatus pushes live readings
 * onto the UI thread.
 */
using System;
using System.Windows.Forms;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class FinalDriverAlarmSettingPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Word 0 of the block: bits 0 and 1 map to the Volt1/Volt2 alarm checkboxes, and bits 2
        /// through 7 map to Cst1 to Cst6.
        /// </summary>
        ushort alarmEn = 0;
        /// <summary>
        /// The thresholds are kept already scaled, so each is the raw device word times 0.1.
        /// </summary>
        float VoltOverThre = 0.0f;
        float VoltLowerThre = 0.0f;
        float CurrentOverThre = 0.0f;
        /// <summary>
        /// Word 4 of the block: bits 0 through 5 map to the Cst1 to Cst6 enable checkboxes.
        /// </summary>
        ushort CstEn = 0;

        public FinalDriverAlarmSettingPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Makes up to three read attempts. If all three fail it returns false and leaves every
        /// field as it was.
        /// </summary>
        protected override bool _ReadInitData()
        {
            byte[] vBuff = new byte[10];
            if (CommInterface.Read(DevAddr, 0x8FF, vBuff, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                if (CommInterface.Read(DevAddr, 0x8FF, vBuff, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                {
                    if (CommInterface.Read(DevAddr, 0x8FF, vBuff, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                        return false;
                }
            }
            // Byte 0 is the high byte. For example, bytes 0x01 and 0x02 give 0x0102.
            alarmEn = (ushort)vBuff[1];
            alarmEn |= (ushort)(vBuff[0] << 8);
            ushort tempEn = (ushort)vBuff[3];
            tempEn |= (ushort)(vBuff[2] << 8);
            // Example: bytes 0x01 and 0xF4 give 500, which scales to about 50.0.
            VoltOverThre = 0.1f * tempEn;

            tempEn = (ushort)vBuff[5];
            tempEn |= (ushort)(vBuff[4] << 8);
            VoltLowerThre = 0.1f * tempEn;

            tempEn = (ushort)vBuff[7];
            tempEn |= (ushort)(vBuff[6] << 8);
            CurrentOverThre = 0.1f * tempEn;

            CstEn = (ushort)vBuff[9];
            CstEn |= (ushort)(vBuff[8] << 8);
            return true;
        }

        protected override bool _ReadStaus()
        {
            return base._ReadStaus();
        }

        /// <summary>
        /// Shows only the cached fields. Before any successful _ReadInitData, every box is
        /// unchecked and every threshold shows 0.
        /// </summary>
        protected override void _FrenshInitUI()
        {
            checkBoxVolt1AlarmEn.Checked = ((alarmEn & 0x0001) != 0);
            checkBoxVolt2AlarmEn.Checked = ((alarmEn & 0x0002) != 0);
            checkBoxCst1AlarmEn.Checked = ((alarmEn & 0x0004) != 0);
            checkBoxCst2AlarmEn.Checked = ((alarmEn & 0x0008) != 0);
            checkBoxCst3AlarmEn.Checked = ((alarmEn & 0x0010) != 0);
            checkBoxCst4AlarmEn.Checked = ((alarmEn & 0x0020) != 0);
            checkBoxCst5AlarmEn.Checked = ((alarmEn & 0x0040) != 0);
            checkBoxCst6AlarmEn.Checked = ((alarmEn & 0x0080) != 0);

            // string.Format uses the current culture, as does Single.Parse in buttonApply_Click,
            // so the decimal separator round-trips.
            figureTextBoxVoltOverThre.Text = string.Format("{0}", VoltOverThre);
            figureTextBoxVoltLowerThre.Text = string.Format("{0}", VoltLowerThre);
            figureTextBoxCurrentOverThre.Text = string.Format("{0}", CurrentOverThre);
            checkBoxCst1En.Checked = ((CstEn & 0x0001) != 0);
            checkBoxCst2En.Checked = ((CstEn & 0x0002) != 0);
            checkBoxCst3En.Checked = ((CstEn & 0x0004) != 0);
            checkBoxCst4En.Checked = ((CstEn & 0x0008) != 0);
            checkBoxCst5En.Checked = ((CstEn & 0x0010) != 0);
            checkBoxCst6En.Checked = ((CstEn & 0x0020) != 0);
            base._FrenshInitUI();
        }

        protected override void _FrenshStatusUI()
        {
            base._FrenshStatusUI();
        }

        /// <summary>
        /// Makes a single read attempt with no retry. On failure it returns silently and leaves the
        /// controls showing their previous values. It sets controls directly, so it must run on the
        /// UI thread.
        /// </summary>
        public void Init()
        {
            byte[] vBuff = new byte[10];
            if (CommInterface.Read(DevAddr, 0x8FF, vBuff, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                return;
            }
            // Decoded the same way as _ReadInitData, but into a local value, so alarmEn and the
            // other fields keep their older values.
            ushort tempEn = (ushort)vBuff[1];
            tempEn |= (ushort)(vBuff[0] << 8);
            checkBoxVolt1AlarmEn.Checked = ((tempEn & 0x0001) != 0);
            checkBoxVolt2AlarmEn.Checked = ((tempEn & 0x0002) != 0);
            checkBoxCst1AlarmEn.Checked = ((tempEn & 0x0004) != 0);
            checkBoxCst2AlarmEn.Checked = ((tempEn & 0x0008) != 0);
            checkBoxCst3AlarmEn.Checked = ((tempEn & 0x0010) != 0);
            checkBoxCst4AlarmEn.Checked = ((tempEn & 0x0020) != 0);
            checkBoxCst5AlarmEn.Checked = ((tempEn & 0x0040) != 0);
            checkBoxCst6AlarmEn.Checked = ((tempEn & 0x0080) != 0);

            tempEn = (ushort)vBuff[3];
            tempEn |= (ushort)(vBuff[2] << 8);
            float voltthre = 0.1f * tempEn;
            figureTextBoxVoltOverThre.Text = string.Format("{0}", voltthre);

            tempEn = (ushort)vBuff[5];
            tempEn |= (ushort)(vBuff[4] << 8);
            voltthre = 0.1f * tempEn;
            figureTextBoxVoltLowerThre.Text = string.Format("{0}", voltthre);

            tempEn = (ushort)vBuff[7];
            tempEn |= (ushort)(vBuff[6] << 8);
            voltthre = 0.1f * tempEn;
            figureTextBoxCurrentOverThre.Text = string.Format("{0}", voltthre);

            tempEn = (ushort)vBuff[9];
            tempEn |= (ushort)(vBuff[8] << 8);
            checkBoxCst1En.Checked = ((tempEn & 0x0001) != 0);
            checkBoxCst2En.Checked = ((tempEn & 0x0002) != 0);
            checkBoxCst3En.Checked = ((tempEn & 0x0004) != 0);
            checkBoxCst4En.Checked = ((tempEn & 0x0008) != 0);
            checkBoxCst5En.Checked = ((tempEn & 0x0010) != 0);
            checkBoxCst6En.Checked = ((tempEn & 0x0020) != 0);
        }

        /// <summary>
        /// BeginInvoke queues the update and returns at once, so this may be called from a worker
        /// thread. The control's handle must already exist. The lambda captures status and dac, so
        /// the values shown are the ones passed in.
        /// </summary>
        public void InputStatus(FinalDriverStatus status, UInt16 dac)
        {
            BeginInvoke(new Action(() =>
            {
                labelDac.Text = string.Format("{0}",dac);
                // The lamp turns on (red, per the designer settings) if either the over-current
                // flag or the abnormal flag is set.
                RoundLampCst1.Status = status.Cst1CurrentOverAlarmFlag || status.Cst1CurrentAbnormalAlarmFlag;
                RoundLampCst2.Status = status.Cst2CurrentOverAlarmFlag || status.Cst2CurrentAbnormalAlarmFlag;
                RoundLampCst3.Status = status.Cst3CurrentOverAlarmFlag || status.Cst3CurrentAbnormalAlarmFlag;
                RoundLampCst4.Status = status.Cst4CurrentOverAlarmFlag || status.Cst4CurrentAbnormalAlarmFlag;
                RoundLampCst5.Status = status.Cst5CurrentOverAlarmFlag || status.Cst5CurrentAbnormalAlarmFlag;
                RoundLampCst6.Status = status.Cst6CurrentOverAlarmFlag || status.Cst6CurrentAbnormalAlarmFlag;
                // Each supply lamp combines its over-voltage and under-voltage flags.
                RoundLampPw1.Status = status.Power1VoltOverAlarmFlag || status.Power1VoltLowerAlarmFlag;
                RoundLampPw2.Status = status.Power2VoltOverAlarmFlag || status.Power2VoltLowerAlarmFlag;

                labelCst1Current.Text = string.Format("{0}", status.FinalDriverCst1);
                labelCst2Current.Text = string.Format("{0}", status.FinalDriverCst2);
                labelCst3Current.Text = string.Format("{0}", status.FinalDriverCst3);
                labelCst4Current.Text = string.Format("{0}", status.FinalDriverCst4);
                labelCst5Current.Text = string.Format("{0}", status.FinalDriverCst5);
                labelCst6Current.Text = string.Format("{0}", status.FinalDriverCst6);
                labelPw1Volt.Text = string.Format("{0}", status.FinalDriverPower1Volt);
                labelPw2Volt.Text = string.Format("{0}", status.FinalDriverPower2Volt);
            }));
        }

        /// <summary>
        /// Builds the buffer in the same layout that the read methods decode. Every text box is
        /// parsed before the write, so one bad entry aborts the whole apply and nothing is sent.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] vBuff = new byte[10];
            ushort enFlags = 0;
            if (checkBoxVolt1AlarmEn.Checked)
                enFlags |= 0x0001;
            if (checkBoxVolt2AlarmEn.Checked)
                enFlags |= 0x0002;
            if (checkBoxCst1AlarmEn.Checked)
                enFlags |= 0x0004;
            if (checkBoxCst2AlarmEn.Checked)
                enFlags |= 0x0008;
            if (checkBoxCst3AlarmEn.Checked)
                enFlags |= 0x0010;
            if (checkBoxCst4AlarmEn.Checked)
                enFlags |= 0x0020;
            if (checkBoxCst5AlarmEn.Checked)
                enFlags |= 0x0040;
            if (checkBoxCst6AlarmEn.Checked)
                enFlags |= 0x0080;

            // The high byte goes into the even index, which mirrors the decoding on read.
            vBuff[1] = (Byte)(enFlags & 0xFF);
            vBuff[0] = (Byte)(enFlags >> 8);

            float voltthre;
            try
            {
                voltthre = Single.Parse(figureTextBoxVoltOverThre.Text);
                // enFlags is reused here to hold the raw threshold. The cast truncates: "12.34"
                // gives 123.4, which becomes 123, and the device then reports 12.3.
                enFlags = checked((ushort)(voltthre * 10));
            }
            catch
            {
                MessageBox.Show("请输入正确的过压报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            vBuff[3] = (Byte)(enFlags & 0xFF);
            vBuff[2] = (Byte)(enFlags >> 8);

            try
            {
                voltthre = Single.Parse(figureTextBoxVoltLowerThre.Text);
                enFlags = checked((ushort)(voltthre * 10));
            }
            catch
            {
                MessageBox.Show("请输入正确的低压报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            vBuff[5] = (Byte)(enFlags & 0xFF);
            vBuff[4] = (Byte)(enFlags >> 8);

            try
            {
                voltthre = Single.Parse(figureTextBoxCurrentOverThre.Text);
                enFlags = checked((ushort)(voltthre * 10));
            }
            catch
            {
                MessageBox.Show("请输入正确的过流报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            vBuff[7] = (Byte)(enFlags & 0xFF);
            vBuff[6] = (Byte)(enFlags >> 8);

            // Must be cleared here, because enFlags still holds the over-current raw value from
            // the step above.
            enFlags = 0;
            if (checkBoxCst1En.Checked)
                enFlags |= 0x0001;
            if (checkBoxCst2En.Checked)
                enFlags |= 0x0002;
            if (checkBoxCst3En.Checked)
                enFlags |= 0x0004;
            if (checkBoxCst4En.Checked)
                enFlags |= 0x0008;
            if (checkBoxCst5En.Checked)
                enFlags |= 0x0010;
            if (checkBoxCst6En.Checked)
                enFlags |= 0x0020;

            vBuff[9] = (Byte)(enFlags & 0xFF);
            vBuff[8] = (Byte)(enFlags >> 8);

            // A single write with no retry. On failure the controls keep the user's edits, and the
            // device is left unchanged as far as this panel knows.
            if (CommInterface.Write(DevAddr, 0x8FF, vBuff, 10) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("配置应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rereads the block so the display shows the stored values, including any thresholds
            // truncated by the tenths conversion.
            Init();
        }
    }
}
