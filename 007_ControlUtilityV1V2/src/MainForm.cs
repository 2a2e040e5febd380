/*
 * Runs the main window of the laser service tool. A background thread polls the device through the
 * command system and the raw protocol interface, caches each reading in fields, and uses Invoke to
 * run freshenMainControl on the UI thread, which copies the cache into labels. When the link
 * throws the network exception, the thread closes the serial device and ends; a timer then retries
 * the port until it connects and starts a new polling thread. The upgrade and reconnect handlers
 * stop the polling thread before they touch the shared serial device. Closing the form ends the
 * whole process unless a reconnect was requested, in which case ReconnetRequst is raised first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using System.IO;
using System.Xml.Serialization;
using CommunicationLibrary;
using System.Timers;
using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary.CommandSystem;

using IAP;
using FentaRen;
using ControlUtility_V1_V2.Controls;
namespace ControlUtility_V1_V2
{

    /// <summary>
    /// 主控窗体。
    /// </summary>
    public class MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// Raised by buttonConnect_Click just before the form closes, after the serial device is
        /// closed; the click handler calls it directly, so a subscriber must be attached before
        /// that button is used.
        /// </summary>
        public event EventHandler ReconnetRequst;

        /// <summary>
        /// Gives raw register reads and the serial device (CommDevice). The polling thread, the
        /// upgrade, the reconnect timer and the connect button all use this same device.
        /// </summary>
        private ICommProtocol commProtocolInterface;
        private CommunicationLibrary.CommandSystem.CommandSystem commandSystem;
        /// <summary>
        /// Written by the polling thread and read on the UI thread inside freshenMainControl; false
        /// makes every status label show "?".
        /// </summary>
        private bool networkStatus;

        /// <summary>
        /// Holds one polling thread at a time. A finished or aborted Thread cannot be restarted, so
        /// every restart path assigns a new Thread here.
        /// </summary>
        private Thread readThread;
        /// <summary>
        /// Loop condition of readLaserStatus. The method sets it to true when it starts, so
        /// clearing it only stops a loop that is already running.
        /// </summary>
        private bool readThreadLoopFlag;

        /// <summary>
        /// Retries the serial port after a network exception has ended the polling thread; its
        /// Elapsed handler starts a new thread once the port connects.
        /// </summary>
        private System.Timers.Timer serialDetectionTimer;

        private AutoFormSize autoFormSize;

        private SettingTabPage tabPageSetting;

        private Dictionary<string, ParameterInfo> parameterDict = null;

        /// <summary>
        /// Fills parameterDict from the XML list embedded in the assembly, keyed by each entry's
        /// Name.
        /// </summary>
        private void paraInfoDcitInit()
        {
            XmlSerializer paraInfoXmlSerializer
                    = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();
            List<ParameterInfo> parameterInfoList;
            using (Stream paraInfoReadStream = System.Reflection.Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("ControlUtility_V1_V2.ParameterInfoXml.ParaInfo.xml"))
            {
                parameterInfoList
                    = (List<ParameterInfo>)paraInfoXmlSerializer
                                                .Deserialize(paraInfoReadStream);
            }
            foreach (var item in parameterInfoList)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so two XML entries
                // with the same Name stop the load partway through.
                parameterDict.Add(item.Name, item);
            }
        }

        /// <summary>
        /// Turns each byte into the char with the same code (0–255), one char per byte with no
        /// multi-byte decoding; for example {0x41, 0x42} gives "AB", and an empty array gives an
        /// empty string.
        /// </summary>
        private string byteArrayToString(byte[] byteArray)
        {
            List<char> chList = new List<char>();
            foreach (byte c in byteArray)
            {
                chList.Add((char)c);
            }
            return new String(chList.ToArray());
        }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window ConnectForm opens for a V1 device: the link, the parameter table, the
        /// reconnect timer and the panels' interfaces. Polling starts in MainForm_Load.
        /// </summary>
        public MainForm(ICommProtocol iProt)
        {
            autoFormSize = new AutoFormSize();
            InitializeComponent();
            commProtocolInterface = iProt;
            paraInfoDcitInit();
            commandSystem = new CommunicationLibrary.CommandSystem.CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };
            serialDetectionTimer = new System.Timers.Timer(1000) { AutoReset = false };
            serialDetectionTimer.Elapsed += serialDetectionTimer_Elapsed;
            laserControlPannel.CommandSystem = recordPannel.CommandSystem = commandSystem;
            laserControlPannel.CommInterface = recordPannel.CommInterface = iProt;
            redControlPannel.CommInterface = iProt;
            laserControlPannel.PowerSetAddr = 0x2E04; // 0x2E00, the panel's default, is the run-mode byte the V1 windows show
            useTimeLimitedSetPannel.commProtocolInterface = iProt;
            useTimeLimitedSetPannel.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimitedSetPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimitedSetPannel.ReadByteArrayDelegate = iProt.Read;
            useTimeLimitedSetPannel.WriteByteArrayDelegate = iProt.Write;
            tabControlSurface.TabPages.Add(tabPageSetting = new SettingTabPage(commandSystem));
        }

        /// <summary>
        /// Hands every resize to autoFormSize, which rescales the child controls to match the new
        /// form size.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            autoFormSize.ControlAutoSize((Control)sender);
        }

        /// <summary>
        /// Only stores the chosen .gdpro path in the read-only text box. A cancelled dialog keeps
        /// the previous path, and the upgrade button later reads the path from that box.
        /// </summary>
        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog opendlg = new OpenFileDialog();
            opendlg.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            opendlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            opendlg.Multiselect = false;
            if (opendlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            textBoxProgramPath.Text = opendlg.FileName;
        }

        /// <summary>
        /// Runs a firmware upgrade on the shared serial device, which needs the polling thread
        /// stopped for the whole upgrade so the two do not talk on the link at once.
        /// </summary>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            readThreadLoopFlag = false;
            // Abort raises ThreadAbortException inside the polling thread, and Join blocks the UI
            // thread until that thread has fully exited, so IAPProgrammingExec never overlaps a
            // poll.
            readThread.Abort();
            readThread.Join(); 

            // Runs with the path from the text box; an empty path goes through unchanged, because
            // no check is made here.
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, commProtocolInterface.CommDevice, this,null);

            // Polling resumes on a new Thread object, because an aborted thread cannot be started
            // again.
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        /// <summary>
        /// Must run on the UI thread; the polling thread reaches it only through Invoke. It copies
        /// the cached strings and flags into labels, or "?" placeholders while networkStatus is
        /// false.
        /// </summary>
        private void freshenMainControl()
        {
            if (!networkStatus)
            {
                labelPm.Text = "?";

                labelBoxFreqStatus.Text = "?";
                labelDutyCycleStatus.Text = "?";

                labelPDAVolt.Text = "?";
                labelPDBVolt.Text = "?";
                labelPDCVolt.Text = "?";
                labelPDPowVolt.Text = "?";

                labelTemp1.Text = "?";
                labelTemp2.Text = "?";
                labelTemp3.Text = "?";
                labelTemp4.Text = "?";
                labelTemp5.Text = "?";
                labelTemp6.Text = "?";
                labelTemp7.Text = "?";
                labelTemp8.Text = "?";

                labelPowerA.Text = "?";
                labelPowerB.Text = "?";

                labelCstCh1.Text = "?";
                labelCstCh2.Text = "?";
                labelCstCh3.Text = "?";
                labelCstCh4.Text = "?";
                labelCstCh5.Text = "?";
                labelCstCh6.Text = "?";

                // Warnings are cleared while disconnected, and the run-mode label goes back to the
                // black "not connected" text.
                labelWarn.Text = "";//警告

                labelRunMode.Text = "未连接";
                labelRunMode.ForeColor = Color.Black;

                labelTime.Text = "?";
                useTimeLimitedSetPannel.FrenshMachineTime("?");
            }
            else
            {
                labelPm.Text = productModel;

                labelBoxFreqStatus.Text = freqRunStatus;
                labelDutyCycleStatus.Text = dutyCycleStatus;

                labelPDAVolt.Text = pdAVolt;
                labelPDBVolt.Text = pdBVolt;
                labelPDCVolt.Text = pdCVolt;
                labelPDPowVolt.Text = pdPowVolt;

                labelTemp1.Text = temp1;
                labelTemp2.Text = temp2;
                labelTemp3.Text = temp3;
                labelTemp4.Text = temp4;
                labelTemp5.Text = temp5;
                labelTemp6.Text = temp6;
                labelTemp7.Text = temp7;
                labelTemp8.Text = temp8;

                labelPowerA.Text = powera;
                labelPowerB.Text = powerb;

                labelCstCh1.Text = cst1;
                labelCstCh2.Text = cst2;
                labelCstCh3.Text = cst3;
                labelCstCh4.Text = cst4;
                labelCstCh5.Text = cst5;
                labelCstCh6.Text = cst6;

                
                // Only one warning text is shown, chosen in the order bit 0x01, then 0x04, then
                // 0x02. If warnFlag is non-zero with none of those bits set, labelWarn keeps
                // whatever text it had before.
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
                        labelWarn.Text = "SD卡故障";
                    }
                }
                else
                {
                    labelWarn.Text = "";
                }

                // Any alarm bit turns the run-mode label red. Which text is shown comes from the
                // if-chain below; the run-mode text is used only when alarmFlag is 0.
                if (alarmFlag != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    // Bits 0x00000001 and 0x00100000 come first, so 0x00040001 shows the EEPROM
                    // text, not the clock-system text.
                    if ((alarmFlag & 0x00000001) != 0)
                    {
                        labelRunMode.Text = "控制EEPROM故障";
                    }
                    else if ((alarmFlag & 0x00100000) != 0)
                    {
                        labelRunMode.Text = "CPUID非法";
                    }
                    // Ordered from highest to lowest priority; the first matching bit sets the
                    // text. With 0x00000012, for example, bit 0x10 is tested before 0x02, so the
                    // emergency-stop text is shown. When only bits outside the chain are set,
                    // the label is red but keeps its previous text.
                    else if ((alarmFlag & 0x00040000) != 0)
                    {
                        labelRunMode.Text = "时钟系统故障";
                    }
                    else if ((alarmFlag & 0x00080000) != 0)
                    {
                        labelRunMode.Text = "限时锁定";
                    }
                    else if ((alarmFlag & 0x00000200) != 0)
                    {
                        labelRunMode.Text = "驱动板EEPROM故障";
                    }
                    else if ((alarmFlag & 0x00008000) != 0)
                    {
                        labelRunMode.Text = "PD报警锁机";
                    }
                    else if ((alarmFlag & 0x00010000) != 0)
                    {
                        labelRunMode.Text = "PD自检失败";
                    }
                    else if ((alarmFlag & 0x00020000) != 0)
                    {
                        labelRunMode.Text = "温度传感器故障";
                    }
                    else if ((alarmFlag & 0x00000100) != 0)
                    {
                        labelRunMode.Text = "驱动板通信异常";
                    }
                    else if ((alarmFlag & 0x00000010) != 0)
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
                    labelRunMode.ForeColor = Color.Green;
                    // Only modes 0, 1 and 2 have a text. Any other value leaves the previous text
                    // in place, now green.
                    if (runMode == 0)
                    {
                        labelRunMode.Text = "测试模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                    else if (runMode == 1)
                    {
                        labelRunMode.Text = "外控(并口)模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                    else if (runMode == 2)
                    {
                        labelRunMode.Text = "外控(串口)模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                }

                // machineTime holds a two-digit year after the "20" prefix, then month, day, hour,
                // minute and second. Each byte is zero-padded to two digits, so a byte value of 5
                // prints as "05".
                labelTime.Text = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}"
                , machineTime[0], machineTime[1], machineTime[2]
                , machineTime[3], machineTime[4], machineTime[5]);
                // The time-limit panel gets the same formatted string, so both views always show
                // identical machine time.
                useTimeLimitedSetPannel.FrenshMachineTime(labelTime.Text);
                InitAutoFormSize();
            }
        }

        /// <summary>
        /// Status cache from here to the end of the block. The polling thread writes these fields
        /// through ref/out reads, and freshenMainControl reads them on the UI thread.
        /// </summary>
        private string productModel;
        private string freqRunStatus;
        private string dutyCycleStatus;
        private string powerRunStatus;
        

        private byte statusFlag;
        private string pdAVolt;
        private string pdBVolt;
        private string pdCVolt;
        private string pdPowVolt;
        private string temp1;
        private string temp2;
        private string temp3;
        private string temp4;
        private string temp5;
        private string temp6;
        private string temp7;
        private string temp8;
        private string powera;
        private string powerb;
        private string cst1;
        private string cst2;
        private string cst3;
        private string cst4;
        private string cst5;
        private string cst6;
        private string compressorTemp;
        private string compressorSpeed;
        private byte valveStatus;

        /// <summary>
        /// Register value; 0, 1 and 2 select a run-mode text. After a failed read it is set to 10,
        /// which freshenMainControl does not map to any text.
        /// </summary>
        private byte runMode;
        /// <summary>
        /// Alarm bit mask read as a 32-bit value; 0 means no alarm. The bit-to-text mapping and its
        /// priority are in freshenMainControl.
        /// </summary>
        private uint alarmFlag;
        private byte warnFlag;
        /// <summary>
        /// Filled in one read of exactly 6 bytes. The array is allocated once and overwritten in
        /// place on every poll.
        /// </summary>
        private byte[] machineTime = new byte[6];
        private ushort pdPower;
        private byte emitStatus;

        /// <summary>
        /// Polling loop body of readLaserStatus. Each pass first reads the product model to check
        /// the link, then reads every status value in a fixed order, then refreshes the UI. Any
        /// failed read stores a placeholder and starts the next pass, skipping both the remaining
        /// reads and the UI refresh.
        /// </summary>
        private void readLaserStatus()
        {
            // Counts consecutive product-model read failures. It stops at 5, and the next failure
            // marks the link down, so the sixth failure in a row sets networkStatus to false. One
            // success resets the count.
            int networkInvalidCount = 0;
            // False until the first successful model read, and reset on every failure, so the
            // child panels are initialised again after each recovery.
            bool readInit = false;
            string errorMsg = null;
            readThreadLoopFlag = true;
            while (readThreadLoopFlag)
            {
                try
                {
                    // A failed model read still refreshes the UI. Until networkStatus turns false,
                    // that refresh redraws the last cached values.
                    if (!commandSystem.ReadParameter(".pm", out productModel, out errorMsg))
                    {
                        readInit = false;
                        Invoke(new Action(() =>
                        {
                            freshenMainControl();
                        }));
                        if (networkInvalidCount < 5)
                        {
                            networkInvalidCount++;
                        }
                        else
                        {
                            networkStatus = false;
                        }
                        continue;
                    }
                    else
                    {
                        networkStatus = true;
                        networkInvalidCount = 0;
                        // Invoke is synchronous, so the three panels have finished initialising
                        // before polling goes on.
                        if (!readInit)
                        {
                            Invoke(new Action(() =>
                            {
                                useTimeLimitedSetPannel.Init();
                                laserControlPannel.Init();
                                redControlPannel.Read();
                                tabPageSetting.ReadParameter();
                            }));
                            readInit = true;
                        }
                    }
                }
                catch (InvalidNetworkExcepition)
                {
                    // The network exception ends this thread instead of retrying in the loop. The
                    // device is closed, and serialDetectionTimer takes over and later starts a new
                    // thread.
                    commProtocolInterface.CommDevice.Close();
                    serialDetectionTimer.Start();
                    break;
                }


                try
                {
                    // The read order matters: a failure at any point uses continue, so every later
                    // value keeps its value from the previous pass, and the screen is not
                    // refreshed on that pass.
                    if (!commandSystem.ReadParameter(".rfq", out freqRunStatus, out errorMsg))//频率
                    {
                        freqRunStatus = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".rdc", out dutyCycleStatus, out errorMsg))//占空比
                    {
                        dutyCycleStatus = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".rpw", out powerRunStatus, out errorMsg))
                    {
                        powerRunStatus = "0";
                        continue;
                    }

                    if (!commandSystem.ReadParameter(".pdavolt", out pdAVolt, out errorMsg))
                    {
                        pdAVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdbvolt", out pdBVolt, out errorMsg))
                    {
                        pdBVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdcvolt", out pdCVolt, out errorMsg))
                    {
                        pdCVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdpowvolt", out pdPowVolt, out errorMsg))
                    {
                        pdPowVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp1", out temp1, out errorMsg))
                    {
                        temp1 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp2", out temp2, out errorMsg))
                    {
                        temp2 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp3", out temp3, out errorMsg))
                    {
                        temp3 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp4", out temp4, out errorMsg))
                    {
                        temp4 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp5", out temp5, out errorMsg))
                    {
                        temp5 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp6", out temp6, out errorMsg))
                    {
                        temp6 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp7", out temp7, out errorMsg))
                    {
                        temp7 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp8", out temp8, out errorMsg))
                    {
                        temp8 = "-";
                        continue;
                    }
                    // Raw register reads use the protocol interface directly and succeed only on
                    // ERR_NONE. Their fallback values (0, 10, or the fixed time bytes) are stored
                    // before the pass restarts.
                    if (commProtocolInterface.Read((ushort)0x0900, out statusFlag) != CommProtocolErrorCode.NoError)
                    {
                        statusFlag = 0;
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".powera", out powera, out errorMsg))
                    {
                        powera = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".powerb", out powerb, out errorMsg))
                    {
                        powerb = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst1", out cst1, out errorMsg))
                    {
                        cst1 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst2", out cst2, out errorMsg))
                    {
                        cst2 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst3", out cst3, out errorMsg))
                    {
                        cst3 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst4", out cst4, out errorMsg))
                    {
                        cst4 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst5", out cst5, out errorMsg))
                    {
                        cst5 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".cst6", out cst6, out errorMsg))
                    {
                        cst6 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".motemp", out compressorTemp, out errorMsg))
                    {
                        compressorTemp = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".mospeed", out compressorSpeed, out errorMsg))
                    {
                        compressorSpeed = "-";
                        continue;
                    }
                    if (commProtocolInterface.Read((ushort)0x2600, out valveStatus) != CommProtocolErrorCode.NoError)
                    {
                        valveStatus = 0;
                        continue;
                    }
                    if (commProtocolInterface.Read((ushort)0x2E00, out runMode) != CommProtocolErrorCode.NoError)
                    {
                        runMode = 10;
                        continue;
                    }
                    if (commProtocolInterface.Read((ushort)0x3000, out alarmFlag) != CommProtocolErrorCode.NoError)
                    {
                        alarmFlag = 0;
                        continue;
                    }

                    if (commProtocolInterface.Read((ushort)0x3B00, out warnFlag) != CommProtocolErrorCode.NoError)
                    {
                        warnFlag = 0;
                        continue;
                    }

                    // The fallback writes fixed bytes into the shared array, but continue skips
                    // the UI refresh on that pass, so the label does not show them until a later
                    // pass refreshes the screen.
                    if (commProtocolInterface.Read((ushort)0x5100, machineTime, 6) != CommProtocolErrorCode.NoError)
                    {
                        machineTime[0] = 0x00;
                        machineTime[1] = 0x01;
                        machineTime[2] = 0x01;
                        machineTime[3] = 0x01;
                        machineTime[4] = 0x00;
                        machineTime[5] = 0x00;
                        continue;
                    }
                    if (commProtocolInterface.Read((ushort)0x3C00, out pdPower) != CommProtocolErrorCode.NoError)
                    {
                        pdPower = 0;
                        continue;
                    }
                    if (commProtocolInterface.Read((ushort)0x0500, out emitStatus) != CommProtocolErrorCode.NoError)
                    {
                        emitStatus = 0;
                        continue;
                    }

                    // Runs on the polling thread and only after every read above has succeeded;
                    // its display work happens later in FrenshUI on the UI thread.
                    laserControlPannel.ReadData();
                }
                catch (InvalidNetworkExcepition)
                {
                    commProtocolInterface.CommDevice.Close();
                    serialDetectionTimer.Start();
                    break;
                }

                //更新监控UI与主控制面板发送值填充
                float.TryParse(powerRunStatus, out float pr);
                // Blocks the polling thread until the UI thread has redrawn, so the cached fields
                // are not overwritten during the redraw.
                Invoke(new Action(() =>
                {
                    freshenMainControl();
                    laserControlPannel.FrenshUI();
                }));

            }
        }

        /// <summary>
        /// Polling starts only once the form has loaded, because readLaserStatus calls Invoke on
        /// this form.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        /// <summary>
        /// Set only by the connect button; it tells MainForm_FormClosed not to exit the process.
        /// </summary>
        private bool reconnectFlag = false;

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The thread is aborted directly, without clearing readThreadLoopFlag. Join waits for
            // the abort to finish before the device is closed.
            readThread.Abort();
            readThread.Join();
            serialDetectionTimer.Stop();
            // This must be set before Close, because Close raises FormClosed, and that handler
            // exits the process while this flag is false.
            reconnectFlag = true;
            commProtocolInterface.CommDevice.Close();
            // Raised after the device is closed, so the subscriber can reopen the port without
            // contention.
            ReconnetRequst(this, new EventArgs());
            Close();
        }

        /// <summary>
        /// Unlocks a locked machine. A modal password dialog is shown, and the two device commands
        /// are sent only when the entered text equals the fixed string compared below.
        /// </summary>
        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            PasswordForm pwf = new PasswordForm();
            pwf.ShowDialog();
            if(pwf.DialogResult == DialogResult.OK)
            {
                // The comparison is exact and case-sensitive, against a literal string.
                if (pwf.Password == "20220225")
                {
                    string errorMsg;
                    // Sent first. If it fails, the error is shown and the reset command below is
                    // not sent.
                    if (!commandSystem.CommandExecute(".pd1locknum 0", out errorMsg))
                    {
                        MessageBox.Show("解锁失败："+ errorMsg);
                        return;
                    }


                    // Sent only after the lock count has been cleared, with the same command text
                    // that the alarm-reset button writes.
                    if (!commandSystem.CommandExecute(".reset 1", out errorMsg))
                    {
                        MessageBox.Show("解锁失败：" + errorMsg);
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show(this, "密码错误，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            // Sends the reset through WriteParameter rather than CommandExecute and reports only
            // failures; on success the next poll shows the new alarm state.
            if (!commandSystem.WriteParameter(".reset 1", out string errorMsg))
            {
                MessageBox.Show("报警复位失败："+ errorMsg);
            }
        }

        /// <summary>
        /// Called on each timer tick after the polling thread has ended on a network exception; it
        /// tries to reconnect to the port name stored in the device.
        /// </summary>
        private void serialDetectionTimer_Elapsed(object sender, EventArgs e)
        {
            // On success a new polling thread replaces the ended one, and the timer is stopped so
            // no second thread gets started.
            if (commProtocolInterface.CommDevice.Connect(commProtocolInterface.CommDevice.PortName))
            {
                readThread = new Thread(new ThreadStart(readLaserStatus));
                readThread.Start();
                serialDetectionTimer.Stop();
            }
            else
            {
                // On failure the device is closed again and the timer is kept running, so the port
                // keeps being retried.
                commProtocolInterface.CommDevice.Close();
                serialDetectionTimer.Start();
            }
        }
        private void timerFrensh_Tick(object sender, EventArgs e)
        {
        }

        private void textBoxSendFilePath_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The polling thread is created with the default foreground setting, so a normal close
        /// ends the process with Environment.Exit rather than waiting for that loop to finish.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!reconnectFlag)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the timers and other non-control components created in
            // InitializeComponent; child controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a status tab, a key-and-upgrade tab and a record tab, plus the
        /// run-mode and warning labels, the product-model label, the connect button and the laser
        /// control panel above them. The child panels start with null interfaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSerialStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.labelWarn = new System.Windows.Forms.Label();
            this.timerFrensh = new System.Windows.Forms.Timer(this.components);
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelPm = new System.Windows.Forms.Label();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.recordPannel = new ControlUtility_T108.Controls.RecordPannel();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.useTimeLimitedSetPannel = new ControlUtility_V1_V2.Controls.UseTimeLimited();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonErrorReset = new System.Windows.Forms.Button();
            this.buttonUnlock = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxLaserStatus = new System.Windows.Forms.GroupBox();
            this.labelDutyCycleStatus = new System.Windows.Forms.Label();
            this.labelBoxFreqStatus = new System.Windows.Forms.Label();
            this.labelFreqStatusText = new System.Windows.Forms.Label();
            this.labelPulseWidthStatusText = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelCstCh6 = new System.Windows.Forms.Label();
            this.labelCstCh4 = new System.Windows.Forms.Label();
            this.labelCstCh3 = new System.Windows.Forms.Label();
            this.labelCstCh5 = new System.Windows.Forms.Label();
            this.labelCstCh2 = new System.Windows.Forms.Label();
            this.labelCstCh1 = new System.Windows.Forms.Label();
            this.labelPowerB = new System.Windows.Forms.Label();
            this.labelPowerA = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelTemp8 = new System.Windows.Forms.Label();
            this.labelTemp7 = new System.Windows.Forms.Label();
            this.labelTemp6 = new System.Windows.Forms.Label();
            this.labelTemp5 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.labelTemp8Str = new System.Windows.Forms.Label();
            this.labelTemp7Str = new System.Windows.Forms.Label();
            this.labelTemp6Str = new System.Windows.Forms.Label();
            this.labelTemp5Str = new System.Windows.Forms.Label();
            this.labelTemp4Str = new System.Windows.Forms.Label();
            this.labelTemp3Str = new System.Windows.Forms.Label();
            this.labelTemp2Str = new System.Windows.Forms.Label();
            this.labelTemp1Str = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.redControlPannel = new ControlUtility_T108.Controls.RedControlPannel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPDPowVolt = new System.Windows.Forms.Label();
            this.labelPDCVolt = new System.Windows.Forms.Label();
            this.labelPDBVolt = new System.Windows.Forms.Label();
            this.labelPDAVolt = new System.Windows.Forms.Label();
            this.labelPDPowVoltStr = new System.Windows.Forms.Label();
            this.labelPDCVoltStr = new System.Windows.Forms.Label();
            this.labelPDBVoltStr = new System.Windows.Forms.Label();
            this.labelPDAVoltStr = new System.Windows.Forms.Label();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.laserControlPannel = new ControlUtility_T108.Controls.LaserControlPannel();
            this.statusStrip.SuspendLayout();
            this.tabPageRecord.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxLaserStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSerialStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(894, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelSerialStatus
            // 
            this.toolStripStatusLabelSerialStatus.Name = "toolStripStatusLabelSerialStatus";
            this.toolStripStatusLabelSerialStatus.Size = new System.Drawing.Size(191, 17);
            this.toolStripStatusLabelSerialStatus.Text = "toolStripStatusLabelSerialStatus";
            this.toolStripStatusLabelSerialStatus.Visible = false;
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new System.Drawing.Point(149, 7);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(174, 23);
            this.labelRunMode.TabIndex = 34;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRunMode.UseCompatibleTextRendering = true;
            // 
            // labelWarn
            // 
            this.labelWarn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelWarn.Location = new System.Drawing.Point(149, 31);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(174, 18);
            this.labelWarn.TabIndex = 35;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerFrensh
            // 
            this.timerFrensh.Enabled = true;
            this.timerFrensh.Interval = 500;
            this.timerFrensh.Tick += new System.EventHandler(this.timerFrensh_Tick);
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Location = new System.Drawing.Point(211, 52);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(50, 32);
            this.buttonConnect.TabIndex = 37;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelPm
            // 
            this.labelPm.BackColor = System.Drawing.SystemColors.Control;
            this.labelPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPm.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPm.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.labelPm.Location = new System.Drawing.Point(133, 87);
            this.labelPm.Name = "labelPm";
            this.labelPm.Size = new System.Drawing.Size(205, 33);
            this.labelPm.TabIndex = 38;
            this.labelPm.Text = "GD_CWLaser";
            this.labelPm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRecord.Controls.Add(this.recordPannel);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 26);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecord.Size = new System.Drawing.Size(862, 366);
            this.tabPageRecord.TabIndex = 13;
            this.tabPageRecord.Text = "报警记录";
            // 
            // recordPannel
            // 
            this.recordPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.recordPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.recordPannel.Location = new System.Drawing.Point(6, 5);
            this.recordPannel.Name = "recordPannel";
            this.recordPannel.Size = new System.Drawing.Size(848, 356);
            this.recordPannel.TabIndex = 0;
            // 
            // tabPageKey
            // 
            this.tabPageKey.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageKey.Controls.Add(this.panel7);
            this.tabPageKey.Controls.Add(this.useTimeLimitedSetPannel);
            this.tabPageKey.Location = new System.Drawing.Point(4, 26);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Size = new System.Drawing.Size(862, 366);
            this.tabPageKey.TabIndex = 8;
            this.tabPageKey.Text = "密钥与升级";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(8, 297);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(846, 63);
            this.panel7.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(830, 51);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Location = new System.Drawing.Point(737, 20);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new System.Drawing.Size(75, 23);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new System.EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgramBrowse.Location = new System.Drawing.Point(656, 20);
            this.buttonProgramBrowse.Name = "buttonProgramBrowse";
            this.buttonProgramBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonProgramBrowse.TabIndex = 3;
            this.buttonProgramBrowse.Text = "浏览";
            this.buttonProgramBrowse.UseVisualStyleBackColor = true;
            this.buttonProgramBrowse.Click += new System.EventHandler(this.buttonProgramBrowse_Click);
            // 
            // textBoxProgramPath
            // 
            this.textBoxProgramPath.BackColor = System.Drawing.Color.White;
            this.textBoxProgramPath.Location = new System.Drawing.Point(15, 20);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(631, 23);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // useTimeLimitedSetPannel
            // 
            this.useTimeLimitedSetPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.useTimeLimitedSetPannel.commProtocolInterface = null;
            this.useTimeLimitedSetPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimitedSetPannel.Location = new System.Drawing.Point(8, 7);
            this.useTimeLimitedSetPannel.Name = "useTimeLimitedSetPannel";
            this.useTimeLimitedSetPannel.Size = new System.Drawing.Size(846, 286);
            this.useTimeLimitedSetPannel.TabIndex = 17;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.panel4);
            this.tabPageMainControl.Controls.Add(this.panel2);
            this.tabPageMainControl.Controls.Add(this.panel1);
            this.tabPageMainControl.Controls.Add(this.panel3);
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 26);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(862, 366);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "监控";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBoxLaserStatus);
            this.panel4.Location = new System.Drawing.Point(685, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 342);
            this.panel4.TabIndex = 29;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonErrorReset);
            this.groupBox5.Controls.Add(this.buttonUnlock);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(4, 84);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(163, 111);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "锁机解除";
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonErrorReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonErrorReset.BackgroundImage")));
            this.buttonErrorReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonErrorReset.FlatAppearance.BorderSize = 0;
            this.buttonErrorReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonErrorReset.Location = new System.Drawing.Point(87, 19);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new System.Drawing.Size(40, 40);
            this.buttonErrorReset.TabIndex = 46;
            this.buttonErrorReset.UseVisualStyleBackColor = false;
            this.buttonErrorReset.Click += new System.EventHandler(this.buttonErrorReset_Click);
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUnlock.BackgroundImage")));
            this.buttonUnlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnlock.Location = new System.Drawing.Point(81, 65);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new System.Drawing.Size(52, 39);
            this.buttonUnlock.TabIndex = 25;
            this.buttonUnlock.UseVisualStyleBackColor = false;
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 48;
            this.label2.Text = "解除锁机：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 47;
            this.label1.Text = "报警复位：";
            // 
            // groupBoxLaserStatus
            // 
            this.groupBoxLaserStatus.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxLaserStatus.Controls.Add(this.labelDutyCycleStatus);
            this.groupBoxLaserStatus.Controls.Add(this.labelBoxFreqStatus);
            this.groupBoxLaserStatus.Controls.Add(this.labelFreqStatusText);
            this.groupBoxLaserStatus.Controls.Add(this.labelPulseWidthStatusText);
            this.groupBoxLaserStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxLaserStatus.Location = new System.Drawing.Point(4, 9);
            this.groupBoxLaserStatus.Name = "groupBoxLaserStatus";
            this.groupBoxLaserStatus.Size = new System.Drawing.Size(163, 71);
            this.groupBoxLaserStatus.TabIndex = 24;
            this.groupBoxLaserStatus.TabStop = false;
            this.groupBoxLaserStatus.Text = "PWM&&EN测量";
            // 
            // labelDutyCycleStatus
            // 
            this.labelDutyCycleStatus.BackColor = System.Drawing.Color.White;
            this.labelDutyCycleStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDutyCycleStatus.Location = new System.Drawing.Point(80, 43);
            this.labelDutyCycleStatus.Name = "labelDutyCycleStatus";
            this.labelDutyCycleStatus.Size = new System.Drawing.Size(67, 20);
            this.labelDutyCycleStatus.TabIndex = 19;
            this.labelDutyCycleStatus.Text = "-";
            this.labelDutyCycleStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBoxFreqStatus
            // 
            this.labelBoxFreqStatus.BackColor = System.Drawing.Color.White;
            this.labelBoxFreqStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBoxFreqStatus.Location = new System.Drawing.Point(80, 18);
            this.labelBoxFreqStatus.Name = "labelBoxFreqStatus";
            this.labelBoxFreqStatus.Size = new System.Drawing.Size(67, 20);
            this.labelBoxFreqStatus.TabIndex = 18;
            this.labelBoxFreqStatus.Text = "-";
            this.labelBoxFreqStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFreqStatusText
            // 
            this.labelFreqStatusText.AutoSize = true;
            this.labelFreqStatusText.Location = new System.Drawing.Point(17, 20);
            this.labelFreqStatusText.Name = "labelFreqStatusText";
            this.labelFreqStatusText.Size = new System.Drawing.Size(58, 17);
            this.labelFreqStatusText.TabIndex = 4;
            this.labelFreqStatusText.Text = "频率(Hz):";
            this.labelFreqStatusText.UseMnemonic = false;
            // 
            // labelPulseWidthStatusText
            // 
            this.labelPulseWidthStatusText.AutoSize = true;
            this.labelPulseWidthStatusText.Location = new System.Drawing.Point(9, 45);
            this.labelPulseWidthStatusText.Name = "labelPulseWidthStatusText";
            this.labelPulseWidthStatusText.Size = new System.Drawing.Size(66, 17);
            this.labelPulseWidthStatusText.TabIndex = 0;
            this.labelPulseWidthStatusText.Text = "占空比(%):";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Location = new System.Drawing.Point(290, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 342);
            this.panel2.TabIndex = 28;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelCstCh6);
            this.groupBox3.Controls.Add(this.labelCstCh4);
            this.groupBox3.Controls.Add(this.labelCstCh3);
            this.groupBox3.Controls.Add(this.labelCstCh5);
            this.groupBox3.Controls.Add(this.labelCstCh2);
            this.groupBox3.Controls.Add(this.labelCstCh1);
            this.groupBox3.Controls.Add(this.labelPowerB);
            this.groupBox3.Controls.Add(this.labelPowerA);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(11, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(172, 321);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "驱动监控";
            // 
            // labelCstCh6
            // 
            this.labelCstCh6.BackColor = System.Drawing.Color.White;
            this.labelCstCh6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh6.Location = new System.Drawing.Point(99, 222);
            this.labelCstCh6.Name = "labelCstCh6";
            this.labelCstCh6.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh6.TabIndex = 44;
            this.labelCstCh6.Text = "-";
            this.labelCstCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh4
            // 
            this.labelCstCh4.BackColor = System.Drawing.Color.White;
            this.labelCstCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh4.Location = new System.Drawing.Point(99, 168);
            this.labelCstCh4.Name = "labelCstCh4";
            this.labelCstCh4.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh4.TabIndex = 43;
            this.labelCstCh4.Text = "-";
            this.labelCstCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh3
            // 
            this.labelCstCh3.BackColor = System.Drawing.Color.White;
            this.labelCstCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh3.Location = new System.Drawing.Point(99, 141);
            this.labelCstCh3.Name = "labelCstCh3";
            this.labelCstCh3.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh3.TabIndex = 42;
            this.labelCstCh3.Text = "-";
            this.labelCstCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh5
            // 
            this.labelCstCh5.BackColor = System.Drawing.Color.White;
            this.labelCstCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh5.Location = new System.Drawing.Point(99, 195);
            this.labelCstCh5.Name = "labelCstCh5";
            this.labelCstCh5.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh5.TabIndex = 42;
            this.labelCstCh5.Text = "-";
            this.labelCstCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh2
            // 
            this.labelCstCh2.BackColor = System.Drawing.Color.White;
            this.labelCstCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh2.Location = new System.Drawing.Point(99, 114);
            this.labelCstCh2.Name = "labelCstCh2";
            this.labelCstCh2.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh2.TabIndex = 41;
            this.labelCstCh2.Text = "-";
            this.labelCstCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh1
            // 
            this.labelCstCh1.BackColor = System.Drawing.Color.White;
            this.labelCstCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh1.Location = new System.Drawing.Point(99, 87);
            this.labelCstCh1.Name = "labelCstCh1";
            this.labelCstCh1.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh1.TabIndex = 40;
            this.labelCstCh1.Text = "-";
            this.labelCstCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPowerB
            // 
            this.labelPowerB.BackColor = System.Drawing.Color.White;
            this.labelPowerB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPowerB.Location = new System.Drawing.Point(99, 60);
            this.labelPowerB.Name = "labelPowerB";
            this.labelPowerB.Size = new System.Drawing.Size(60, 20);
            this.labelPowerB.TabIndex = 39;
            this.labelPowerB.Text = "-";
            this.labelPowerB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPowerA
            // 
            this.labelPowerA.BackColor = System.Drawing.Color.White;
            this.labelPowerA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPowerA.Location = new System.Drawing.Point(99, 33);
            this.labelPowerA.Name = "labelPowerA";
            this.labelPowerA.Size = new System.Drawing.Size(60, 20);
            this.labelPowerA.TabIndex = 38;
            this.labelPowerA.Text = "-";
            this.labelPowerA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 17);
            this.label7.TabIndex = 16;
            this.label7.Text = "CH6电流(A)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "CH5电流(A)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "CH4电流(A)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "CH3电流(A)：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "CH2电流(A)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "CH1电流(A)：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "PowerB(V)：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "PowerA(V)：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Location = new System.Drawing.Point(491, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 342);
            this.panel1.TabIndex = 27;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelTemp8);
            this.groupBox4.Controls.Add(this.labelTemp7);
            this.groupBox4.Controls.Add(this.labelTemp6);
            this.groupBox4.Controls.Add(this.labelTemp5);
            this.groupBox4.Controls.Add(this.labelTemp4);
            this.groupBox4.Controls.Add(this.labelTemp3);
            this.groupBox4.Controls.Add(this.labelTemp2);
            this.groupBox4.Controls.Add(this.labelTemp1);
            this.groupBox4.Controls.Add(this.labelTemp8Str);
            this.groupBox4.Controls.Add(this.labelTemp7Str);
            this.groupBox4.Controls.Add(this.labelTemp6Str);
            this.groupBox4.Controls.Add(this.labelTemp5Str);
            this.groupBox4.Controls.Add(this.labelTemp4Str);
            this.groupBox4.Controls.Add(this.labelTemp3Str);
            this.groupBox4.Controls.Add(this.labelTemp2Str);
            this.groupBox4.Controls.Add(this.labelTemp1Str);
            this.groupBox4.Location = new System.Drawing.Point(12, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(165, 328);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "温度监控";
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp8.Location = new System.Drawing.Point(89, 215);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(60, 20);
            this.labelTemp8.TabIndex = 24;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp7.Location = new System.Drawing.Point(89, 188);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(60, 20);
            this.labelTemp7.TabIndex = 23;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp6.Location = new System.Drawing.Point(89, 161);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(60, 20);
            this.labelTemp6.TabIndex = 22;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp5.Location = new System.Drawing.Point(89, 134);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(60, 20);
            this.labelTemp5.TabIndex = 21;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp4.Location = new System.Drawing.Point(89, 107);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(60, 20);
            this.labelTemp4.TabIndex = 20;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp3.Location = new System.Drawing.Point(89, 80);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(60, 20);
            this.labelTemp3.TabIndex = 19;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp2.Location = new System.Drawing.Point(89, 53);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(60, 20);
            this.labelTemp2.TabIndex = 18;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp1.Location = new System.Drawing.Point(89, 26);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(60, 20);
            this.labelTemp1.TabIndex = 17;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp8Str
            // 
            this.labelTemp8Str.AutoSize = true;
            this.labelTemp8Str.Location = new System.Drawing.Point(18, 217);
            this.labelTemp8Str.Name = "labelTemp8Str";
            this.labelTemp8Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp8Str.TabIndex = 16;
            this.labelTemp8Str.Text = "温度8(℃)：";
            // 
            // labelTemp7Str
            // 
            this.labelTemp7Str.AutoSize = true;
            this.labelTemp7Str.Location = new System.Drawing.Point(18, 190);
            this.labelTemp7Str.Name = "labelTemp7Str";
            this.labelTemp7Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp7Str.TabIndex = 14;
            this.labelTemp7Str.Text = "温度7(℃)：";
            // 
            // labelTemp6Str
            // 
            this.labelTemp6Str.AutoSize = true;
            this.labelTemp6Str.Location = new System.Drawing.Point(18, 163);
            this.labelTemp6Str.Name = "labelTemp6Str";
            this.labelTemp6Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp6Str.TabIndex = 12;
            this.labelTemp6Str.Text = "温度6(℃)：";
            // 
            // labelTemp5Str
            // 
            this.labelTemp5Str.AutoSize = true;
            this.labelTemp5Str.Location = new System.Drawing.Point(18, 136);
            this.labelTemp5Str.Name = "labelTemp5Str";
            this.labelTemp5Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp5Str.TabIndex = 10;
            this.labelTemp5Str.Text = "温度5(℃)：";
            // 
            // labelTemp4Str
            // 
            this.labelTemp4Str.AutoSize = true;
            this.labelTemp4Str.Location = new System.Drawing.Point(18, 109);
            this.labelTemp4Str.Name = "labelTemp4Str";
            this.labelTemp4Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp4Str.TabIndex = 4;
            this.labelTemp4Str.Text = "温度4(℃)：";
            // 
            // labelTemp3Str
            // 
            this.labelTemp3Str.AutoSize = true;
            this.labelTemp3Str.Location = new System.Drawing.Point(18, 82);
            this.labelTemp3Str.Name = "labelTemp3Str";
            this.labelTemp3Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp3Str.TabIndex = 3;
            this.labelTemp3Str.Text = "温度3(℃)：";
            // 
            // labelTemp2Str
            // 
            this.labelTemp2Str.AutoSize = true;
            this.labelTemp2Str.Location = new System.Drawing.Point(18, 55);
            this.labelTemp2Str.Name = "labelTemp2Str";
            this.labelTemp2Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp2Str.TabIndex = 2;
            this.labelTemp2Str.Text = "温度2(℃)：";
            // 
            // labelTemp1Str
            // 
            this.labelTemp1Str.AutoSize = true;
            this.labelTemp1Str.Location = new System.Drawing.Point(18, 28);
            this.labelTemp1Str.Name = "labelTemp1Str";
            this.labelTemp1Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp1Str.TabIndex = 1;
            this.labelTemp1Str.Text = "温度1(℃)：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.redControlPannel);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Location = new System.Drawing.Point(11, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 342);
            this.panel3.TabIndex = 26;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelTime);
            this.groupBox8.Location = new System.Drawing.Point(10, 264);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(256, 67);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "机器时间";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(9, 24);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(234, 27);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "-";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // redControlPannel
            // 
            this.redControlPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.redControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.redControlPannel.Location = new System.Drawing.Point(5, 130);
            this.redControlPannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.redControlPannel.Name = "redControlPannel";
            this.redControlPannel.Size = new System.Drawing.Size(268, 128);
            this.redControlPannel.TabIndex = 30;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelPDPowVolt);
            this.groupBox2.Controls.Add(this.labelPDCVolt);
            this.groupBox2.Controls.Add(this.labelPDBVolt);
            this.groupBox2.Controls.Add(this.labelPDAVolt);
            this.groupBox2.Controls.Add(this.labelPDPowVoltStr);
            this.groupBox2.Controls.Add(this.labelPDCVoltStr);
            this.groupBox2.Controls.Add(this.labelPDBVoltStr);
            this.groupBox2.Controls.Add(this.labelPDAVoltStr);
            this.groupBox2.Location = new System.Drawing.Point(10, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 119);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监控";
            // 
            // labelPDPowVolt
            // 
            this.labelPDPowVolt.BackColor = System.Drawing.Color.White;
            this.labelPDPowVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDPowVolt.Location = new System.Drawing.Point(132, 92);
            this.labelPDPowVolt.Name = "labelPDPowVolt";
            this.labelPDPowVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDPowVolt.TabIndex = 13;
            this.labelPDPowVolt.Text = "-";
            this.labelPDPowVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDCVolt
            // 
            this.labelPDCVolt.BackColor = System.Drawing.Color.White;
            this.labelPDCVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDCVolt.Location = new System.Drawing.Point(132, 68);
            this.labelPDCVolt.Name = "labelPDCVolt";
            this.labelPDCVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDCVolt.TabIndex = 12;
            this.labelPDCVolt.Text = "-";
            this.labelPDCVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDBVolt
            // 
            this.labelPDBVolt.BackColor = System.Drawing.Color.White;
            this.labelPDBVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDBVolt.Location = new System.Drawing.Point(132, 45);
            this.labelPDBVolt.Name = "labelPDBVolt";
            this.labelPDBVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDBVolt.TabIndex = 11;
            this.labelPDBVolt.Text = "-";
            this.labelPDBVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDAVolt
            // 
            this.labelPDAVolt.BackColor = System.Drawing.Color.White;
            this.labelPDAVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDAVolt.Location = new System.Drawing.Point(132, 21);
            this.labelPDAVolt.Name = "labelPDAVolt";
            this.labelPDAVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDAVolt.TabIndex = 10;
            this.labelPDAVolt.Text = "-";
            this.labelPDAVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDPowVoltStr
            // 
            this.labelPDPowVoltStr.AutoSize = true;
            this.labelPDPowVoltStr.Location = new System.Drawing.Point(21, 94);
            this.labelPDPowVoltStr.Name = "labelPDPowVoltStr";
            this.labelPDPowVoltStr.Size = new System.Drawing.Size(116, 17);
            this.labelPDPowVoltStr.TabIndex = 4;
            this.labelPDPowVoltStr.Text = "PDPOW电压(mV)：";
            // 
            // labelPDCVoltStr
            // 
            this.labelPDCVoltStr.AutoSize = true;
            this.labelPDCVoltStr.Location = new System.Drawing.Point(42, 70);
            this.labelPDCVoltStr.Name = "labelPDCVoltStr";
            this.labelPDCVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDCVoltStr.TabIndex = 3;
            this.labelPDCVoltStr.Text = "PDC电压(mV)：";
            // 
            // labelPDBVoltStr
            // 
            this.labelPDBVoltStr.AutoSize = true;
            this.labelPDBVoltStr.Location = new System.Drawing.Point(42, 47);
            this.labelPDBVoltStr.Name = "labelPDBVoltStr";
            this.labelPDBVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDBVoltStr.TabIndex = 2;
            this.labelPDBVoltStr.Text = "PDB电压(mV)：";
            // 
            // labelPDAVoltStr
            // 
            this.labelPDAVoltStr.AutoSize = true;
            this.labelPDAVoltStr.Location = new System.Drawing.Point(42, 23);
            this.labelPDAVoltStr.Name = "labelPDAVoltStr";
            this.labelPDAVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDAVoltStr.TabIndex = 1;
            this.labelPDAVoltStr.Text = "PDA电压(mV)：";
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageKey);
            this.tabControlSurface.Controls.Add(this.tabPageRecord);
            this.tabControlSurface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(12, 133);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(870, 396);
            this.tabControlSurface.TabIndex = 0;
            // 
            // laserControlPannel
            // 
            this.laserControlPannel.CommandSystem = null;
            this.laserControlPannel.CommInterface = null;
            this.laserControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserControlPannel.Location = new System.Drawing.Point(431, 7);
            this.laserControlPannel.MainSoftwareVersion = 0;
            this.laserControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserControlPannel.ModelVersion = 0;
            this.laserControlPannel.Name = "laserControlPannel";
            this.laserControlPannel.PcbVersion = 0;
            this.laserControlPannel.Size = new System.Drawing.Size(447, 120);
            this.laserControlPannel.SubSoftwareVersion = 0;
            this.laserControlPannel.TabIndex = 31;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 561);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.labelRunMode);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.laserControlPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabPageRecord.ResumeLayout(false);
            this.tabPageKey.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMainControl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxLaserStatus.ResumeLayout(false);
            this.groupBoxLaserStatus.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControlSurface.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSerialStatus;
        private ControlUtility_T108.Controls.LaserControlPannel laserControlPannel;
        private System.Windows.Forms.Label labelRunMode;
        private System.Windows.Forms.Label labelWarn;
        private System.Windows.Forms.Timer timerFrensh;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelPm;
        private System.Windows.Forms.TabPage tabPageRecord;
        private ControlUtility_T108.Controls.RecordPannel recordPannel;
        private System.Windows.Forms.TabPage tabPageKey;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private ControlUtility_V1_V2.Controls.UseTimeLimited useTimeLimitedSetPannel;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonErrorReset;
        private System.Windows.Forms.Button buttonUnlock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxLaserStatus;
        private System.Windows.Forms.Label labelDutyCycleStatus;
        private System.Windows.Forms.Label labelBoxFreqStatus;
        private System.Windows.Forms.Label labelFreqStatusText;
        private System.Windows.Forms.Label labelPulseWidthStatusText;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelCstCh6;
        private System.Windows.Forms.Label labelCstCh4;
        private System.Windows.Forms.Label labelCstCh3;
        private System.Windows.Forms.Label labelCstCh5;
        private System.Windows.Forms.Label labelCstCh2;
        private System.Windows.Forms.Label labelCstCh1;
        private System.Windows.Forms.Label labelPowerB;
        private System.Windows.Forms.Label labelPowerA;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelTemp8;
        private System.Windows.Forms.Label labelTemp7;
        private System.Windows.Forms.Label labelTemp6;
        private System.Windows.Forms.Label labelTemp5;
        private System.Windows.Forms.Label labelTemp4;
        private System.Windows.Forms.Label labelTemp3;
        private System.Windows.Forms.Label labelTemp2;
        private System.Windows.Forms.Label labelTemp1;
        private System.Windows.Forms.Label labelTemp8Str;
        private System.Windows.Forms.Label labelTemp7Str;
        private System.Windows.Forms.Label labelTemp6Str;
        private System.Windows.Forms.Label labelTemp5Str;
        private System.Windows.Forms.Label labelTemp4Str;
        private System.Windows.Forms.Label labelTemp3Str;
        private System.Windows.Forms.Label labelTemp2Str;
        private System.Windows.Forms.Label labelTemp1Str;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelTime;
        private ControlUtility_T108.Controls.RedControlPannel redControlPannel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelPDPowVolt;
        private System.Windows.Forms.Label labelPDCVolt;
        private System.Windows.Forms.Label labelPDBVolt;
        private System.Windows.Forms.Label labelPDAVolt;
        private System.Windows.Forms.Label labelPDPowVoltStr;
        private System.Windows.Forms.Label labelPDCVoltStr;
        private System.Windows.Forms.Label labelPDBVoltStr;
        private System.Windows.Forms.Label labelPDAVoltStr;
        private System.Windows.Forms.TabControl tabControlSurface;
    }
}
