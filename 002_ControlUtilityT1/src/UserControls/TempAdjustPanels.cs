/*
 * One temperature-adjust board (Num 0, 1, ...; the board count is at 0x3000). Each board has a
 * block of registers at 0x3010 + 16 * Num, temperatures as i16 in 0.1 °C:
 *   +0 set temperature (R/W), +1 actual temperature (R), +2 user offset (R/W, 0.1 °C),
 *   +3 user gain (u16 R/W, 0.001).
 * TempAdjustPanel (status page) sets the temperature and shows the actual one;
 * TempAdjustSettingsPanel (temperature page) edits the user calibration.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T1.UserControls
{
    public class TempAdjustPanel : UserControl
    {
        /// <summary>
        /// Holds the set point in the board's raw 0.1 °C units, so a raw value of 253 is shown as
        /// "25.3".
        /// </summary>
        private short setTemp;
        private short actualTemp;
        private TextBox textBoxSetTemp = new TextBox { Name = "textBoxSetTemp", Location = new Point(80, 10), Size = new Size(50, 21) };
        private Label labelActualTemp = new Label { Name = "labelActualTemp", Text = "?", Location = new Point(80, 40), Size = new Size(50, 20), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };

        public byte Num { get; set; }
        public ICommProtocol CommInterface { get; set; }
        public bool ConnectStatus { get; set; }

        /// <summary>
        /// Each board owns a 16-register block. For example, Num 2 gives 0x3010 + 32 = 0x3030.
        /// Because Num is a byte, the largest block starts at 0x4000, which still fits in a ushort.
        /// </summary>
        private ushort BlockAddr { get { return (ushort)(0x3010 + 16 * Num); } }

        public TempAdjustPanel()
        {
            Dock = DockStyle.Fill;
            Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Location = new Point(80, 70), Size = new Size(50, 23) };
            buttonApply.Click += buttonApply_Click;
            Controls.Add(new Label { Text = "设定(℃):", Location = new Point(4, 13), Size = new Size(74, 20), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(new Label { Text = "实际(℃):", Location = new Point(4, 42), Size = new Size(74, 20), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(textBoxSetTemp);
            Controls.Add(labelActualTemp);
            Controls.Add(buttonApply);
        }

        /// <summary>
        /// Call this before FrenshInitData, because it fills setTemp.
        /// </summary>
        public bool ReadInitData()
        {
            // Tries the read up to three times. The || stops at the first NoError, so it returns
            // false only after all three reads fail, and setTemp then holds whatever the last
            // failed read put out.
            return CommInterface.Read(BlockAddr, out setTemp) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(BlockAddr, out setTemp) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(BlockAddr, out setTemp) == CommProtocolErrorCode.NoError;
        }

        public void FrenshInitData()
        {
            // Dividing by 10.0 rather than 10 keeps the tenths. For example, a raw -5 shows as
            // "-0.5" instead of 0.
            textBoxSetTemp.Text = (setTemp / 10.0).ToString("0.0");
        }

        public bool ReadStatus()
        {
            // Reads the actual temperature from block offset +1 with the same three-try retry. It
            // only stores the value; FrenshUI shows it.
            return CommInterface.Read((ushort)(BlockAddr + 1), out actualTemp) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read((ushort)(BlockAddr + 1), out actualTemp) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read((ushort)(BlockAddr + 1), out actualTemp) == CommProtocolErrorCode.NoError;
        }

        public void FrenshUI()
        {
            // While disconnected, the panel shows "?" but keeps actualTemp, so the last reading
            // reappears once ConnectStatus is true again.
            labelActualTemp.Text = ConnectStatus ? (actualTemp / 10.0).ToString("0.0") : "?";
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            double value;
            // The text must parse with invariant culture, so the decimal separator is '.', and the
            // value must be within 0–100 inclusive. Anything else is rejected before any write.
            if (!double.TryParse(textBoxSetTemp.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value < 0 || value > 100)
            {
                MessageBoxEx.Show(this.Parent, "请输入0~100的设定温度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The entered degrees are scaled to 0.1 °C and rounded. For example, 25.3 is written
            // as 253, and the largest allowed input, 100, becomes 1000, which fits in a short. The
            // write is made once, with no retry.
            if (CommInterface.Write(BlockAddr, (short)Math.Round(value * 10)) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "设定温度失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // setTemp changes only after a successful write, so a failed write leaves the last
            // known set point in place.
            setTemp = (short)Math.Round(value * 10);
        }
    }

    public class TempAdjustSettingsPanel : UserControl
    {
        private short offset;
        private ushort gain;
        private TextBox textBoxOffset = new TextBox { Name = "textBoxOffset", Location = new Point(90, 10), Size = new Size(60, 21) };
        private TextBox textBoxGain = new TextBox { Name = "textBoxGain", Location = new Point(90, 40), Size = new Size(60, 21) };

        public byte Num { get; set; }
        public ICommProtocol CommInterface { get; set; }

        private ushort BlockAddr { get { return (ushort)(0x3010 + 16 * Num); } }

        public TempAdjustSettingsPanel()
        {
            Dock = DockStyle.Fill;
            Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Location = new Point(90, 70), Size = new Size(60, 23) };
            buttonApply.Click += buttonApply_Click;
            Controls.Add(new Label { Text = "偏移(℃):", Location = new Point(4, 13), Size = new Size(84, 20), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(new Label { Text = "增益:", Location = new Point(4, 43), Size = new Size(84, 20), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(textBoxOffset);
            Controls.Add(textBoxGain);
            Controls.Add(buttonApply);
        }

        /// <summary>
        /// Reads are made once, with no retry. The &amp;&amp; means the gain read is skipped if the
        /// offset read fails, and the method returns true only when both reads succeed.
        /// </summary>
        public bool ReadInitData()
        {
            return CommInterface.Read((ushort)(BlockAddr + 2), out offset) == CommProtocolErrorCode.NoError &&
                   CommInterface.Read((ushort)(BlockAddr + 3), out gain) == CommProtocolErrorCode.NoError;
        }

        public void FrenshInitData()
        {
            textBoxOffset.Text = (offset / 10.0).ToString("0.0");
            // The raw gain is in thousandths. For example, 1000 shows as "1.000" and 1250 shows as
            // "1.250".
            textBoxGain.Text = (gain / 1000.0).ToString("0.000");
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            double o, g;
            // Offset must be within -50 to 50 °C, which is at most ±500 raw. Gain must be above 0
            // and at most 2, which is at most 2000 raw. Both fields must parse before anything is
            // written.
            if (!double.TryParse(textBoxOffset.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out o) || Math.Abs(o) > 50 ||
                !double.TryParse(textBoxGain.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out g) || g <= 0 || g > 2)
            {
                MessageBoxEx.Show(this.Parent, "请输入正确的偏移(-50~50)和增益(0~2)！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Offset is written first. If that write fails, gain is not written. If only the gain
            // write fails, the new offset is already on the board while the fields below keep
            // their old values.
            if (CommInterface.Write((ushort)(BlockAddr + 2), (short)Math.Round(o * 10)) != CommProtocolErrorCode.NoError ||
                CommInterface.Write((ushort)(BlockAddr + 3), (ushort)Math.Round(g * 1000)) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "调校设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The cached values are updated only after both writes have returned NoError.
            offset = (short)Math.Round(o * 10);
            gain = (ushort)Math.Round(g * 1000);
            MessageBoxEx.Show(this.Parent, "调校设置成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
