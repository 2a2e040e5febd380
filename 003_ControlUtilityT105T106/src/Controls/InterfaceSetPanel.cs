/*
 * Control interface selection: one byte at CtrlModeCommAddr, 0 internal control, 1 external
 * control (the mode the alarm line shows). ReadParameter loads it on the UI thread; Apply writes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// The combo's item index is itself the byte written, so item order must match the device
    /// values.
    /// </summary>
    public class InterfaceSetPanel : UserControl
    {
        public ReadByteArray ReadBytesDelegate;
        public WriteByteArray WriteBytesDelegate;

        /// <summary>
        /// This has no default and must be set before use. Both windows copy it from the alarm
        /// panel.
        /// </summary>
        public ushort CtrlModeCommAddr { get; set; }

        private ComboBox comboBoxMode = new ComboBox();

        public InterfaceSetPanel()
        {
            GroupBox groupBox = new GroupBox { Text = "接口设置", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label { Text = "控制模式:", Location = new Point(8, 24), Size = new Size(70, 22), TextAlign = ContentAlignment.MiddleRight });
            comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxMode.Items.AddRange(new object[] { "内控模式", "外控模式" });
            comboBoxMode.Location = new Point(80, 22);
            comboBoxMode.Size = new Size(110, 23);
            Button buttonApply = new Button { Text = "设置", Location = new Point(200, 21), Size = new Size(60, 25) };
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.AddRange(new Control[] { comboBoxMode, buttonApply });
            Controls.Add(groupBox);
            Size = new Size(272, 60);
        }

        /// <summary>
        /// A failed read leaves the current selection as it is, with no message.
        /// </summary>
        public void ReadParameter()
        {
            byte[] data = new byte[1];
            if (ReadBytesDelegate(CtrlModeCommAddr, data, 1) == CommProtocolErrorCode.NoError)
            {
                // Any nonzero byte shows as external: 0 selects item 0, and 2 selects item 1.
                comboBoxMode.SelectedIndex = data[0] == 0 ? 0 : 1;
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // A DropDownList has no selection (-1) until a read or the user picks one. This guard
            // stops a write of that state.
            if (comboBoxMode.SelectedIndex < 0)
            {
                MessageBoxEx.Show(this.ParentForm, "请选择控制模式！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // SelectedIndex is 0 or 1 here, so the cast to byte is exact.
            CommProtocolErrorCode res = WriteBytesDelegate(CtrlModeCommAddr, new byte[] { (byte)comboBoxMode.SelectedIndex }, 1);
            if (res != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "接口设置失败！" + CommProtocolErrorCodeParse.ToString(res), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
