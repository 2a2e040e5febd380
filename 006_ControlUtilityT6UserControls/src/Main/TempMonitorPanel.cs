/*
 * Temperature monitor of the main tab: the 15 temperature channels (the channels of the
 * temperature alarm settings), read as one block 0x0BFF of 15 big-endian Int16 in 0.1 °C.
 * TempGet(i) gives channel i (0-based) to the data recorder.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// _ReadStaus decodes one 30-byte block into temps, _FrenshStatusUI formats each channel, and
    /// TempGet serves the same scaled values to callers.
    /// </summary>
    public class TempMonitorPanel : AlbeLioUserControl
    {
        private const int ChannelNum = 15;
        /// <summary>
        /// Raw values in tenths of a degree. The type is signed so that temperatures below zero
        /// come through.
        /// </summary>
        private short[] temps = new short[ChannelNum];
        private Label[] labelTemps = new Label[ChannelNum];

        public TempMonitorPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "温度监控", Dock = DockStyle.Fill };
            for (int i = 0; i < ChannelNum; i++)
            {
                // Rows are spaced 30 px apart, so the fifteenth row lands at y 442, inside the 478
                // px height.
                groupBox.Controls.Add(new Label() { Text = string.Format("温度{0}:", i + 1), Location = new Point(10, 22 + 30 * i), AutoSize = true });
                labelTemps[i] = new Label();
                labelTemps[i].SetBounds(75, 22 + 30 * i, 85, 16);
                groupBox.Controls.Add(labelTemps[i]);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(168, 478);
        }

        /// <summary>
        /// 第index路温度(℃), index从0开始
        /// </summary>
        public float TempGet(int index)
        {
            // index must be 0-14; other values make the array access throw
            // IndexOutOfRangeException.
            return temps[index] / 10.0f;
        }

        protected override bool _ReadStaus()
        {
            // Each channel takes two bytes, so the block is 30 bytes.
            byte[] buffer = new byte[ChannelNum * 2];
            // The block gets up to three read attempts. temps is changed only after one of them
            // succeeds.
            if (CommInterface.Read(DevAddr, 0x0BFF, buffer, buffer.Length) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0BFF, buffer, buffer.Length) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x0BFF, buffer, buffer.Length) != CommProtocolErrorCode.NoError)
                return false;

            for (int i = 0; i < ChannelNum; i++)
            {
                // The short cast restores the sign: bytes 0xFF 0x38 give 65336 as an int, which
                // becomes -200 as a short and is shown as -20.0 ℃.
                temps[i] = (short)((buffer[2 * i] << 8) | buffer[2 * i + 1]);
            }
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            for (int i = 0; i < ChannelNum; i++)
            {
                labelTemps[i].Text = string.Format("{0:0.0} ℃", TempGet(i));
            }
        }
    }
}
