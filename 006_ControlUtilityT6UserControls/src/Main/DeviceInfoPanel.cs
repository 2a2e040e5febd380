/*
 * Device identity on the main tab: model, PN, SN and software revision, the identity registers
 * 0x0101-0x0104 (String, 20 bytes each), read once per connection.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Reads the four identity strings and shows them in four labels. Each string gets up to three
    /// tries. If one fails all three, the method returns false straight away and later slots are
    /// not read. Only the init read and refresh are overridden here, so the panel has no status
    /// polling of its own.
    /// </summary>
    public class DeviceInfoPanel : AlbeLioUserControl
    {
        private string[] infos = new string[4];
        private Label[] labelInfos = new Label[4];

        public DeviceInfoPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "设备信息", Dock = DockStyle.Fill };
            string[] names = { "型号:", "PN码:", "SN码:", "软件版本:" };
            for (int i = 0; i < 4; i++)
            {
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(10, 22 + 22 * i), AutoSize = true });
                labelInfos[i] = new Label();
                labelInfos[i].SetBounds(85, 22 + 22 * i, 195, 18);
                groupBox.Controls.Add(labelInfos[i]);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(288, 115);
        }

        protected override bool _ReadInitData()
        {
            for (int i = 0; i < 4; i++)
            {
                // Each try writes infos[i] through its out parameter, and the chain stops at the
                // first success.
                if (CommInterface.Read(DevAddr, (ushort)(0x0101 + i), out infos[i], 20) != CommProtocolErrorCode.NoError &&
                    CommInterface.Read(DevAddr, (ushort)(0x0101 + i), out infos[i], 20) != CommProtocolErrorCode.NoError &&
                    CommInterface.Read(DevAddr, (ushort)(0x0101 + i), out infos[i], 20) != CommProtocolErrorCode.NoError)
                    return false;
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 4; i++)
            {
                // Strips the NUL padding of the fixed 20-byte string.
                labelInfos[i].Text = infos[i].TrimEnd('\0');
            }
        }
    }
}
