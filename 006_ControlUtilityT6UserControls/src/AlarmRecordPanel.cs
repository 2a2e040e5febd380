/*
 * Reads the device's alarm log page by page into a 15-row grid and turns alarm codes into Chinese
 * text. CheckNewAlarmRecord reads the record count, sets alarmRecordNum, totalPageNum and
 * currentPageNum, and fills page 1. The page buttons use those three fields to compute the next
 * start index. Every page load writes a start index to 4610 before reading 4863 once per row. Each
 * 256-byte record is split into two time fields and the alarm text, and alarmInfo_Replace rewrites
 * the ALMn# codes in that text. sdFormat and sdFormatEnd run a device write with a longer timeout
 * and report its result on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// 报警记录面板
    /// </summary>
    public partial class AlarmRecordPanel : AlbeLioUserControl
    {
        /// <summary>
        /// 记录数
        /// </summary>
        private int alarmRecordNum;

        /// <summary>
        /// 总页数
        /// </summary>
        private int totalPageNum;

        /// <summary>
        /// 当前页
        /// </summary>
        private int currentPageNum;

        /// <summary>
        /// 格式化异步事件
        /// </summary>
        private System.Func<bool> sdFormatDl;

        /// <summary>
        /// 格式化等待窗口
        /// </summary>
        private WaitingForm sdFormatWaitingForm;

        /// <summary>
        /// 构造
        /// </summary>
        public AlarmRecordPanel()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 警铃号和报警信息的对照表
        /// </summary>
        Dictionary<string, string> alarmInfoDic = new Dictionary<string, string>()
        { {"ALM0#", "配置错误(1#)"},
          {"ALM1#", "配置错误(2#)"},
          {"ALM2#", "温度异常报警"},  
          {"ALM3#", "通信报警(1#)"},  
          {"ALM4#", "过流报警(#1)"},  
          {"ALM5#", "过压报警"},  
          {"ALM6#", "低压报警"},  
          {"ALM7#", "过流报警(#2)"},  
          {"ALM8#", "异常电流报警"}, 
          {"ALM9#", "PD报警锁机"}, 
          {"ALM10#", "时钟系统错误"}, 
          {"ALM11#", "限时锁机"}, 
          {"ALM12#", "CPUID无效"}, 
          {"ALM13#", "通信报警(4#)"}, 
          {"ALM14#", "温控炉报警"}, 
          {"ALM15#", "通信报警(3#)"},
          {"ALM16#", "TEC报警"}, 
          {"ALM17#", "通信报警(5#)"}, 
          {"ALM18#", "通信报警(2#)"}, 
          {"ALM19#", "电压异常报警"}, 
          {"ALM20#", "QBH报警"}, 
          {"ALM21#", "配置错误(3#)"}, 
          {"ALM22#", "功率波动超下限"}, 
          {"ALM23#", "功率波动超上限"}, 
          {"ALM24#", "FM1PD1自检报警"}, 
          {"ALM25#", "FM1PD2自检报警"}, 
          {"ALM26#", "FM1PD3自检报警"}, 
          {"ALM27#", "FM1PD4自检报警"}, 
          {"ALM28#", "FM1PD5自检报警"}, 
          {"ALM29#", "FM1PD6自检报警"}, 
          {"ALM30#", "FM1PD1报警"}, 
          {"ALM31#", "FM1PD2报警"}, 
          {"ALM32#", "FM1PD3报警"}, 
          {"ALM33#", "FM1PD4报警"}, 
          {"ALM34#", "FM1PD5报警"}, 
          {"ALM35#", "FM1PD6报警"}, 
          {"ALM36#", "FM2PD1自检报警"}, 
          {"ALM37#", "FM2PD2自检报警"}, 
          {"ALM38#", "FM2PD3自检报警"}, 
          {"ALM39#", "FM2PD4自检报警"}, 
          {"ALM40#", "FM2PD5自检报警"}, 
          {"ALM41#", "FM2PD6自检报警"}, 
          {"ALM42#", "FM2PD1报警"}, 
          {"ALM43#", "FM2PD2报警"}, 
          {"ALM44#", "FM2PD3报警"}, 
          {"ALM45#", "FM2PD4报警"}, 
          {"ALM46#", "FM2PD5报警"}, 
          {"ALM47#", "FM2PD6报警"}, 
          {"ALM48#", "水流量低报警"}, 
          { "ALM49#", "急停报警"}, 
          { "ALM50#", "互锁报警(#1)"}, 
          { "ALM51#", "互锁报警(#2)"}, 
          { "ALM54#", "水冷机异常"}, 
          { "ALM55#", "功率异常"}}

           ;
        



        /// <summary>
        /// 读取报警记录
        /// </summary>
        public void CheckNewAlarmRecord()
        {
            int num;
            // One 256-byte buffer serves the 2-byte count read, the start-index write and each
            // 256-byte record read.
            byte[] tempDataAry = new byte[256];

            // 读总数
            if (CommInterface.Read(DevAddr, (ushort)4609, tempDataAry, 2) != CommProtocolErrorCode.NoError)
            {
                return;
            }

            // The count arrives high byte first, so bytes 0x00, 0x25 give 37 records.
            alarmRecordNum = tempDataAry[1];
            alarmRecordNum += tempDataAry[0] << 8;

            labelRecordNum.Text = String.Format("{0}", alarmRecordNum);

            // With no records both page counters are 0. Next then returns at once (0 >= 0), and so
            // does Previous (0 <= 1).
            if (alarmRecordNum == 0)
            {
                totalPageNum = 0;
                currentPageNum = 0;
                dataGridView.Rows.Clear();
                labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }

            // Rounds up to whole pages of 15: 37 records make 2 full pages plus 7 left over, so 3
            // pages.
            totalPageNum = alarmRecordNum / 15;
            if (alarmRecordNum % 15 != 0)
            {
                totalPageNum++;
            }

            currentPageNum = 1;

            // Only page 1 is filled here, so at most 15 records are read; with 7 records num is 7.
            if (alarmRecordNum >= 15)
            {
                num = 15;
            }
            else
            {
                num = alarmRecordNum;
            }

            labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            // Start index 0 makes the reads below begin at the first record; the page buttons
            // write (page - 1) * 15 instead.
            tempDataAry[0] = 0;
            tempDataAry[1] = 0;
            if (CommInterface.Write(DevAddr, (ushort)4610, tempDataAry, 2) != CommProtocolErrorCode.NoError)
            {
                return;
            }

            dataGridView.Rows.Clear();
            // There are always 15 rows, so on a short page the rows after num stay empty.
            dataGridView.Rows.Add(15);
            for (int i = 0; i < num; i++)
            {
                // The same location is read once per row with no new index, so each read is taken
                // as the next record in turn. At the first failure the loop stops, and rows
                // already filled stay.
                if (CommInterface.Read(DevAddr, (ushort)4863, tempDataAry, 256) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }

                // All 256 bytes are decoded as UTF-8; the next step removes only trailing spaces,
                // CR and LF.
                string readStr = Encoding.UTF8.GetString(tempDataAry, 0, 256);

                //去掉报警提示字符串结尾的换行符和空格
                readStr = readStr.TrimEnd(new char[] { ' ', '\r', '\n' });

                //分割报警提示字符串
                string[] infoAry = readStr.Split(new char[] { ' ' }, 3);
                // The split keeps at most three parts, so spaces inside the alarm text stay in the
                // third part. For "A B ALM3# ALM14#" the time cell gets "A B" and the text cell
                // gets "ALM3# ALM14#". A record with fewer than three parts leaves its row blank.
                if (infoAry.Length == 3)
                {
                    // Row numbers on page 1 start at 1; the page buttons add the page's start
                    // index.
                    dataGridView.Rows[i].Cells[0].Value = i + 1;
                    dataGridView.Rows[i].Cells[1].Value = infoAry[0] + " " + infoAry[1];
                    dataGridView.Rows[i].Cells[2].Value = alarmInfo_Replace(infoAry[2]);
                }
            }

        }


        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="sender">调用源</param>
        /// <param name="e">按键参数</param>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            CheckNewAlarmRecord();
        }

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender">调用源</param>
        /// <param name="e">按键参数</param>
        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            int num;
            ushort index;
            byte[] tempDataAry = new byte[256];

            // Stops at the last page; with no records totalPageNum is 0, so this also returns.
            if (currentPageNum >= totalPageNum)
            {
                return;
            }

            currentPageNum++;

            // With 37 records, page 2 gives 30 <= 37 and so 15 rows. Page 3 gives 45 > 37 and so
            // 37 - 30 = 7 rows.
            if (currentPageNum * 15 <= alarmRecordNum)
            {
                num = 15;
            }
            else
            {
                num = alarmRecordNum - (currentPageNum - 1) * 15;
            }

            labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            // This is the position of the page's first record: page 3 gives 30, sent below as
            // 0x00, 0x1E with the high byte first.
            index = (ushort)((currentPageNum - 1) * 15);

            tempDataAry[1] = (byte)index;
            tempDataAry[0] = (byte)(index >> 8);
            // The index must reach the device before the reads below, which walk forward from it
            // one record per read.
            if (CommInterface.Write(DevAddr, (ushort)4610, tempDataAry, 2) != CommProtocolErrorCode.NoError)
            {
                currentPageNum--;
                labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }

            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
            for (int i = 0; i < num; i++)
            {
                if (CommInterface.Read(DevAddr, (ushort)4863, tempDataAry, 256) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }

                string readStr = Encoding.UTF8.GetString(tempDataAry, 0, 256);

                //去掉报警提示字符串结尾的换行符和空格
                readStr = readStr.TrimEnd(new char[] { ' ', '\r', '\n' });

                //分割报警提示字符串
                string[] infoAry = readStr.Split(new char[] { ' ' }, 3);

                // index + i + 1 keeps numbering across pages, so page 3 shows 31 to 37.
                if (infoAry.Length == 3)
                {
                    dataGridView.Rows[i].Cells[0].Value = index + i + 1;
                    dataGridView.Rows[i].Cells[1].Value = infoAry[0] + " " + infoAry[1];
                    dataGridView.Rows[i].Cells[2].Value = alarmInfo_Replace(infoAry[2]);
                }
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender">调用源</param>
        /// <param name="e">按键参数</param>
        private void buttonPrePage_Click(object sender, EventArgs e)
        {
            int num;
            ushort index;
            byte[] tempDataAry = new byte[256];

            // Both page 1 and the empty state (page 0) stop here.
            if (currentPageNum <= 1)
            {
                return;
            }

            currentPageNum--;

            // After stepping back the page is below totalPageNum, and only the last page can be
            // short, so this branch always gives 15.
            if (currentPageNum * 15 <= alarmRecordNum)
            {
                num = 15;
            }
            else
            {
                num = alarmRecordNum - (currentPageNum - 1) * 15;
            }

            labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);

            // Same start-index rule as buttonNextPage_Click: page 2 gives 15.
            index = (ushort)((currentPageNum - 1) * 15);

            tempDataAry[1] = (byte)index;
            tempDataAry[0] = (byte)(index >> 8);
            // As in the other loaders, the index write comes before the record reads and a failed
            // write leaves the grid unchanged.
            if (CommInterface.Write(DevAddr, (ushort)4610, tempDataAry, 2) != CommProtocolErrorCode.NoError)
            {
                currentPageNum++;
                labelPageNum.Text = String.Format("第 {0} 页  共 {1} 页", currentPageNum, totalPageNum);
                return;
            }

            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
            for (int i = 0; i < num; i++)
            {
                if (CommInterface.Read(DevAddr, (ushort)4863, tempDataAry, 256) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("读取记录失败");
                    return;
                }

                string readStr = Encoding.UTF8.GetString(tempDataAry, 0, 256);

                //去掉报警提示字符串结尾的换行符和空格
                readStr = readStr.TrimEnd(new char[] { ' ', '\r', '\n' });
                //分割报警提示字符串
                string[] infoAry = readStr.Split(new char[] { ' ' }, 3);

                // Same cross-page numbering as buttonNextPage_Click, so page 2 shows 16 to 30.
                if (infoAry.Length == 3)
                {
                    dataGridView.Rows[i].Cells[0].Value = index + i + 1;
                    dataGridView.Rows[i].Cells[1].Value = infoAry[0] + " " + infoAry[1];
                    dataGridView.Rows[i].Cells[2].Value = alarmInfo_Replace(infoAry[2]);
                }
            }
        }


        /// <summary>
        /// 清除报警记录
        /// </summary>
        /// <param name="sender">调用源</param>
        /// <param name="e">按键参数</param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            byte[] dataAry = { 0xc8, 0x22 };

            // Nothing is sent unless the user confirms with OK.
            if (MessageBox.Show("确定清除全部报警记录？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // The two fixed bytes in dataAry go to 4611. On failure the grid and counters are left
            // as they were.
            if (CommInterface.Write(DevAddr, (ushort)4611, dataAry, 2) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("记录删除失败，请稍后重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            MessageBox.Show("记录已清除。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);

            dataGridView.Rows.Clear();

            // Re-reads the count and the first page after the device accepted the clear.
            CheckNewAlarmRecord();
        }


        /// <summary>
        /// 格式化SD卡: sdFormat runs on a pool thread while the waiting form is shown.
        /// </summary>
        private void buttonFormat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定格式化SD卡？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            sdFormatDl = new Func<bool>(sdFormat);
            sdFormatWaitingForm = new WaitingForm();
            sdFormatWaitingForm.Tips = "正在格式化SD卡，请稍候……";
            sdFormatDl.BeginInvoke(this.sdFormatEnd, null);
            sdFormatWaitingForm.ShowDialog();
        }

        /// <summary>
        /// 格式化结束回调
        /// </summary>
        /// <param name="ar">异步回调参数</param>
        private void sdFormatEnd(IAsyncResult ar)
        {
            // EndInvoke returns the bool the delegate produced and pairs with a BeginInvoke on
            // sdFormatDl. This callback runs on a thread-pool thread, not the UI thread.
            bool res = sdFormatDl.EndInvoke(ar);

            // 停止等待动画
            sdFormatWaitingForm.EndShow = true;

            // The control's BeginInvoke moves the message box onto the UI thread, since this
            // callback runs on another thread.
            BeginInvoke(new MethodInvoker(delegate()
            {
                if (res)
                {
                    MessageBoxEx.Show(Parent, "格式化成功。", "成功",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBoxEx.Show(Parent, "格式化失败。", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }));
        }

        /// <summary>
        /// 格式化
        /// </summary>
        private bool sdFormat()
        {
            // Keeps the link timeout so it can be put back after the long format write.
            int timeout_backup;

            // Same two fixed bytes as the clear command, sent to 4612 instead.
            byte[] dataAry = { 0xc8, 0x22 };

            // 保存超时
            timeout_backup = CommInterface.Timeout;

            // 设置超时
            CommInterface.Timeout = 20000;

            // 尝试格式化
            CommProtocolErrorCode res = CommInterface.Write(DevAddr, (ushort)4612, dataAry, 2);

            // 恢复超时
            CommInterface.Timeout = timeout_backup;

            // The timeout is restored before the result is checked, so both outcomes leave the
            // link with its old timeout.
            if (res != CommProtocolErrorCode.NoError)
            {
                return false;
            }

            return true;

        }


        /// <summary>
        /// 转换报警信息中的硬件报警号为人工可以清楚辨别的报警号
        /// </summary>
        /// <param name="info">需要转换的报警信息</param>
        private string alarmInfo_Replace(string info)
        {
            // Each table key is replaced wherever it occurs, in the order the dictionary
            // enumerates its keys. The trailing # keeps ALM1# from matching inside ALM11#.
            // Replaced text holds no "ALM", so later keys never touch it. Codes not in the table,
            // such as ALM52#, stay unchanged.
            foreach (var key in alarmInfoDic.Keys)
            {
                info = info.Replace(key, alarmInfoDic[key]);
            }

            return info;
        }
    }
}
