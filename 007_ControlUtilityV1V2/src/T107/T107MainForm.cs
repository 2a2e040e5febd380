/*
 * A background thread reads named parameters through commandSystem, whose table paraInfoDcitInit
 * loads from an embedded XML resource, and raw registers through commProtocolInterface, keeps them
 * in form fields and has the UI thread copy them into labels. The first good model read after each
 * connect or dropout initialises the side panels once. On InvalidNetworkExcepition the thread
 * closes the device and ends, and a one-shot timer reopens the same port until it can start a
 * fresh thread. Firmware upgrade and the reconnect button stop the thread first; closing the
 * window ends the process unless a reconnect was requested.
 */
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using System.Threading;
using IAP;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System;

namespace ControlUtility_V1_V2.T107
{
    public partial class T107MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// Builds parameterDict, the name-to-ParameterInfo table handed to commandSystem as
        /// ParameterDict; the constructor runs it before commandSystem is created.
        /// </summary>
        private void paraInfoDcitInit()
        {
            System.Xml.Serialization.XmlSerializer serializer
                = new System.Xml.Serialization.XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();

            List<ParameterInfo> paraInfoList;
            // The XML is compiled into this assembly under exactly this resource name; renaming
            // the file, its folder or the default namespace changes the name, and
            // GetManifestResourceStream then returns null.
            using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_V1_V2.ParameterInfoXml.ParaInfo.xml"))
            {
                paraInfoList = (List<ParameterInfo>)serializer.Deserialize(stream);
            }
            foreach (ParameterInfo paraInfo in paraInfoList)
            {
                // Dictionary.Add throws ArgumentException when two entries share a Name, so each
                // parameter name must be unique in the XML.
                parameterDict.Add(paraInfo.Name, paraInfo);
            }
        }

        /// <summary>
        /// 字节转字符串
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        private string byteArrayToString(Byte[] byteArray)
        {
            // Maps each byte to the char with the same code (0 to 255) with no text decoding, e.g.
            // {0x41, 0x42, 0x00} gives "AB\0"; a zero byte stays in the string rather than ending
            // it.
            List<char> charList = new List<char>();

            foreach (Byte b in byteArray)
            {
                charList.Add((char)b);
            }
            return new string(charList.ToArray());
        }


        /// <summary>
        /// Raised by buttonConnect_Click just before the form closes, after the device is closed
        /// and reconnectFlag is set, so a subscriber gets it while the form still exists but its
        /// link is shut.
        /// </summary>
        public event EventHandler ReconnetRequst;

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Passes the resized form to autoFormSize, which the constructor creates before
            // InitializeComponent, to rescale its controls.
            autoFormSize.ControlAutoSize(sender as Control);
        }

        #region 事件处理函数
        /// <summary>
        /// PS路径浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            //程序浏览
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Only .gdpro files are offered, starting from the desktop; Cancel leaves
            // textBoxProgramPath as it was.
            openFileDialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            textBoxProgramPath.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// 主程序Shell固件升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            // The polling thread must not use the link while IAPProgrammingExec drives
            // commProtocolInterface.CommDevice, so the loop flag is cleared, the thread aborted,
            // and Join waits for it to end.
            readThreadLoopFlag = false;
            readThread.Abort();
            readThread.Join();

            //升级程序
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, commProtocolInterface.CommDevice, this, null);

            // A finished Thread object cannot be started again, so a new one is created to resume
            // polling once the upgrade returns.
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        /// <summary>
        /// 刷新主控页信息
        /// </summary>
        private void freshenMainControl()
        {
            // networkStatus turns false only after six failed model reads in a row (see
            // readLaserStatus), so brief dropouts keep the last values on screen; once false,
            // every reading shows "?" and the machine time in useTimeLimitedSetPannel becomes "?"
            // too.
            if (!networkStatus)
            {
                //未连接机器
                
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

                labelWarn.Text = "";

                labelRunMode.Text = "未连接";
                labelRunMode.ForeColor = Color.Black;
                labelTime.Text = "?";
                useTimeLimitedSetPannel.FrenshMachineTime("?");
            }
            else
            {
                //已连接机器
                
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

                // Only one warning is shown, by priority 0x01, then 0x04, then 0x02: warnFlag 0x06
                // shows the clock fault. A non-zero value with none of these bits leaves the
                // previous text in place.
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

                // Only the first set bit in this order is named: 0, 20, 18, 19, 9, 15, 16, 17, 8,
                // 4, 1, 2, 3, 5, 7, 10 to 14, then 6. For example bits 1 and 4 together show 急停报警,
                // because bit 4 is checked first. If only unlisted bits are set, the text stays as
                // before but turns red.
                if (alarmFlag != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    //锁机错误
                    if ((alarmFlag & (1 << 0)) != 0)
                    {
                        labelRunMode.Text = "控制EEPROM故障";
                    }
                    else if ((alarmFlag & (1 << 20)) != 0)
                    {
                        labelRunMode.Text = "CPUID非法";
                    }
                    
                    else if ((alarmFlag & (1 << 18)) != 0)
                    {
                        labelRunMode.Text = "时钟系统故障";
                    }
                    else if ((alarmFlag & (1 << 19)) != 0)
                    {
                        labelRunMode.Text = "限时锁定";
                    }
                    else if ((alarmFlag & (1 << 9)) != 0)
                    {
                        labelRunMode.Text = "驱动板EEPROM故障";
                    }
                    else if ((alarmFlag & (1 << 15)) != 0)
                    {
                        labelRunMode.Text = "PD报警锁机";
                    }
                    else if ((alarmFlag & (1 << 16)) != 0)
                    {
                        labelRunMode.Text = "PD自检失败";
                    }
                    else if ((alarmFlag & (1 << 17)) != 0)
                    {
                        labelRunMode.Text = "温度传感器故障";
                    }
                    else if ((alarmFlag & (1 << 8)) != 0)
                    {
                        labelRunMode.Text = "驱动板通信异常";
                    }
                    else if ((alarmFlag & (1 << 4)) != 0)
                    {
                        labelRunMode.Text = "急停报警";
                    }
                    else if ((alarmFlag & (1 << 1)) != 0)
                    {
                        labelRunMode.Text = "前向光PD报警";
                    }
                    else if ((alarmFlag & (1 << 2)) != 0)
                    {
                        labelRunMode.Text = "空间PD报警";
                    }
                    else if ((alarmFlag & (1 << 3)) != 0)
                    {
                        labelRunMode.Text = "QBH报警";
                    }
                    else if ((alarmFlag & (1 << 5)) != 0)
                    {
                        labelRunMode.Text = "水流量低报警";
                    }
                    else if ((alarmFlag & (1 << 7)) != 0)
                    {
                        labelRunMode.Text = "温度异常报警";
                    }
                    else if ((alarmFlag & (1 << 10)) != 0)
                    {
                        labelRunMode.Text = "驱动过压报警";
                    }
                    else if ((alarmFlag & (1 << 11)) != 0)
                    {
                        labelRunMode.Text = "驱动低压报警";
                    }
                    else if ((alarmFlag & (1 << 12)) != 0)
                    {
                        labelRunMode.Text = "驱动过流报警";
                    }
                    else if ((alarmFlag & (1 << 13)) != 0)
                    {
                        labelRunMode.Text = "驱动电流异常报警";
                    }
                    else if ((alarmFlag & (1 << 14)) != 0)
                    {
                        labelRunMode.Text = "驱动板温度异常报警";
                    }else if((alarmFlag & (1 << 6)) != 0)
                    {
                        labelRunMode.Text = "互锁报警";
                    }

                }
                else
                {
                    // With no alarm the label is green and names run modes 0 to 2; any other
                    // value, such as the 10 stored when the 0x2E00 read fails, keeps the previous
                    // text.
                    labelRunMode.ForeColor = Color.Green;
                    if (runMode == 0)
                    {
                        //正常模式
                        labelRunMode.Text = "测试模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                    else if (runMode == 1)
                    {
                        //外控并口
                        labelRunMode.Text = "外控(并口)模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                    else if (runMode == 2)
                    {
                        //外控串口
                        labelRunMode.Text = "外控(串口)模式";
                        labelRunMode.ForeColor = Color.Green;
                    }
                }

                // The six machineTime bytes are printed as two-digit decimals in a year/month/day
                // hour:minute:second layout, the year after a fixed "20"; a byte above 99 prints
                // three digits, since D2 only sets a minimum width.
                labelTime.Text = String.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                                            machineTime[0], machineTime[1], machineTime[2],
                                            machineTime[3], machineTime[4], machineTime[5]);
                // The same formatted text goes to useTimeLimitedSetPannel so both places show one
                // time.
                useTimeLimitedSetPannel.FrenshMachineTime(labelTime.Text);
                // frensh the control scale
                this.InitAutoFormSize();
            }

        }

        /// <summary>
        /// 读取激光器运行状态
        /// </summary>
        private void readLaserStatus()
        {
            // Runs on readThread, never the UI thread, so every control access goes through
            // Invoke. failCount counts consecutive model-read failures; connectFinshedFlag records
            // whether the panels have been initialised since the last failure.
            int failCount = 0;
            bool connectFinshedFlag = false;
            string errorMessage = null;

            // Set here rather than by the caller, so a restarted thread always loops until
            // buttonProgrammerExec_Click clears it or a network exception breaks out.
            readThreadLoopFlag = true;
            while (readThreadLoopFlag)
            {
                try
                {
                    //读取产品型号
                    if (!commandSystem.ReadParameter(".pm", out productModel, out errorMessage))
                    {
                        // A failed model read is taken as the link being down: clearing
                        // connectFinshedFlag makes the next success re-initialise the panels, and
                        // continue retries at once with no wait.
                        connectFinshedFlag = false;

                        this.Invoke(new System.Action(() =>
                        {
                            freshenMainControl();         //刷新界面
                        }));

                        // Trace: failures one to five raise failCount to 5 while networkStatus
                        // stays as it was; the sixth sets networkStatus false, and so does each
                        // further one until a read succeeds.
                        if (failCount < 5)
                        {
                            failCount++;
                        }
                        else
                        {
                            networkStatus = false;
                        }
                        continue;
                    }
                    // Any successful model read marks the link up and restarts the failure count.
                    networkStatus = true;
                    failCount = 0;

                    if (!connectFinshedFlag)
                    {
                        // Panel initialisation and the panels' first reads run once per
                        // connection, on the UI thread, before the status reads below start.
                        this.Invoke(new System.Action(() =>
                        {
                            useTimeLimitedSetPannel.Init();
                            laserControlPannel.Init();
                            interfaceSetPanel.ReadParameter();
                            redControlPannelSP.Read();
                            tabPageSetting.ReadParameter();
                        }));
                        connectFinshedFlag = true;
                    }
                }
                catch (InvalidNetworkExcepition)
                {
                    // InvalidNetworkExcepition ends this thread: the device is closed and
                    // serialDetectionTimer, a one-shot 1000 ms timer, is started to reconnect and
                    // launch a new thread.
                    commProtocolInterface.CommDevice.Close();
                    serialDetectionTimer.Start();
                    break;
                }

                // Reads run in a fixed order; the first failure stores a placeholder in its field,
                // and continue restarts the pass from the model read, skipping the screen refresh,
                // so fields read earlier in this pass are updated but reach the labels only after
                // a full pass or a failed model read.
                try
                {
                    //读取频率
                    if (!commandSystem.ReadParameter(".rfq", out freqRunStatus, out errorMessage))
                    {
                        freqRunStatus = "-";
                        continue;
                    }
                    //读取占空比
                    if (!commandSystem.ReadParameter(".rdc", out dutyCycleStatus, out errorMessage))
                    {
                        dutyCycleStatus = "-";
                        continue;
                    }

                    //读取功率
                    if (!commandSystem.ReadParameter(".rpw", out powerRunStatus, out errorMessage))
                    {
                        // "0" rather than "-" so the float.TryParse after the pass still yields a
                        // number.
                        powerRunStatus = "0";
                        continue;
                    }

                    //读取PDA电压
                    if (!commandSystem.ReadParameter(".pdavolt", out pdAVolt, out errorMessage))
                    {
                        pdAVolt = "-";
                        continue;
                    }
                    //读取PDB电压
                    if (!commandSystem.ReadParameter(".pdbvolt", out pdBVolt, out errorMessage))
                    {
                        pdBVolt = "-";
                        continue;
                    }
                    //读取PDC电压
                    if (!commandSystem.ReadParameter(".pdcvolt", out pdCVolt, out errorMessage))
                    {
                        pdCVolt = "-";
                        continue;
                    }
                    //读取PDPOW电压
                    if (!commandSystem.ReadParameter(".pdpowvolt", out pdPowVolt, out errorMessage))
                    {
                        pdPowVolt = "-";
                        continue;
                    }
                    //读取TEMP1
                    if (!commandSystem.ReadParameter(".temp1", out temp1, out errorMessage))
                    {
                        temp1 = "-";
                        continue;
                    }
                    //读取TEMP2
                    if (!commandSystem.ReadParameter(".temp2", out temp2, out errorMessage))
                    {
                        temp2 = "-";
                        continue;
                    }
                    //读取TEMP3
                    if (!commandSystem.ReadParameter(".temp3", out temp3, out errorMessage))
                    {
                        temp3 = "-";
                        continue;
                    }
                    //读取TEMP4
                    if (!commandSystem.ReadParameter(".temp4", out temp4, out errorMessage))
                    {
                        temp4 = "-";
                        continue;
                    }
                    //读取TEMP5
                    if (!commandSystem.ReadParameter(".temp5", out temp5, out errorMessage))
                    {
                        temp5 = "-";
                        continue;
                    }
                    //读取TEMP6
                    if (!commandSystem.ReadParameter(".temp6", out temp6, out errorMessage))
                    {
                        temp6 = "-";
                        continue;
                    }
                    //读取TEMP7
                    if (!commandSystem.ReadParameter(".temp7", out temp7, out errorMessage))
                    {
                        temp7 = "-";
                        continue;
                    }
                    //读取TEMP8
                    if (!commandSystem.ReadParameter(".temp8", out temp8, out errorMessage))
                    {
                        temp8 = "-";
                        continue;
                    }

                    //读取状态指示
                    if (commProtocolInterface.Read(0x0900, out statusFlag)
                        != CommProtocolErrorCode.NoError)
                    {
                        statusFlag = 0;
                        continue;
                    }

                    //读取A路功率
                    if (!commandSystem.ReadParameter(".powera", out powera, out errorMessage))
                    {
                        powera = "-";
                        continue;
                    }
                    //读取B路功率
                    if (!commandSystem.ReadParameter(".powerb", out powerb, out errorMessage))
                    {
                        powerb = "-";
                        continue;
                    }

                    //读取CH1电流
                    if (!commandSystem.ReadParameter(".cst1", out cst1, out errorMessage))
                    {
                        cst1 = "-";
                        continue;
                    }

                    //读取CH2电流
                    if (!commandSystem.ReadParameter(".cst2", out cst2, out errorMessage))
                    {
                        cst2 = "-";
                        continue;
                    }

                    //读取CH3电流
                    if (!commandSystem.ReadParameter(".cst3", out cst3, out errorMessage))
                    {
                        cst3 = "-";
                        continue;
                    }

                    //读取CH4电流
                    if (!commandSystem.ReadParameter(".cst4", out cst4, out errorMessage))
                    {
                        cst4 = "-";
                        continue;
                    }

                    //读取CH5电流
                    if (!commandSystem.ReadParameter(".cst5", out cst5, out errorMessage))
                    {
                        cst5 = "-";
                        continue;
                    }

                    //读取CH6电流
                    if (!commandSystem.ReadParameter(".cst6", out cst6, out errorMessage))
                    {
                        cst6 = "-";
                        continue;
                    }

                    //读取压缩机温度
                    if (!commandSystem.ReadParameter(".motemp", out compressorTemp, out errorMessage))
                    {
                        compressorTemp = "-";
                        continue;
                    }

                    //读取压缩机转速
                    if (!commandSystem.ReadParameter(".mospeed", out compressorSpeed, out errorMessage))
                    {
                        compressorSpeed = "-";
                        continue;
                    }

                    //读取水阀门状态
                    if (commProtocolInterface.Read(0x2600, out valveStatus)
                        != CommProtocolErrorCode.NoError)
                    {
                        valveStatus = 0;
                        continue;
                    }

                    //读取运行模式
                    if (commProtocolInterface.Read(0x2E00, out runMode)
                        != CommProtocolErrorCode.NoError)
                    {
                        // 10 is outside the 0 to 2 modes freshenMainControl names, so it would
                        // leave the run-mode text unchanged.
                        runMode = 10;
                        continue;
                    }

                    //读取锁机标志
                    if (commProtocolInterface.Read(0x3000, out alarmFlag)
                        != CommProtocolErrorCode.NoError)
                    {
                        alarmFlag = 0;
                        continue;
                    }
                    //读取警告标志
                    if (commProtocolInterface.Read(0x3B00, out warnFlag)
                        != CommProtocolErrorCode.NoError)
                    {
                        warnFlag = 0;
                        continue;
                    }

                    //读取机器时间
                    if (commProtocolInterface.Read(0x5100, machineTime, 6)
                        != CommProtocolErrorCode.NoError)
                    {
                        // Fallback time bytes for a failed 0x5100 block read; since continue skips
                        // the refresh, they reach the screen only if a model read fails before the
                        // next full pass.
                        machineTime[0] = 0;
                        machineTime[1] = 1;
                        machineTime[2] = 1;
                        machineTime[3] = 1;
                        machineTime[4] = 0;
                        machineTime[5] = 0;
                        continue;
                    }

                    //读取PD功率
                    if (commProtocolInterface.Read(0x3C00, out pdPower)
                        != CommProtocolErrorCode.NoError)
                    {
                        pdPower = 0;
                        continue;
                    }

                    if (commProtocolInterface.Read(0x0500, out emitStatus)
                        != CommProtocolErrorCode.NoError)
                    {
                        emitStatus = 0;
                        continue;
                    }
                    // 读取mcu随激光器软件版本
                    laserControlPannel.ReadData();
                }
                catch (InvalidNetworkExcepition exception)
                {
                    commProtocolInterface.CommDevice.Close();
                    serialDetectionTimer.Start();
                    break;
                }

                //界面刷新
                float powerValue = 0;
                // float.TryParse leaves powerValue at 0 when powerRunStatus is not a number.
                float.TryParse(powerRunStatus, out powerValue);
                // Invoke blocks until the UI thread has drawn this pass, so polling cannot run
                // ahead of the screen; laserControlPannel.FrenshUI shows what ReadData fetched.
                this.Invoke(new System.Action(() =>
                {
                    freshenMainControl();           //刷新界面
                    laserControlPannel.FrenshUI();   //刷新激光器控制界面
                }));
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Polling starts only once the form has loaded, so the first Invoke has a window
            // handle to post to.
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The poller and the reconnect timer are stopped before the device is closed so
            // neither touches it afterwards; reconnectFlag keeps T107MainForm_FormClosed from
            // ending the process when Close runs below.
            readThread.Abort();
            readThread.Join();
            serialDetectionTimer.Stop();

            reconnectFlag = true;
            commProtocolInterface.CommDevice.Close();

            ReconnetRequst(this, new EventArgs());
            Close();
        }

        /// <summary>
        /// 解除锁机按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // Only an OK dialog with the expected password sends anything: the lock counter is
            // cleared with .pd1locknum 0, then .reset 1 is sent, the reset only if the first
            // command succeeded.
            PasswordForm passwordForm = new PasswordForm();
            passwordForm.ShowDialog();
            if (passwordForm.DialogResult == DialogResult.OK)
            {
                if (passwordForm.Password == "20220225")
                {
                    string exception;
                    if (!commandSystem.CommandExecute(".pd1locknum 0", out exception))
                    {
                        MessageBox.Show("解锁失败：" + exception);
                        return;
                    }

                    if (!commandSystem.CommandExecute(".reset 1", out exception))
                    {
                        MessageBox.Show("解锁失败：" + exception);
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
            string exception;
            // Sends .reset 1 through WriteParameter, while the unlock path sends the same text
            // through CommandExecute.
            if (!commandSystem.WriteParameter(".reset 1", out exception))
            {
                MessageBox.Show("报警复位失败：" + exception);
            }
        }

        private void serialDetectionTimer_Elapsed(object sender, EventArgs e)
        {
            // Elapsed comes on a thread-pool thread, since no SynchronizingObject is set. The port
            // named by the closed device is reopened; on success a new polling thread starts,
            // otherwise the device is closed again and the one-shot timer restarted, so it retries
            // once a second until it connects.
            if (commProtocolInterface.CommDevice.Connect(commProtocolInterface.CommDevice.PortName))
            {
                readThread = new Thread(readLaserStatus);
                readThread.Start();

                serialDetectionTimer.Stop();
            }
            else
            {
                commProtocolInterface.CommDevice.Close();
                serialDetectionTimer.Start();
            }
        }
        #endregion

        private void timerFrensh_Tick(object sender, EventArgs e)
        {
        }

        private void textBoxSendFilePath_TextChanged(object sender, EventArgs e)
        {

        }

        private void T107MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the window for any reason but the reconnect button ends the whole process
            // with exit code 0, including a polling thread still running.
            if (!reconnectFlag)
            {
                System.Environment.Exit(0);
            }
        }
    }
}
