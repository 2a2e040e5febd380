/*
 * Shows and edits five alarm-enable bits in the two-byte register at 0xc01. Init reads the
 * register and turns bits into checkbox states. Apply reads the register again, changes only those
 * five bits and writes it back, then calls Init so the boxes show what the device now holds. Both
 * delegates must be assigned before either method runs.
 */
using System;
using System.Windows.Forms;

using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class MiscAlarmSettingPanel : UserControl
    {
        public MiscAlarmSettingPanel()
        {
            InitializeComponent();
        }

        public void Init()
        {
            byte[] data = new byte[2];
            if (ReadBytesDelegate(0xc01, data, 2) != CommProtocolErrorCode.NoError)
            {
                System.Windows.Forms.MessageBox.Show("读取报警使能参数失败！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // Bit map: data[1] 0x80 is emergency stop, 0x40 QBH and 0x20 water flow; data[0] 0x10
            // and 0x20 are interlocks 1 and 2.
            checkBoxStop.Checked = ((data[1] & 0x80) == 0) ? false : true;
            checkBoxQbh.Checked = ((data[1] & 0x40) == 0) ? false : true;
            checkBoxWater.Checked = ((data[1] & 0x20) == 0) ? false : true;
            checkBoxLock1.Checked = ((data[0] & 0x10) == 0) ? false : true;
            checkBoxLock2.Checked = ((data[0] & 0x20) == 0) ? false : true;
        }



        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            // The register is read first so the bits this panel does not show keep their device
            // values, and nothing is written if that read fails.
            if (this.ReadBytesDelegate(0xc01, data, 2) != CommProtocolErrorCode.NoError)
            {
                System.Windows.Forms.MessageBox.Show("读取报警使能参数失败！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Each clear mask is the inverse of its set bit, so only that bit changes: data[1] =
            // 0xC5 with stop unchecked becomes 0x45.
            if (checkBoxStop.Checked) data[1] |= 0x80; else data[1] &= 0x7f;
            if (checkBoxQbh.Checked) data[1] |= 0x40; else data[1] &= 0xbf;
            if (checkBoxWater.Checked) data[1] |= 0x20; else data[1] &= 0xdf;
            if (checkBoxLock1.Checked) data[0] |= 0x10; else data[0] &= 0xef;
            if (checkBoxLock2.Checked) data[0] |= 0x20; else data[0] &= 0xdf;

            if(WriteBytesDelegate(0xc01, data, 2)!=CommProtocolErrorCode.NoError)
            {
                System.Windows.Forms.MessageBox.Show("参数应用失败！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Re-reading shows the state the device accepted.
            Init();
        }
    }
}
