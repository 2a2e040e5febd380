/*
 * Waveform editor: 16 waveforms (number 0-15, selected on the device by the wave-number IO), each
 * a register 0x2A00 + n of 64 bytes, 16 points of big-endian UInt16 time (us) and UInt16 power
 * (0.1 %). 读取 loads the chosen waveform into the table, 写入 checks and writes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// The numeric box picks the register through waveAddr. _ReadInitData loads that register into
    /// wave and _FrenshInitUI decodes wave into the grid. 写入 encodes the grid into a separate
    /// buffer and writes it to the same register.
    /// </summary>
    public class WaveEditPanel : AlbeLioUserControl
    {
        private const int PointNum = 16;
        /// <summary>
        /// 64 bytes: four per point, with time at offsets 4i and 4i+1 and power at 4i+2 and 4i+3.
        /// </summary>
        private byte[] wave = new byte[PointNum * 4];
        private NumericUpDown numericUpDownWaveNum = new NumericUpDown();
        private DataGridView dataGridView = new DataGridView();

        public WaveEditPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "波形编辑", Dock = DockStyle.Fill };
            groupBox.Controls.Add(new Label() { Text = "波形号:", Location = new Point(15, 28), AutoSize = true });
            numericUpDownWaveNum.SetBounds(80, 24, 60, 23);
            numericUpDownWaveNum.Minimum = 0;
            // Limiting the wave number to 0-15 keeps waveAddr within 0x2A00-0x2A0F.
            numericUpDownWaveNum.Maximum = 15;
            groupBox.Controls.Add(numericUpDownWaveNum);
            Button buttonRead = new Button() { Text = "读取", Location = new Point(160, 22), Size = new Size(75, 27) };
            buttonRead.Click += buttonRead_Click;
            Button buttonWrite = new Button() { Text = "写入", Location = new Point(245, 22), Size = new Size(75, 27) };
            buttonWrite.Click += buttonWrite_Click;
            groupBox.Controls.Add(buttonRead);
            groupBox.Controls.Add(buttonWrite);

            dataGridView.SetBounds(15, 60, 500, 410);
            // With adding and deleting rows turned off, the grid always holds exactly PointNum
            // rows, so Rows[i] for i 0-15 is always valid.
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.Columns.Add("point", "点");
            dataGridView.Columns.Add("time", "时间(us)");
            dataGridView.Columns.Add("power", "功率(%)");
            // Column 0 only numbers the points 1-16 and is never read back when writing.
            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.Rows.Add(PointNum);
            for (int i = 0; i < PointNum; i++)
            {
                dataGridView.Rows[i].Cells[0].Value = i + 1;
            }
            groupBox.Controls.Add(dataGridView);
            this.Controls.Add(groupBox);
            this.Size = new Size(854, 480);
        }

        private ushort waveAddr
        {
            // Evaluated on each use from the current numeric value, e.g. 5 gives 0x2A05. If the
            // number changes between 读取 and 写入, the write goes to the new waveform.
            get { return (ushort)(0x2A00 + (int)numericUpDownWaveNum.Value); }
        }

        protected override bool _ReadInitData()
        {
            // The waveform gets up to three read attempts and stops at the first one that returns
            // NoError.
            if (CommInterface.Read(DevAddr, waveAddr, wave, wave.Length) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, waveAddr, wave, wave.Length) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, waveAddr, wave, wave.Length) != CommProtocolErrorCode.NoError)
                return false;
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < PointNum; i++)
            {
                // Time goes into the cell as an int and power as text: bytes 0x01 0xF4 give 500
                // us, and bytes 0x03 0xE8 give 1000, shown as "100.0".
                dataGridView.Rows[i].Cells[1].Value = (wave[4 * i] << 8) | wave[4 * i + 1];
                dataGridView.Rows[i].Cells[2].Value = (((wave[4 * i + 2] << 8) | wave[4 * i + 3]) / 10.0).ToString("0.0");
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // If the read fails, FrenshUI is skipped and the grid keeps its previous contents.
            if (!ReadInitData())
            {
                MessageBoxEx.Show(this.Parent, "波形读取失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrenshUI();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Encoding into a new buffer means a bad cell halfway through leaves both wave and the
            // device unchanged.
            byte[] buffer = new byte[PointNum * 4];
            for (int i = 0; i < PointNum; i++)
            {
                ushort time;
                double power;
                // Convert.ToString turns an empty cell (null) into an empty string, which both
                // TryParse calls reject. Time is limited only by the ushort range, 0-65535.
                if (!ushort.TryParse(Convert.ToString(dataGridView.Rows[i].Cells[1].Value), out time) ||
                    !double.TryParse(Convert.ToString(dataGridView.Rows[i].Cells[2].Value), out power) || power < 0 || power > 100)
                {
                    MessageBoxEx.Show(this.Parent, string.Format("第{0}点数据错误，时间为0 - 65535，功率为0 - 100！", i + 1), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The 0-100 check keeps this within 0-1000. Math.Round rounds midpoints to even,
                // so 12.25 gives 122.
                ushort powerValue = (ushort)Math.Round(power * 10);
                buffer[4 * i] = (byte)(time >> 8);
                buffer[4 * i + 1] = (byte)time;
                buffer[4 * i + 2] = (byte)(powerValue >> 8);
                buffer[4 * i + 3] = (byte)powerValue;
            }

            // A single write attempt is made. The grid and wave are not reread afterwards.
            if (CommInterface.Write(DevAddr, waveAddr, buffer, buffer.Length) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "波形写入失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.Parent, "波形写入成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
