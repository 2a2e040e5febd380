/*
 * Shows and edits a temperature controller's settings, which are held in one 16-byte block at
 * TecControllerSettingCommAddr on the device at DevAddr. _ReadInitData fetches the block and
 * unpacks it into the tecControllerSetting struct. _FrenshInitUI copies that struct into the
 * controls, so the panel only ever shows what the last successful read stored. buttonAply_Click
 * packs the controls back into the same byte layout and writes it, then calls ReadInitData on
 * success. Temperatures travel as big-endian 16-bit integers in hundredths of a degree.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class TecControllerSettingPanel : AlbeLioUserControl
    {
        #region Field

        /// <summary>
        /// Mirrors bytes 0 to 11 of the block; bytes 12 to 15 are not read, and the write path
        /// sends them as zero.
        /// </summary>
        struct TecControllerSetting
        {
            public byte TecControllerCommEn;
            public byte TecControllerCommAlarmEn;
            public byte TecControllerCommChNum;
            public byte TecControllerAlarmEn;
            public Int16 TecControllerSV1;
            public Int16 TecControllerSV2;
            public UInt16 TecControllerDevTemp1;
            public UInt16 TecControllerDevTemp2;
        }

        /// <summary>
        /// Holds the last block read and stays all zero until a read succeeds.
        /// </summary>
        private TecControllerSetting tecControllerSetting;

        #endregion

        #region Properties

        /// <summary>
        /// Register address used for both the 16-byte read and the 16-byte write.
        /// </summary>
        public UInt16 TecControllerSettingCommAddr { get; set; }

        #endregion

        #region Constructors

        public TecControllerSettingPanel()
        {
            this.InitializeComponent();
            // The deviation-limit rows are hidden, but their values are still loaded and still
            // parsed on apply, so they go back to the device as they were read.
            this.label5.Visible = false;
            this.figureTextBoxDevTemp1.Visible = false;
            this.label4.Visible = false;
            this.figureTextBoxDevTemp2.Visible = false;
        }

        #endregion

        #region Private Functions

        protected override bool _ReadInitData()
        {
            byte[] buffer = new byte[16];
            // Tries up to three reads; if all three fail it returns false and the struct keeps its
            // previous values.
            CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode errorCode = CommInterface.Read(DevAddr, TecControllerSettingCommAddr, buffer, 16);
            if (errorCode != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                errorCode = CommInterface.Read(DevAddr, TecControllerSettingCommAddr, buffer, 16);
                if (errorCode != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                {
                    errorCode = CommInterface.Read(DevAddr, TecControllerSettingCommAddr, buffer, 16);
                    if (errorCode != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
                        return false;
                }
            }
            this.tecControllerSetting.TecControllerCommEn = buffer[0];
            this.tecControllerSetting.TecControllerCommAlarmEn = buffer[1];
            // Byte 2 is the alarm enable and byte 3 the channel count; the write path uses the
            // same order.
            this.tecControllerSetting.TecControllerAlarmEn = buffer[2];
            this.tecControllerSetting.TecControllerCommChNum = buffer[3];
            // Big-endian signed: bytes 0x09,0xC4 give 2304+196 = 2500, shown as 25; bytes
            // 0xFF,0x38 give 65336, which the Int16 cast turns into -200, shown as -2.
            this.tecControllerSetting.TecControllerSV1 = (Int16)((buffer[4] << 8) + buffer[5]);
            this.tecControllerSetting.TecControllerSV2 = (Int16)((buffer[6] << 8) + buffer[7]);

            // Deviation limits are unsigned, so they never come out negative.
            this.tecControllerSetting.TecControllerDevTemp1 = (UInt16)((buffer[8] << 8) + buffer[9]);
            this.tecControllerSetting.TecControllerDevTemp2 = (UInt16)((buffer[10] << 8) + buffer[11]);
            return true;
        }

        protected override void _FrenshInitUI()
        {
            // Any nonzero byte counts as enabled.
            this.checkBoxCommEn.Checked = (this.tecControllerSetting.TecControllerCommEn == 0) ? false : true;
            this.checkBoxCommAlarmEn.Checked = (this.tecControllerSetting.TecControllerCommAlarmEn == 0) ? false : true;
            this.checkBoxAlarmEn.Checked = (this.tecControllerSetting.TecControllerAlarmEn == 0) ? false : true;
            this.integerInputBoxChNum.Text = string.Format("{0}", this.tecControllerSetting.TecControllerCommChNum);
            // Divides hundredths back into degrees, so 2500 becomes 25.
            this.figureTextBoxTempSet1.Text = string.Format("{0}", this.tecControllerSetting.TecControllerSV1 / 100.0f);
            this.figureTextBoxTempSet2.Text = string.Format("{0}", this.tecControllerSetting.TecControllerSV2 / 100.0f);
            this.figureTextBoxDevTemp1.Text = string.Format("{0}", this.tecControllerSetting.TecControllerDevTemp1 / 100.0f);
            this.figureTextBoxDevTemp2.Text = string.Format("{0}", this.tecControllerSetting.TecControllerDevTemp2 / 100.0f);
            base._FrenshInitUI();
        }
        #endregion
        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[16];
            buffer[0] = (byte)(this.checkBoxCommEn.Checked ? 1 : 0);
            buffer[1] = (byte)(this.checkBoxCommAlarmEn.Checked ? 1 : 0);
            buffer[2] = (byte)(this.checkBoxAlarmEn.Checked ? 1 : 0);
            try
            {
                // byte.Parse rejects text that is not a whole number from 0 to 255; each failed
                // field shows its own message and returns before anything is written.
                buffer[3] = byte.Parse(this.integerInputBoxChNum.Text);
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的通道数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float tecControllerSV = float.Parse(this.figureTextBoxTempSet1.Text);
                // For example, 25.5 becomes 2550, giving a high byte of 2550 >> 8 = 9 and a low
                // byte of 2550 - 2304 = 246; rounding to the nearest hundredth drops any finer
                // fraction.
                tecControllerSV = (float)Math.Round(tecControllerSV * 100.0f);
                buffer[4] = (byte)(((Int16)tecControllerSV) >> 8);
                buffer[5] = (byte)((Int16)tecControllerSV);
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float tecControllerSV = float.Parse(this.figureTextBoxTempSet2.Text);
                tecControllerSV = (float)Math.Round(tecControllerSV * 100.0f);
                buffer[6] = (byte)(((Int16)tecControllerSV) >> 8);
                buffer[7] = (byte)((Int16)tecControllerSV);
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float TecControllerDev = float.Parse(this.figureTextBoxDevTemp1.Text);
                TecControllerDev = (float)Math.Round(TecControllerDev * 100.0f);
                buffer[8] = (byte)(((Int16)TecControllerDev) >> 8);
                buffer[9] = (byte)((Int16)TecControllerDev);
                // Both limits share one try block, so a bad second value also stops the write
                // after the first one parsed.
                TecControllerDev = float.Parse(this.figureTextBoxDevTemp2.Text);
                TecControllerDev = (float)Math.Round(TecControllerDev * 100.0f);
                buffer[10] = (byte)(((Int16)TecControllerDev) >> 8);
                buffer[11] = (byte)((Int16)TecControllerDev);
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的偏差上限！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only reached once every field has parsed; if the write fails, the controls keep the
            // user's edits instead of being refreshed.
            if (this.CommInterface.Write(this.DevAddr, this.TecControllerSettingCommAddr, buffer, 16) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success this hands over to the base class's ReadInitData instead of
                // refreshing the controls from the edited values directly.
                this.ReadInitData();
            }
        }
    }
}
