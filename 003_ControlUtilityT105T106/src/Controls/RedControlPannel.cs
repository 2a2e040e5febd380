/*
 * Red aiming light: the switch signal (one byte, 1 on) and its mode (one byte, 0 internal, 1
 * external) at their own registers. ReadParameter loads both on the UI thread; Apply writes both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// The check box maps to the switch byte, and the combo index maps to the mode byte.
    /// </summary>
    public class RedControlPannel : UserControl
    {
        public ReadByteArray ReadBytesDelegate;
        public WriteByteArray WriteBytesDelegate;

        /// <summary>
        /// Neither address has a default, so both must be set before use.
        /// </summary>
        public ushort RedCtrlSigCommAddr { get; set; }
        public ushort RedModeCommAddr { get; set; }

        private CheckBox checkBoxRedOn = new CheckBox();
        private ComboBox comboBoxRedMode = new ComboBox();
        private Button buttonApply = new Button();

        public RedControlPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "红光控制", Dock = DockStyle.Fill };
            checkBoxRedOn.Text = "红光开启";
            checkBoxRedOn.Location = new Point(10, 22);
            checkBoxRedOn.Size = new Size(150, 22);
            groupBox.Controls.Add(new Label { Text = "模式:", Location = new Point(8, 50), Size = new Size(40, 22), TextAlign = ContentAlignment.MiddleRight });
            comboBoxRedMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRedMode.Items.AddRange(new object[] { "内控", "外控" });
            comboBoxRedMode.Location = new Point(50, 48);
            comboBoxRedMode.Size = new Size(110, 23);
            buttonApply.Text = "设置";
            buttonApply.Location = new Point(100, 75);
            buttonApply.Size = new Size(60, 23);
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.AddRange(new Control[] { checkBoxRedOn, comboBoxRedMode, buttonApply });
            Controls.Add(groupBox);
            Size = new Size(174, 104);
        }

        /// <summary>
        /// The two reads run in order. If the first fails, neither control changes. If the second
        /// fails, only the check box is updated. There is no message either way.
        /// </summary>
        public void ReadParameter()
        {
            byte[] data = new byte[1];
            if (ReadBytesDelegate(RedCtrlSigCommAddr, data, 1) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            // Any nonzero byte checks the box.
            checkBoxRedOn.Checked = data[0] != 0;
            if (ReadBytesDelegate(RedModeCommAddr, data, 1) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            // Any nonzero byte selects external.
            comboBoxRedMode.SelectedIndex = data[0] == 0 ? 0 : 1;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The combo has no selection until a read or the user picks one, so this guard stops a
            // write of -1.
            if (comboBoxRedMode.SelectedIndex < 0)
            {
                MessageBoxEx.Show(this.ParentForm, "请选择红光模式！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The mode is written first, and the switch only if that succeeds. res then holds the
            // code of whichever write failed, and one message reports it.
            CommProtocolErrorCode res = WriteBytesDelegate(RedModeCommAddr, new byte[] { (byte)comboBoxRedMode.SelectedIndex }, 1);
            if (res == CommProtocolErrorCode.NoError)
            {
                res = WriteBytesDelegate(RedCtrlSigCommAddr, new byte[] { (byte)(checkBoxRedOn.Checked ? 1 : 0) }, 1);
            }
            if (res != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "红光设置失败！" + CommProtocolErrorCodeParse.ToString(res), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
