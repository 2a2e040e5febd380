/*
 * 基础功率设置: the base power in tenths of a percent, a big-endian u16 at 0x1B02 of the device at
 * DevAddr (T4 MainFormV2 and T6's windows place it). ReadInitData reads it, FrenshInitUI shows it,
 * the set button writes the typed value (0-100 %).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T4.UserControls
{
    public class BasePowerSetPanel : AlbeLioUserControl
    {
        private const ushort basePowerAddr = 0x1B02;
        /// <summary>
        /// Raw value in tenths of a percent; for example, 500 means 50 %.
        /// </summary>
        private ushort basePower;
        private TextBox textBoxBasePower = new TextBox { Location = new Point(8, 38), Size = new Size(70, 21) };

        public BasePowerSetPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "基础功率(%)", Dock = DockStyle.Fill, ForeColor = SystemColors.ControlText };
            Button buttonSet = new Button { Text = "设置", Location = new Point(84, 36), Size = new Size(60, 25) };
            buttonSet.Click += buttonSet_Click;
            groupBox.Controls.AddRange(new Control[] { textBoxBasePower, buttonSet });
            Controls.Add(groupBox);
            Size = new Size(160, 70);
        }

        protected override bool _ReadInitData()
        {
            byte[] data = new byte[2];
            if (CommInterface.Read(DevAddr, basePowerAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // High byte first: the bytes {0x01, 0xF4} give 500.
            basePower = (ushort)((data[0] << 8) + data[1]);
            return true;
        }

        protected override void _FrenshInitUI()
        {
            // The format "0.#" keeps at most one decimal: 500 shows as "50" and 505 as "50.5".
            textBoxBasePower.Text = (basePower / 10.0f).ToString("0.#");
        }

        /// <summary>
        /// Public entry that refills the box from the cached basePower without a new read.
        /// </summary>
        public void FrenshInitUI()
        {
            _FrenshInitUI();
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            float value;
            // The text is parsed with the current culture. Values outside 0 to 100 are refused
            // before anything is written.
            if (!float.TryParse(textBoxBasePower.Text, out value) || value < 0 || value > 100)
            {
                MessageBoxEx.Show(ParentForm, "请输入0~100之间的功率值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 12.34 becomes 123.4 and rounds to 123. The maximum, 100, gives 1000, which fits in a
            // u16.
            ushort raw = (ushort)Math.Round(value * 10);
            // The value is sent high byte first, the same order _ReadInitData decodes.
            if (CommInterface.Write(DevAddr, basePowerAddr, new byte[] { (byte)(raw >> 8), (byte)raw }, 2) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(ParentForm, "设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The value is read back so the box shows what the device stored, not what was typed.
            if (ReadInitData())
            {
                FrenshUI();
            }
        }
    }
}
