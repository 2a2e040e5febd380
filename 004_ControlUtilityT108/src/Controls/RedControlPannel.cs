/*
 * The red guide-light switch on the monitor page. Read loads the switch register (1 on, 0 off) and
 * shows it; the button writes the opposite value and reads it back. The host hands it the link.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Shows and toggles a one-byte on/off register. It is a plain UserControl with its own
    /// CommInterface, which the host must set before Read or a click. Read caches the value and
    /// sets both captions, and the click writes the opposite of the cached value and then calls
    /// Read again.
    /// </summary>
    public class RedControlPannel : UserControl
    {
        public ICommProtocol CommInterface { get; set; }

        /// <summary>红光开关（u8，1开 0关）</summary>
        public ushort RedSwitchAddr { get; set; } = 0x2D02;

        /// <summary>
        /// Cached switch value that the click inverts. Until a successful Read it is 0, so a first
        /// click writes 1.
        /// </summary>
        private byte redSwitch;
        private Label labelRedStatus = new Label();
        private Button buttonRedSwitch = new Button();

        public RedControlPannel()
        {
            GroupBox group = new GroupBox { Text = "红光控制", Location = new Point(3, 0), Size = new Size(265, 68) };
            labelRedStatus.SetBounds(10, 28, 110, 23);
            labelRedStatus.Text = "红光:?";
            buttonRedSwitch.SetBounds(140, 25, 110, 27);
            buttonRedSwitch.Text = "打开红光";
            buttonRedSwitch.Click += buttonRedSwitch_Click;
            group.Controls.AddRange(new Control[] { labelRedStatus, buttonRedSwitch });
            this.Controls.Add(group);
        }

        public void Read()
        {
            // On failure only the label changes to unknown; the button keeps its previous caption.
            if (CommInterface.Read(RedSwitchAddr, out redSwitch) != CommProtocolErrorCode.NoError)
            {
                labelRedStatus.Text = "红光:?";
                return;
            }
            labelRedStatus.Text = redSwitch != 0 ? "红光:开" : "红光:关";
            buttonRedSwitch.Text = redSwitch != 0 ? "关闭红光" : "打开红光";
        }

        private void buttonRedSwitch_Click(object sender, EventArgs e)
        {
            // Any nonzero cached value counts as on and writes 0; 0 writes 1.
            if (CommInterface.Write(RedSwitchAddr, (byte)(redSwitch != 0 ? 0 : 1)) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "红光设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Re-reading refreshes both the cache and the captions from the device, so the next
            // click toggles from the device's actual state.
            Read();
        }
    }
}
