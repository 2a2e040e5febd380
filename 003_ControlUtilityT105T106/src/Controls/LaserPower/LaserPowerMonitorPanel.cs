/*
 * Polls a 16-byte status block from the laser power driver and renders it on the panel's labels
 * and alarm lamps. Frensh fills a shared buffer through the caller-supplied read delegate, and
 * ShowData later reads that same buffer, so each poll is expected to call Frensh before ShowData.
 * The caller sets ConnetedStatus, which decides whether ShowData decodes the buffer or greys
 * everything out. Every value is a big-endian 16-bit pair taken from fixed offsets in the buffer.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary;
using CommunicationProtocol = CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls.LaserPower
{
    public partial class LaserPowerMonitorPanel : UserControl
    {
        /// <summary>
        /// Must be assigned before Frensh is called, because Frensh invokes it without checking.
        /// </summary>
        public ReadByteArray ReadBytesDelegate ;
        /// <summary>
        /// Written by Frensh and read by ShowData. Bytes 2n and 2n+1 hold the high and low byte of
        /// word n.
        /// </summary>
        private byte[] _buff = new byte[16];
        public LaserPowerMonitorPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller, and only read by ShowData to choose between decoding the buffer and
        /// the greyed-out state.
        /// </summary>
        public bool ConnetedStatus { get; set; }

        public void ShowData()
        {
            // Invoke runs the body on the control's UI thread and blocks until it finishes, so
            // ShowData can be called from a polling thread.
            this.Invoke((Action)delegate
            {
                if (ConnetedStatus)
                {
                    // For example, bytes 6 and 7 of 0x01 and 0x09 give 1×256+9 = 265 = 0x0109.
                    var iStatus = (ushort)(_buff[6] * 256 + _buff[7]);
                    var iStatus2 = (ushort)(_buff[0] * 256 + _buff[1]);

                    labelConCommErrCout.BackColor = System.Drawing.Color.White;
                    labelTotalCommErrCount.BackColor = System.Drawing.Color.White;
                    labelTotalCommCount.BackColor = System.Drawing.Color.White;
                    labelStatusCode.BackColor = System.Drawing.Color.White;
                    labelOutputVolt.BackColor = System.Drawing.Color.White;
                    labelOutputCurrent.BackColor = System.Drawing.Color.White;
                    labelDriverTemp.BackColor = System.Drawing.Color.White;
                    labelDaVolt.BackColor = System.Drawing.Color.White;

                    labelConCommErrCout.Text = string.Format("{0}", iStatus2);
                    labelTotalCommErrCount.Text = string.Format("{0}", (ushort)(_buff[2] * 256 + _buff[3]));
                    labelTotalCommCount.Text = string.Format("{0}", (ushort)(_buff[4] * 256 + _buff[5]));
                    labelStatusCode.Text = string.Format("{0}", iStatus);
                    // Voltage, current and DA voltage arrive in hundredths: bytes 0x04 and 0xD2
                    // give 1234, which is shown as 12.34.
                    labelOutputVolt.Text = string.Format("{0}", ((_buff[8] << 8) + (_buff[9])) / 100f);
                    labelOutputCurrent.Text = string.Format("{0}", ((_buff[10] << 8) + (_buff[11])) / 100f);
                    // Unlike the neighbouring values, temperature is shown unscaled.
                    labelDriverTemp.Text = string.Format("{0}", (float)((_buff[12] << 8) + (_buff[13])));
                    labelDaVolt.Text = string.Format("{0}", ((_buff[14] << 8) + (_buff[15])) / 100f);

                    // The lamp lights once the communication error count reaches 16.
                    alarmLampCommErr.AlarmStatus = iStatus2 > 15;
                    // Bits 0 to 2 use inverted sense, so their lamps light when the bit is clear.
                    // With 0x0109, lamp 0 stays off and lamps 1 and 2 light.
                    alarmLampDriverStatusBit0.AlarmStatus = ((iStatus & 0x0001) == 0);//开机状态
                    alarmLampDriverStatusBit1.AlarmStatus = ((iStatus & 0x0002) == 0);
                    alarmLampDriverStatusBit2.AlarmStatus = ((iStatus & 0x0004) == 0);
                    // From bit 3 upward, a set bit lights its lamp. With 0x0109, lamps 3 and 8
                    // light.
                    alarmLampDriverStatusBit3.AlarmStatus = !((iStatus & 0x0008) == 0);
                    alarmLampDriverStatusBit4.AlarmStatus = !((iStatus & 0x0010) == 0);
                    alarmLampDriverStatusBit5.AlarmStatus = !((iStatus & 0x0020) == 0);
                    alarmLampDriverStatusBit6.AlarmStatus = !((iStatus & 0x0040) == 0);
                    alarmLampDriverStatusBit7.AlarmStatus = !((iStatus & 0x0080) == 0);
                    alarmLampDriverStatusBit8.AlarmStatus = !((iStatus & 0x0100) == 0);//EEP错误
                    alarmLampDriverStatusBit9.AlarmStatus = !((iStatus & 0x0200) == 0);
                }
                else
                {
                    // When disconnected, no decoding happens. Fields show "-" and every lamp is
                    // cleared, whatever _buff still holds.
                    labelConCommErrCout.BackColor = System.Drawing.Color.LightGray;
                    labelTotalCommErrCount.BackColor = System.Drawing.Color.LightGray;
                    labelTotalCommCount.BackColor = System.Drawing.Color.LightGray;
                    labelStatusCode.BackColor = System.Drawing.Color.LightGray;
                    labelOutputVolt.BackColor = System.Drawing.Color.LightGray;
                    labelOutputCurrent.BackColor = System.Drawing.Color.LightGray;
                    labelDriverTemp.BackColor = System.Drawing.Color.LightGray;
                    labelDaVolt.BackColor = System.Drawing.Color.LightGray;

                    labelConCommErrCout.Text = "-";
                    labelTotalCommErrCount.Text = "-";
                    labelTotalCommCount.Text = "-";
                    labelStatusCode.Text = "-";
                    labelOutputVolt.Text = "-";
                    labelOutputCurrent.Text = "-";
                    labelDriverTemp.Text = "-";
                    labelDaVolt.Text = "-";

                    alarmLampCommErr.AlarmStatus = false;
                    alarmLampDriverStatusBit0.AlarmStatus = false;
                    alarmLampDriverStatusBit1.AlarmStatus = false;
                    alarmLampDriverStatusBit2.AlarmStatus = false;
                    alarmLampDriverStatusBit3.AlarmStatus = false;
                    alarmLampDriverStatusBit4.AlarmStatus = false;
                    alarmLampDriverStatusBit5.AlarmStatus = false;
                    alarmLampDriverStatusBit6.AlarmStatus = false;
                    alarmLampDriverStatusBit7.AlarmStatus = false;
                    alarmLampDriverStatusBit8.AlarmStatus = false;
                    alarmLampDriverStatusBit9.AlarmStatus = false;
                }
            });
        }

        public bool Frensh()
        {
            // Reads 16 bytes into _buff and reports true only when the delegate returns NoError.
            if (ReadBytesDelegate(0x7FF, _buff, 16) != CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }
    }
}
