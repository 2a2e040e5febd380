/*
 * Shows the device's log file. 读取 asks ICommProtocol.ReadRecord for log lines numbered from
 * LogRecordBase (0x00010000, apart from the emission records that start at 0) until a read fails or
 * returns an empty line (at most MaxLines); 保存 writes the lines shown to a text file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Shows the device log in a read-only, non-wrapping text box and can save what is shown to a
    /// text file.
    /// </summary>
    public class LogFilePanel : AlbeLioUserControl
    {
        /// <summary>
        /// Log line n is requested as record 0x00010000 + n, so the 1000 lines span 0x00010000 to
        /// 0x000103E7.
        /// </summary>
        private const uint LogRecordBase = 0x00010000;
        private const int MaxLines = 1000;

        private TextBox textBoxLog;

        public LogFilePanel()
        {
            textBoxLog = new TextBox { Location = new Point(6, 6), Size = new Size(1016, 376), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, BackColor = Color.White };
            Button buttonRead = new Button { Text = "读取", Location = new Point(866, 388), Size = new Size(75, 25) };
            Button buttonSave = new Button { Text = "保存", Location = new Point(947, 388), Size = new Size(75, 25) };
            buttonRead.Click += buttonRead_Click;
            buttonSave.Click += buttonSave_Click;
            this.Controls.AddRange(new Control[] { textBoxLog, buttonRead, buttonSave });
            this.BackColor = SystemColors.ActiveCaption;
            this.Size = new Size(1028, 420);
        }

        /// <summary>
        /// Each read replaces all the text shown. Lines are trimmed and ended the same way as the
        /// emission records.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> lines = new List<string>();
            for (int n = 0; n < MaxLines; n++)
            {
                string record;
                if (CommInterface.ReadRecord(LogRecordBase + (uint)n, out record) != CommProtocolErrorCode.NoError)
                {
                    break;
                }
                record = record.TrimEnd('\0', ' ');
                if (record.Length == 0)
                {
                    break;
                }
                lines.Add(record);
            }
            // The lines are set once, after the loop. If the first read fails the box becomes
            // empty, and saving then only shows the hint.
            textBoxLog.Lines = lines.ToArray();
            this.Cursor = Cursors.Arrow;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The check uses the text shown, so a read that returned no lines also blocks saving.
            if (textBoxLog.Text.Length == 0)
            {
                MessageBoxEx.Show(this.ParentForm, "没有可保存的日志，请先读取！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The default file name uses hyphens in the time, because a colon is not allowed in a
            // Windows file name.
            SaveFileDialog dialog = new SaveFileDialog { Filter = "日志文件(*.txt)|*.txt", FileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " 日志.txt" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // UTF-8 keeps the Chinese text. WriteAllLines replaces any file that already has
                // the chosen name.
                File.WriteAllLines(dialog.FileName, textBoxLog.Lines, Encoding.UTF8);
            }
        }
    }
}
