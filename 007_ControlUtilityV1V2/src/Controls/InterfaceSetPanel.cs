/*
 * Compact interface setting of the T107 window: the interface byte at 0x2D00, whose bits 0x01 EN,
 * 0x02 PWM, 0x04 power and 0x08 red light each select internal control (set) or external control
 * (clear), as the T108 InterfaceControlPannel reads them. ReadParameter shows the device's byte as
 * four check boxes (checked = internal); the button writes the boxes back and reads the byte again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_V1_V2.Controls
{
    public class InterfaceSetPanel : UserControl
    {
        private readonly CheckBox[] checkBoxSignals = new CheckBox[4];
        private readonly Button buttonSet = new Button { Name = "buttonSet", Text = "设置", Location = new Point(210, 22), Size = new Size(54, 25) };

        public ICommProtocol CommInterface { get; set; }

        public InterfaceSetPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "接口设置(勾选为内控)", Dock = DockStyle.Fill };
            string[] names = { "EN", "PWM", "功率", "红光" };
            for (int i = 0; i < 4; i++)
            {
                checkBoxSignals[i] = new CheckBox { Name = "checkBox" + i, Text = names[i], Location = new Point(8 + 50 * i, 25), Size = new Size(50, 20) };
                groupBox.Controls.Add(checkBoxSignals[i]);
            }
            groupBox.Controls.Add(buttonSet);
            Controls.Add(groupBox);
            buttonSet.Click += buttonSet_Click;
        }

        public void ReadParameter()
        {
            byte interfaceSet;
            bool ok = CommInterface.Read(0x2D00, out interfaceSet) == CommProtocolErrorCode.NoError;
            for (int i = 0; i < 4; i++)
            {
                checkBoxSignals[i].Checked = ok && (interfaceSet & (1 << i)) != 0;
            }
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            byte interfaceSet = 0;
            for (int i = 0; i < 4; i++)
            {
                interfaceSet |= (byte)(checkBoxSignals[i].Checked ? 1 << i : 0);
            }
            if (CommInterface.Write(0x2D00, interfaceSet) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "接口设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReadParameter();
        }
    }
}
