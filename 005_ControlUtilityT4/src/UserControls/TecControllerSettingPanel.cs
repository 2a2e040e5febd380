/*
 * Shows and edits an 8-byte settings block of a temperature controller through read and write
 * delegates that the caller supplies. ReadParameter decodes the block into the struct and then
 * updates the controls on the UI thread. The apply handler builds the same byte layout from the
 * controls, writes it and, if the write succeeds, reads it back. Set the address and both
 * delegates before either path runs.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class TecControllerSettingPanel : UserControl
    {
        public ushort TecControllerSettingCommAddr { get; set; }

        public delegate CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);
        /// <summary>
        /// Invoking this delegate while it is unassigned throws NullReferenceException, and so does
        /// ReadBytesDelegate.
        /// </summary>
        public WriteBytes WriteBytesDelegate;

        public delegate CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public ReadBytes ReadBytesDelegate;

        /// <summary>
        /// The fields follow block order: bytes 0–3 hold the flags and channel count, and bytes 4–5
        /// and 6–7 hold the two setpoints in hundredths.
        /// </summary>
        struct TecControllerSetting
        {
            public byte TecControllerCommEn;
            public byte TecControllerCommAlarmEn;
            public byte TecControllerCommChNum;
            public byte TecControllerAlarmEn;
            public Int16 TecControllerSV1;
            public Int16 TecControllerSV2;
        }

        /// <summary>
        /// Changed only after a successful read, so it holds the last values the device returned.
        /// </summary>
        private TecControllerSetting tecControllerSetting;

        public TecControllerSettingPanel()
        {
            InitializeComponent();
        }

        public void ReadParameter()
        {
            byte[] data = new byte[8];
            // A failed read leaves the struct and the controls unchanged.
            if (ReadBytesDelegate.Invoke(TecControllerSettingCommAddr, data, 8) == CommProtocolErrorCode.NoError)
            {
                tecControllerSetting.TecControllerCommEn = data[0];
                tecControllerSetting.TecControllerCommAlarmEn = data[1];
                tecControllerSetting.TecControllerCommChNum = data[2];
                tecControllerSetting.TecControllerAlarmEn = data[3];
                // The high byte comes first. Bytes 0x09,0xF6 give 2550, which shows as 25.5; bytes
                // 0xFF,0x38 give 65336, which the cast turns into -200, shown as -2.
                tecControllerSetting.TecControllerSV1 = (Int16)((data[4] << 8) + data[5]);
                tecControllerSetting.TecControllerSV2 = (Int16)((data[6] << 8) + data[7]);

                // Invoke runs the update on the control's UI thread, so ReadParameter can be
                // called from another thread.
                this.Invoke(new Action(() =>
                {
                    checkBoxCommEn.Checked = tecControllerSetting.TecControllerCommEn == 0 ? false : true;
                    checkBoxCommAlarmEn.Checked = tecControllerSetting.TecControllerCommAlarmEn == 0 ? false : true;
                    checkBoxAlarmEn.Checked = tecControllerSetting.TecControllerAlarmEn == 0 ? false : true;
                    integerInputBoxChNum.Text = string.Format("{0}", tecControllerSetting.TecControllerCommChNum);
                    figureTextBoxTempSet1.Text = string.Format("{0}", tecControllerSetting.TecControllerSV1 / 100.0f);
                    figureTextBoxTempSet2.Text = string.Format("{0}", tecControllerSetting.TecControllerSV2 / 100.0f );
                }));
            }
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            // Byte 2 is filled only after it parses. Any parse failure shows an error and returns
            // before anything is written.
            byte[] data = new byte[8];
            data[0] = (byte)(checkBoxCommEn.Checked == true ? 1 : 0);
            data[1] = (byte)(checkBoxCommAlarmEn.Checked == true ? 1 : 0);
            data[3] = (byte)(checkBoxAlarmEn.Checked == true ? 1 : 0);
            try
            {
                // Byte.Parse throws on empty text, on text that is not a number, or on a value
                // above 255.
                data[2] = Byte.Parse(integerInputBoxChNum.Text);
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的通道数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float sv1 = float.Parse(figureTextBoxTempSet1.Text);
                sv1 = (float)Math.Round(sv1 * 100);
                // Example: 25.5 becomes 2550, which is 0x09F6, so byte 4 is 0x09 and byte 5 is
                // 0xF6.
                data[4] = (byte)((Int16)sv1 >> 8);
                data[5] = (byte)(Int16)sv1;

            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                float sv2 = float.Parse(figureTextBoxTempSet2.Text);
                sv2 = (float)Math.Round(sv2 * 100);
                data[6] = (byte)((Int16)sv2 >> 8);
                data[7] = (byte)(Int16)sv2;
            }
            catch
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (WriteBytesDelegate.Invoke(TecControllerSettingCommAddr, data, 8) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // The read-back replaces the user's text with the values the device holds.
                ReadParameter();
            }
        }
    }
}
