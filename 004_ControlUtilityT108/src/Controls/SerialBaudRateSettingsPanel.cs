/*
 * The device's serial baud rate (设置 page): ReadInitData loads the baud register (u32), FrenshUI
 * shows it, the button writes the chosen rate; it takes effect when the device restarts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Edits a four-byte baud register through a combo box. The base class's ReadInitData caches
    /// the device value and FrenshUI puts it into the combo's text. The apply button accepts only a
    /// rate from the fixed list, writes it and updates the cache without reading it back, then
    /// tells the user the change needs a device restart.
    /// </summary>
    public class SerialBaudRateSettingsPanel : AlbeLioUserControl
    {
        /// <summary>串口波特率（u32）</summary>
        public ushort BaudRateAddr { get; set; } = 0x2D04;

        /// <summary>
        /// The rates the combo offers and the only ones the apply button will write.
        /// </summary>
        private static readonly uint[] baudRates = { 9600, 19200, 38400, 57600, 115200 };
        private uint baudRate;
        private ComboBox comboBoxBaudRate = new ComboBox();
        private Button buttonWrite = new Button();

        public SerialBaudRateSettingsPanel()
        {
            GroupBox group = new GroupBox { Text = "串口波特率", Location = new Point(4, 4), Size = new Size(164, 94) };
            comboBoxBaudRate.SetBounds(12, 26, 140, 25);
            // Items are stored as strings, so the combo's Text goes back through uint.TryParse
            // when applying.
            comboBoxBaudRate.Items.AddRange(baudRates.Select(b => (object)b.ToString()).ToArray());
            buttonWrite.SetBounds(77, 60, 75, 25);
            buttonWrite.Text = "应用";
            buttonWrite.Click += buttonWrite_Click;
            group.Controls.AddRange(new Control[] { comboBoxBaudRate, buttonWrite });
            this.Controls.Add(group);
            this.Size = new Size(172, 102);
        }

        protected override bool _ReadInitData()
        {
            return CommInterface.Read(BaudRateAddr, out baudRate) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshInitUI()
        {
            // Setting Text rather than a selected index shows whatever the device reports, even a
            // rate not in the list. Applying such a value is then refused by the check in the
            // click handler.
            comboBoxBaudRate.Text = baudRate.ToString();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            uint value;
            // The default ComboBox style lets the user type, so typed text is checked too. For
            // example "4800" is not in the list and "abc" does not parse, so both show the error
            // and nothing is written.
            if (!uint.TryParse(comboBoxBaudRate.Text, out value) || !baudRates.Contains(value))
            {
                MessageBoxEx.Show(this.ParentForm, "不支持的波特率！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (CommInterface.Write(BaudRateAddr, value) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "波特率设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The cache is updated without a read-back; the message that follows tells the user
            // the rate applies after a restart.
            baudRate = value;
            MessageBoxEx.Show(this.ParentForm, "波特率设置成功，重启设备后生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
