/*
 * A service window for one laser on a serial port. It polls the laser's readings on a worker
 * thread, shows them on labels, records applied power and PWM settings in a per-port file, and
 * offers alarm reset, password unlock and firmware upload. The worker thread `readLaserStatus`
 * reads every value into a private field, then marshals one UI refresh to the form thread with
 * `Invoke`. Several methods share the port through `commProtocolInterface.CommDevice`: the
 * reconnect button, the upgrade button and the port-detection timer all stop or restart that
 * thread, so only one of them uses the port at a time. Closing the form ends the whole process
 * unless the close was started by the reconnect button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using IAP;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using CommunicationLibrary;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;

namespace ControlUtility_V1_V2.T104
{
    /// <summary>
    /// Main form for one connected unit. It owns the polling thread, the `networkStatus` flag that
    /// thread keeps up to date, the apply-record stack and its backing file, and the
    /// `reconnectFlag` that decides whether closing the form ends the process.
    /// </summary>
    public class T104MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// 重连接请求事件
        /// </summary>
        public event EventHandler ReconnetRequst;
        /// <summary>
        /// 通信接口操作指令
        /// </summary>
        private ICommProtocol commProtocolInterface;
        /// <summary>
        /// 命令操作
        /// </summary>
        private CommandSystem commandSystem;
        /// <summary>
        /// 通信连接状态
        /// </summary>
        private bool networkStatus;
        /// <summary>
        /// 读取激光器状态线程
        /// </summary>
        private Thread readThread;
        /// <summary>
        /// 读取线程运行标志
        /// </summary>
        private bool readThreadLoopFlag;
        /// <summary>
        /// 串口探测定时器
        /// </summary>
        private System.Timers.Timer serialDetectionTimer;
        /// <summary>
        /// 界面控件自动尺寸
        /// </summary>
        private AutoFormSize autoFormSize;
        /// <summary>
        /// 参数信息字典
        /// </summary>
        private Dictionary<string, ParameterInfo> parameterDict;
        /// <summary>
        /// 单片机软件版本号
        /// </summary>
        private int[] mcuSoftwareVersion;
        /// <summary>
        /// 激光器内控参数应用文件操作流
        /// </summary>
        private FileStream laserParameterRecordFileStream;
        /// <summary>
        /// 激光器参数应用记录栈
        /// </summary>
        private Stack<LaserParameterRecord> LaserParameterRecordStack;
        /// <summary>
        /// 产品型号
        /// </summary>
        private string productModel;
        /// <summary>
        /// 频率检测运行状态
        /// </summary>
        private string freqRunStatus;
        /// <summary>
        /// 占空比检测运行状态
        /// </summary>
        private string dutyCycleStatus;
        /// <summary>
        /// PDA电压，单位mV
        /// </summary>
        private string pdAVolt;
        /// <summary>
        /// PDB电压，单位mV
        /// </summary>
        private string pdBVolt;
        /// <summary>
        /// PDC电压，单位mV
        /// </summary>
        private string pdCVolt;
        /// <summary>
        /// PDPOW电压，单位mV
        /// </summary>
        private string pdPowVolt;
        /// <summary>
        /// 温度1，单位℃
        /// </summary>
        private string temp1;
        /// <summary>
        /// 温度2，单位℃
        /// </summary>
        private string temp2;
        /// <summary>
        /// 温度3，单位℃
        /// </summary>
        private string temp3;
        /// <summary>
        /// 温度4，单位℃
        /// </summary>
        private string temp4;
        /// <summary>
        /// 温度5，单位℃
        /// </summary>
        private string temp5;
        /// <summary>
        /// 温度6，单位℃
        /// </summary>
        private string temp6;
        /// <summary>
        /// 温度7，单位℃
        /// </summary>
        private string temp7;
        /// <summary>
        /// 温度8，单位℃
        /// </summary>
        private string temp8;
        /// <summary>
        /// PowerA，单位v
        /// </summary>
        private string powera;
        /// <summary>
        /// PowerB，单位v
        /// </summary>
        private string powerb;
        /// <summary>
        /// 电流驱动器CH1电流，单位A
        /// </summary>
        private string cst1;
        /// <summary>
        /// 电流驱动器CH2电流，单位A
        /// </summary>
        private string cst2;
        /// <summary>
        /// 电流驱动器CH3电流，单位A
        /// </summary>
        private string cst3;
        /// <summary>
        /// 电流驱动器CH4电流，单位A
        /// </summary>
        private string cst4;
        /// <summary>
        /// 电流驱动器CH5电流，单位A
        /// </summary>
        private string cst5;
        /// <summary>
        /// 电流驱动器CH6电流，单位A
        /// </summary>
        private string cst6;
        /// <summary>
        /// 压缩机控制器温度，单位℃
        /// </summary>
        private string compressorTemp;
        /// <summary>
        /// 压缩机控制器转速，单位RPM
        /// </summary>
        private string compressorSpeed;

        /// <summary>
        /// Last byte read from address 0x2600 in a full poll cycle, or 0 if that read failed.
        /// </summary>
        private byte valveStatus;
        /// <summary>
        /// Six bytes read from address 0x5100, shown by `freshenMainControl` as "20YY/MM/DD
        /// hh:mm:ss". Each byte is printed as a two-digit decimal, so a byte of 5 shows as "05".
        /// </summary>
        private byte[] machineTime;
        /// <summary>
        /// Last 16-bit value read from address 0x3c00 in a full poll cycle, or 0 if that read
        /// failed.
        /// </summary>
        private UInt16 pdPower;

        /// <summary>
        /// 重连标志
        /// </summary>
        private bool reconnectFlag = false;

        /// <summary>
        /// 参数设置选项卡、控制台
        /// </summary>
        private ControlUtility_V1_V2.Controls.SettingTabPage tabPageSetting;
        private Terminal terminal;

        /// <summary>
        /// The window ConnectForm opens for firmware "104.": the link, the version parts for the
        /// panels, the parameter table, the reconnect timer, the panels' interfaces, the apply
        /// records of this port and the console. Polling starts in MainForm_Load.
        /// </summary>
        public T104MainForm(ICommProtocol iProt, string softwareRev)
        {
            autoFormSize = new AutoFormSize();
            InitializeComponent();
            commProtocolInterface = iProt;
            machineTime = new byte[6];
            mcuSoftwareVersion = new int[4];
            ParseSoftwareRev(softwareRev, mcuSoftwareVersion);
            LaserParameterRecordStack = new Stack<LaserParameterRecord>();
            paraInfoDcitInit();
            commandSystem = new CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };
            serialDetectionTimer = new System.Timers.Timer(1000) { AutoReset = false };
            serialDetectionTimer.Elapsed += serialDetectionTimer_Elapsed;
            foreach (AlbeLioUserControl panel in new AlbeLioUserControl[] { mainTilePanel, laserControlPannel, interfaceControlPanel, recordPannel })
            {
                panel.CommandSystem = commandSystem;
                panel.CommInterface = iProt;
                panel.ModelVersion = mcuSoftwareVersion[0];
                panel.PcbVersion = mcuSoftwareVersion[1];
                panel.MainSoftwareVersion = mcuSoftwareVersion[2];
                panel.SubSoftwareVersion = mcuSoftwareVersion[3];
            }
            redControlPannel.CommInterface = iProt;
            laserControlPannel.PowerSetAddr = 0x2E04; // 0x2E00, the panel's default, is the run-mode byte the V1 windows show
            laserControlPannel.ParameterApplied += LaserParameterRecord;
            useTimeLimitedSetPannel.commProtocolInterface = iProt;
            useTimeLimitedSetPannel.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimitedSetPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimitedSetPannel.ReadByteArrayDelegate = iProt.Read;
            useTimeLimitedSetPannel.WriteByteArrayDelegate = iProt.Write;
            laserParameterRecordInit();
            tabControlSurface.TabPages.Add(tabPageSetting = new ControlUtility_V1_V2.Controls.SettingTabPage(commandSystem));
            TabPage tabPageConsole = new TabPage("控制台") { Name = "tabPageConsole" };
            terminal = new Terminal { Name = "terminal", Dock = DockStyle.Fill };
            terminal.CommandSendEvent += console_CommandSend;
            tabPageConsole.Controls.Add(terminal);
            tabControlSurface.TabPages.Add(tabPageConsole);
        }

        /// <summary>
        /// 解析程序固件版本号
        /// </summary>
        /// <param name="softwareRev">软件版本号字符串</param>
        /// <param name="mcuSoftwareRevCodes">软件版本号数值</param>
        /// <returns>解析状态</returns>
        public static bool ParseSoftwareRev(string softwareRev, int[] mcuSoftwareRevCodes)
        {
            string[] s = softwareRev.Split('.');
            // Exactly four dot-separated parts are needed, so "1.2.3" and "1.2.3.4.5" both return
            // false before the array is touched.
            if (s.Length != 4)
            {
                return false;
            }
            // `TryParse` writes its out slot even when it fails, so after a false return the array
            // can be partly filled. For "1.x.3.4", element 0 is 1, element 1 is 0, and elements 2
            // and 3 keep their old values.
            if (!int.TryParse(s[0], out mcuSoftwareRevCodes[0]))
            {
                return false;
            }
            if (!int.TryParse(s[1], out mcuSoftwareRevCodes[1]))
            {
                return false;
            }
            if (!int.TryParse(s[2], out mcuSoftwareRevCodes[2]))
            {
                return false;
            }
            if (!int.TryParse(s[3], out mcuSoftwareRevCodes[3]))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 参数信息字典初始化
        /// </summary>
        private void paraInfoDcitInit()
        {
            // Builds `parameterDict` from a `List<ParameterInfo>` XML file embedded in the
            // assembly. Each entry is keyed by its `Name`.
            XmlSerializer paraInfoXmlSerializer = new XmlSerializer(typeof(List<ParameterInfo>));

            this.parameterDict = new Dictionary<string, ParameterInfo>();

            // The resource name is the default namespace plus the folder path, so moving or
            // renaming ParaInfo.xml in the project changes this string.
            using Stream xmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_V1_V2.ParameterInfoXml.ParaInfo.xml");
            List<ParameterInfo> parameterInfoList = (List<ParameterInfo>)paraInfoXmlSerializer.Deserialize(xmlStream);
            foreach (ParameterInfo parameterInfo in parameterInfoList)
            {
                // `Dictionary.Add` throws on a repeated key, so two entries with the same `Name`
                // in the XML abort the whole load.
                this.parameterDict.Add(parameterInfo.Name, parameterInfo);
            }
        }

        /// <summary>
        /// 刷新应用记录表格
        /// </summary>
        private void FrenshDataGridViewApplyRecord()
        {
            // The grid is rebuilt from scratch on every call, so it always mirrors the whole stack
            // rather than adding only the newest entry.
            dataGridViewApplyRecord.Rows.Clear();

            // `Stack.ToArray` returns items in pop order, so `arr[0]` is the most recently applied
            // record and the newest entry appears in the first row.
            LaserParameterRecord[] arr = LaserParameterRecordStack.ToArray();
            for (int i = 0; i < arr.Length; i++)
            {
                this.dataGridViewApplyRecord.Rows.Add(1);
                // The first column holds a 1-based row number, so three records show as 1, 2, 3
                // from newest to oldest.
                this.dataGridViewApplyRecord.Rows[i].Cells[0].Value = i + 1;
                this.dataGridViewApplyRecord.Rows[i].Cells[1].Value = arr[i].ApplyDateTime;
                // The port name is read at refresh time, not stored in the record, so every row
                // shows the port the form is using now.
                this.dataGridViewApplyRecord.Rows[i].Cells[2].Value = string.Format("端口{0}应用内控参数: Power = {1}%, PWM = {2}Hz/{3}%", commProtocolInterface.CommDevice.PortName, arr[i].Power, arr[i].Freq, arr[i].DutyCycle);
            }
        }

        /// <summary>
        /// 初始化激光器参数应用记录
        /// </summary>
        private void laserParameterRecordInit()
        {
            //参数应用文件初始化
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Records live under the machine-wide application-data folder. If the folder cannot be
            // created, the error is swallowed and the file open below fails instead.
            appDataPath += "\\Laser Client";
            if (!Directory.Exists(appDataPath))
            {
                try
                {
                    Directory.CreateDirectory(appDataPath);
                }
                catch
                { }
            }
            // One file per port. With port COM3 the path ends in "\Laser Client\LASER_COM3", so
            // each port keeps its own history.
            appDataPath += "\\LASER_" + this.commProtocolInterface.CommDevice.PortName;
            try
            {
                // `FileShare.None` locks the file for as long as this form holds the stream. A
                // second window on the same port therefore fails here and runs without a history
                // file.
                laserParameterRecordFileStream = new FileStream(appDataPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                // On failure the stream stays null and the method returns before the stack is
                // cleared or the panel's last input is set, so `LaserParameterRecord` later keeps
                // records in memory only.
                laserParameterRecordFileStream = null;
                return;
            }

            this.LaserParameterRecordStack.Clear();
            // The reader is not disposed, because disposing it would close the shared
            // `FileStream`. Reading to the end also leaves the stream positioned at the end of the
            // file, so later writes append.
            StreamReader streamReader = new StreamReader(laserParameterRecordFileStream);
            while (true)
            {
                string recordString;
                try
                {
                    recordString = streamReader.ReadLine();
                }
                catch
                {
                    break;
                }
                if (recordString == null)
                {
                    break;
                }
                string[] recordSplit = recordString.Split('\t');
                // Only lines with exactly four tab-separated fields become records. Blank or
                // malformed lines are skipped without stopping the load.
                if (recordSplit.Length == 4)
                {
                    LaserParameterRecord tmpRecord;
                    tmpRecord.ApplyDateTime = recordSplit[0];
                    tmpRecord.Power = recordSplit[1];
                    tmpRecord.Freq = recordSplit[2];
                    tmpRecord.DutyCycle = recordSplit[3];
                    // Lines are pushed in file order, so the last line written ends up on top of
                    // the stack.
                    this.LaserParameterRecordStack.Push(tmpRecord);
                }
            }

            if (this.LaserParameterRecordStack.Count > 0)
            {
                // The top of the stack is the most recent apply, so the control panel is
                // pre-filled with the last power, frequency and duty cycle used on this port.
                this.laserControlPannel.SetLastInput(this.LaserParameterRecordStack.Peek().Power, this.LaserParameterRecordStack.Peek().Freq, this.LaserParameterRecordStack.Peek().DutyCycle);
            }
            else
            {
                // With no usable history, the panel starts at power "0", frequency "1000" and duty
                // cycle "100".
                this.laserControlPannel.SetLastInput("0", "1000", "100");
            }

            this.FrenshDataGridViewApplyRecord();
        }

        /// <summary>
        /// 激光器内控参数应用记录
        /// </summary>
        /// <param name="pw"></param>
        /// <param name="freq"></param>
        /// <param name="dutycycle"></param>
        private void LaserParameterRecord(string pw, string freq, string dutycycle)
        {
            LaserParameterRecord tmpRecord;
            // The time is stored as text in the current culture's default format, the same text
            // later shown in the grid and written to the file.
            tmpRecord.ApplyDateTime = DateTime.Now.ToString();
            tmpRecord.Power = pw;
            tmpRecord.Freq = freq;
            tmpRecord.DutyCycle = dutycycle;
            // The record enters the in-memory stack and the grid before any file access, so it is
            // visible even when no history file could be opened.
            this.LaserParameterRecordStack.Push(tmpRecord);
            this.FrenshDataGridViewApplyRecord();

            StreamWriter streamWriter;
            // Null means `laserParameterRecordInit` could not open the file. The record then lasts
            // only for this session.
            if (laserParameterRecordFileStream == null)
            {
                return;
            }
            try
            {
                // A new writer wraps the shared stream on each call and is not disposed, because
                // disposing it would close the stream. Writes continue from the stream's current
                // position, which is the end of the file.
                streamWriter = new StreamWriter(this.laserParameterRecordFileStream);
                // The line uses the same four tab-separated fields that `laserParameterRecordInit`
                // parses back, so the two formats must change together.
                streamWriter.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", tmpRecord.ApplyDateTime, tmpRecord.Power, tmpRecord.Freq, tmpRecord.DutyCycle));
                // Flushing pushes the line to the file at once, since the writer is never closed.
                // Any write error is ignored and the in-memory record is kept.
                streamWriter.Flush();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 将字符数组转化为字符串
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        private string byteArrayToString(byte[] byteArray)
        {
            // Each byte becomes the char with the same code, so 0x41 becomes 'A'. Multi-byte
            // encodings are not decoded.
            List<char> charList = new List<char>();
            foreach (byte b in byteArray)
            {
                charList.Add((char)b);
            }
            return new String(charList.ToArray());
        }
        /// <summary>
        /// 终端消息发送事件响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void console_CommandSend(object sender, CommandSendEventArgs e)
        {
            string responseString;
            // The command text is run through `commandSystem`, and the response is printed.
            commandSystem.CommandExecute(e.Command, out responseString);
            terminal.Printf(responseString);
        }

        /// <summary>
        /// 窗体尺寸变化响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Controls are rescaled to the form's new size by `autoFormSize`.
            autoFormSize.ControlAutoSize((Control)sender);
        }


        /// <summary>
        /// 浏览按钮点击响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            /*设置文件过滤器，作用是过滤文件类型*/
            openFileDialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            /*设置文件的初始化目录为桌面*/
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            // Only one firmware file is chosen, and only ".gdpro" files are listed.
            openFileDialog.Multiselect = false;
            // Cancelling keeps the previous path in the text box.
            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The path box is read-only, so this dialog is the only way the upgrade path is set.
            this.textBoxProgramPath.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// 执行升级按钮点击响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            // Polling must stop before the upload so the programming routine has the serial port
            // to itself. The flag is cleared and the thread aborted, then `Join` waits until it
            // has really exited.
            this.readThreadLoopFlag = false;
            this.readThread.Abort();
            this.readThread.Join();
            // Whatever path is in the box is passed as is, including an empty one if no file was
            // chosen.
            IAPProgrammingExec.Exec(this.textBoxProgramPath.Text, commProtocolInterface.CommDevice, this, null);
            // Polling resumes on a fresh thread once `Exec` returns, because an aborted thread
            // cannot be restarted.
            this.readThread = new Thread(readLaserStatus);
            this.readThread.Start();
        }


        /// <summary>
        /// 刷新主界面控件内容
        /// </summary>
        private void freshenMainControl()
        {
            // Must run on the form thread, and the poll thread calls it only through `Invoke`.
            // While `networkStatus` is false, every reading shows "?".
            if (networkStatus == false)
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
                labelTime.Text = "?";
                useTimeLimitedSetPannel.FrenshMachineTime("?");
            }
            else
            {
                // Each label shows the raw string from the last read. A "-" appears when that
                // parameter's read failed and no later cycle has replaced it.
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

                // The year byte is printed after a literal "20", so a byte of 7 shows as year
                // "2007".
                labelTime.Text = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", this.machineTime[0], this.machineTime[1], this.machineTime[2], this.machineTime[3], this.machineTime[4], this.machineTime[5]);
                useTimeLimitedSetPannel.FrenshMachineTime(labelTime.Text);
            }
        }

        /// <summary>
        /// 读取激光器状态线程任务
        /// </summary>
        private void readLaserStatus()
        {
            // Counts consecutive failed ".pm" reads. It is reset to 0 by any success.
            int packageErrCount = 0;
            // Cleared on every failed ".pm" read, so the panels are initialised again the first
            // time the laser answers after an outage.
            bool initDataInited = false;
            // The loop flag is set here, at thread start, so clearing it before a new thread
            // starts has no effect on that thread.
            readThreadLoopFlag = true;
            while (readThreadLoopFlag == true)
            {

                try
                {
                    // Reading the product model is the link check for each cycle. The remaining
                    // reads are attempted only once it succeeds.
                    if (commandSystem.ReadParameter(".pm", out this.productModel, out _) == false)
                    {
                        initDataInited = false;
                        // The labels are refreshed with `networkStatus` as it was before this
                        // failure is counted, so they switch to "?" one refresh after the flag
                        // goes false.
                        this.Invoke(new Action(() => { this.freshenMainControl(); }));
                        // `networkStatus` goes false on the sixth consecutive failure: five
                        // failures raise the count from 0 to 5, and the next one takes the else
                        // branch.
                        if (packageErrCount < 5)
                        {
                            packageErrCount++;
                        }
                        else
                        {
                            networkStatus = false;
                        }
                        continue;
                    }
                    networkStatus = true;
                    packageErrCount = 0;

                    // Panel initialisation runs once per connected session. It goes through
                    // `Invoke` because the panels are form controls.
                    if (initDataInited == false)//第一次读到数据时的操作
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.interfaceControlPanel.ReadInitData();
                            this.interfaceControlPanel.FrenshInitData();
                            this.useTimeLimitedSetPannel.Init();
                            this.laserControlPannel.Init();
                            this.redControlPannel.Read();
                            this.tabPageSetting.ReadParameter();
                        }));
                        initDataInited = true;
                    }
                }
                catch (InvalidNetworkExcepition invalidNetworkExcepition)
                {
                    // A network exception ends this thread. The port is closed and the detection
                    // timer started, so `serialDetectionTimer_Elapsed` can reconnect and start a
                    // new poll thread.
                    this.commProtocolInterface.CommDevice.Close();
                    this.serialDetectionTimer.Start();
                    break;
                }

                try
                {
                    // The reads run in a fixed order. The first one to fail puts "-" in its field
                    // and restarts the cycle at ".pm", so later fields keep last cycle's values
                    // and this cycle's UI refresh is skipped.
                    if (commandSystem.ReadParameter(".rfq", out this.freqRunStatus, out _) == false)
                    {
                        this.freqRunStatus = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".rdc", out this.dutyCycleStatus, out _) == false)
                    {
                        this.dutyCycleStatus = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".pdavolt", out this.pdAVolt, out _) == false)
                    {
                        this.pdAVolt = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".pdbvolt", out this.pdBVolt, out _) == false)
                    {
                        this.pdBVolt = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".pdcvolt", out this.pdCVolt, out _) == false)
                    {
                        this.pdCVolt = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".pdpowvolt", out this.pdPowVolt, out _) == false)
                    {
                        this.pdPowVolt = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp1", out this.temp1, out _) == false)
                    {
                        this.temp1 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp2", out this.temp2, out _) == false)
                    {
                        this.temp2 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp3", out this.temp3, out _) == false)
                    {
                        this.temp3 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp4", out this.temp4, out _) == false)
                    {
                        this.temp4 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp5", out this.temp5, out _) == false)
                    {
                        this.temp5 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp6", out this.temp6, out _) == false)
                    {
                        this.temp6 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp7", out this.temp7, out _) == false)
                    {
                        this.temp7 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".temp8", out this.temp8, out _) == false)
                    {
                        this.temp8 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".powera", out this.powera, out _) == false)
                    {
                        this.powera = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".powerb", out this.powerb, out _) == false)
                    {
                        this.powerb = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst1", out this.cst1, out _) == false)
                    {
                        this.cst1 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst2", out this.cst2, out _) == false)
                    {
                        this.cst2 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst3", out this.cst3, out _) == false)
                    {
                        this.cst3 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst4", out this.cst4, out _) == false)
                    {
                        this.cst4 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst5", out this.cst5, out _) == false)
                    {
                        this.cst5 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".cst6", out this.cst6, out _) == false)
                    {
                        this.cst6 = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".motemp", out this.compressorTemp, out _) == false)
                    {
                        this.compressorTemp = "-";
                        continue;
                    }
                    if (commandSystem.ReadParameter(".mospeed", out this.compressorSpeed, out _) == false)
                    {
                        this.compressorSpeed = "-";
                        continue;
                    }

                    // Direct protocol reads return 0 on success. Any other value resets the target
                    // to a default and restarts the cycle.
                    if (commProtocolInterface.Read(0x2600, out this.valveStatus) != 0)
                    {
                        this.valveStatus = 0;
                        continue;
                    }
                    // On failure the six time bytes are reset to fixed defaults before the cycle
                    // restarts.
                    if (commProtocolInterface.Read(0x5100, this.machineTime, 6) != 0)
                    {
                        this.machineTime[0] = 0;
                        this.machineTime[1] = 1;
                        this.machineTime[2] = 1;
                        this.machineTime[3] = 1;
                        this.machineTime[4] = 0;
                        this.machineTime[5] = 0;
                        continue;
                    }
                    if (commProtocolInterface.Read(0x3c00, out this.pdPower) != 0)
                    {
                        this.pdPower = 0;
                        continue;
                    }

                    // The panels read their own data on this thread. Their UI refresh happens in
                    // the single `Invoke` below.
                    mainTilePanel.ReadData();
                    laserControlPannel.ReadData();

                }
                catch (InvalidNetworkExcepition invalidNetworkExcepition)
                {
                    this.commProtocolInterface.CommDevice.Close();
                    this.serialDetectionTimer.Start();
                    break;
                }
                // `Invoke` blocks this thread until the form thread has run the refresh, so a new
                // cycle never starts while the previous one is still being drawn.
                this.Invoke(new Action(() =>
                {
                    mainTilePanel.FrenshUI();
                    laserControlPannel.FrenshUI();
                    freshenMainControl();
                    this.InitAutoFormSize();
                }));
            }
        }
        /// <summary>
        /// 选项卡选择前响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tabControlSurface_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
        /// <summary>
        /// 选项卡选择后响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void tabControlSurface_Selected(object sender, TabControlEventArgs e)
        {
        }
        /// <summary>
        /// 主界面载入响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Polling starts in `Load`, after the window handle exists, so the thread's `Invoke`
            // calls have a target.
            this.readThread = new Thread(readLaserStatus);
            this.readThread.Start();
        }
        /// <summary>
        /// 重连接按钮点击响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The poll thread is stopped and joined first, so it is no longer using the port when
            // the port is closed.
            this.readThread.Abort();
            readThread.Join();
            this.serialDetectionTimer.Stop();
            // The flag must be set before `Close`, because `MainForm_FormClosed` checks it to
            // decide whether to end the process.
            this.reconnectFlag = true;
            this.commProtocolInterface.CommDevice.Close();
            // Subscribers to this event open the new connection, and this form then closes without
            // exiting the application.
            this.ReconnetRequst(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// 解锁控制参数窗口按钮点击响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // The password is entered in a modal dialog. Nothing is sent to the laser unless the
            // dialog returns OK and the text matches.
            PasswordForm passwordForm = new PasswordForm();
            passwordForm.ShowDialog();
            if (passwordForm.DialogResult == DialogResult.OK)
            {
                // The password is compared as an exact, case-sensitive string.
                if (passwordForm.Password == "UNLOCK_PASSWORD_PLACEHOLDER")
                {
                    string responseString = "";
                    // The lock count is cleared first, then the unit is reset. If either command
                    // fails, the sequence stops and the laser's response is shown.
                    if (commandSystem.CommandExecute(".pd1locknum 0", out responseString) == false)
                    {
                        MessageBox.Show("解锁失败：" + responseString);
                        return;
                    }
                    if (commandSystem.CommandExecute(".reset 1", out responseString) == false)
                    {
                        MessageBox.Show("解锁失败：" + responseString);
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show(this, "密码错误，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 报警复位按钮点击响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            string responseString;

            // Sends ".reset 1" as a parameter write. On failure the laser's response text is
            // shown.
            if (commandSystem.WriteParameter(".reset 1", out responseString) == false)
            {
                MessageBox.Show("报警复位失败：" + responseString);
            }
        }

        /// <summary>
        /// 串口重连定时器时间到响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void serialDetectionTimer_Elapsed(object sender, EventArgs e)
        {
            // Reconnects to the same port name the form was opened with.
            if (this.commProtocolInterface.CommDevice.Connect(this.commProtocolInterface.CommDevice.PortName))
            {
                // A successful reconnect starts a new poll thread and stops the timer, so only one
                // poll thread is created for each reconnect.
                this.readThread = new Thread(readLaserStatus);
                this.readThread.Start();
                this.serialDetectionTimer.Stop();
            }
            else
            {
                // On failure the port is closed again and the timer restarted for another attempt.
                this.commProtocolInterface.CommDevice.Close();
                this.serialDetectionTimer.Start();
            }
        }

        /// <summary>
        /// UI刷新定时器
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void timerFrensh_Tick(object sender, EventArgs e)
        {

        }

        private void textBoxSendFilePath_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 主界面关闭响应
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the port's record file, which FileShare.None keeps locked, so the window
            // opened again after a reconnect can load it.
            laserParameterRecordFileStream?.Close();
            // Ends the whole process, including any poll thread still running, unless the close
            // came from the reconnect button.
            if (this.reconnectFlag == false)
            {
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created components such as `timerFrensh`, and disposing
            // it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout: a header with model label, tile panel, reconnect button and laser
        /// control panel, above four tabs for monitoring, apply records, key and upgrade, and alarm
        /// records. It also wires `Load`, `FormClosed`, `SizeChanged`, the tab events, the button
        /// clicks and the 500 ms `timerFrensh` tick. The panels' `CommandSystem` and
        /// `CommInterface` properties are left null here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T104MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSerialStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerFrensh = new System.Windows.Forms.Timer(this.components);
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelPm = new System.Windows.Forms.Label();
            this.mainTilePanel = new ControlUtility_T108.Controls.MainTilePanel();
            this.laserControlPannel = new ControlUtility_T108.Controls.LaserControlPannel();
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
            this.interfaceControlPanel = new ControlUtility_T108.UserControls.InterfaceControlPannel();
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
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewApplyRecord = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewApplyRecord)).BeginInit();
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
            this.buttonConnect.Location = new System.Drawing.Point(164, 62);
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
            this.labelPm.Location = new System.Drawing.Point(89, 101);
            this.labelPm.Name = "labelPm";
            this.labelPm.Size = new System.Drawing.Size(205, 33);
            this.labelPm.TabIndex = 38;
            this.labelPm.Text = "GD_CWLaser";
            this.labelPm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainTilePanel
            // 
            this.mainTilePanel.CommandSystem = null;
            this.mainTilePanel.CommInterface = null;
            this.mainTilePanel.DevAddr = ((byte)(1));
            this.mainTilePanel.Location = new System.Drawing.Point(100, 7);
            this.mainTilePanel.MainSoftwareVersion = 0;
            this.mainTilePanel.ModelVersion = 0;
            this.mainTilePanel.Name = "mainTilePanel";
            this.mainTilePanel.PcbVersion = 0;
            this.mainTilePanel.Size = new System.Drawing.Size(178, 48);
            this.mainTilePanel.SubSoftwareVersion = 0;
            this.mainTilePanel.TabIndex = 39;
            // 
            // laserControlPannel
            // 
            this.laserControlPannel.CommandSystem = null;
            this.laserControlPannel.CommInterface = null;
            this.laserControlPannel.DevAddr = ((byte)(1));
            this.laserControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserControlPannel.Location = new System.Drawing.Point(423, 14);
            this.laserControlPannel.MainSoftwareVersion = 0;
            this.laserControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserControlPannel.ModelVersion = 0;
            this.laserControlPannel.Name = "laserControlPannel";
            this.laserControlPannel.PcbVersion = 0;
            this.laserControlPannel.Size = new System.Drawing.Size(447, 120);
            this.laserControlPannel.SubSoftwareVersion = 0;
            this.laserControlPannel.TabIndex = 31;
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
            this.recordPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.panel7.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.useTimeLimitedSetPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.groupBox5.Location = new System.Drawing.Point(4, 83);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(163, 111);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "锁机解除";
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.buttonUnlock.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.buttonUnlock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUnlock.BackgroundImage")));
            this.buttonUnlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnlock.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.groupBox3.Size = new System.Drawing.Size(172, 327);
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
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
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
            this.groupBox4.Size = new System.Drawing.Size(165, 327);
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
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Controls.Add(this.interfaceControlPanel);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.redControlPannel);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Location = new System.Drawing.Point(11, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 342);
            this.panel3.TabIndex = 26;
            // 
            // interfaceControlPanel
            // 
            this.interfaceControlPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.interfaceControlPanel.CommandSystem = null;
            this.interfaceControlPanel.CommInterface = null;
            this.interfaceControlPanel.DevAddr = ((byte)(1));
            this.interfaceControlPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interfaceControlPanel.Location = new System.Drawing.Point(3, 3);
            this.interfaceControlPanel.MainSoftwareVersion = 0;
            this.interfaceControlPanel.ModelVersion = 0;
            this.interfaceControlPanel.Name = "interfaceControlPanel";
            this.interfaceControlPanel.PcbVersion = 0;
            this.interfaceControlPanel.Size = new System.Drawing.Size(264, 98);
            this.interfaceControlPanel.SubSoftwareVersion = 0;
            this.interfaceControlPanel.TabIndex = 45;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelTime);
            this.groupBox8.Location = new System.Drawing.Point(10, 287);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(256, 50);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "机器时间";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(9, 21);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(234, 18);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "-";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // redControlPannel
            // 
            this.redControlPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.redControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.redControlPannel.Location = new System.Drawing.Point(5, 218);
            this.redControlPannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.redControlPannel.Name = "redControlPannel";
            this.redControlPannel.Size = new System.Drawing.Size(268, 68);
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
            this.groupBox2.Location = new System.Drawing.Point(9, 100);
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
            this.labelPDPowVolt.Location = new System.Drawing.Point(132, 89);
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
            this.labelPDCVolt.Location = new System.Drawing.Point(132, 65);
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
            this.labelPDBVolt.Location = new System.Drawing.Point(132, 42);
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
            this.labelPDAVolt.Location = new System.Drawing.Point(132, 18);
            this.labelPDAVolt.Name = "labelPDAVolt";
            this.labelPDAVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDAVolt.TabIndex = 10;
            this.labelPDAVolt.Text = "-";
            this.labelPDAVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDPowVoltStr
            // 
            this.labelPDPowVoltStr.AutoSize = true;
            this.labelPDPowVoltStr.Location = new System.Drawing.Point(21, 91);
            this.labelPDPowVoltStr.Name = "labelPDPowVoltStr";
            this.labelPDPowVoltStr.Size = new System.Drawing.Size(116, 17);
            this.labelPDPowVoltStr.TabIndex = 4;
            this.labelPDPowVoltStr.Text = "PDPOW电压(mV)：";
            // 
            // labelPDCVoltStr
            // 
            this.labelPDCVoltStr.AutoSize = true;
            this.labelPDCVoltStr.Location = new System.Drawing.Point(42, 67);
            this.labelPDCVoltStr.Name = "labelPDCVoltStr";
            this.labelPDCVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDCVoltStr.TabIndex = 3;
            this.labelPDCVoltStr.Text = "PDC电压(mV)：";
            // 
            // labelPDBVoltStr
            // 
            this.labelPDBVoltStr.AutoSize = true;
            this.labelPDBVoltStr.Location = new System.Drawing.Point(42, 44);
            this.labelPDBVoltStr.Name = "labelPDBVoltStr";
            this.labelPDBVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDBVoltStr.TabIndex = 2;
            this.labelPDBVoltStr.Text = "PDB电压(mV)：";
            // 
            // labelPDAVoltStr
            // 
            this.labelPDAVoltStr.AutoSize = true;
            this.labelPDAVoltStr.Location = new System.Drawing.Point(42, 20);
            this.labelPDAVoltStr.Name = "labelPDAVoltStr";
            this.labelPDAVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDAVoltStr.TabIndex = 1;
            this.labelPDAVoltStr.Text = "PDA电压(mV)：";
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPage1);
            this.tabControlSurface.Controls.Add(this.tabPageKey);
            this.tabControlSurface.Controls.Add(this.tabPageRecord);
            this.tabControlSurface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(12, 140);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(870, 396);
            this.tabControlSurface.TabIndex = 0;
            this.tabControlSurface.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlSurface_Selecting);
            this.tabControlSurface.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlSurface_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.dataGridViewApplyRecord);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(862, 366);
            this.tabPage1.TabIndex = 14;
            this.tabPage1.Text = "应用记录";
            // 
            // dataGridViewApplyRecord
            // 
            this.dataGridViewApplyRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewApplyRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.Column1,
            this.Column2});
            this.dataGridViewApplyRecord.Location = new System.Drawing.Point(13, 10);
            this.dataGridViewApplyRecord.Name = "dataGridViewApplyRecord";
            this.dataGridViewApplyRecord.RowTemplate.Height = 23;
            this.dataGridViewApplyRecord.Size = new System.Drawing.Size(832, 348);
            this.dataGridViewApplyRecord.TabIndex = 3;
            // 
            // 序号
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle1;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.序号.Width = 80;
            // 
            // Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "信息";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 555;
            // 
            // T104MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 561);
            this.Controls.Add(this.mainTilePanel);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.laserControlPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "T104MainForm";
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
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewApplyRecord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created control fields. The value labels without the "Str" suffix are the ones
        /// `freshenMainControl` writes, and the "Str" labels hold fixed captions.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSerialStatus;
        private ControlUtility_T108.Controls.LaserControlPannel laserControlPannel;
        private System.Windows.Forms.Timer timerFrensh;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelPm;
        private ControlUtility_T108.Controls.MainTilePanel mainTilePanel;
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
        private ControlUtility_T108.UserControls.InterfaceControlPannel interfaceControlPanel;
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
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridViewApplyRecord;
        /// <summary>
        /// First grid column, filled by `FrenshDataGridViewApplyRecord` with the 1-based row
        /// number. `Column1` holds the apply time and `Column2` the formatted message.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
