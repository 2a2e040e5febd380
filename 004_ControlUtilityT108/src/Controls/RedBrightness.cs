/*
 * The red guide-light brightness (0-100 %) on the monitor page: ReadInitData loads the brightness
 * register, FrenshUI shows it, the button writes the typed value and reads it back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Edits a one-byte percentage register. The base class's ReadInitData/FrenshUI pair fills and
    /// shows the cached byte, and the button validates the typed text, writes it and then runs the
    /// same pair again so the box reflects the device.
    /// </summary>
    public class RedBrightness : AlbeLioUserControl
    {
        /// <summary>红光亮度（u8，%）</summary>
        public ushort RedBrightnessAddr { get; set; } = 0x2D03;

        /// <summary>
        /// Cache filled by _ReadInitData and shown by _FrenshInitUI; the only state shared between
        /// the read and the refresh.
        /// </summary>
        private byte brightness;
        private TextBox textBoxBrightness = new TextBox();
        private Button buttonSet = new Button();

        public RedBrightness()
        {
            this.Controls.Add(new Label { Text = "红光亮度(%):", Location = new Point(2, 6), Size = new Size(90, 20) });
            textBoxBrightness.SetBounds(92, 4, 64, 23);
            buttonSet.SetBounds(92, 30, 64, 25);
            buttonSet.Text = "设置";
            buttonSet.Click += buttonSet_Click;
            this.Controls.AddRange(new Control[] { textBoxBrightness, buttonSet });
            this.Size = new Size(164, 60);
        }

        /// <summary>
        /// Reports success only when the protocol returns NoError.
        /// </summary>
        protected override bool _ReadInitData()
        {
            return CommInterface.Read(RedBrightnessAddr, out brightness) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshInitUI()
        {
            textBoxBrightness.Text = brightness.ToString();
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            byte value;
            // byte.TryParse already rejects text, negatives and anything above 255; the extra test
            // narrows the range to 0–100. So "150", "-5" and "abc" all show the range message and
            // nothing is written.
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
            // Reading back and refreshing fills the box with the value the device holds rather
            // than the typed text.
            ReadInitData();
            FrenshUI();
        }
    }
}
