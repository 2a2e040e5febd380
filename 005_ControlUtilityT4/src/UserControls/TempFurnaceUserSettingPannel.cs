/*
 * Shows the furnace setpoint (u16 at 0x14FC in tenths of a degree, high byte first) and moves it up
 * or down by one raw unit, as T6's panel of the same name does. ReadParameter reads and shows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public class TempFurnaceUserSettingPannel : UserControl
    {
        private const ushort tempSetAddr = 0x14FC;
        /// <summary>
        /// Signed raw tenths of a degree: 0xFFF6 reads as -10, which shows as -1.
        /// </summary>
        private short tempSet;
        private Label labelTemp = new Label { AutoSize = true, Location = new Point(60, 28), Text = "-" };

        public ICommProtocol CommInterface { get; set; }

        public TempFurnaceUserSettingPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "温控炉设定温度(℃)", Dock = DockStyle.Fill };
            Button buttonDec = new Button { Text = "-", Location = new Point(10, 50), Size = new Size(40, 25) };
            Button buttonAdd = new Button { Text = "+", Location = new Point(110, 50), Size = new Size(40, 25) };
            // One button step is one raw unit, which is 0.1 °C.
            buttonDec.Click += (s, e) => write(-1);
            buttonAdd.Click += (s, e) => write(1);
            groupBox.Controls.AddRange(new Control[] { labelTemp, buttonDec, buttonAdd });
            Controls.Add(groupBox);
            Size = new Size(177, 90);
        }

        /// <summary>
        /// 读取温度设置
        /// </summary>
        public void ReadParameter()
        {
            byte[] data = new byte[2];
            if (CommInterface.Read(tempSetAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                labelTemp.Text = "-";
                return;
            }
            // The short cast keeps the sign: bytes 0x00, 0xFF give 255, shown as 25.5.
            tempSet = (short)((data[0] << 8) + data[1]);
            labelTemp.Text = String.Format("{0}", tempSet / 10.0f);
        }

        private void write(int step)
        {
            byte[] data = new byte[2];
            // The step starts from the cached tempSet without a new read. Before any successful
            // read, tempSet is 0, so a step writes ±1. The ushort cast keeps the two's-complement
            // bits, so -1 becomes the bytes 0xFF, 0xFF.
            data[0] = (byte)((ushort)(tempSet + step) >> 8);
            data[1] = (byte)(tempSet + step);
            CommProtocolErrorCode res = CommInterface.Write(tempSetAddr, data, 2);
            if (res != CommProtocolErrorCode.NoError)
            {
                // A DataLimitErr refusal gets its own message; any other error gets the general
                // one.
                if (res == CommProtocolErrorCode.DataLimitErr)
                {
                    MessageBoxEx.Show(Parent, "设置失败，已到达最大设定值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBoxEx.Show(Parent, "设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            // Reading back updates both the label and the cached tempSet used by the next step.
            ReadParameter();
        }
    }
}
