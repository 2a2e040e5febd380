/*
 * Shows which interface controls each laser signal (EN, modulation, power, guide light): a set bit
 * of the interface byte at 0x2D00 means the serial port, a clear bit the parallel port. The set
 * button edits the byte in InterfaceSetForm and writes it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public class InterfaceControlPannel : UserControl
    {
        private const ushort interfaceAddr = 0x2D00;
        private byte interfaceData;
        private Label labelInterface = new Label { AutoSize = true, Location = new Point(8, 20), Text = "-" };

        public ICommProtocol CommInterface { get; set; }

        public InterfaceControlPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "接口配置", Dock = DockStyle.Fill };
            Button buttonSet = new Button { Text = "接口设置", Location = new Point(190, 14), Size = new Size(75, 25) };
            buttonSet.Click += buttonSet_Click;
            groupBox.Controls.AddRange(new Control[] { labelInterface, buttonSet });
            Controls.Add(groupBox);
            Size = new Size(272, 60);
        }

        /// <summary>
        /// 读取接口配置
        /// </summary>
        public void Init()
        {
            if (CommInterface.Read(interfaceAddr, out interfaceData) != CommProtocolErrorCode.NoError)
            {
                labelInterface.Text = "-";
                return;
            }
            labelInterface.Text = string.Format("EN:{0} 调制:{1}\n功率:{2} 引导光:{3}", name(0x01), name(0x02), name(0x04), name(0x08));
        }

        private string name(byte bit)
        {
            return (interfaceData & bit) != 0 ? "串口" : "并口";
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            InterfaceSetForm interfaceSetForm = new InterfaceSetForm(interfaceData);
            if (interfaceSetForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (CommInterface.Write(interfaceAddr, interfaceSetForm.InterfaceData) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(ParentForm, "接口设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Init();
        }
    }
}
