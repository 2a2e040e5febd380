/*
 * The red light of the T107 window: the T108 red-light switch (RedControlPannel, register 0x2D02)
 * with a row below it for the red-light brightness, the u8 0-100 % register 0x2D03 that the T108
 * RedBrightness panel sets. Read loads both; the row's button writes the typed brightness.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_V1_V2.Controls
{
    public class RedControlPannelSP : ControlUtility_T108.Controls.RedControlPannel
    {
        private const ushort RedBrightnessAddr = 0x2D03;
        private readonly TextBox textBoxBrightness = new TextBox { Name = "textBoxBrightness", Location = new Point(100, 75), Size = new Size(60, 23) };

        public RedControlPannelSP()
        {
            Button buttonBrightness = new Button { Name = "buttonBrightness", Text = "设置亮度", Location = new Point(170, 73), Size = new Size(83, 27) };
            buttonBrightness.Click += buttonBrightness_Click;
            Controls.Add(new Label { Text = "红光亮度(%):", Location = new Point(10, 78), Size = new Size(90, 20) });
            Controls.Add(textBoxBrightness);
            Controls.Add(buttonBrightness);
        }

        public new void Read()
        {
            byte brightness;
            base.Read();
            textBoxBrightness.Text = CommInterface.Read(RedBrightnessAddr, out brightness) == CommProtocolErrorCode.NoError ? brightness.ToString() : "";
        }

        private void buttonBrightness_Click(object sender, EventArgs e)
        {
            byte value;
            if (!byte.TryParse(textBoxBrightness.Text, out value) || value > 100)
            {
                MessageBoxEx.Show(this.ParentForm, "亮度输入范围0~100%！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (CommInterface.Write(RedBrightnessAddr, value) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "红光亮度设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Read();
        }
    }
}
