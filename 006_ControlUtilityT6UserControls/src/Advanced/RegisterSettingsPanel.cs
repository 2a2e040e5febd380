/*
 * Common part of the AdvancedForm settings panels that hold one register block of big-endian
 * 16-bit words: an optional first word of enable bits (one check box per name in flagNames), then
 * one word per value field, each shown as word * scale. _ReadInitData reads the block (up to three
 * tries), _FrenshInitUI shows it, and Apply checks every value against its range, writes the whole
 * block and reads it again.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Builds a settings box from the parallel arrays a subclass passes in, and keeps one device
    /// register block in step with it. The constructor lays out one check box per flag name and
    /// then one label and text box row per value name, each row 28 pixels below the last, and sizes
    /// the button and the group box from where the last row ends. _ReadInitData decodes the block
    /// into flags and values, and _FrenshInitUI pushes those into the controls. The apply handler
    /// builds a new block from the controls rather than from the stored fields. All three methods
    /// decide the same way whether the block starts with a flag word: by whether flagNames is
    /// empty.
    /// </summary>
    public class RegisterSettingsPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Register address of the first word; every read and write starts here and covers all
        /// BlockLength bytes.
        /// </summary>
        private ushort commAddr;
        private string[] flagNames;
        private string[] valueNames;
        /// <summary>
        /// scales, minValues and maxValues are indexed by the same i as valueNames, so each needs
        /// at least valueNames.Length entries or the refresh and apply loops throw.
        /// </summary>
        private float[] scales;
        private float[] minValues;
        private float[] maxValues;

        /// <summary>
        /// Last enable word read; bit i drives checkBoxFlags[i], and it stays 0 when there are no
        /// flag names.
        /// </summary>
        private ushort flags;
        /// <summary>
        /// Raw unscaled words as read from the device, in block order after any flag word.
        /// </summary>
        private ushort[] values;

        private CheckBox[] checkBoxFlags;
        private TextBox[] textBoxValues;
        protected GroupBox groupBox;
        protected Button buttonAply;

        public RegisterSettingsPanel(string caption, ushort commAddr, string[] flagNames, string[] valueNames, float[] scales, float[] minValues, float[] maxValues)
        {
            this.commAddr = commAddr;
            this.flagNames = flagNames;
            this.valueNames = valueNames;
            this.scales = scales;
            this.minValues = minValues;
            this.maxValues = maxValues;
            values = new ushort[valueNames.Length];
            checkBoxFlags = new CheckBox[flagNames.Length];
            textBoxValues = new TextBox[valueNames.Length];

            groupBox = new GroupBox { Text = caption, Location = new Point(4, 4) };
            // Running row position. With 2 flags and 5 values it ends at 24 + 7 * 28 = 220, so the
            // button sits at 226 and the box is 260 high.
            int y = 24;
            for (int i = 0; i < flagNames.Length; i++, y += 28)
            {
                checkBoxFlags[i] = new CheckBox { Text = flagNames[i], Location = new Point(20, y), Size = new Size(150, 18) };
                groupBox.Controls.Add(checkBoxFlags[i]);
            }
            for (int i = 0; i < valueNames.Length; i++, y += 28)
            {
                groupBox.Controls.Add(new Label { Text = valueNames[i] + "：", Location = new Point(4, y + 3), Size = new Size(110, 16), TextAlign = ContentAlignment.MiddleRight });
                textBoxValues[i] = new TextBox { Location = new Point(118, y), Size = new Size(60, 21) };
                groupBox.Controls.Add(textBoxValues[i]);
            }
            buttonAply = new Button { Text = "应用", Location = new Point(103, y + 6), Size = new Size(75, 23) };
            buttonAply.Click += buttonAply_Click;
            groupBox.Controls.Add(buttonAply);
            // The extra 40 pixels hold the 23-pixel button, which starts 6 below the last row.
            groupBox.Size = new Size(184, y + 40);
            this.Controls.Add(groupBox);
            this.BackColor = SystemColors.ActiveCaption;
        }

        private int BlockLength
        {
            // Two bytes per value word, plus one flag word only when flag names exist;
            // SeedSetPannel's 5 values with flags give 12 bytes.
            get { return (valueNames.Length + (flagNames.Length > 0 ? 1 : 0)) * 2; }
        }

        protected override bool _ReadInitData()
        {
            byte[] buf = new byte[BlockLength];
            // The && chain stops at the first read that succeeds, so false comes back only after
            // three failed tries, all into the same buffer.
            if (CommInterface.Read(DevAddr, commAddr, buf, buf.Length) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, commAddr, buf, buf.Length) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, commAddr, buf, buf.Length) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // offset skips the two flag bytes when they are present, so value i always starts at
            // offset + 2 * i.
            int offset = 0;
            if (flagNames.Length > 0)
            {
                // High byte first: bytes 0x01 0x02 give 0x0102.
                flags = (ushort)((buf[0] << 8) + buf[1]);
                offset = 2;
            }
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = (ushort)((buf[offset + i * 2] << 8) + buf[offset + i * 2 + 1]);
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < checkBoxFlags.Length; i++)
            {
                // Only the low flagNames.Length bits are shown; higher bits of the word are
                // ignored.
                checkBoxFlags[i].Checked = (flags & (1 << i)) != 0;
            }
            for (int i = 0; i < values.Length; i++)
            {
                // Rounding to 3 places hides float noise from the scale: a word of 2550 times
                // 0.01f displays as 25.5.
                textBoxValues[i].Text = String.Format("{0}", (float)Math.Round(values[i] * scales[i], 3));
            }
            base._FrenshInitUI();
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            // A zeroed buffer for the whole block, so every word written comes from the controls.
            byte[] buf = new byte[BlockLength];
            int offset = 0;
            if (flagNames.Length > 0)
            {
                ushort newFlags = 0;
                for (int i = 0; i < checkBoxFlags.Length; i++)
                {
                    // Mirrors _FrenshInitUI: check box i sets bit i, and unchecked boxes leave
                    // their bit 0.
                    if (checkBoxFlags[i].Checked) newFlags |= (ushort)(1 << i);
                }
                buf[0] = (byte)(newFlags >> 8);
                buf[1] = (byte)newFlags;
                offset = 2;
            }
            for (int i = 0; i < values.Length; i++)
            {
                float value;
                // Parses with the current culture, so the decimal separator follows the system
                // setting. The range is inclusive, and the first bad field stops the apply before
                // anything is sent.
                if (!float.TryParse(textBoxValues[i].Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                    || value < minValues[i] || value > maxValues[i])
                {
                    MessageBoxEx.Show(this.ParentForm, String.Format("请输入正确的{0}（{1} ~ {2}）！", valueNames[i], minValues[i], maxValues[i]), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Dividing by the scale and adding 0.5 before truncating rounds to the nearest
                // word: 25.5 with scale 0.01 gives about 2550.5, which becomes 2550. Values reach
                // this line only after the range check.
                ushort raw = (ushort)(value / scales[i] + 0.5f);
                buf[offset + i * 2] = (byte)(raw >> 8);
                buf[offset + i * 2 + 1] = (byte)raw;
            }
            // A single write with no retries; on failure the device block and the stored fields
            // are left as they were.
            if (CommInterface.Write(DevAddr, commAddr, buf, buf.Length) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the block back into flags and values, so the stored copies match what the
            // device accepted.
            ReadInitData();
        }
    }
}
