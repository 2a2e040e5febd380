/*
 * Internal-control settings in the window header: the power (register 0x2C01, UInt16, 0.1 %),
 * the pulse frequency (0x2C02, UInt32, Hz) and the pulse width (0x2C03, UInt16, ns) that the
 * laser uses when these signals are under internal control (see InterfaceControlPannel). Read
 * once per connection; 设置 checks and writes the three values, then reads them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Keeps the last three values read from the device in fields. _ReadInitData fills the fields,
    /// _FrenshInitUI copies them into the text boxes, and the 设置 handler parses the boxes, writes
    /// the values and then reloads through the same two steps.
    /// </summary>
    public class InnerControlSettingPannel : AlbeLioUserControl
    {
        /// <summary>
        /// The raw register value in tenths of a percent, so 1000 is shown as 100.0.
        /// </summary>
        private ushort power;
        private uint frequency;
        private ushort pulseWidth;
        private TextBox textBoxPower = new TextBox();
        private TextBox textBoxFreq = new TextBox();
        private TextBox textBoxPulseWidth = new TextBox();
        private Button buttonApply = new Button();

        public InnerControlSettingPannel()
        {
            GroupBox groupBox = new GroupBox() { Text = "内控设置", Dock = DockStyle.Fill };
            string[] names = { "功率(%):", "频率(Hz):", "脉宽(ns):" };
            TextBox[] boxes = { textBoxPower, textBoxFreq, textBoxPulseWidth };
            // Label i and box i come from the names and boxes arrays by the same index, so the two
            // arrays must stay in the same order. Row i sits 27 px below row i-1.
            for (int i = 0; i < 3; i++)
            {
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(8, 24 + 27 * i), AutoSize = true });
                boxes[i].SetBounds(85, 20 + 27 * i, 100, 23);
                groupBox.Controls.Add(boxes[i]);
            }
            buttonApply.Text = "设置";
            buttonApply.SetBounds(195, 72, 75, 27);
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.Add(buttonApply);
            this.Controls.Add(groupBox);
            this.Size = new Size(280, 110);
        }

        protected override bool _ReadInitData()
        {
            // Each register gets up to three attempts. The && chain stops at the first read that
            // returns NoError, and the method fails only when all three attempts fail. When that
            // happens, the registers after it are not read.
            if (CommInterface.Read(DevAddr, 0x2C01, out power) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C01, out power) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C01, out power) != CommProtocolErrorCode.NoError)
                return false;

            if (CommInterface.Read(DevAddr, 0x2C02, out frequency) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C02, out frequency) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C02, out frequency) != CommProtocolErrorCode.NoError)
                return false;

            if (CommInterface.Read(DevAddr, 0x2C03, out pulseWidth) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C03, out pulseWidth) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, 0x2C03, out pulseWidth) != CommProtocolErrorCode.NoError)
                return false;

            return true;
        }

        protected override void _FrenshInitUI()
        {
            // Dividing by 10.0 rather than 10 keeps the tenth: 125 becomes "12.5", where integer
            // division would give 12.
            textBoxPower.Text = (power / 10.0).ToString("0.0");
            textBoxFreq.Text = frequency.ToString();
            textBoxPulseWidth.Text = pulseWidth.ToString();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            double powerValue;
            uint freqValue;
            ushort widthValue;

            // The 0-100 limit keeps powerValue * 10 within 0-1000, so the ushort cast on the write
            // cannot wrap.
            if (!double.TryParse(textBoxPower.Text, out powerValue) || powerValue < 0 || powerValue > 100)
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的功率值(0 - 100)！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // uint.TryParse rejects empty, negative or non-numeric text and anything above
            // 4294967295. No other range is checked here. The pulse-width check below works the
            // same way for 0-65535.
            if (!uint.TryParse(textBoxFreq.Text, out freqValue))
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的频率值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ushort.TryParse(textBoxPulseWidth.Text, out widthValue))
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的脉宽值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each register gets one attempt, in the order power, frequency, width. The || chain
            // stops at the first failure, so if the frequency write fails, the new power has
            // already been written. Math.Round rounds midpoints to even: 12.25 becomes 122.5 and
            // then 122, shown as 12.2.
            if (CommInterface.Write(DevAddr, 0x2C01, (ushort)Math.Round(powerValue * 10)) != CommProtocolErrorCode.NoError ||
                CommInterface.Write(DevAddr, 0x2C02, freqValue) != CommProtocolErrorCode.NoError ||
                CommInterface.Write(DevAddr, 0x2C03, widthValue) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "内控参数设置失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reloads from the device after all three writes succeed. If that read fails, FrenshUI
            // is skipped and the boxes keep the typed text.
            if (ReadInitData())
                FrenshUI();
        }
    }
}
