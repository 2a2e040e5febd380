/*
 * Shows ten live temperatures with alarm lamps, and loads and stores the alarm settings as one
 * 26-byte block at device address 0x0AFF through two caller-supplied delegates. InputStatus is the
 * live path: it posts new readings onto the UI thread. Init reads the block and fills the check
 * boxes and text boxes, and the Apply click packs those controls back into a block of the same
 * layout and writes it. Both delegates must be assigned before Init runs or Apply is clicked,
 * because a null delegate call throws. Init and the click handler share one byte layout: bytes 0–1
 * are the enable mask, 2–21 are ten upper limits, 22–23 are the lower limit and 24–25 are the
 * hysteresis, each stored high byte first.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary;
using CommunicationProtocol = CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class TempAlarmSettingPanel : UserControl
    {
        /// <summary>
        /// Both signatures take a start address, a buffer and a byte count, and return a protocol
        /// error code; the panel always passes 26 bytes.
        /// </summary>
        public delegate CommunicationProtocol.CommProtocolErrorCode ReadBytes(UInt16 addr, Byte[] data, int lenght);
        public delegate CommunicationProtocol.CommProtocolErrorCode WriteBytes(UInt16 addr, Byte[] data, int lenght);

        /// <summary>
        /// The panel owns no connection; the host assigns these two fields to reach the device.
        /// </summary>
        public WriteBytes WriteBytesDelegate;
        public ReadBytes ReadBytesDelegate;

        public TempAlarmSettingPanel()
        {
            InitializeComponent();
        }

        //变动温度显示数值
        public void InputStatus(TempStatus status)
        {
            // BeginInvoke posts the update to the UI thread and returns at once, so callers on a
            // background thread never touch the controls directly; it throws if the control's
            // window handle does not exist yet.
            this.BeginInvoke(new Action(delegate()
            {
                this.labelTemp1.Text = string.Format("{0}", status.Temp1Value);//变动temp1
                this.labelTemp2.Text = string.Format("{0}", status.Temp2Value);//temp2
                this.labelTemp3.Text = string.Format("{0}", status.Temp3Value);//temp3
                this.labelTemp4.Text = string.Format("{0}", status.Temp4Value);//temp4
                this.labelTemp5.Text = string.Format("{0}", status.Temp5Value);//temp5
                this.labelTemp6.Text = string.Format("{0}", status.Temp6Value);
                this.labelTemp7.Text = string.Format("{0}", status.Temp7Value);
                this.labelTemp8.Text = string.Format("{0}", status.Temp8Value);
                this.labelTemp9.Text = string.Format("{0}", status.Temp9Value);
                this.labelTemp10.Text = string.Format("{0}", status.Temp10Value);
                // Each lamp's Status takes the channel's alarm flag as it is; the designer gives
                // the lamps red for the on state and green for the off state.
                this.RoundLampTemp1.Status = status.Temp1AlarmFlag;
                this.RoundLampTemp2.Status = status.Temp2AlarmFlag;
                this.RoundLampTemp3.Status = status.Temp3AlarmFlag;
                this.RoundLampTemp4.Status = status.Temp4AlarmFlag;
                this.RoundLampTemp5.Status = status.Temp5AlarmFlag;
                this.RoundLampTemp6.Status = status.Temp6AlarmFlag;
                this.RoundLampTemp7.Status = status.Temp7AlarmFlag;
                this.RoundLampTemp8.Status = status.Temp8AlarmFlag;
                this.RoundLampTemp9.Status = status.Temp9AlarmFlag;
                this.RoundLampTemp10.Status = status.Temp10AlarmFlag;
            }));
        }

        //变动温度报警的数值 
        public void Init()
        {
            // Init sets control properties directly, so it must run on the UI thread; the address
            // and the 26-byte length must match the write in the Apply handler.
            UInt16 addr = 0x0AFF;
            Byte[] rx = new Byte[26];
            // A failed read leaves the controls as they are instead of decoding the buffer.
            if (this.ReadBytesDelegate(addr, rx, 26) != CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("参数读取失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            float value;

            // The high byte comes first: rx[0]=0x02 and rx[1]=0x01 give x=0x0201, which ticks
            // channels 1 and 10 only.
            UInt16 x = (UInt16)(rx[1] + (rx[0] << 8));
            {
                // Bit n-1 of the mask is channel n's enable; bits 10 to 15 are not shown anywhere.
                checkBoxTemp1En.Checked = (x & 0x0001) != 0;
                checkBoxTemp2En.Checked = (x & 0x0002) != 0;
                checkBoxTemp3En.Checked = (x & 0x0004) != 0;
                checkBoxTemp4En.Checked = (x & 0x0008) != 0;
                checkBoxTemp5En.Checked = (x & 0x0010) != 0;
                checkBoxTemp6En.Checked = (x & 0x0020) != 0;
                checkBoxTemp7En.Checked = (x & 0x0040) != 0;
                checkBoxTemp8En.Checked = (x & 0x0080) != 0;
                checkBoxTemp9En.Checked = (x & 0x0100) != 0;
                checkBoxTemp10En.Checked = (x & 0x0200) != 0;
            }//报警使能

            // Each value is a 16-bit count of tenths of a degree: bytes 0x02,0x58 give 600, and
            // 600 × 0.1 displays as 60.
            value = (Int16)(rx[3] + (rx[2] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp1UpperLimit.Text = string.Format("{0}", value);//温度报警上限
            // Casting to Int16 makes a high bit mean a negative value: bytes 0xFF,0xCE give -50,
            // shown as -5; the first limit above is decoded the same way.
            value = (Int16)(rx[5] + (rx[4] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp2UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[7] + (rx[6] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp3UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[9] + (rx[8] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp4UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[11] + (rx[10] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp5UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[13] + (rx[12] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp6UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[15] + (rx[14] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp7UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[17] + (rx[16] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp8UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[19] + (rx[18] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp9UpperLimit.Text = string.Format("{0}", value);
            value = (Int16)(rx[21] + (rx[20] << 8));
            value *= 0.1f;
            this.figureTextBoxTemp10UpperLimit.Text = string.Format("{0}", value);



            // The lower limit is one value shared by all ten channels, decoded the same way from
            // bytes 22–23.
            value = (Int16)(rx[23] + (rx[22] << 8));
            value *= 0.1f;
            this.figureTextBoxTempLowerLimit.Text = string.Format("{0}", value);//温度报警下限

            // Bytes 24–25 hold the hysteresis, also in tenths of a degree.
            value = (Int16)(rx[25] + (rx[24] << 8));
            value *= 0.1f;
            this.figureTextBoxTempLoop.Text = string.Format("{0}", value);//温度报警回滞
        }

        //应用的点击
        private void buttonAply_Click(object sender, EventArgs e)
        {
            // The handler builds the whole 26-byte block before sending anything, so any invalid
            // field sends nothing and leaves the device unchanged.
            UInt16 addr = 0x0AFF;
            Byte[] tx = new Byte[26];
            float value;
            // This packs the mask in the same bit order that Init decodes: channels 1 and 10
            // ticked give 0x0201.
            UInt16 x = 0x00;
            x |= (UInt16)(checkBoxTemp1En.Checked ? 0x0001 : 0x00);
            x |= (UInt16)(checkBoxTemp2En.Checked ? 0x0002 : 0x00);
            x |= (UInt16)(checkBoxTemp3En.Checked ? 0x0004 : 0x00);
            x |= (UInt16)(checkBoxTemp4En.Checked ? 0x0008 : 0x00);
            x |= (UInt16)(checkBoxTemp5En.Checked ? 0x0010 : 0x00);
            x |= (UInt16)(checkBoxTemp6En.Checked ? 0x0020 : 0x00);
            x |= (UInt16)(checkBoxTemp7En.Checked ? 0x0040 : 0x00);
            x |= (UInt16)(checkBoxTemp8En.Checked ? 0x0080 : 0x00);
            x |= (UInt16)(checkBoxTemp9En.Checked ? 0x0100 : 0x00);
            x |= (UInt16)(checkBoxTemp10En.Checked ? 0x0200 : 0x00);
            // The high byte goes to the lower index, matching the order Init reads back.
            tx[1] = (Byte)(x & 0x00ff);
            tx[0] = (Byte)(x >> 8);

            Int16 v;
            // float.Parse follows the current culture's number format and throws on empty or
            // non-numeric text, which the catch turns into an error box.
            try
            {
                value = float.Parse(this.figureTextBoxTemp1UpperLimit.Text);
                value *= 10.0f;
                // Multiplying by 10 turns degrees into tenths, and the cast drops any fraction
                // toward zero: "25.55" gives 255.5, which is stored as 255.
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here drops the partly filled buffer, so the channels parsed before the
                // bad field are not written either.
                return;
            }
            // For a negative count the shift keeps the sign: -50 gives v >> 8 = -1, so the bytes
            // are 0xFF, 0xCE, which Init decodes back to -5.
            tx[3] = (Byte)(v & 0x00FF);
            tx[2] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp2UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[5] = (Byte)(v & 0x00FF);
            tx[4] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp3UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[7] = (Byte)(v & 0x00FF);
            tx[6] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp4UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[9] = (Byte)(v & 0x00FF);
            tx[8] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp5UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[11] = (Byte)(v & 0x00FF);
            tx[10] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp6UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[13] = (Byte)(v & 0x00FF);
            tx[12] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp7UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[15] = (Byte)(v & 0x00FF);
            tx[14] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp8UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[17] = (Byte)(v & 0x00FF);
            tx[16] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp9UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[19] = (Byte)(v & 0x00FF);
            tx[18] = (Byte)(v >> 8);
            try
            {
                value = float.Parse(this.figureTextBoxTemp10UpperLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警上限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[21] = (Byte)(v & 0x00FF);
            tx[20] = (Byte)(v >> 8);
            try
            {
                // The shared lower limit has its own error message so the user can tell which
                // field failed.
                value = float.Parse(this.figureTextBoxTempLowerLimit.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警下限值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[23] = (Byte)(v & 0x00FF);
            tx[22] = (Byte)(v >> 8);
            try
            {
                // The hysteresis text box is encoded as tenths like the limits; 1.5 becomes 15.
                value = float.Parse(this.figureTextBoxTempLoop.Text);
                value *= 10.0f;
                v = (Int16)value;
            }
            catch
            {
                MessageBox.Show("请输入正确的温度报警回滞值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tx[25] = (Byte)(v & 0x00FF);
            tx[24] = (Byte)(v >> 8);
            // Only a result other than NO_ERROR produces a message; a successful write gives no
            // feedback, and the controls keep their values rather than being read back from the
            // device.
            if (this.WriteBytesDelegate(addr, tx, 26) != CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("参数写入失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
