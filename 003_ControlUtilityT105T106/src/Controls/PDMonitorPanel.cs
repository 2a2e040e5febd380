/*
 * Frensh reads three two-byte big-endian values from three configurable addresses into private
 * fields. ShowData then writes those fields onto labels on the UI thread. When ConnetedStatus is
 * false it shows grey dashes instead. The values are displayed as raw unsigned numbers with no
 * scaling, so their units depend on what the device stores at each address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    public partial class PDMonitorPanel : UserControl
    {
        private UInt16 pdaVolt;
        public UInt16 PDAVoltAddr { get; set; }

        private UInt16 pwpdVolt;
        public UInt16 PWPDVoltAddr { get; set; }

        private UInt16 laserPower;
        public UInt16 LaserPowerAddr { get; set; }

        public bool ConnetedStatus { get; set; }

        public ReadByteArray ReadBytesDelegate;

        public PDMonitorPanel()
        {
            InitializeComponent();
        }

        public void ShowData()
        {
            // Invoke runs the update on the UI thread and blocks until it finishes, so a polling
            // thread can call ShowData.
            this.Invoke(new Action(() =>
            {
                if (ConnetedStatus)
                {
                    labelPDAVolt.BackColor = Color.White;
                    labelPDAVolt.Text = string.Format("{0}", pdaVolt);
                    labelPDPowVolt.BackColor = Color.White;
                    labelPDPowVolt.Text = string.Format("{0}", pwpdVolt);
                    labelLaserPower.BackColor = Color.White;
                    labelLaserPower.Text = string.Format("{0}", laserPower);
                }
                else
                {
                    labelPDAVolt.Text = "-";
                    labelPDAVolt.BackColor = Color.LightGray;
                    labelPDPowVolt.BackColor = Color.LightGray;
                    labelPDPowVolt.Text = "-";
                    labelLaserPower.BackColor = Color.LightGray;
                    labelLaserPower.Text = "-";
                }
            }));
        }

        public bool Frensh()
        {
            // One buffer serves all three reads, so each value is decoded before the next read
            // reuses the buffer.
            byte[] data = new byte[2];
            // The method stops at the first failed read. Fields decoded before the failure are
            // already updated and later fields keep their old values, so a false result can leave
            // a mix of new and old data.
            if (ReadBytesDelegate(PDAVoltAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }

            // The high byte comes first, so 0x01, 0x2C gives 300.
            pdaVolt = (UInt16)((data[0] << 8) + data[1]);

            if (ReadBytesDelegate(PWPDVoltAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }

            pwpdVolt = (UInt16)((data[0] << 8) + data[1]);

            if (ReadBytesDelegate(LaserPowerAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }

            laserPower = (UInt16)((data[0] << 8) + data[1]);
            return true;
        }
    }
}
