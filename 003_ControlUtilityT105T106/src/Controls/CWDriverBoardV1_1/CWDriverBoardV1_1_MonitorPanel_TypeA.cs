/*
 * Reads a fixed 26-byte big-endian block from the driver board through a caller-supplied delegate,
 * decodes it into counters, a 32-bit alarm word and tenths-scaled readings, then shows them on the
 * labels and alarm lamps. DriverMonitorCommAddr and ReadBytesDelegate must be set before Frensh is
 * called, and each refresh needs a new call. Decoded values sit in one struct field that the UI
 * update reads afterwards.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
namespace ControlUtility_T105_T106.Controls.CWDriverBoardV1_1 {
    public partial class CWDriverBoardV1_1_MonitorPanel_TypeA : UserControl {
        /// <summary>
        /// Passed unchanged to the read delegate; nothing in this class sets it.
        /// </summary>
        public ushort DriverMonitorCommAddr { get; set; }
        /// <summary>
        /// Must be assigned before Frensh runs, or the call throws NullReferenceException; any
        /// result other than NoError skips the whole update.
        /// </summary>
        public ReadByteArray ReadBytesDelegate;
        /// <summary>
        /// Fields follow the buffer layout: three 16-bit counters in bytes 0–5, the alarm word in
        /// 6–9, then eight 16-bit readings in 10–25.
        /// </summary>
        struct DriverMonitorData {
            public UInt16 ConCommErrCout;//通信错误计数
            public UInt16 TotalCommErrCount;//总通信错误计数
            public UInt16 TotalCommCount;//总通信计数
            public UInt32 AlarmFlag;
            public Single DriverVolt1;//驱动电压1
            public Single DriverVolt2;//驱动电压2
            public Single DriverCurrent1;//驱动电流1
            public Single DriverCurrent2;//驱动电流2
            public Single DriverCurrent3;//驱动电流3
            public Single DriverCurrent4;//驱动电流4
            public Single DriverCurrent5;//驱动电流5
            public Single DriverCurrent6;//驱动电流6
        }
        /// <summary>
        /// After a failed read it keeps the previous values, so the panel goes on showing the last
        /// good data.
        /// </summary>
        private DriverMonitorData driverMonitorData;
        public CWDriverBoardV1_1_MonitorPanel_TypeA() {
            InitializeComponent();

        }
        public void Frensh() {
            byte[] buf = new byte[26];
            //读取驱动监控数据
            if (ReadBytesDelegate(DriverMonitorCommAddr, buf, 26) != CommProtocolErrorCode.NoError) return;
            // Each 16-bit field is high byte first: bytes 0x01, 0x02 give 258.
            driverMonitorData.ConCommErrCout = (ushort)(buf[1] + (buf[0] << 8));
            driverMonitorData.TotalCommErrCount = (ushort)(buf[3] + (buf[2] << 8));
            driverMonitorData.TotalCommCount = (ushort)(buf[5] + (buf[4] << 8));
            // The casts to UInt32 keep a top byte of 0x80 or more from passing through a negative
            // int; byte 6 becomes bits 24–31.
            driverMonitorData.AlarmFlag = (UInt32)(buf[9] + ((UInt32)buf[8] << 8) + ((UInt32)buf[7] << 16) + ((UInt32)buf[6] << 24));
            // Readings arrive in tenths: bytes 0x01, 0x2C give 300, stored as 30 and shown as
            // "30"; the range is 0 to 6553.5.
            driverMonitorData.DriverVolt1 = ((buf[11] + (buf[10] << 8))) / 10.0f;
            driverMonitorData.DriverVolt2 = ((buf[13] + (buf[12] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent1 = ((buf[15] + (buf[14] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent2 = ((buf[17] + (buf[16] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent3 = ((buf[19] + (buf[18] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent4 = ((buf[21] + (buf[20] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent5 = ((buf[23] + (buf[22] << 8))) / 10.0f;
            driverMonitorData.DriverCurrent6 = ((buf[25] + (buf[24] << 8))) / 10.0f;
            // Runs the updates on the control's UI thread and blocks the caller until they finish;
            // the control's handle must already exist.
            this.Invoke(new Action(() => {
                //显示驱动监控数据
                labelConCommErrCout.Text = string.Format("{0}", driverMonitorData.ConCommErrCout);
                labelTotalCommErrCount.Text = string.Format("{0}", driverMonitorData.TotalCommErrCount);
                labelTotalCommCount.Text = string.Format("{0}", driverMonitorData.TotalCommCount);
                labelDriverVolt1.Text = string.Format("{0}", driverMonitorData.DriverVolt1);
                labelDriverVolt2.Text = string.Format("{0}", driverMonitorData.DriverVolt2);
                labelDriverCurrent1.Text = string.Format("{0}", driverMonitorData.DriverCurrent1);
                labelDriverCurrent2.Text = string.Format("{0}", driverMonitorData.DriverCurrent2);
                labelDriverCurrent3.Text = string.Format("{0}", driverMonitorData.DriverCurrent3);
                labelDriverCurrent4.Text = string.Format("{0}", driverMonitorData.DriverCurrent4);
                labelDriverCurrent5.Text = string.Format("{0}", driverMonitorData.DriverCurrent5);
                labelDriverCurrent6.Text = string.Format("{0}", driverMonitorData.DriverCurrent6);
                //显示驱动监控故障信号
                alarmLampDriverVolt1Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 6)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 8)) != 0);
                // Each voltage lamp lights if either of its two bits is set: 6 or 8 for voltage 1,
                // 7 or 9 for voltage 2.
                alarmLampDriverVolt2Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 7)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 9)) != 0);
                // Current lamp n (1 to 6) uses bits 9+n and 15+n, so current 1 uses bits 10 and
                // 16; bits 0–5 and 22–31 light no lamp.
                alarmLampDriverCurrent1Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 10)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 16)) != 0);
                alarmLampDriverCurrent2Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 11)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 17)) != 0);
                alarmLampDriverCurrent3Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 12)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 18)) != 0);
                alarmLampDriverCurrent4Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 13)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 19)) != 0);
                alarmLampDriverCurrent5Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 14)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 20)) != 0);
                alarmLampDriverCurrent6Err.AlarmStatus = ((driverMonitorData.AlarmFlag & (1 << 15)) != 0) || ((driverMonitorData.AlarmFlag & (1 << 21)) != 0);

            }));
        }
    }
}
