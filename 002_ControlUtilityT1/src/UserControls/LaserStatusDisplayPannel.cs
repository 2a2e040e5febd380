/*
 * Reads the laser's live state from a controller and shows it on a small panel. The owner sets
 * CommInterface, and also CommandSystem when SupportAvrgPower is true. It then calls ReadStatus to
 * pull the values into private fields, sets ConnectStatus, and calls FrenshUI to copy those fields
 * onto labels and lamps. ReadStatus reads status, power, frequency, pulse width and average power
 * in that order, and stops with false at the first read that fails three times. The fields are the
 * only state the two methods share, and they keep their values between calls.
 */
using System;
using System.Windows.Forms;

using CommunicationLibrary;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;

using FentaRen;

namespace ControlUtility_T1.UserControls
{
    public partial class LaserStatusDisplayPannel : UserControl
    {
        //寄存器地址
        private const ushort FeedbackStatus = 771;
        /// <summary>
        /// Register addresses passed to CommInterface.Read. The out type chosen at each call sets
        /// the value type read: a byte for status and power, UInt32 for frequency, ushort for pulse
        /// width.
        /// </summary>
        private const ushort ActualRunPower = 768;
        private const ushort ActualFreq = 770;
        private const ushort ActualPulse = 769;

        //公共变量
        public ICommProtocol CommInterface { get; set; }
        public CommandSystem CommandSystem { get; set; }
        public bool ConnectStatus { get; set; }
        public bool SupportAvrgPower { get; set; }

        //私有变量
        private byte runPower;
        /// <summary>
        /// Run power as a percentage from 0 to 100, scaled from the raw byte in ReadStatus.
        /// </summary>
        public byte RunPower
        {
            get { return runPower; }
            
        }

        private float runFreq;
        public float RunFreq
        {
            get { return runFreq; }
        }

        private ushort runPulseWidth;
        public ushort RunPulseWidth
        {
            get { return runPulseWidth; }
        }

        /// <summary>
        /// Filled only when SupportAvrgPower is true, and holds the text returned for the
        /// ".ravrgpw" parameter.
        /// </summary>
        private String avrgPower;
        public String AvrgPower
        {
            get { return avrgPower; }
        }

        private bool runMoSignal;
        public bool RunMoSignal
        {
            get { return runMoSignal; }
        }

        private bool runPaSignal;
        public bool RunPaSignal
        {
            get { return runPaSignal; }
        }

        private bool runRedSignal;

        //构造
        public LaserStatusDisplayPannel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取状态并立即更新
        /// </summary>
        /// <returns>读取成功返回true，读取失败返回false</returns>
        public bool ReadStatus()
        {
            CommProtocolErrorCode retComm;
            byte curStatus;
            UInt32 rt;
            float rtFloat;

            //读取激光器状态
            retComm = CommInterface.Read(FeedbackStatus, out curStatus);
            // A failed read is tried twice more. If the third attempt also fails, the method
            // returns false and the registers after this one are not read on this call.
            if (retComm != CommProtocolErrorCode.NoError)
            {
                retComm = CommInterface.Read(FeedbackStatus, out curStatus);
                if (retComm != CommProtocolErrorCode.NoError)
                {
                    retComm = CommInterface.Read(FeedbackStatus, out curStatus);
                    if (retComm != CommProtocolErrorCode.NoError)
                        return false;
                }
            }
            {
                // Status bits: bit 0 is MO, bit 1 is PA and bit 2 is the red light. For example,
                // 0x05 turns MO and red on and leaves PA off.
                runMoSignal = (curStatus & 0x01) != 0;
                runPaSignal = (curStatus & 0x02) != 0;
                runRedSignal = (curStatus & 0x04) != 0;
            }

            //读取当前功率
            retComm = CommInterface.Read(ActualRunPower, out curStatus);
            if (retComm != CommProtocolErrorCode.NoError)
            {
                retComm = CommInterface.Read(ActualRunPower, out curStatus);
                if (retComm != CommProtocolErrorCode.NoError)
                {
                    retComm = CommInterface.Read(ActualRunPower, out curStatus);
                    if (retComm != CommProtocolErrorCode.NoError)
                        return false;
                }
            }
            {
                // Scales the raw byte to percent. For example, 128 / 255 * 100 = 50.196, which
                // rounds to 50. The largest byte, 255, gives exactly 100, so the cast to Byte
                // cannot overflow.
                rtFloat = curStatus / 255f * 100;
                runPower = (Byte)Math.Round(rtFloat, 0);
            }

            //读取当前频率
            retComm = CommInterface.Read(ActualFreq, out rt);
            if (retComm != CommProtocolErrorCode.NoError)
            {
                retComm = CommInterface.Read(ActualFreq, out rt);
                if (retComm != CommProtocolErrorCode.NoError)
                {
                    retComm = CommInterface.Read(ActualFreq, out rt);
                    if (retComm != CommProtocolErrorCode.NoError)
                        return false;
                }
            }
            {
                runFreq = rt / 1000f;
            }

            //读取当前脉宽
            retComm = CommInterface.Read(ActualPulse, out runPulseWidth);
            // Pulse width is read straight into its field through the out parameter, so every
            // attempt assigns runPulseWidth.
            if (retComm != CommProtocolErrorCode.NoError)
            {
                retComm = CommInterface.Read(ActualPulse, out runPulseWidth);
                if (retComm != CommProtocolErrorCode.NoError)
                {
                    retComm = CommInterface.Read(ActualPulse, out runPulseWidth);
                    if (retComm != CommProtocolErrorCode.NoError)
                        return false;
                }
            }

            //读取平均功率
            string retErrorCode;
            // CommandSystem must be set before this point whenever SupportAvrgPower is true. The
            // same three-attempt rule applies here.
            if (this.SupportAvrgPower)
            {
                if (!CommandSystem.ReadParameter(".ravrgpw", out avrgPower, out retErrorCode))//读取激光器平均功率
                {
                    if (!CommandSystem.ReadParameter(".ravrgpw", out avrgPower, out retErrorCode))//读取激光器平均功率
                    {
                        if (!CommandSystem.ReadParameter(".ravrgpw", out avrgPower, out retErrorCode))//读取激光器平均功率
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 更新状态显示
        /// </summary>
        public void FrenshUI()
        {
            // Without a connection the stored fields are not shown. The value labels show "?" and
            // every lamp goes off, so readings from an earlier connection do not stay on screen.
            if (ConnectStatus == false)
            {
                this.labelRunPower.Text = "?";
                this.labelRunFreq.Text = "?";
                this.labelRunPulseWidth.Text = "?";
                roundLamp24MO.Status = false;
                roundLamp24PA.Status = false;
                roundLamp24Red.Status = false;
                this.labelAvrgPower.Text = "-";
                return;
            }

            this.labelRunPower.Text = String.Format("{0}", this.runPower);
            this.labelRunFreq.Text = String.Format("{0}", this.runFreq);
            this.labelRunPulseWidth.Text = String.Format("{0}", this.runPulseWidth);
            // Each lamp takes the matching status bit as decoded in ReadStatus.
            roundLamp24MO.Status = runMoSignal;
            roundLamp24PA.Status = runPaSignal;
            roundLamp24Red.Status = runRedSignal;
            this.labelAvrgPower.Text = SupportAvrgPower ? this.avrgPower : "-";
        }
    }
}
