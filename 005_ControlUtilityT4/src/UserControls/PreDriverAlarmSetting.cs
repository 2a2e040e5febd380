/*
 * Alarm panel for the pre-driver board, using raw byte reads and writes at two addresses: 1790
 * holds two over-current enable bits and a shared threshold, and 3073 holds a register whose bit
 * 0x10 enables the voltage alarm. Init decodes both into the controls. The Apply button encodes
 * them back and then calls Init to show what the device holds. InputStatus displays live currents,
 * the DAC value and the alarm lamps.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T4.UserControls
{
    public partial class PreDriverAlarmSetting : UserControl
    {
        /// <summary>
        /// A return of zero means success; Apply treats any other code as failure.
        /// </summary>
        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public ReadBytes ReadBytesDelegate;

        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);
        public WriteBytes WriteBytesDelegate;

        public void Init()
        {
            byte[] data = new byte[3];
            if (0 != this.ReadBytesDelegate(1790, data, 3))
            {
                MessageBox.Show("读取报警参数失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.checkBoxCst1AlarmEn.Checked = (data[0] & 0x01) != 0;
            this.checkBoxCst2AlarmEn.Checked = (data[0] & 0x02) != 0;

            // Bytes 1 and 2 are a big-endian count in tenths of an amp: 0x00, 0x7B gives 123,
            // shown as 12.3.
            float cstOverThreshold = (ushort)(((ushort)data[1] << 8) + data[2]);
            cstOverThreshold *= 0.1f;
            this.figureTextBoxCurrentOverThre.Text = string.Format("{0}", cstOverThreshold);

            // Reuses the same buffer; only the second byte is tested.
            if (0 != this.ReadBytesDelegate(3073, data, 2))
            {
                MessageBox.Show("读取报警使能参数失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.checkBoxVoltAlarm.Checked = (data[1] & 0x10) != 0;
        }

        public PreDriverAlarmSetting()
        {
            InitializeComponent();
        }

        public void InputStatus(PreAmpDriverStatus status, ushort dac)
        {
            this.BeginInvoke(new Action(
                () =>
                {
                    this.labelPreDac.Text = string.Format("{0}",dac);
                    this.labelCst1Current.Text = string.Format("{0}", status.Current1);
                    this.labelCst2Current.Text = string.Format("{0}", status.Current2);
                    this.RoundLampCst1.Status = status.Current1OverAlarmFlag;
                    this.RoundLampCst2.Status = status.Current2OverAlarmFlag;
                }
                ));
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[3];
            data[0] = 0;
            data[0] |= this.checkBoxCst1AlarmEn.Checked ? (byte)0x01 : (byte)0x0;
            data[0] |= this.checkBoxCst2AlarmEn.Checked ? (byte)0x02 : (byte)0x0;

            try
            {
                // The threshold is scaled by 10 and truncated, so 12.35 becomes 123 and is sent
                // high byte first as 0x00, 0x7B; a parse error exits before anything is written.
                float cstOverThreshold = float.Parse(this.figureTextBoxCurrentOverThre.Text);
                cstOverThreshold *= 10f;
                ushort cstOver = checked((ushort)cstOverThreshold);
                data[2] = (byte)(cstOver & 0x00ff);
                data[1] = (byte)((cstOver & 0xff00) >> 8);
            }
            catch
            {
                MessageBox.Show("请输入正确的报警上限值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (0 != this.WriteBytesDelegate(1790, data, 3))
            {
                MessageBox.Show("参数写入失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Register 3073 is read, changed only in bit 0x10 and written back, so its other bits
            // keep the device's current values.
            if (0 != this.ReadBytesDelegate(3073, data, 2))
            {
                MessageBox.Show("读取报警使能参数失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if(this.checkBoxVoltAlarm.Checked)
                data[1] |= (byte)0x10;
            else
                data[1] &= (byte)0xef;
            if (0 != this.WriteBytesDelegate(3073, data, 2))
            {
                MessageBox.Show("参数应用失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.Init();

        }
    }
}
