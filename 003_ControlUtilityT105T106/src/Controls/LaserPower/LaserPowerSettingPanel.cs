/*
 * Reads and writes one ten-byte block at device address 0x06FF that holds two alarm enable flags
 * and a default output voltage in hundredths of a volt. ReadParameter loads the block into the
 * check boxes and the text box. The Apply button builds a new block from those controls and writes
 * it back. The owner must assign both delegates before either path runs, because they are called
 * directly.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls.LaserPower
{
    public partial class LaserPowerSettingPanel : UserControl
    {
        public delegate CommProtocolErrorCode WriteBytes(UInt16 addr, byte[] data, int lenght);
        public WriteBytes WriteBytesDelegate;

        public delegate CommProtocolErrorCode ReadBytes(UInt16 addr, byte[] data, int lenght);
        public ReadBytes ReadBytesDelegate;

        public LaserPowerSettingPanel()
        {
            InitializeComponent();
        }

        public void ReadParameter()
        {
            byte[] data = new byte[10];
            // On a failed read the controls keep their previous values and no message is shown.
            if (ReadBytesDelegate(0x06FF, data, 10) != CommProtocolErrorCode.NoError)
            {
                return;
            }

            checkBoxDriverBoardCommAlarmEn.Checked = data[0] == 0 ? false : true;
            checkBoxAlarmEn.Checked = data[1] == 0 ? false : true;
            // Bytes 2 and 3 form a big-endian count of hundredths of a volt, so 0x31, 0x06 gives
            // 12550, which displays as 125.5.
            figureTextBoxOutputVolt.Text = string.Format("{0}", (data[3] + (data[2] << 8)) / 100.0f);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Unchecked flags and bytes 4 to 9 stay zero, so every write sends them as zero.
            byte[] data = new byte[10];
            if(checkBoxDriverBoardCommAlarmEn.Checked)
                data[0] = ((byte)(0x01));
            if(checkBoxAlarmEn.Checked)
                data[1] = ((byte)(0x01));
            try
            {
                float set_value = float.Parse(figureTextBoxOutputVolt.Text);
                // An out-of-range value returns before any write, and a parse failure is caught
                // below with the same effect.
                if (set_value < 100.0f || set_value > 145.0f)
                {
                    MessageBox.Show( "默认输出电压范围超限（100 - 145V）", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The cast truncates, so 125.5 becomes 12550, split into 0x31 and 0x06.
                ushort temp = (ushort)(set_value * 100.0f);
                data[2] = (byte)(temp >> 8);
                data[3] = (byte)(temp);
               
            }
            catch
            {
                MessageBox.Show("请输入正确的默认输出电压！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only a failure is reported, with the returned code appended; a successful write
            // gives no feedback.
            CommProtocolErrorCode res = WriteBytesDelegate(0x06FF, data, 10);
            if (res!= CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "配置应用失败！" + res.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ;
            }
        }
    }
}
