/*
 * Reads a device's alarm records through host-supplied read and write delegates and shows them
 * fifteen to a page in the grid. A read first fetches the record count and works out the page
 * count. Each page then writes its starting record offset to one address and reads that many fixed
 * 256-byte text records from another. The three paging fields are shared by the read, next and
 * previous handlers, so a read must succeed before paging does anything. Clearing and SD
 * formatting each send a two-byte command after confirmation and then reload the count; the format
 * runs on a background thread behind a waiting dialog.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class AlarmRecordPanel : UserControl
    {
        /// <summary>
        /// The host supplies these delegates and the control calls them for every device access
        /// without a null check, so both must be assigned before any button is used. Normal means
        /// success; any other code makes the caller stop.
        /// </summary>
        public delegate CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public ReadBytes ReadBytesDelegate;
        public delegate CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);
        public WriteBytes WriteBytesDelegate;

        /// <summary>
        /// Only the SD format uses it, to lengthen the link timeout while that single write runs.
        /// </summary>
        public ICommProtocol CommInterface { get; set; }

        public AlarmRecordPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared paging state: CheckNewAlarmRecord sets all three, and the page buttons move
        /// currentPageNum within 1..totalPageNum.
        /// </summary>
        int alarmRecordNum = 0;
        int totalPageNum = 0;
        int currentPageNum = 0;

        /// <summary>
        /// Reloads the count and shows page one; the read button calls it, and so do the clear and
        /// format paths after they finish.
        /// </summary>
        public void CheckNewAlarmRecord()
        {
            byte[] data = new byte[256];
            CommProtocolErrorCode commRes = ReadBytesDelegate(0x1201, data, 2);
            if (commRes != CommProtocolErrorCode.NoError) return;

            // The count arrives big-endian in two bytes: data[0]=0x01 and data[1]=0x2C give
            // 256+44=300.
            alarmRecordNum = data[1];
            alarmRecordNum += data[0] << 8;
            labelRecordNum.Text = string.Format("{0}", alarmRecordNum);
            // With no records the method clears the grid and the page label and stops here.
            if (alarmRecordNum == 0)
            {
                totalPageNum = 0;
                currentPageNum = 0;
                dataGridView.Rows.Clear();
                labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }
            // Pages round up: 37 records give 37/15=2 with remainder 7, so 3 pages.
            totalPageNum = alarmRecordNum / 15;
            if (alarmRecordNum % 15 != 0) totalPageNum += 1;
            currentPageNum = 1;

            int recordNum;
            if (alarmRecordNum >= 15)
                recordNum = 15;
            else
                recordNum = alarmRecordNum;
            labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            // Writing zero to 0x1202 sets the read position to the first record before the loop
            // fetches them.
            data[0] = 0;
            data[1] = 0;
            commRes = WriteBytesDelegate(0x1202, data, 2);
            if (commRes != CommProtocolErrorCode.NoError) return;

            dataGridView.Rows.Clear();
            // Fifteen rows are always added, so a short page leaves blank rows under its records.
            dataGridView.Rows.Add(15);
            for (int i = 0; i < recordNum; i++)
            {
                // The same address is read once per row; the loop relies on each read returning
                // the next record after the position written to 0x1202.
                commRes = ReadBytesDelegate(0x12FF, data, 256);
                if (commRes != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }
                string str = Encoding.UTF8.GetString(data, 0, 256);
                str = str.TrimEnd(' ', '\r', '\n');
                // Splitting into at most three parts keeps spaces inside the message: the first
                // two tokens form the time column and the remainder is the alarm text.
                string[] strs = str.Split(new char[] {' '}, 3);
                if (strs.Length == 3)
                {
                    dataGridView.Rows[i].Cells[0].Value = i + 1;
                    dataGridView.Rows[i].Cells[1].Value = strs[0] + " " + strs[1];
                    dataGridView.Rows[i].Cells[2].Value = strs[2];
                }
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            CheckNewAlarmRecord();
        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            // Also stops when totalPageNum is 0, so paging does nothing before a read that found
            // records.
            if (currentPageNum >= totalPageNum) return;
            currentPageNum += 1;
            int recordNum;
            // Only the last page can be short: with 37 records, page 3 gives 45 > 37, so 37 - 30 =
            // 7 records.
            if (currentPageNum * 15 <= alarmRecordNum)
                recordNum = 15;
            else
                recordNum = alarmRecordNum - (currentPageNum - 1) * 15;
            labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            byte[] data = new byte[256];
            // Offset of the page's first record, sent big-endian like the count. For page 3 it is
            // 30, so data[0]=0 and data[1]=30, and the rows are numbered 31 to 37.
            ushort realNum = (ushort)((currentPageNum - 1) * 15);
            data[1] = (byte)realNum;
            data[0] = (byte)(realNum >> 8);
            CommProtocolErrorCode commRes = WriteBytesDelegate(0x1202, data, 2);
            if (commRes != CommProtocolErrorCode.NoError)
            {
                currentPageNum -= 1;
                labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }

            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
            for (int i = 0; i < recordNum; i++)
            {
                commRes = ReadBytesDelegate(0x12FF, data, 256);
                if (commRes != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }
                string str = Encoding.UTF8.GetString(data, 0, 256);
                str = str.TrimEnd(' ', '\r', '\n');
                string[] strs = str.Split(new char[] { ' ' }, 3);
                if (strs.Length == 3)
                {
                    dataGridView.Rows[i].Cells[0].Value = realNum + i + 1;
                    dataGridView.Rows[i].Cells[1].Value = strs[0] + " " + strs[1];
                    dataGridView.Rows[i].Cells[2].Value = strs[2];
                }
            }
        }

        private void buttonPrePage_Click(object sender, EventArgs e)
        {
            // Mirrors the next-page handler, moving back one page. After stepping back the page is
            // never the last one, so recordNum always comes out 15.
            if (currentPageNum <= 1) return;
            currentPageNum -= 1;
            int recordNum;
            if (currentPageNum * 15 <= alarmRecordNum)
                recordNum = 15;
            else
                recordNum = alarmRecordNum - (currentPageNum - 1) * 15;
            labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            byte[] data = new byte[256];
            ushort realNum = (ushort)((currentPageNum - 1) * 15);
            data[1] = (byte)realNum;
            data[0] = (byte)(realNum >> 8);
            CommProtocolErrorCode commRes = WriteBytesDelegate(0x1202, data, 2);
            if (commRes != CommProtocolErrorCode.NoError)
            {
                currentPageNum += 1;
                labelPageNum.Text = string.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }

            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
            for (int i = 0; i < recordNum; i++)
            {
                commRes = ReadBytesDelegate(0x12FF, data, 256);
                if (commRes != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }
                string str = Encoding.UTF8.GetString(data, 0, 256);
                str = str.TrimEnd(' ', '\r', '\n');
                string[] strs = str.Split(new char[] { ' ' }, 3);
                if (strs.Length == 3)
                {
                    dataGridView.Rows[i].Cells[0].Value = realNum + i + 1;
                    dataGridView.Rows[i].Cells[1].Value = strs[0] + " " + strs[1];
                    dataGridView.Rows[i].Cells[2].Value = strs[2];
                }
            }
        }


        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The two command bytes are sent only after the user confirms with OK.
            byte[] data = new byte[2] { 0xC8, 0x22 };
            if (MessageBox.Show("确定清除全部报警记录？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            CommProtocolErrorCode commRes = this.WriteBytesDelegate.Invoke(0x1203, data, 2);
            if (commRes != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("记录删除失败，请稍后重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("记录已清除。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dataGridView.Rows.Clear();
                // Rereads the count so the label shows the device's new total.
                this.CheckNewAlarmRecord();
            }
        }

        /// <summary>
        /// Holds the delegate started in buttonFormat_Click; sdFormatEnd needs this same instance
        /// to call EndInvoke.
        /// </summary>
        Func<bool> sdFormatDl;
        WaitingForm sdFormatWaitingForm;
        /// <summary>
        /// Completion callback, run on a pool thread: it collects sdFormat's result, sets EndShow
        /// on the waiting form and marshals the message box to the UI thread through BeginInvoke.
        /// </summary>
        void sdFormatEnd(IAsyncResult ar)
        {
            bool res = sdFormatDl.EndInvoke(ar);
            sdFormatWaitingForm.EndShow = true;
            this.BeginInvoke(new Action(() =>
            {
                if(res)
                    MessageBoxEx.Show(this.Parent, "格式化成功。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBoxEx.Show(this.Parent, "格式化失败。", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }));
        }
        bool sdFormat()
        {
            byte[] data = new byte[] { 0xC8, 0x22 };
            // The format write gets a 20000 timeout in CommInterface's units. Restoring the old
            // value right after keeps other reads on their normal timeout.
            int backup = CommInterface.Timeout;
            CommInterface.Timeout = 20000;
            CommProtocolErrorCode commRes = this.WriteBytesDelegate.Invoke(0x1204, data, 2);
            CommInterface.Timeout = backup;
            if (commRes != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }

        private void buttonFormat_Click(object sender, EventArgs e)
        {
            sdFormatDl = new Func<bool>(sdFormat);
            
            if (MessageBox.Show("确定格式化SD卡？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // sdFormat runs on a pool thread while ShowDialog blocks this handler, which keeps the
            // UI responsive. After the dialog closes, the table is cleared and the count reloaded.
            // The waiting form exists before the format starts, so sdFormatEnd always finds it.
            sdFormatWaitingForm = new WaitingForm();
            sdFormatWaitingForm.Tips = "正在格式化SD卡，请稍后！";
            sdFormatDl.BeginInvoke(this.sdFormatEnd, sdFormatDl);
            sdFormatWaitingForm.ShowDialog();
            dataGridView.Rows.Clear();
            this.CheckNewAlarmRecord();
        }
    }
}
