/*
 * Polls the laser's alarm, warning and status registers and turns them into two status lines: a
 * top line for connection, alarm or emission state and a lower line for warnings. ReadData fetches
 * the three registers into private fields and records whether the link worked. FrenshUI then
 * paints the labels only from those cached fields, so it must run after ReadData to show fresh
 * values. Nothing here schedules either call; the owner decides when to poll and when to refresh.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FentaRen;

namespace ControlUtility_T108.Controls
{
    public class MainTilePanel : AlbeLioUserControl
    {
        /// <summary>
        /// Starts false, so a refresh before any successful read shows the disconnected text;
        /// ReadData and the public setter both overwrite it.
        /// </summary>
        private bool connectStatus = false;
        /// <summary>
        /// Cached alarm register bits; any nonzero value turns the top label red and shows one
        /// alarm text in place of the run state.
        /// </summary>
        private uint alarmFlag = 0;
        /// <summary>
        /// Cached warning register bits, shown only while connected.
        /// </summary>
        private byte warnFlag = 0;
        /// <summary>
        /// Cached status register bits; only bit 0x08 is used, to show emission when no alarm is
        /// set.
        /// </summary>
        private byte statusFlag = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelWarn;
        private System.Windows.Forms.Label labelRunMode;

        /// <summary>
        /// Setting it false makes the next FrenshUI show the disconnected text whatever the cached
        /// flags hold.
        /// </summary>
        public bool ConnectStatus
        {
            set { this.connectStatus = value; }
            get { return this.connectStatus; }
        }
        public MainTilePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the alarm, warning and status registers in that order and returns true only if all
        /// three succeed. Each register gets up to three attempts: the &amp;&amp; chain
        /// short-circuits, so a second or third Read runs only when the one before it failed, and
        /// the first success ends the chain. A register that fails all three attempts stops the
        /// method at once, leaving later registers with their previous values and connectStatus
        /// false.
        /// </summary>
        public bool ReadData()
        {
            if(CommInterface.Read((ushort)LaserMonitorRegs.AlarmFlag, out alarmFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.AlarmFlag, out alarmFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.AlarmFlag, out alarmFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                this.connectStatus = false;
                return false;
            }

            if (CommInterface.Read((ushort)LaserMonitorRegs.WarnFlag, out warnFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.WarnFlag, out warnFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.WarnFlag, out warnFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                this.connectStatus = false;
                return false;
            }

            // Only this last chain decides success, so reaching the else branch means all three
            // registers were read.
            if (CommInterface.Read((ushort)LaserMonitorRegs.StatusFlag, out statusFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.StatusFlag, out statusFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError &&
                 CommInterface.Read((ushort)LaserMonitorRegs.StatusFlag, out statusFlag) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                this.connectStatus = false;
                return false;
            }
            else
            {
                this.connectStatus = true; 
                return true;
            }
        }
        /// <summary>
        /// Paints both labels from the cached fields without touching the device. For the top
        /// label, disconnected outranks alarms, and alarms outrank the emitting or connected state.
        /// </summary>
        public void FrenshUI()
        {
            if (connectStatus == false)
            {
                labelWarn.Text = "";
                labelRunMode.ForeColor = System.Drawing.Color.Red;
                labelRunMode.Text = "断开连接";
            }
            else
            {
                // Warning bits are tested in the order 0x01, 0x04, 0x02 and only one text is
                // shown; with warnFlag 0x05 the 0x01 text wins.
                if (warnFlag != 0)
                {
                    if ((warnFlag & 0x01) != 0)
                    {
                        labelWarn.Text = "正在冷启动";
                    }
                    else if ((warnFlag & 0x04) != 0)
                    {
                        labelWarn.Text = "时钟系统故障";
                    }
                    else if ((warnFlag & 0x02) != 0)
                    {
                        labelWarn.Text = "报警预触发";
                    }
                }
                else
                {
                    labelWarn.Text = "";
                }
                // Any alarm bit turns the top label red, and the emission state is not shown while
                // an alarm is active.
                if (alarmFlag != 0)
                {
                    labelRunMode.ForeColor = System.Drawing.Color.Red;
                    if((alarmFlag & 0x01) != 0)
                    {
                        labelRunMode.Text = "控制EEPROM故障";
                    }
                    else if ((alarmFlag & 0x00100000) != 0)
                    {
                        labelRunMode.Text = "CPUID非法";
                    }

                    // The chain is ordered by priority and the first set bit picks the text.
                    // Example: alarmFlag 0x00000820 has bits 0x20 and 0x800; none of the earlier
                    // tests match, and 0x20 is tested before 0x800, so the low water flow text is
                    // shown.
                    else if ((alarmFlag & 0x00040000) != 0)
                    {
                        labelRunMode.Text = "时钟系统故障";
                    }
                    else if ((alarmFlag & 0x00080000) != 0)
                    {
                        labelRunMode.Text = "限时锁定";
                    }

                    else if ((alarmFlag & 0x200) != 0)
                    {
                        labelRunMode.Text = "驱动板EEPROM故障";
                    }
                    else if ((alarmFlag & 0x8000) != 0)
                    {
                        labelRunMode.Text = "PD报警锁机";
                    }
                    else if ((alarmFlag & 0x10000) != 0)
                    {
                        labelRunMode.Text = "PD自检失败";
                    }
                    else if ((alarmFlag & 0x20000) != 0)
                    {
                        labelRunMode.Text = "温度传感器故障";
                    }
                    else if ((alarmFlag & 0x00000100) != 0)
                    {
                        labelRunMode.Text = "驱动板通信异常";
                    }
                    else if ((alarmFlag & 0x0000010) != 0)
                    {
                        labelRunMode.Text = "急停报警";
                    }
                    else if ((alarmFlag & 0x00000002) != 0)
                    {
                        labelRunMode.Text = "前向光PD报警";
                    }
                    else if ((alarmFlag & 0x00000004) != 0)
                    {
                        labelRunMode.Text = "空间PD报警";
                    }
                    else if ((alarmFlag & 0x00000008) != 0)
                    {
                        labelRunMode.Text = "QBH报警";
                    }
                    
                    else if ((alarmFlag & 0x00000020) != 0)
                    {
                        labelRunMode.Text = "水流量低报警";
                    }
                    else if ((alarmFlag & 0x00000080) != 0)
                    {
                        labelRunMode.Text = "温度异常报警";
                    }
                    else if ((alarmFlag & 0x00000400) != 0)
                    {
                        labelRunMode.Text = "驱动过压报警";
                    }
                    else if ((alarmFlag & 0x00000800) != 0)
                    {
                        labelRunMode.Text = "驱动低压报警";
                    }
                    else if ((alarmFlag & 0x00001000) != 0)
                    {
                        labelRunMode.Text = "驱动过流报警";
                    }
                    else if ((alarmFlag & 0x00002000) != 0)
                    {
                        labelRunMode.Text = "驱动电流异常报警";
                    }
                    else if ((alarmFlag & 0x00004000) != 0)
                    {
                        labelRunMode.Text = "驱动板温度异常报警";
                    }
                    else if ((alarmFlag & 0x00000040) != 0)
                    {
                        labelRunMode.Text = "互锁报警";
                    }
                }
                else 
                {
                    // Bit 0x08 of the status register selects the green emitting text; otherwise
                    // the black connected text is shown.
                    if ((statusFlag & 0x08) != 0)
                    {
                        labelRunMode.ForeColor = System.Drawing.Color.Green;
                        labelRunMode.Text = "正在出光";
                    }
                    else
                    {
                        labelRunMode.ForeColor = System.Drawing.Color.Black;
                        labelRunMode.Text = "已连接";
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing from code, then lets the base control
        /// release its child labels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The run-mode label sits on top at y=3 and the warning label below it at y=27 in a 178 by
        /// 48 control; the run-mode text set here stays visible until the first FrenshUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWarn = new System.Windows.Forms.Label();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWarn
            // 
            this.labelWarn.BackColor = System.Drawing.SystemColors.Control;
            this.labelWarn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelWarn.Location = new System.Drawing.Point(2, 27);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(174, 18);
            this.labelWarn.TabIndex = 37;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRunMode
            // 
            this.labelRunMode.BackColor = System.Drawing.SystemColors.Control;
            this.labelRunMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelRunMode.Location = new System.Drawing.Point(2, 3);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(174, 23);
            this.labelRunMode.TabIndex = 36;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRunMode.UseCompatibleTextRendering = true;
            // 
            // MainTilePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.labelRunMode);
            this.Name = "MainTilePanel";
            this.Size = new System.Drawing.Size(178, 48);
            this.ResumeLayout(false);
        }
    }
}
