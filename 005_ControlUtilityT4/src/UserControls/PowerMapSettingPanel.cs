/*
 * 功率映射表: ten big-endian u16 map values (the output for set powers 10 %, 20 % ... 100 %) held in
 * the register PowerMapCommAddr of the device at DevAddr. ReadInitData reads the table, FrenshUI
 * fills the grid, 写入 writes the edited values back and reads them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T4.UserControls
{
    public class PowerMapSettingPanel : AlbeLioUserControl
    {
        /// <summary>
        /// pointNum sizes the cache, the byte buffers (2 × 10 = 20 bytes), the grid rows and every
        /// loop.
        /// </summary>
        private const int pointNum = 10;
        /// <summary>
        /// Cache of the last table read; the grid is filled from it.
        /// </summary>
        private ushort[] powerMap = new ushort[pointNum];
        private DataGridView dataGridView = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };

        /// <summary>
        /// Must be set before reading or writing; until then it holds 0.
        /// </summary>
        public ushort PowerMapCommAddr { get; set; }

        public PowerMapSettingPanel()
        {
            dataGridView.Columns.Add("power", "功率(%)");
            dataGridView.Columns.Add("value", "映射值");
            // Column 0 only labels the set powers, so only the map values can be edited.
            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i < pointNum; i++)
            {
                // Row i is labelled (i + 1) × 10, giving 10 to 100. The value cell stays empty
                // until a read.
                dataGridView.Rows.Add((i + 1) * 10, "");
            }
            Button buttonWrite = new Button { Text = "写入", Dock = DockStyle.Bottom, Height = 25 };
            buttonWrite.Click += buttonWrite_Click;
            Controls.Add(dataGridView);
            Controls.Add(buttonWrite);
            Size = new Size(140, 420);
        }

        protected override bool _ReadInitData()
        {
            byte[] data = new byte[2 * pointNum];
            if (CommInterface.Read(DevAddr, PowerMapCommAddr, data, 2 * pointNum) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            for (int i = 0; i < pointNum; i++)
            {
                // Point i is bytes 2i and 2i + 1, high byte first; for example, 0x03, 0xE8 gives
                // 1000.
                powerMap[i] = (ushort)((data[2 * i] << 8) + data[2 * i + 1]);
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < pointNum; i++)
            {
                // Cells receive ushort values here but typed strings after editing; the write path
                // handles both through Convert.ToString.
                dataGridView.Rows[i].Cells[1].Value = powerMap[i];
            }
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2 * pointNum];
            for (int i = 0; i < pointNum; i++)
            {
                ushort value;
                // An empty cell becomes "" and fails to parse. Negative values and values over
                // 65535 fail too. The first bad row stops the whole write before anything is sent.
                if (!ushort.TryParse(Convert.ToString(dataGridView.Rows[i].Cells[1].Value), out value))
                {
                    MessageBoxEx.Show(ParentForm, string.Format("第{0}行的映射值无效！", i + 1), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Encoded high byte first, mirroring the decoding in _ReadInitData.
                data[2 * i] = (byte)(value >> 8);
                data[2 * i + 1] = (byte)value;
            }
            // The whole 20-byte table is written as one block.
            if (CommInterface.Write(DevAddr, PowerMapCommAddr, data, 2 * pointNum) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(ParentForm, "写入失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The table is read back so the grid shows the stored values.
            if (ReadInitData())
            {
                FrenshUI();
            }
        }
    }
}
