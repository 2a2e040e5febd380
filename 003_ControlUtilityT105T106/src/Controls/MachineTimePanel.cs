/*
 * Frensh reads six bytes from MachineTimeCommAddr into a buffer that persists between calls.
 * ShowData formats whatever that buffer holds onto the label on the UI thread, or shows a grey
 * dash when ConnetedStatus is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    public partial class MachineTimePanel : UserControl
    {
        public bool ConnetedStatus { get; set; }

        public UInt16 MachineTimeCommAddr { get; set; }

        public ReadByteArray ReadBytesDelegate;

        /// <summary>
        /// ShowData reads these bytes as the years after 2000, month, day, hour, minute and second,
        /// each padded to two digits.
        /// </summary>
        byte[] machineTime = new byte[6];

        public MachineTimePanel()
        {
            InitializeComponent();
        }

        public void ShowData()
        {
            // Invoke runs the update on the UI thread and blocks until it is done, so a worker
            // thread can call this.
            this.Invoke(new Action(() =>
            {
                if (ConnetedStatus)
                {
                    labelTime.BackColor = Color.White;
                    labelTime.Text = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        machineTime[0], machineTime[1], machineTime[2], machineTime[3], machineTime[4], machineTime[5]);
                }
                else
                {
                    labelTime.BackColor = Color.LightGray;
                    labelTime.Text = "-";
                }
            }));
        }

        /// <summary>
        /// Any result other than NoError returns false.
        /// </summary>
        public bool Frensh()
        {
            if (ReadBytesDelegate(MachineTimeCommAddr, machineTime, 6) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }

        public String GetMachineTime()
        {
            // Returns the label text, so the value comes from the last ShowData call and is "-"
            // while disconnected.
            return labelTime.Text;
        }
    }
}
