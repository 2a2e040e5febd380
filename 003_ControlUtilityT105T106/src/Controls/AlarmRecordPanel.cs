/*
 * Alarm records of the T105/T106 controller, fifteen to a page (as the T4 and T6 record panels).
 * The count is a 16-bit value (high byte first) at CountCommAddr; for each record its index is
 * written (16-bit, high byte first) to PositionCommAddr and the 256-byte text
 * "date time message" is read from RecordCommAddr. Clear writes C8 22 to ClearCommAddr after
 * confirmation and reloads the count.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    /// A UserControl that builds its grid, labels and four buttons in code. The paging state lives
    /// in three fields. CheckNewAlarmRecord has to run before the page buttons do anything: both
    /// page fields start at zero, and next-page returns while currentPageNum &gt;= totalPageNum.
    /// </summary>
    public class AlarmRecordPanel : UserControl
    {
        public ReadByteArray ReadBytesDelegate;
        public WriteByteArray WriteBytesDelegate;

        /// <summary>
        /// These defaults are settable, so the host can change them before the first read.
        /// </summary>
        public ushort CountCommAddr { get; set; } = 0x1201;
        public ushort PositionCommAddr { get; set; } = 0x1202;
        public ushort ClearCommAddr { get; set; } = 0x1203;
        public ushort RecordCommAddr { get; set; } = 0x12FF;

        /// <summary>
        /// The record count from the last successful count read. showPage works out each page's
        /// index range from it.
        /// </summary>
        private int alarmRecordNum = 0;
        private int totalPageNum = 0;
        /// <summary>
        /// One-based page number. It stays 0 when the log is empty, and then no page is shown.
        /// </summary>
        private int currentPageNum = 0;

        private DataGridView dataGridView = new DataGridView();
        private Label labelRecordNum = new Label();
        private Label labelPageNum = new Label();

        public AlarmRecordPanel()
        {
            dataGridView.Location = new Point(8, 8);
            dataGridView.Size = new Size(864, 390);
            dataGridView.AllowUserToAddRows = false;
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.Columns.Add("ColumnNum", "序号");
            dataGridView.Columns.Add("ColumnTime", "时间");
            dataGridView.Columns.Add("ColumnInfo", "报警信息");
            dataGridView.Columns[0].Width = 60;
            dataGridView.Columns[1].Width = 180;
            dataGridView.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Controls.Add(dataGridView);
            Controls.Add(new Label { Text = "记录总数:", Location = new Point(8, 412), Size = new Size(70, 23), TextAlign = ContentAlignment.MiddleRight });
            labelRecordNum.Location = new Point(80, 412);
            labelRecordNum.Size = new Size(80, 23);
            labelRecordNum.TextAlign = ContentAlignment.MiddleLeft;
            labelPageNum.Location = new Point(170, 412);
            labelPageNum.Size = new Size(160, 23);
            labelPageNum.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(labelRecordNum);
            Controls.Add(labelPageNum);
            string[] texts = { "读取", "上一页", "下一页", "清除记录" };
            EventHandler[] handlers = { buttonRead_Click, buttonPrePage_Click, buttonNextPage_Click, buttonClear_Click };
            // texts[i] goes with handlers[i], so reordering one array without the other rewires
            // the buttons. The buttons sit 105 px apart from x 452.
            for (int i = 0; i < 4; i++)
            {
                Button button = new Button { Text = texts[i], Location = new Point(452 + i * 105, 410), Size = new Size(95, 28) };
                button.Click += handlers[i];
                Controls.Add(button);
            }
            Size = new Size(880, 450);
        }

        /// <summary>
        /// Reloads the count and shows page one.
        /// </summary>
        public void CheckNewAlarmRecord()
        {
            byte[] data = new byte[2];
            // On a failed read this returns at once and leaves the previous count, grid and labels
            // as they were.
            if (ReadBytesDelegate(CountCommAddr, data, 2) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "读取记录数量失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Example: bytes 0x01 0x2C give 256 + 44 = 300 records.
            alarmRecordNum = (data[0] << 8) + data[1];
            labelRecordNum.Text = string.Format("{0}", alarmRecordNum);
            dataGridView.Rows.Clear();
            // Rounds up to whole pages. 300 gives 314 / 15 = 20, 16 gives 30 / 15 = 2, and 0 gives
            // 0.
            totalPageNum = (alarmRecordNum + 14) / 15;
            // An empty log stays on page 0 and skips showPage. There, page 0 would make first =
            // -15.
            currentPageNum = alarmRecordNum == 0 ? 0 : 1;
            labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
            if (alarmRecordNum != 0)
            {
                showPage();
            }
        }

        /// <summary>
        /// The order is position write, then record read, because the read returns the record
        /// picked by the last position write. Device indexes are zero-based, while the grid shows
        /// them one-based.
        /// </summary>
        private void showPage()
        {
            labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
            // Example: page 2 of a 20-record log gives first = 15 and recordNum = min(15, 5) = 5.
            int first = (currentPageNum - 1) * 15;
            int recordNum = Math.Min(15, alarmRecordNum - first);
            // One buffer serves every record, and each read asks for the full 256 bytes.
            byte[] data = new byte[256];
            dataGridView.Rows.Clear();
            for (int i = 0; i < recordNum; i++)
            {
                // Example: index 300 is sent as 0x01 0x2C.
                ushort pos = (ushort)(first + i);
                // The || skips the read when the position write fails. On either failure the loop
                // stops, and rows already added stay visible.
                if (WriteBytesDelegate(PositionCommAddr, new byte[] { (byte)(pos >> 8), (byte)pos }, 2) != CommProtocolErrorCode.NoError ||
                    ReadBytesDelegate(RecordCommAddr, data, 256) != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(this.ParentForm, "读取记录失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Trailing NUL padding, spaces and line ends are removed before splitting.
                string str = Encoding.UTF8.GetString(data, 0, 256).TrimEnd('\0', ' ', '\r', '\n');
                // A limit of three keeps spaces inside the message. "a b c d" splits into "a", "b"
                // and "c d".
                string[] strs = str.Split(new char[] { ' ' }, 3);
                // With no space the whole text goes to the time column. With only one space the
                // message column is empty.
                dataGridView.Rows.Add(first + i + 1, strs.Length > 1 ? strs[0] + " " + strs[1] : str, strs.Length > 2 ? strs[2] : "");
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            CheckNewAlarmRecord();
        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            // This guard also covers the empty log, where both values are 0.
            if (currentPageNum >= totalPageNum) return;
            currentPageNum += 1;
            showPage();
        }

        private void buttonPrePage_Click(object sender, EventArgs e)
        {
            // Keeps the page at 1 or more. On an empty log (page 0) it returns too.
            if (currentPageNum <= 1) return;
            currentPageNum -= 1;
            showPage();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Any answer other than OK leaves the device untouched.
            if (MessageBoxEx.Show(this.ParentForm, "确定清除全部报警记录？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // A fixed two-byte value is written. Nothing is read back to confirm it.
            if (WriteBytesDelegate(ClearCommAddr, new byte[] { 0xC8, 0x22 }, 2) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "记录删除失败，请稍后重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.ParentForm, "记录已清除。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Re-reads the count, so the grid and labels show what the device now reports.
            CheckNewAlarmRecord();
        }
    }
}
