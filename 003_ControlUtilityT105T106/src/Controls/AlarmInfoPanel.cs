/*
 * Polls the control board for a 32-bit alarm word and a one-byte control mode, then shows one
 * status line for them. Frensh reads both through ReadBytesDelegate and stores the decoded values
 * in private fields. ShowData may be called from any thread; it reads those fields and the
 * caller-set ConnectStatus, then updates labelRunMode on the UI thread. Call Frensh before
 * ShowData so the label shows the latest poll, because a failed poll leaves the previous values in
 * place.
 */
using CommunicationLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_T105_T106.Controls
{
    /// <summary>
    ///  报警信息面板
    /// </summary>
    public partial class AlarmInfoPanel : UserControl
    {
        /// <summary>
        /// Must be assigned before Frensh is called, or the call throws a NullReferenceException.
        /// It is called with an address, a buffer and a byte count, and only a NoError
        /// result counts as a good read.
        /// </summary>
        public ReadByteArray ReadBytesDelegate;

        /// <summary>
        /// Stays at zero, which ShowData treats as no alarm, until the first successful four-byte
        /// read.
        /// </summary>
        private uint alarmFlag;
        private byte ctrlMode;

        /// <summary>
        ///  报警标志通讯地址
        /// </summary>
        public ushort AlarmFlagCommAddr { get; set; }

        /// <summary>
        ///  控制模式通讯地址
        /// </summary>
        public ushort CtrlModeCommAddr { get; set; }

        /// <summary>
        /// 设备连接状态
        /// </summary>
        public bool ConnectStatus { get; set; }

        public AlarmInfoPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  显示数据
        /// </summary>
        public void ShowData()
        {
            // Invoke runs the block on the thread that owns the control and blocks the caller
            // until it finishes, so the control's handle must already exist.
            this.Invoke(new Action(() =>
            {
                // The disconnected case is checked first, so alarm or mode values are never shown
                // while disconnected.
                if (!ConnectStatus)
                {
                    labelRunMode.ForeColor = Color.Black;
                    labelRunMode.Text = "未连接";
                    return;
                }

                if (alarmFlag != 0)
                {
                    labelRunMode.ForeColor = Color.Red;

                    // Bit 0 and bit 20 are tested first and take precedence over the bits below.
                    // Example: 0x00000201 (bits 0 and 9) shows 控制板初始化失败.
                    if((alarmFlag & ((uint)1 << 0)) != 0)
                        labelRunMode.Text = "控制板初始化失败";
                    else if ((alarmFlag & (1 << 20)) != 0)
                        labelRunMode.Text = "CPUID非法";

                    // Only the first matching bit in this order is shown. When a nonzero word sets
                    // none of the listed bits, the text from an earlier call stays while the color
                    // turns red.
                    else if ((alarmFlag & (1 << 18)) != 0)
                        labelRunMode.Text = "时钟系统故障";
                    else if ((alarmFlag & (1 << 19)) != 0)
                        labelRunMode.Text = "限时锁定";
                    else if ((alarmFlag & (1 << 9)) != 0)
                        labelRunMode.Text = "电源异常报警";
                    else if ((alarmFlag & (1 << 15)) != 0)
                        labelRunMode.Text = "PD报警锁机";
                    else if ((alarmFlag & (1 << 16)) != 0)
                        labelRunMode.Text = "PD自检失败";
                    else if ((alarmFlag & (1 << 17)) != 0)
                        labelRunMode.Text = "温度传感器故障";
                    else if ((alarmFlag & (1 << 8)) != 0)
                        labelRunMode.Text = "驱动板通信异常";
                    else if ((alarmFlag & (1 << 4)) != 0)
                        labelRunMode.Text = "急停报警";
                    else if ((alarmFlag & (1 << 1)) != 0)
                        labelRunMode.Text = "前向光PD报警";
                    else if ((alarmFlag & (1 << 2)) != 0)
                        labelRunMode.Text = "空间PD报警";
                    else if ((alarmFlag & (1 << 3)) != 0)
                        labelRunMode.Text = "QBH报警";
                    else if ((alarmFlag & (1 << 5)) != 0)
                        labelRunMode.Text = "水流量低报警";
                    else if ((alarmFlag & (1 << 7)) != 0)
                        labelRunMode.Text = "温度异常报警";
                    else if ((alarmFlag & (1 << 10)) != 0)
                        labelRunMode.Text = "驱动过压报警";
                    else if ((alarmFlag & (1 << 11)) != 0)
                        labelRunMode.Text = "驱动低压报警";
                    else if ((alarmFlag & (1 << 12)) != 0)
                        labelRunMode.Text = "驱动过流报警";
                    else if ((alarmFlag & (1 << 13)) != 0)
                        labelRunMode.Text = "驱动电流异常报警";
                    else if ((alarmFlag & (1 << 14)) != 0)
                        labelRunMode.Text = "驱动板温度异常报警";
                    else if ((alarmFlag & (1 << 6)) != 0)
                        labelRunMode.Text = "互锁报警";
                    else if ((alarmFlag & (1 << 21)) != 0)
                        labelRunMode.Text = "压缩机压力报警";
                    else if ((alarmFlag & (1 << 22)) != 0)
                        labelRunMode.Text = "压缩机过载报警";
                    else if ((alarmFlag & (1 << 30)) != 0)
                    {
                        // Bit 30 is the only alarm bit shown in orange instead of red.
                        labelRunMode.ForeColor = Color.DarkOrange;
                        labelRunMode.Text = "冷启动中";
                    }
                }
                else
                {
                    labelRunMode.ForeColor = Color.Green;

                    // Mode values other than 0 and 1 leave the text from an earlier call in place.
                    if (ctrlMode == 0)
                    {
                        labelRunMode.Text = "内控模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                    else if (ctrlMode == 1)
                    {
                        labelRunMode.Text = "外控模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                }
            }));
        }

        /// <summary>
        ///  读取报警标志及控制模式
        /// </summary>
        /// <returns></returns>
        public bool Frensh()
        {
            // One buffer serves both reads, and the second read uses only its first byte.
            byte[] buff = new byte[4];

            if (ReadBytesDelegate(AlarmFlagCommAddr, buff, 4) ==
                CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                // The word is assembled big-endian, with buff[0] as the most significant byte.
                // Example: bytes 00 00 02 01 give 0x00000201.
                alarmFlag = ((uint)buff[3]);
                alarmFlag += ((uint)buff[2]) << 8;
                alarmFlag += ((uint)buff[1]) << 16;
                alarmFlag += ((uint)buff[0]) << 24;
            }
            else
            {
                // Returning here skips the mode read, so ctrlMode keeps its previous value.
                return false;
            }

            if (ReadBytesDelegate(CtrlModeCommAddr, buff, 1) ==
                CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                ctrlMode = buff[0];
            }
            else
            {
                // The alarm word has already been updated by this point, so a false result can
                // still leave a new alarmFlag alongside an old ctrlMode.
                return false;
            }

            return true;
        }
    }
}
