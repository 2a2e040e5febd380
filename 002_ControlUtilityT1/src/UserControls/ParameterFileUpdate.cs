/*
 * Applies an encrypted parameter file (.gdenpara, made by EncrypToolForm, read by EncrypFileReader)
 * to the laser. A file with an SN list applies only to a laser whose .sn is in it. A parameter
 * file carries text lines "name value" that go through CommandSystem one by one ('#' lines and
 * blank lines are skipped); a wave-edit file carries the wave-edit table, written as one block to
 * register 0x1A00 through CommInterface.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T1.UserControls
{
    public class ParameterFileUpdate : UserControl
    {
        /// <summary>
        /// Register that receives the whole wave-edit table in one write to device 1.
        /// </summary>
        private const ushort WaveEditDataAddr = 0x1A00;
        /// <summary>
        /// Read-only, so the path can only come from the browse dialog.
        /// </summary>
        private TextBox textBoxPath = new TextBox { Name = "textBoxPath", Location = new Point(12, 24), Size = new Size(430, 21), ReadOnly = true, BackColor = Color.White };

        public CommandSystem CommandSystem { get; set; }
        public ICommProtocol CommInterface { get; set; }

        public ParameterFileUpdate()
        {
            GroupBox box = new GroupBox { Text = "参数文件更新", Dock = DockStyle.Fill };
            Button buttonBrowse = new Button { Name = "buttonBrowse", Text = "浏览", Location = new Point(450, 23), Size = new Size(75, 23) };
            Button buttonUpdate = new Button { Name = "buttonUpdate", Text = "更新", Location = new Point(533, 23), Size = new Size(75, 23) };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonUpdate.Click += buttonUpdate_Click;
            box.Controls.Add(textBoxPath);
            box.Controls.Add(buttonBrowse);
            box.Controls.Add(buttonUpdate);
            Controls.Add(box);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog { Filter = "GD参数文件(*.gdenpara)|*.gdenpara", Multiselect = false };
            // Cancel keeps the previously chosen path.
            if (diag.ShowDialog() == DialogResult.Cancel) return;
            textBoxPath.Text = diag.FileName;
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            EncrypFileReader reader;
            string sn, err;
            try
            {
                reader = new EncrypFileReader(textBoxPath.Text);
            }
            catch (Exception ex)
            {
                // Any exception from EncrypFileReader ends the update here, before the laser is
                // contacted.
                MessageBoxEx.Show(this, "参数文件读取失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty SN list means the file applies to any laser. Otherwise the laser's .sn is
            // read first.
            if (reader.SnList.Length != 0)
            {
                if (!CommandSystem.ReadParameter(".sn", out sn, out err))
                {
                    MessageBoxEx.Show(this, "读取SN失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Contains is an exact, case-sensitive match against the list entries.
                if (!reader.SnList.Contains(sn))
                {
                    MessageBoxEx.Show(this, string.Format("该参数文件不适用于本设备（SN：{0}）。", sn), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (reader.FileType == GDEncrypFileType.GDWaveEditFile)
            {
                // The block is sent in one frame of FileBuffer.Length bytes plus header and CRC. A
                // nonzero status from the laser comes back as RomWriteErr.
                CommProtocolErrorCode code = CommInterface.Write(WaveEditDataAddr, reader.FileBuffer, reader.FileBuffer.Length);
                if (code != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(this, "波形编辑参数写入失败：" + CommProtocolErrorCodeParse.ToString(code), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBoxEx.Show(this, "波形编辑参数更新完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Splitting on both CR and LF with RemoveEmptyEntries keeps CRLF line ends from
            // producing blank entries.
            string[] lines = Encoding.UTF8.GetString(reader.FileBuffer).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            foreach (string line in lines.Select(l => l.Trim()).Where(l => l.Length != 0 && !l.StartsWith("#")))
            {
                // Splitting on single spaces keeps repeated spaces as empty tokens, which Join
                // puts back, so only the name changes: "MaxPW 80" becomes "maxpw 80".
                string[] tokens = line.Split(' ');
                tokens[0] = tokens[0].ToLower();
                if (!CommandSystem.WriteParameter(string.Join(" ", tokens), out err))
                {
                    // The first failing line stops the update. Lines written before it stay
                    // applied on the laser.
                    MessageBoxEx.Show(this, string.Format("参数“{0}”写入失败：{1}", line, err), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                count++;
            }
            // count holds only the lines written, so it excludes skipped comment and blank lines.
            MessageBoxEx.Show(this, string.Format("参数文件更新完成，共写入{0}个参数。", count), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
