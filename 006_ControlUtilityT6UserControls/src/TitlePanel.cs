/*
 * Polls the laser's alarm word, storage-warning code, power-loss flag and run state over the
 * communication interface, then turns them into a coloured status line and a warning line.
 * _ReadStaus fills the shared fields and raises LaserReadyStatusChange on changes in readiness.
 * _FrenshStatusUI reads the same fields to set the labels: an active alarm overrides the run
 * state, and the warning label combines the storage warning with a calibration note. Both are
 * overrides of the base control's polling cycle, and the fields keep their last successfully read
 * values between cycles.
 */
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;
using CommunicationProtocol = CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public partial class TitlePanel : AlbeLioUserControl
    {
        /// <summary>
        /// Subscribers get true or false; while connected it fires only on a change, but while
        /// disconnected it fires false on every poll.
        /// </summary>
        public delegate void LaserReadyStatusChangeHandler(bool status);
        public event LaserReadyStatusChangeHandler LaserReadyStatusChange;

        /// <summary>
        /// Shared between the read and refresh overrides; a failed read leaves the value from the
        /// previous successful poll.
        /// </summary>
        ulong alarmFlag;
        ushort warnFlag;
        byte laserStatus;
        /// <summary>
        /// Starts at 0, so on firmware that is never asked for this value the calibration note is
        /// never shown.
        /// </summary>
        byte powerLossStatus = 0;
        
        /// <summary>
        /// Last readiness sent through the event, used to detect changes; it starts false, so the
        /// first ready poll raises true.
        /// </summary>
        bool laserReady;

        public bool ConnectStatus { get; set; }

        public TitlePanel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each value is tried up to three times. If any value still fails, the method returns
        /// false at once, so values later in the sequence keep their earlier readings and no
        /// readiness event is raised that cycle.
        /// </summary>
        protected override bool _ReadStaus()
        {
            if (this.ConnectStatus)
            {
                CommunicationProtocol.CommProtocolErrorCode res = CommunicationProtocol.CommProtocolErrorCode.NoError;
		
                // alarmFlag is passed by ref, unlike the other reads, so its current value goes
                // into the call.
                res = CommInterface.Read(DevAddr, (ushort)ControlCommand.ALARM_FLAG, out alarmFlag);
                if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                {
		            res = CommInterface.Read(DevAddr, (ushort)ControlCommand.ALARM_FLAG, out alarmFlag);
                    if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                    {
		                res = CommInterface.Read(DevAddr, (ushort)ControlCommand.ALARM_FLAG, out alarmFlag);
                        if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                        {
                            return false;
                        }
                    }
                }

                res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.WARN_FLAG, out warnFlag);
                if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                {
                    res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.WARN_FLAG, out warnFlag);
                    if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                    {
                        res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.WARN_FLAG, out warnFlag);
                        if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                        {
                            return false;
                        }
                    }
                }

                // && binds tighter than ||, so this reads version 1.20 and up, and any major
                // version above 1: 1.19 is skipped, 1.20 and 2.0 are read.
                if (MainSoftwareVersion == 1 && SubSoftwareVersion > 19 || MainSoftwareVersion > 1)
                {
                    res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.EEPROM_PL_STATUS, out powerLossStatus);
                    if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                    {
                        res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.EEPROM_PL_STATUS, out powerLossStatus);
                        if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                        {
                            res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.EEPROM_PL_STATUS, out powerLossStatus);
                            if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                            {
                                return false;
                            }
                        }
                    }
                }

                res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus);
                if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                {
                    res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus);
                    if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                    {
                        res = CommInterface.Read(this.DevAddr, (ushort)ControlCommand.LASER_STATUS, out laserStatus);
                        if (res != CommunicationProtocol.CommProtocolErrorCode.NoError)
                        {
                            return false;
                        }
                    }
                }

                // The mask 0x05 tests bits 0 and 2: a status of 0x02 (bit 1 alone) counts as not
                // ready, while 0x04 or 0x01 counts as ready.
                if ((laserStatus & 0x05) != 0)
                {
                    if (laserReady == false)
                    {
                        laserReady = true;
                        if (LaserReadyStatusChange != null)
                            LaserReadyStatusChange(laserReady);
                    }
                }
                else
                {
                    if (laserReady == true)
                    {
                        laserReady = false;
                        if (LaserReadyStatusChange != null)
                            LaserReadyStatusChange(laserReady);
                    }
                }
            }
            else
            {
                // No read takes place here; the event is raised with false on every call while
                // disconnected, even if it was already false.
                laserReady = false;
                if (LaserReadyStatusChange != null)
                    LaserReadyStatusChange(laserReady);
            }

            return true;
        }

        /// <summary>
        /// Uses the same 0x05 test as the poll, on the status from the last successful read, so it
        /// can differ from the last event value after a disconnect.
        /// </summary>
        public bool LaserReady()
        {
            return (laserStatus & 0x05) != 0;
        }

        /// <summary>
        /// Returns a single message for the first set bit in this fixed order: latched errors, then
        /// runtime errors, PD checks, interlocks and power limits in red, then warm-up, temperature
        /// and chiller warnings in orange. When several bits are set, all but the first match are
        /// hidden.
        /// </summary>
        private Color _GetAlarmStr(ulong alarmFlag, out string alarmStr)
        {
            Color color = Color.Red;
            if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_INT_COUNT_TOO_SMALL) != 0)
            {
                alarmStr = "配置错误(#1)";    
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_WAVE_WIDTH) != 0)
		    {
                alarmStr = "配置错误(#2)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_WARMUP_MODE) != 0)
		    {
                alarmStr = "配置错误(#3)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_EMERGE_STOP) != 0)
		    {
                alarmStr = "急停报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_NO_COMM_FIBRE) != 0)
		    {
                alarmStr = "通信报警(#1)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_NO_COMM_WATER) != 0)
		    {
                alarmStr = "通信报警(#2)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_NO_COMM_PD) != 0)
		    {
                alarmStr = "通信报警(#3)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_NO_COMM_ETCU) != 0)
		    {
                alarmStr = "通信报警(#4)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_NO_COMM_275ETCU) != 0)
		    {
                alarmStr = "通信报警(#5)";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_INVALID_CPU_ID) != 0)
		    {
                alarmStr = "CPUID无效";
		    }
            else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_LIFETIME) != 0)
            {
                alarmStr = "限时锁机";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_SYSTIMER) != 0)
            {
                alarmStr = "时钟系统错误";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_PD_ALARM_LOCK) != 0)
		    {
                alarmStr = "PD报警锁机";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_HXYCHILLER) != 0)
            {
                alarmStr = "水冷机异常";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.ERR_TEMP) != 0)
            {
                alarmStr = "温度异常报警";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_CUR_OVER) != 0)
		    {
                alarmStr = "过流报警(#1)";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.ERR_VOLT_OVER) != 0)
            {
                alarmStr = "过压报警";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_VOLT_LOW) != 0)
		    {
                alarmStr = "低压报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_CUR) != 0)
		    {
                alarmStr = "过流报警(#2)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_CUR_UNNORMAL) != 0)
		    {
                alarmStr = "异常电流报警";
		    }
            else if ((alarmFlag & (ulong)LaserAlarmType.ERR_TEMP_STABLITY) != 0)
            {
                alarmStr = "温控炉报警";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_TEC) != 0)
		    {
                alarmStr = "TEC报警";
		    }
            else if ((alarmFlag & (ulong)LaserAlarmType.ERR_VOLT_UNNORMAL) != 0)
            {
                alarmStr = "电压异常报警";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.ERR_QBH) != 0)
		    {
                alarmStr = "QBH报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD1_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD1自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD2_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD2自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD3_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD3自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD4_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD4自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD5_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD5自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD6_INCONSISTENCE) != 0)
		    {
                alarmStr = "FM1PD6自检报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD1_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD1报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD2_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD2报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD3_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD3报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD4_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD4报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD5_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD5报警";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.PD6_ABNORMAL) != 0)
		    {
                alarmStr = "FM1PD6报警";
		    }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD1_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD1自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD2_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD2自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD3_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD3自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD4_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD4自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD5_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD5自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD6_INCONSISTENCE_FM2) != 0)
            {
                alarmStr = "FM2PD6自检报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD1_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD1报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD2_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD2报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD3_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD3报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD4_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD4报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD5_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD5报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD6_ABNORMAL_FM2) != 0)
            {
                alarmStr = "FM2PD6报警";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.ERR_PUMPLD_LOW_WATER_FLOW) != 0)
            {
                alarmStr = "水流量低报警";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LOCK_INTERLOCK1) != 0)
		    {
                alarmStr = "互锁报警(#1)";
		    }
		    else if ((alarmFlag & (ulong)LaserAlarmType.LOCK_INTERLOCK2) != 0)
		    {
                alarmStr = "互锁2报警(#2)";
		    }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD_LOWLMT) != 0)
            {
                alarmStr = "功率波动超下限";
            }
            else if ((alarmFlag & (ulong)LaserAlarmType.PD_UPLMT) != 0)
            {
                alarmStr = "功率波动超上限";
            }
		    else if ((alarmFlag & (ulong)LaserAlarmType.WARN_POWER_VARY) != 0)
		    {
                alarmStr = "功率异常";
		    }
            else if ((alarmFlag & (ulong)(LaserAlarmType.WARN_WARMUP_COUNT | LaserAlarmType.WARN_WARMUP_TEMP)) != 0)
            {
                // Warnings switch the colour to orange; the combined masks match when any one of
                // the listed bits is set.
                color = Color.Orange;
                alarmStr = "正在暖机";
            }
            else if ((alarmFlag & (ulong)(LaserAlarmType.WARN_TEMP1_HIGH | LaserAlarmType.WARN_TEMP2_HIGH | LaserAlarmType.WARN_TEMP3_HIGH | LaserAlarmType.WARN_TEMP7_HIGH | LaserAlarmType.WARN_TEMP4_HIGH | LaserAlarmType.WARN_TEMP6_HIGH)) != 0)
            {
                color = Color.Orange;
                alarmStr = "高温告警";
            }
            else if ((alarmFlag & (ulong)(LaserAlarmType.WARN_TEMP1_LOW | LaserAlarmType.WARN_TEMP2_LOW | LaserAlarmType.WARN_TEMP3_LOW | LaserAlarmType.WARN_TEMP7_LOW |  LaserAlarmType.WARN_TEMP4_LOW | LaserAlarmType.WARN_TEMP6_LOW)) != 0)
            {
                color = Color.Orange;
                alarmStr = "低温告警";
            }
            else if ((alarmFlag & (ulong)(LaserAlarmType.WARN_CHILLER_HIGH | LaserAlarmType.WARN_CHILLER_LOW)) != 0)
            {
                color = Color.Orange;
                alarmStr = "水冷机告警";
            }
		    else
		    {
                // Reached for a non-zero word with no listed bit set, shown in the default red.
                alarmStr = "预留报警";
		    }

            return color;
        }

        protected override void _FrenshStatusUI()
        {
            // Uses the fields as left by the last _ReadStaus, including values kept after a failed
            // read.
            if (ConnectStatus)
            {
                // Any non-zero alarm word replaces the run-state text entirely.
                if (alarmFlag != 0)
                {
                    string alarmStr;
                    labelRunMode.ForeColor = _GetAlarmStr(alarmFlag, out alarmStr);
                    labelRunMode.Text = alarmStr;
                }
                else
                {
                    /*状态(LASER_STATUS)
                    bit(0) = 1 	激光器正常出光
                    bit(1) = 1	激光器处于暖机状态
                    bit(2) = 1	激光器准备好*/
                    if ((laserStatus & (byte)LaserModes.LASER_GATE_MODE_BIT) != 0)
                    {
                        // Bits are tested in the order emitting, warm-up, ready, so a status with
                        // both the emitting and ready bits shows as emitting.
                        labelRunMode.ForeColor = Color.Green;
                        labelRunMode.Text = "正在出光";
                    }
                    else if ((laserStatus & (byte)LaserModes.LASER_WARMUP_MODE_BIT) != 0)
                    {
                        labelRunMode.ForeColor = Color.Green;
                        labelRunMode.Text = "激光准备中";
                    }
                    else if ((laserStatus & (byte)LaserModes.LASER_READY_BIT) != 0)
                    {
                        labelRunMode.ForeColor = Color.Green;
                        labelRunMode.Text = "激光已就绪";
                    }
                    else
                    {
                        labelRunMode.ForeColor = Color.Black;
                        labelRunMode.Text = "已连接";
                    }
                }

                // Codes 1 and 2 have their own texts; every other non-zero value, such as 3 or
                // 255, shows the storage-full message.
                switch(warnFlag)
                {
                    case 0: //正常
                        labelWarn.Visible = false;
                        labelWarn.Text = "";
                        break;
                    case 1: //未检测到SD卡
                        labelWarn.Visible = true;
                        labelWarn.Text = "未检测到SD卡";
                        break;
                    case 2: //文件系统错误
                        labelWarn.Visible = true;
                        labelWarn.Text = "SD卡文件系统错误";
                        break;
                    default: //报警存储满
                        labelWarn.Visible = true;
                        labelWarn.Text = "报警已存满";
                        break;
                }

                // Appends to whatever the storage switch left, with " / " between them; warnFlag 1
                // plus this flag gives "未检测到SD卡 / 需进行功率校准".
                if (powerLossStatus != 0)
                {
                    labelWarn.Visible = true;
                    if(labelWarn.Text != "")
                    {
                        labelWarn.Text += " / ";
                    }
                    labelWarn.Text += "需进行功率校准";
                }
            }
            else
            {
                // The warning label is not touched here, so it keeps the last text set while
                // connected.
                labelRunMode.ForeColor = Color.Black;
                labelRunMode.Text = "断开连接";
            }


            // Called last, after both labels are set.
            base._FrenshStatusUI();
        }
    }
}
