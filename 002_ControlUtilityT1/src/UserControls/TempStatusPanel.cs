/*
 * Reads a 20-byte status block from the device, keeps an alarm bit mask and nine temperatures from
 * it, and then shows them in nine read-only text boxes and nine alarm lamps. ReadStatus fills
 * tempAlarmStatus and Temps, and FrenshUI only reads them, so call ReadStatus first and then
 * FrenshUI. CommInterface must be assigned before ReadStatus runs. When ConnectStatus is false,
 * FrenshUI ignores the stored values.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;


namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// 温度状态面板：读取并显示9路温度值及其报警状态。
    /// </summary>
    public partial class TempStatusPanel : UserControl
    {

        public ICommProtocol CommInterface { get; set; }
        public bool ConnectStatus { get; set; }

        /// <summary>
        /// Bit n (0 to 8) is the alarm flag for temperature n+1. Bits 9 to 15 are never read.
        /// </summary>
        private ushort tempAlarmStatus;
        /// <summary>
        /// Holds degrees (raw tenths divided by 10). Index i is shown in textBoxTemp(i+1).
        /// </summary>
        private float[] Temps = new float[9];

        /// <summary>
        /// 构建函数
        /// </summary>
        public TempStatusPanel()
        {
            InitializeComponent();
        }
        public bool ReadStatus()
        {
            Byte[] DataBytes = new byte[20];
            // The block is a 2-byte alarm word followed by nine 2-byte temperatures. On any error
            // it returns before writing a field, so the values from the last good read stay in
            // place.
            if (CommInterface.Read(0x5FF, DataBytes, 20) != CommProtocolErrorCode.NoError) return false;
            int i;
            short SiData;
            // In this branch the first byte of each pair is the low byte. In the else branch the
            // first byte is the high byte.
            if (CommInterface.EdianMode == EdianMode.LittleEndian)
            {
                tempAlarmStatus = DataBytes[0];
                tempAlarmStatus += (ushort)(DataBytes[1] << 8);
                for (i = 0; i < 9; i++)
                {
                    SiData = DataBytes[2 + 2 * i];
                    // The sum wraps to a signed 16-bit value, so readings can be negative. For
                    // example, bytes 0xF6, 0xFF give 246 + (-256) = -10, shown as -1.0, and bytes
                    // 0xE2, 0x04 give 1250, shown as 125.0.
                    SiData += (short)(DataBytes[2 + 2 * i + 1] << 8);
                    Temps[i] = (float)SiData / 10;
                }
            }
            else
            {
                tempAlarmStatus = DataBytes[1];
                tempAlarmStatus += (ushort)(DataBytes[0] << 8);
                for (i = 0; i < 9; i++)
                {
                    SiData = DataBytes[2 + 2 * i + 1];
                    SiData += (short)(DataBytes[2 + 2 * i] << 8);
                    Temps[i] = (float)SiData / 10;
                }
            }
            return true;
        }
        public void FrenshUI()
        {
            if (ConnectStatus)
            {
                // Each lamp tests one bit of the mask. A mask of 0x0005 lights lamps 1 and 3 only.
                alarmLampTemp1Alarm.AlarmStatus = ((tempAlarmStatus & 0x0001) >> 0) != 0 ? true : false;
                alarmLampTemp2Alarm.AlarmStatus = ((tempAlarmStatus & 0x0002) >> 1) != 0 ? true : false;
                alarmLampTemp3Alarm.AlarmStatus = ((tempAlarmStatus & 0x0004) >> 2) != 0 ? true : false;
                alarmLampTemp4Alarm.AlarmStatus = ((tempAlarmStatus & 0x0008) >> 3) != 0 ? true : false;
                alarmLampTemp5Alarm.AlarmStatus = ((tempAlarmStatus & 0x0010) >> 4) != 0 ? true : false;
                alarmLampTemp6Alarm.AlarmStatus = ((tempAlarmStatus & 0x0020) >> 5) != 0 ? true : false;
                alarmLampTemp7Alarm.AlarmStatus = ((tempAlarmStatus & 0x0040) >> 6) != 0 ? true : false;
                alarmLampTemp8Alarm.AlarmStatus = ((tempAlarmStatus & 0x0080) >> 7) != 0 ? true : false;
                alarmLampTemp9Alarm.AlarmStatus = ((tempAlarmStatus & 0x0100) >> 8) != 0 ? true : false;

                // The "0.0" format shows one decimal, matching the tenths in the raw data.
                textBoxTemp1.Text = Temps[0].ToString("0.0");
                textBoxTemp2.Text = Temps[1].ToString("0.0");
                textBoxTemp3.Text = Temps[2].ToString("0.0");
                textBoxTemp4.Text = Temps[3].ToString("0.0");
                textBoxTemp5.Text = Temps[4].ToString("0.0");
                textBoxTemp6.Text = Temps[5].ToString("0.0");
                textBoxTemp7.Text = Temps[6].ToString("0.0");
                textBoxTemp8.Text = Temps[7].ToString("0.0");
                textBoxTemp9.Text = Temps[8].ToString("0.0");
            }
            else
            {
                // While disconnected, lamps are forced off and "?" replaces the numbers even if an
                // earlier read succeeded.
                alarmLampTemp1Alarm.AlarmStatus = false;
                alarmLampTemp2Alarm.AlarmStatus = false;
                alarmLampTemp3Alarm.AlarmStatus = false;
                alarmLampTemp4Alarm.AlarmStatus = false;
                alarmLampTemp5Alarm.AlarmStatus = false;
                alarmLampTemp6Alarm.AlarmStatus = false;
                alarmLampTemp7Alarm.AlarmStatus = false;
                alarmLampTemp8Alarm.AlarmStatus = false;
                alarmLampTemp9Alarm.AlarmStatus = false;

                textBoxTemp1.Text = "?";
                textBoxTemp2.Text = "?";
                textBoxTemp3.Text = "?";
                textBoxTemp4.Text = "?";
                textBoxTemp5.Text = "?";
                textBoxTemp6.Text = "?";
                textBoxTemp7.Text = "?";
                textBoxTemp8.Text = "?";
                textBoxTemp9.Text = "?";
            }
        }
    }
}
