/*
 * Reads a device's alarm log through two delegates supplied by the host and shows it in a grid,
 * fifteen records per page. CheckNewAlarmRecord reads the record count and computes the page
 * count. It then writes a page position and reads one fixed-size block per record. The next-page
 * and previous-page handlers repeat that write-then-read sequence for another page. All three fill
 * the shared alarmInfoList and page fields, then call alarmInfoDisplay to redraw the grid.
 * EdianMode governs only the count and the page position, RevCode picks one of two record layouts,
 * and clearing writes one byte after the operator confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary;
using CommunicationLibrary.CommunicationProtocol;
 
namespace ControlUtility_T1.UserControls
{
    public partial class AlarmRecordPanelV2 : UserControl
    {
        /// <summary>
        /// Both delegate types take a device address, a buffer and a byte count, and the panel
        /// treats any result other than CommProtocolErrorCode.NoError as a failure.
        /// </summary>
        public delegate CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public delegate CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);
        /// <summary>
        /// The host must assign both fields before any button is used, because every device access
        /// in this panel goes through them and none of the callers checks them for null.
        /// </summary>
        public WriteBytes WriteBytesDelegate; //写字节（多字）委托
        public ReadBytes ReadBytesDelegate; //读取字节(多字)委托

        /// <summary>
        /// One decoded record of the current page: seconds since 1970 from bytes 0 to 3, the type
        /// code from byte 4, and display text built from the type plus any extra detail.
        /// </summary>
        private class AlarmInfo
        {
            public UInt32 TimeStamp;
            public byte AlarmType;
            public string Info;
        }

        /// <summary>
        /// Holds at most 15 entries, because every fill loop stops at fifteen records and
        /// alarmInfoDisplay writes them into a grid of fifteen rows.
        /// </summary>
        private List<AlarmInfo> alarmInfoList = new List<AlarmInfo>();//存放当前页的报警信息
        /// <summary>
        /// Set only by CheckNewAlarmRecord; the paging handlers use it to size the last page.
        /// </summary>
        private Int32 alarmRecordNum;//报警记录总条数
        private Int32 totalPageNum;//总页数
        private Int32 currentPageNum;//当前页数
        /// <summary>
        /// Selects the record layout: 0 reads 32-byte records carrying a voltage and nine
        /// temperatures, and any other value reads 133-byte records carrying 128 bytes of text.
        /// </summary>
        public int RevCode { get; set; }//返回码
        /// <summary>
        /// Applies only to the four-byte record count and the two-byte page position; record fields
        /// are always decoded low byte first.
        /// </summary>
        public EdianMode EdianMode { get; set; }//大小端模式


        public AlarmRecordPanelV2()
        {
            InitializeComponent();
            dataGridView.Rows.Clear();
            // Fifteen blank rows are kept so alarmInfoDisplay can write rows 0 to 14 by index
            // without adding any.
            dataGridView.Rows.Add(15);
        }

        //检查是否有新报警
        public void CheckNewAlarmRecord()
        {
            Int32 j;
            // 255 bytes covers both the 32-byte and the 133-byte record reads that later reuse
            // this buffer.
            byte[] data = new byte[255];
            // A failed count read returns at once, leaving the grid, the labels and the page state
            // unchanged.
            if (ReadBytesDelegate(7680, data, 4) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            // Example: bytes 1F 00 00 00 give 31 in little-endian mode, while big-endian mode
            // needs 00 00 00 1F for the same count.
            if (EdianMode==EdianMode.LittleEndian )
            {
                alarmRecordNum = data[0];
                alarmRecordNum += data[1] << 8;
                alarmRecordNum += data[2] << 16;
                alarmRecordNum += data[3] << 24;
            }
            else
            {
                alarmRecordNum = data[3];
                alarmRecordNum += data[2] << 8;
                alarmRecordNum += data[1] << 16;
                alarmRecordNum += data[0] << 24;
            }
            
            labelRecordNum.Text = string.Format("{0}", alarmRecordNum);//更新记录个数
            // With no records the page fields drop to zero and the method returns before
            // alarmInfoDisplay, so the grid is not redrawn.
            if (alarmRecordNum==0)
            {
                totalPageNum = 0;
                currentPageNum = 0;
                return;
            }
            
            // Ceiling division: 31 records give 31/15 = 2 with remainder 1, so 3 pages, while 30
            // records give exactly 2.
            totalPageNum = alarmRecordNum / 15;
            if (alarmRecordNum%15!=0)
            {
                totalPageNum++;
            }
            //显示第一页记录
            currentPageNum = 1;
            // j is the number of records on the first page, so it is never more than 15.
            if (alarmRecordNum>=15)
            {
                j = 15;
            }
            else
            {
                j =alarmRecordNum;
            }
            // A zero position has the same bytes in both orders, so EdianMode is not consulted
            // here; the write must succeed before any record is read.
            data[0] = 0;
            data[1] = 0;
            if (WriteBytesDelegate(7936, data, 2) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            alarmInfoList.Clear();
            // The same address is read j times, and each returned block is decoded as the next
            // record. A failed read shows a message and returns before alarmInfoDisplay, so the
            // grid keeps its previous contents.
            for (Int32 i = 0; i<j;i++)
            {
                if (RevCode==0)
                {
                    if (ReadBytesDelegate(7681, data, 32) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                else
                {
                    if (ReadBytesDelegate(7681, data, 133) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                
                // The timestamp is built low byte first: bytes 80 51 01 00 give 86400 seconds,
                // which alarmInfoDisplay shows as 1970-01-02 00:00:00.
                AlarmInfo alarmInfo = new AlarmInfo();
                alarmInfo.TimeStamp = data[0];
                alarmInfo.TimeStamp += (UInt32)data[1] << 8;
                alarmInfo.TimeStamp += (UInt32)data[2] << 16;
                alarmInfo.TimeStamp += (UInt32)data[3] << 24;
                alarmInfo.AlarmType = data[4];
                // Type codes 0 to 14 map to fixed texts, and any higher code gets the
                // unknown-alarm text instead of failing.
                switch (alarmInfo.AlarmType)
                {
                    case 0:
                        alarmInfo.Info = "PD1报警";
                        break;
                    case 1:
                        alarmInfo.Info = "PD2报警";
                        break;
                    case 2:
                        alarmInfo.Info = "PD3报警";
                        break;
                    case 3:
                        alarmInfo.Info = "PD4报警";
                        break;
                    case 4:
                        alarmInfo.Info = "电源电压报警";
                        break;
                    case 5:
                        alarmInfo.Info = "水流量报警";
                        break;
                    case 6:
                        alarmInfo.Info = "QBH报警";
                        break;
                    case 7:
                        alarmInfo.Info = "急停报警";
                        break;
                    case 8:
                        alarmInfo.Info = "配置失败报警";
                        break;
                    case 9:
                        alarmInfo.Info = "CPUID非法报警";
                        break;
                    case 10:
                        alarmInfo.Info = "温度异常报警";
                        break;
                    case 11:
                        alarmInfo.Info = "时钟系统故障报警";
                        break;
                    case 12:
                        alarmInfo.Info = "限时锁机报警";
                        break;
                    case 13:
                        alarmInfo.Info = "模块通信报警";
                        break;
                    case 14:
                        alarmInfo.Info = "模块报警";
                        break;
                    default:
                        alarmInfo.Info = "未知报警";
                        break;
                }

                // In the 32-byte layout, bytes 5–6 hold a voltage and bytes 7–24 hold nine values,
                // all little-endian and in tenths. Only types 4 and 10 append these values to the
                // text.
                if (RevCode == 0)
                {
                    UInt16 u16temp;
                    UInt16[] t = new UInt16[9];

                    u16temp = data[5];
                    u16temp += (UInt16)(data[6] << 8);

                    //temp
                    for (int index = 0; index < 9; index++)
                    {
                        t[index] = data[7 + index * 2];
                        t[index] += (UInt16)(data[8 + index * 2] << 8);
                    }

                    if (alarmInfo.AlarmType == 4)
                    {
                        // Example: a raw value of 2405 becomes 240.5 and is appended as （240.5V）.
                        alarmInfo.Info += string.Format("（{0}V）", u16temp / 10.0f);
                    }
                    else if (alarmInfo.AlarmType == 10)
                    {
                        string s = "（";

                        for (int index = 0; index < 9; index++)
                        {
                            // A raw value of 253 becomes 25.3, so each entry reads like T1：25.3℃
                            // followed by a space.
                            float value = (float)t[index] / 10.0f;
                            s += $"T{index + 1}：{value}℃ ";
                        }
                        s += "）";
                        alarmInfo.Info += s;
                    }
                }
                else
                {
                    // Bytes 5 to 132 are decoded as UTF-8, and trailing spaces, CR, LF and NUL
                    // padding are trimmed. A field that is all padding leaves the type text
                    // unchanged.
                    string s_recordlog = Encoding.UTF8.GetString(data, 5, 128).TrimEnd(' ', '\r', '\n', '\0');
                    if (s_recordlog.Length != 0)
                    {
                        alarmInfo.Info += string.Format("（{0}）", s_recordlog);
                    }
                }

                alarmInfoList.Add(alarmInfo);
            }
            // The grid is redrawn only after every record of the page has been read.
            alarmInfoDisplay();
        }

        //报警信息显示
        private void alarmInfoDisplay()
        {
            // The fifteen blank rows are recreated first, so rows from a longer previous page do
            // not stay on screen when this page is shorter.
            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
            labelPageNum.Text = string.Format("第 {0} 页 共 {1} 页", currentPageNum, totalPageNum);
            for(int i=0;i<alarmInfoList.Count;i++)
            {
                // Timestamps are added as seconds to 1970-01-01 with no time-zone conversion, so
                // the grid shows the device's value unchanged.
                System.DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
                DateTime new_dt = dt.AddSeconds((double)alarmInfoList[i].TimeStamp);
                // The number keeps counting across pages: row 0 of page 3 shows 0 + 1 + 2 × 15 =
                // 31.
                dataGridView.Rows[i].Cells[0].Value = i+1+(currentPageNum-1)*15;
                dataGridView.Rows[i].Cells[1].Value = new_dt;
                dataGridView.Rows[i].Cells[2].Value = alarmInfoList[i].Info;
            }
        }

        //读取 下载报警记录
        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Refresh starts again from page 1 by reading the count and the first page anew.
            CheckNewAlarmRecord();
        }

        //下一页
        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            Int32 j;
            // 133 bytes is the largest record read, because the text layout decodes up to index
            // 132.
            byte[] data = new byte[133];
            UInt16 u16Temp;
            // Also returns when no count has been read yet, because both page fields then start at
            // zero.
            if (currentPageNum >= totalPageNum)
            {
                return;
            }
            currentPageNum++;
            // Example with 31 records, moving to page 3: 3 × 15 = 45 is more than 31, so j = 31 −
            // 2 × 15 = 1.
            if (currentPageNum*15<=alarmRecordNum)
            {
                j = 15;
            }
            else
            {
                j = alarmRecordNum - (currentPageNum - 1) * 15;
            }
            // The position written is (currentPageNum − 1) × 15, so page 2 writes 15. It is cast to
            // 16 bits and split by EdianMode, and little-endian mode puts 15 in data[0] and 0 in
            // data[1].
            u16Temp =(UInt16)((currentPageNum - 1) * 15);
            if (EdianMode==EdianMode.LittleEndian)
            {
                data[0] = (byte)u16Temp;
                data[1] = (byte)(u16Temp >> 8);
            }
            else
            {
                data[1] = (byte)u16Temp;
                data[0] = (byte)(u16Temp >> 8);
            }
            if (WriteBytesDelegate(7936, data, 2) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            alarmInfoList.Clear();
            // Records are decoded exactly as in CheckNewAlarmRecord, so a change to either record
            // layout must be made in all three copies.
            for (Int32 i = 0; i < j; i++)
            {
                if (RevCode == 0)
                {
                    if (ReadBytesDelegate(7681, data, 32) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                else
                {
                    if (ReadBytesDelegate(7681, data, 133) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                AlarmInfo alarmInfo = new AlarmInfo();
                alarmInfo.TimeStamp = data[0];
                alarmInfo.TimeStamp += (UInt32)data[1] << 8;
                alarmInfo.TimeStamp += (UInt32)data[2] << 16;
                alarmInfo.TimeStamp += (UInt32)data[3] << 24;
                alarmInfo.AlarmType = data[4];
                switch (alarmInfo.AlarmType)
                {
                    case 0:
                        alarmInfo.Info = "PD1报警";
                        break;
                    case 1:
                        alarmInfo.Info = "PD2报警";
                        break;
                    case 2:
                        alarmInfo.Info = "PD3报警";
                        break;
                    case 3:
                        alarmInfo.Info = "PD4报警";
                        break;
                    case 4:
                        alarmInfo.Info = "电源电压报警";
                        break;
                    case 5:
                        alarmInfo.Info = "水流量报警";
                        break;
                    case 6:
                        alarmInfo.Info = "QBH报警";
                        break;
                    case 7:
                        alarmInfo.Info = "急停报警";
                        break;
                    case 8:
                        alarmInfo.Info = "配置失败报警";
                        break;
                    case 9:
                        alarmInfo.Info = "CPUID非法报警";
                        break;
                    case 10:
                        alarmInfo.Info = "温度异常报警";
                        break;
                    case 11:
                        alarmInfo.Info = "时钟系统故障报警";
                        break;
                    case 12:
                        alarmInfo.Info = "限时锁机报警";
                        break;
                    case 13:
                        alarmInfo.Info = "模块通信报警";
                        break;
                    case 14:
                        alarmInfo.Info = "模块报警";
                        break;
                    default:
                        alarmInfo.Info = "未知报警";
                        break;
                }

                if (RevCode == 0)
                {
                    UInt16 u16temp;
                    UInt16[] t = new UInt16[9];

                    u16temp = data[5];
                    u16temp += (UInt16)(data[6] << 8);

                    //temp
                    for (int index = 0; index < 9; index++)
                    {
                        t[index] = data[7 + index * 2];
                        t[index] += (UInt16)(data[8 + index * 2] << 8);
                    }

                    if (alarmInfo.AlarmType == 4)
                    {
                        alarmInfo.Info += string.Format("（{0}V）", u16temp / 10.0f);
                    }
                    else if (alarmInfo.AlarmType == 10)
                    {
                        string s = "（";
                        for (int index = 0; index < 9; index++)
                        {
                            float value = (float)t[index] / 10.0f;
                            s += $"T{index + 1}：{value}℃ ";
                        }
                        s += "）";
                        alarmInfo.Info += s;
                    }
                }
                else
                {
                    string s_recordlog = Encoding.UTF8.GetString(data, 5, 128).TrimEnd(' ', '\r', '\n', '\0');
                    if (s_recordlog != "")
                    {
                        alarmInfo.Info += "（" + s_recordlog + "）";
                    }
                }

                alarmInfoList.Add(alarmInfo);
            }
            alarmInfoDisplay();
        }

        //上一页
        private void buttonPrePage_Click(object sender, EventArgs e)
        {
            Int32 j;
            byte[] data = new byte[133];
            UInt16 u16Temp;
            // Page 1, or no pages at all, means there is nothing earlier to show.
            if (currentPageNum <=1)
            {
                return;
            }
            currentPageNum--;
            // The page moved to comes before the last one, so currentPageNum × 15 is at most
            // alarmRecordNum here and j is 15 whenever the page fields match the count.
            if (currentPageNum * 15 <=alarmRecordNum)
            {
                j = 15;
            }
            else
            {
                j = alarmRecordNum - (currentPageNum - 1) * 15;
            }
            // Uses the same position formula as the next-page handler, so returning to page 1
            // writes 0.
            u16Temp =(UInt16)((currentPageNum - 1) * 15);
            if (EdianMode == EdianMode.LittleEndian)
            {
                data[0] = (byte)u16Temp;
                data[1] = (byte)(u16Temp >> 8);
            }
            else
            {
                data[1] = (byte)u16Temp;
                data[0] = (byte)(u16Temp >> 8);
            }
            if (WriteBytesDelegate(7936, data, 2) != CommProtocolErrorCode.NoError)
            {
                return;
            }
            alarmInfoList.Clear();
            // This is the third copy of the record loop and must stay in step with the other two.
            for (Int32 i = 0; i < j; i++)
            {
                if (RevCode == 0)
                {
                    if (ReadBytesDelegate(7681, data, 32) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                else
                {
                    if (ReadBytesDelegate(7681, data, 133) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("读取记录失败");
                        return;
                    }
                }
                AlarmInfo alarmInfo = new AlarmInfo();
                alarmInfo.TimeStamp = data[0];
                alarmInfo.TimeStamp += (UInt32)data[1] << 8;
                alarmInfo.TimeStamp += (UInt32)data[2] << 16;
                alarmInfo.TimeStamp += (UInt32)data[3] << 24;
                alarmInfo.AlarmType = data[4];
                switch (alarmInfo.AlarmType)
                {
                    case 0:
                        alarmInfo.Info = "PD1报警";
                        break;
                    case 1:
                        alarmInfo.Info = "PD2报警";
                        break;
                    case 2:
                        alarmInfo.Info = "PD3报警";
                        break;
                    case 3:
                        alarmInfo.Info = "PD4报警";
                        break;
                    case 4:
                        alarmInfo.Info = "电源电压报警";
                        break;
                    case 5:
                        alarmInfo.Info = "水流量报警";
                        break;
                    case 6:
                        alarmInfo.Info = "QBH报警";
                        break;
                    case 7:
                        alarmInfo.Info = "急停报警";
                        break;
                    case 8:
                        alarmInfo.Info = "配置失败报警";
                        break;
                    case 9:
                        alarmInfo.Info = "CPUID非法报警";
                        break;
                    case 10:
                        alarmInfo.Info = "温度异常报警";
                        break;
                    case 11:
                        alarmInfo.Info = "时钟系统故障报警";
                        break;
                    case 12:
                        alarmInfo.Info = "限时锁机报警";
                        break;
                    case 13:
                        alarmInfo.Info = "模块通信报警";
                        break;
                    case 14:
                        alarmInfo.Info = "模块报警";
                        break;
                    default:
                        alarmInfo.Info = "未知报警";
                        break;
                }
                if (RevCode == 0)
                {
                    UInt16 u16temp;
                    UInt16[] t = new UInt16[9];

                    u16temp = data[5];
                    u16temp += (UInt16)(data[6] << 8);

                    //temp
                    for (int index = 0; index < 9; index++)
                    {
                        t[index] = data[7 + index * 2];
                        t[index] += (UInt16)(data[8 + index * 2] << 8);
                    }

                    if (alarmInfo.AlarmType == 4)
                    {
                        alarmInfo.Info += string.Format("（{0}V）", u16temp / 10.0f);
                    }
                    else if (alarmInfo.AlarmType == 10)
                    {
                        string s = "（";
                        for (int index = 0; index < 9; index++)
                        {
                            float value = (float)t[index] / 10.0f;
                            s += $"T{index + 1}：{value}℃ ";
                        }
                        s += "）";
                        alarmInfo.Info += s;
                    }
                }
                else
                {
                    string s_recordlog = Encoding.UTF8.GetString(data, 5, 128).TrimEnd(' ', '\r', '\n', '\0');
                    if (s_recordlog != "")
                    {
                        alarmInfo.Info += "（" + s_recordlog + "）";
                    }
                }
                alarmInfoList.Add(alarmInfo);
            }
            alarmInfoDisplay();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            byte[] data = { 0x01 };
            // Nothing is sent to the device unless the operator presses OK.
            if (MessageBox.Show("确定清除全部报警记录？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // A single byte 0x01 is written to address 7937, and the panel does not read the
            // device again afterwards.
            if (WriteBytesDelegate(7937, data,1) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("记录删除失败，请稍后重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("记录已清除。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only the count label and the grid are reset here; the page label and the page fields
            // keep their values until the next refresh.
            labelRecordNum.Text = "0";
            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(15);
        }
    }
}
