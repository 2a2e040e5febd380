/*
 * Reads the interface byte at 0x2D00 and shows whether each of the EN, PWM, power and red-light
 * signals is under external or internal control. Bits 0x01, 0x02, 0x04 and 0x08 map to those four
 * signals: a clear bit selects the Lpt (external) button and a set bit the Serial (internal) one.
 * ReadInitData must run before FrenshInitData, which only copies the cached byte to the radio
 * buttons. Apply first checks the laser status at 0x0900 and refuses the change while the relevant
 * status bit is set.
 */
using FentaRen;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.UserControls
{
    public partial class InterfaceControlPannel : AlbeLioUserControl
    {
        /// <summary>
        /// Cached copy of register 0x2D00, shared by the read, display and apply steps.
        /// </summary>
        byte interfaceSet = new byte();

        public InterfaceControlPannel()
        {
            InitializeComponent();

        }
        public bool ReadInitData()
        {
            // Up to three attempts, stopping at the first OK; false is returned only when all
            // three fail.
            if (CommInterface.Read(0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }

        public void FrenshInitData()
        {
            // The two buttons of each pair get opposite states, so exactly one is checked per
            // signal; for example, 0x05 shows EN and power internal, PWM and red external.
            radioButtonEnLpt.Checked = ((interfaceSet & 0x01) == 0);
            radioButtonPwmLpt.Checked = ((interfaceSet & 0x02) == 0);
            radioButtonPowerLpt.Checked = ((interfaceSet & 0x04) == 0);
            radioButtonRedLpt.Checked = ((interfaceSet & 0x08) == 0);

            radioButtonEnSerial.Checked = (!((interfaceSet & 0x01) == 0));
            radioButtonPwmSerial.Checked = (!((interfaceSet & 0x02) == 0));
            radioButtonPowerSerial.Checked = (!((interfaceSet & 0x04) == 0));
            radioButtonRedSerial.Checked = (!((interfaceSet & 0x08) == 0));

        }

        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            byte laserStatus; //激光器状态

            // 读取激光器状态
            if ((CommInterface.Read(0x0900, out laserStatus) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0900, out laserStatus) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0900, out laserStatus) != CommProtocolErrorCode.NoError))
            {
                MessageBoxEx.Show(this.Parent, "读取激光器状态失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Firmware with main version at most 1 and sub version below 4 (such as 1.3) is
            // blocked by status bit 0x01, meaning ready; all other versions (1.4, 2.0) are blocked
            // by bit 0x08, meaning emitting.
            if (this.MainSoftwareVersion <= 1 && this.SubSoftwareVersion < 4)
            {
                if ((laserStatus & 0x01) != 0)
                {
                    MessageBoxEx.Show(this.Parent, "激光器准备状态禁止切换控制模式，请先控制激光器退出准备状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            else if (((laserStatus & 0x08) != 0))
            {
                MessageBoxEx.Show(this.Parent, "激光器出光状态禁止切换控制模式，请先控制激光器退出出光状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rebuilt from zero, so bits above 0x08 are always written as 0; for example, EN and
            // power external with PWM and red internal gives 0x02 | 0x08 = 0x0A.
            interfaceSet = 0;
            interfaceSet |= (byte)((radioButtonEnLpt.Checked == true) ? 0 : 0x01);
            interfaceSet |= (byte)((radioButtonPwmLpt.Checked == true) ? 0 : 0x02);
            interfaceSet |= (byte)((radioButtonPowerLpt.Checked == true) ? 0 : 0x04);
            interfaceSet |= (byte)((radioButtonRedLpt.Checked == true) ? 0 : 0x08);
            if (CommInterface.Write(0x2D00, interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Write(0x2D00, interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Write(0x2D00, interfaceSet) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "接口设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the value back from the device and redraws the buttons from it.
            if (!ReadInitData())
            {
                MessageBoxEx.Show(this.Parent, "读取接口设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrenshInitData();

        }
    }
}
