/*
 * Control-interface selection (as the T108 panel): byte 0x2D00, bits 0x01 EN, 0x02 PWM, 0x04
 * power, 0x08 red light; a clear bit is external control (外控), a set bit internal (内控).
 * Apply reads the laser status (0x0900) first and refuses the switch while the laser emits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Keeps the byte read from 0x2D00, shows each of its four low bits as a choice between two
    /// radio buttons, and builds a new byte from those buttons when 应用 is pressed.
    /// </summary>
    public class InterfaceControlPannel : AlbeLioUserControl
    {
        /// <summary>
        /// Bit i of this byte belongs to row i of the two radio-button arrays: 0 is EN, 1 is PWM, 2
        /// is power, 3 is red light.
        /// </summary>
        private byte interfaceSet;
        /// <summary>
        /// radioButtonLpt holds the 外控 column at x 68, and radioButtonSerial holds the 内控 column at
        /// x 128.
        /// </summary>
        private RadioButton[] radioButtonLpt = new RadioButton[4];
        private RadioButton[] radioButtonSerial = new RadioButton[4];
        private Button buttonApply = new Button();

        public InterfaceControlPannel()
        {
            GroupBox groupBox = new GroupBox() { Text = "控制接口设置", Dock = DockStyle.Fill };
            string[] names = { "EN", "PWM", "功率", "红光" };
            groupBox.Controls.Add(new Label() { Text = "外控", Location = new Point(70, 16), AutoSize = true });
            groupBox.Controls.Add(new Label() { Text = "内控", Location = new Point(130, 16), AutoSize = true });
            for (int i = 0; i < 4; i++)
            {
                // Each row gets its own Panel because WinForms makes radio buttons that share a
                // container mutually exclusive. Without the panels, only one of all eight buttons
                // could be checked at a time.
                Panel row = new Panel();
                row.SetBounds(8, 32 + 21 * i, 180, 20);
                row.Controls.Add(new Label() { Text = names[i], Location = new Point(0, 3), AutoSize = true });
                radioButtonLpt[i] = new RadioButton() { Location = new Point(68, 2), Size = new Size(18, 16) };
                radioButtonSerial[i] = new RadioButton() { Location = new Point(128, 2), Size = new Size(18, 16) };
                row.Controls.Add(radioButtonLpt[i]);
                row.Controls.Add(radioButtonSerial[i]);
                groupBox.Controls.Add(row);
            }
            buttonApply.Text = "应用";
            buttonApply.SetBounds(200, 82, 75, 27);
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.Add(buttonApply);
            this.Controls.Add(groupBox);
            this.Size = new Size(288, 120);
        }

        protected override bool _ReadInitData()
        {
            // The && chain makes up to three attempts and stops at the first read that returns
            // NoError.
            if (CommInterface.Read(DevAddr, 0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2D00, out interfaceSet) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 4; i++)
            {
                // Example: interfaceSet 0x05 (bits 0 and 2 set) marks EN and power as 内控, and PWM
                // and red light as 外控.
                radioButtonLpt[i].Checked = (interfaceSet & (1 << i)) == 0;
                radioButtonSerial[i].Checked = (interfaceSet & (1 << i)) != 0;
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte laserStatus; //激光器状态

            // The laser status gets up to three read attempts. If all of them fail, nothing is
            // written.
            if (CommInterface.Read(DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "读取激光器状态失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If the gate-mode bit is set, the handler returns before building or writing the new
            // byte.
            if ((laserStatus & (byte)LaserModes.LASER_GATE_MODE_BIT) != 0)
            {
                MessageBoxEx.Show(this.Parent, "激光器出光状态禁止切换控制模式，请先控制激光器退出出光状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The byte is built only from the 外控 column, so any row whose 外控 button is unchecked
            // counts as 内控. Example: 外控 checked for EN and red light (rows 0 and 3) gives bits 1
            // and 2, which is 0x06.
            byte value = 0;
            for (int i = 0; i < 4; i++)
            {
                if (!radioButtonLpt[i].Checked)
                    value |= (byte)(1 << i);
            }

            // The write gets up to three attempts and stops at the first one that returns NoError.
            if (CommInterface.Write(DevAddr, 0x2D00, value) != CommProtocolErrorCode.NoError &&
                CommInterface.Write(DevAddr, 0x2D00, value) != CommProtocolErrorCode.NoError &&
                CommInterface.Write(DevAddr, 0x2D00, value) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "接口设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // After a successful write, rereads 0x2D00 and resets the radio buttons from the
            // device's answer.
            if (ReadInitData())
                FrenshUI();
        }
    }
}
