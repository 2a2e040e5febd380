/*
 * Reads and writes one 10-byte block at device address 0x8FF and moves it between the device and
 * the panel's controls. The block holds five 16-bit words, high byte first: alarm enables,
 * over-voltage threshold, low-voltage threshold, over-current threshold and channel enables. Init
 * reads the block through ReadBytesDelegate and fills the controls. buttonApply_Click packs the
 * controls into the same layout, writes it through WriteBytesDelegate and then calls Init again.
 * InputStatus is separate from the block and only updates the live readings and lamps. The owner
 * must assign both delegates before Init runs or Apply is clicked, because both call them
 * directly.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class FinalDriverAlarmSettingPanel : UserControl
    {
        public FinalDriverAlarmSettingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the controls from the device. If the read returns any error, it returns at once
        /// and every control keeps its current value.
        /// </summary>
        public void Init()
        {
            byte[] write = new byte[10];

            // The array is named write but is used here as the receive buffer; the decoding below
            // reads the same array after the call.
            if(this.ReadBytesDelegate(0x8FF,write,10)!=CommProtocolErrorCode.NoError)
            {
                return;
            }

            // Rebuilds the alarm-enable word from write[0] as the high byte and write[1] as the
            // low byte. Example: bytes 0x00, 0x85 give 0x0085, which sets bit 0 (Volt1), bit 2
            // (Cst1) and bit 7 (Cst6) and clears the rest.
            UInt16 temp = write[1];
            temp |= (UInt16)(write[0]<<8);
            checkBoxVolt1AlarmEn.Checked = ((temp & 0x0001)!=0)?true:false;
            checkBoxVolt2AlarmEn.Checked = ((temp & 0x0002) != 0) ? true : false;
            checkBoxCst1AlarmEn.Checked = ((temp & 0x0004) != 0) ? true : false;
            checkBoxCst2AlarmEn.Checked = ((temp & 0x0008) != 0) ? true : false;
            checkBoxCst3AlarmEn.Checked = ((temp & 0x0010) != 0) ? true : false;
            checkBoxCst4AlarmEn.Checked = ((temp & 0x0020) != 0) ? true : false;
            checkBoxCst5AlarmEn.Checked = ((temp & 0x0040) != 0) ? true : false;
            checkBoxCst6AlarmEn.Checked = ((temp & 0x0080) != 0) ? true : false;

            temp = write[3];
            temp |= (UInt16)(write[2] << 8);
            // Thresholds are stored in tenths of the unit, so a raw value of 245 is shown as 24.5.
            float val = 0.1f * temp;
            figureTextBoxVoltOverThre.Text = string.Format("{0}", val);

            temp = write[5];
            temp |= (UInt16)(write[4] << 8);
            val = 0.1f * temp;
            figureTextBoxVoltLowerThre.Text = string.Format("{0}", val);

            temp = write[7];
            temp |= (UInt16)(write[6] << 8);
            val = 0.1f * temp;
            figureTextBoxCurrentOverThre.Text = string.Format("{0}", val);

            // In the channel-enable word, channel 1 is bit 0, up to channel 6 at bit 5. In the
            // alarm word, the channel bits start at bit 2 because the two voltage bits come first.
            temp = write[9];
            temp |= (UInt16)(write[8] << 8);
            checkBoxCst1En.Checked = ((temp & 0x0001) != 0) ? true : false;
            checkBoxCst2En.Checked = ((temp & 0x0002) != 0) ? true : false;
            checkBoxCst3En.Checked = ((temp & 0x0004) != 0) ? true : false;
            checkBoxCst4En.Checked = ((temp & 0x0008) != 0) ? true : false;
            checkBoxCst5En.Checked = ((temp & 0x0010) != 0) ? true : false;
            checkBoxCst6En.Checked = ((temp & 0x0020) != 0) ? true : false;
        }

        /// <summary>
        /// Can be called from any thread: BeginInvoke queues the update on the control's UI thread
        /// and returns without waiting.
        /// </summary>
        public void InputStatus(FinalDriverStatus status,UInt16 dac)
        {
            this.BeginInvoke(new Action(() =>
            {
                labelDac.Text = string.Format("{0}",dac);
               
                // Each lamp's Status combines two flags, so it is true when either the over alarm
                // or the other alarm for that channel or supply is set.
                RoundLampCst1.Status = status.Cst1CurrentOverAlarmFlag || status.Cst1CurrentAbnormalAlarmFlag;
                RoundLampCst2.Status = status.Cst2CurrentOverAlarmFlag || status.Cst2CurrentAbnormalAlarmFlag;
                RoundLampCst3.Status = status.Cst3CurrentOverAlarmFlag || status.Cst3CurrentAbnormalAlarmFlag;
                RoundLampCst4.Status = status.Cst4CurrentOverAlarmFlag || status.Cst4CurrentAbnormalAlarmFlag;
                RoundLampCst5.Status = status.Cst5CurrentOverAlarmFlag || status.Cst5CurrentAbnormalAlarmFlag;
                RoundLampCst6.Status = status.Cst6CurrentOverAlarmFlag || status.Cst6CurrentAbnormalAlarmFlag;
                RoundLampPw1.Status = status.Power1VoltOverAlarmFlag || status.Power1VoltLowerAlarmFlag;
                RoundLampPw2.Status = status.Power2VoltOverAlarmFlag || status.Power2VoltLowerAlarmFlag;
                
                labelCst1Current.Text = string.Format("{0}",status.FinalDriverCst1);
                labelCst2Current.Text = string.Format("{0}",status.FinalDriverCst2);
                labelCst3Current.Text = string.Format("{0}",status.FinalDriverCst3);
                labelCst4Current.Text = string.Format("{0}",status.FinalDriverCst4);
                labelCst5Current.Text = string.Format("{0}",status.FinalDriverCst5);
                labelCst6Current.Text = string.Format("{0}",status.FinalDriverCst6);
                labelPw1Volt.Text = string.Format("{0}",status.FinalDriverPower1Volt);
                labelPw2Volt.Text = string.Format("{0}",status.FinalDriverPower2Volt);
            }), null);
        }

        /// <summary>
        /// Builds the whole block before writing anything. A threshold that fails to parse shows an
        /// error and returns, so the device receives nothing.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] write = new byte[10];
            UInt16 temp;

            temp = 0;
            if(checkBoxVolt1AlarmEn.Checked)
            {
                temp |= 0x0001; 
            }
            if (checkBoxVolt2AlarmEn.Checked)
            {
                temp |= 0x0002;
            }
            if (checkBoxCst1AlarmEn.Checked)
            {
                temp |= 0x0004;
            }
            if (checkBoxCst2AlarmEn.Checked)
            {
                temp |= 0x0008;
            }
            if (checkBoxCst3AlarmEn.Checked)
            {
                temp |= 0x0010;
            }
            if (checkBoxCst4AlarmEn.Checked)
            {
                temp |= 0x0020;
            }
            if (checkBoxCst5AlarmEn.Checked)
            {
                temp |= 0x0040;
            }
            if (checkBoxCst6AlarmEn.Checked)
            {
                temp |= 0x0080;
            }
            // Stores the word high byte first, matching the order Init decodes.
            write[1] = (byte)(temp & 0x00FF);
            write[0] = (byte)(temp >> 8);

            float val;
            try
            {
                val = float.Parse(figureTextBoxVoltOverThre.Text);
                // Converts to tenths and truncates by casting to UInt16. Example: 24.57 becomes
                // 245.7 and is stored as 245, which reads back as 24.5.
                temp =  checked((UInt16)(val * 10)); 
            }
            catch
            {
                MessageBox.Show("请输入正确的过压报警阈值！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            
            write[3] = (byte)(temp & 0x00FF);
            write[2] = (byte)(temp >> 8); 
            
            try
            {
                val = float.Parse(figureTextBoxVoltLowerThre.Text);
                temp = checked((UInt16)(val * 10)); 

            }
            catch
            {
                MessageBox.Show("请输入正确的低压报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            write[5] = (byte)(temp & 0x00FF);
            write[4] = (byte)(temp >> 8); 
            
            try
            {
                val = float.Parse(figureTextBoxCurrentOverThre.Text);
                temp = checked((UInt16)(val * 10)); 
            }
            catch
            {
                MessageBox.Show("请输入正确的过流报警阈值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            write[7] = (byte)(temp & 0x00FF);
            write[6] = (byte)(temp >> 8);
            
            // Packs the channel enables into bits 0–5, in the same layout Init reads.
            temp = 0;
            if (checkBoxCst1En.Checked)
            {
                temp |= 0x0001;
            }
            if (checkBoxCst2En.Checked)
            {
                temp |= 0x0002;
            }
            if (checkBoxCst3En.Checked)
            {
                temp |= 0x0004;
            }
            if (checkBoxCst4En.Checked)
            {
                temp |= 0x0008;
            }
            if (checkBoxCst5En.Checked)
            {
                temp |= 0x0010;
            }
            if (checkBoxCst6En.Checked)
            {
                temp |= 0x0020;
            }
            write[9] = (byte)(temp & 0x00FF);
            write[8] = (byte)(temp >> 8); 

            // On a failed write, the controls keep what the user typed and nothing is re-read.
            if (!(this.WriteBytesDelegate(0x8FF, write, 10)== CommProtocolErrorCode.NoError))
            {
                MessageBox.Show("配置应用失败！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            // Re-reads the block so the controls show the values the device now holds, including
            // truncated thresholds.
            Init();
        }

        /// <summary>
        /// 写数据
        /// 作用：参数1：起始地址，参数2：数据，参数3：数据长度
        /// </summary>
        public delegate CommProtocolErrorCode WriteBytes(UInt16 addr, byte[] data, int lenght);

        /// <summary>
        /// Called with address 0x8FF, the packed buffer and length 10.
        /// </summary>
        public WriteBytes WriteBytesDelegate;

        /// <summary>
        /// 读数据
        /// 作用：参数1：起始地址，参数2：数据，参数3：数据长度
        /// </summary>
        public delegate CommProtocolErrorCode ReadBytes(UInt16 addr, byte[] data, int lenght);

        /// <summary>
        /// Expected to fill the supplied array in place, because Init decodes that same array after
        /// the call.
        /// </summary>
        public ReadBytes ReadBytesDelegate;

    }
}
