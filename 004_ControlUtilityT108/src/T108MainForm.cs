/*
 * Polls a laser controller over a serial link on a background thread and pushes the readings into
 * labels and child panels through Invoke. readLaserStatus uses the ".pm" parameter as a link
 * probe, initialises the child panels once per successful connection, reads the status values in a
 * fixed order and then refreshes the whole UI in one pass. On an InvalidNetworkExcepition it
 * closes the port and starts serialDetectionTimer, whose handler reconnects and starts a new
 * polling thread. The console tab runs text commands through commandSystem, uploads parameter
 * files line by line and downloads parameters listed in parameterDict, which comes from an
 * embedded XML resource. Applied power settings are kept in a stack shown newest first and are
 * appended to a per-port tab-separated file.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using IAP;
using ControlUtility_T108.Controls;
using ControlUtility_T108.UserControls;

#endregion

namespace ControlUtility_T108
{
	/// <summary>
	/// GD激光控制软件界面
	/// </summary>
	public partial class T108MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// 重置连接请求事件
        /// </summary>
        public event EventHandler ReconnetRequst;
        
        /// <summary>
        /// 通信层接口
        /// </summary>
        ICommProtocol commProtocolInterface;

        /// <summary>
        /// 命令系统
        /// </summary>
        CommandSystem commandSystem;

        /// <summary>
        /// 网络状态
        /// </summary>
        bool networkStatus;

        /// <summary>
        /// 网络状态监测线程
        /// </summary>
        Thread readThread;

        /// <summary>
        /// 读线程循环标记
        /// </summary>
        bool readThreadLoopFlag;

        //串口检测定时器
        System.Timers.Timer serialDetectionTimer;

        /// <summary>
        /// 参数信息字典
        /// </summary>
        Dictionary<string, ParameterInfo> parameterDict;

        /// <summary>
        /// MCU软件版本
        /// </summary>
        int[] mcuSoftwareVersion;

        /// <summary>
        /// 激光历史参数记录文件
        /// </summary>
        FileStream laserParameterRecordFileStream;

        /// <summary>
        /// 激光历史参数记录缓存
        /// </summary>
        Stack<LaserParameterRecord> LaserParameterRecordStack;

        #region
        /// <summary>
        /// 型号
        /// </summary>
        string productModel;

        /// <summary>
        /// 频率状态
        /// </summary>
        string freqRunStatus;

        /// <summary>
        /// 占空比状态
        /// </summary>
        string dutyCycleStatus;
        
        /// <summary>
        /// PD电压
        /// </summary>
        string pdAVolt;

        /// <summary>
        /// PD电压
        /// </summary>
        string pdBVolt;

        /// <summary>
        /// PD电压
        /// </summary>
        string pdCVolt;

        /// <summary>
        /// PD电压
        /// </summary>
        string pdPowVolt;

        /// <summary>
        /// 温度1
        /// </summary>
        string temp1;

        /// <summary>
        /// 温度2
        /// </summary>
        string temp2;
        
        /// <summary>
        /// 温度3
        /// </summary>
        string temp3;

        /// <summary>
        /// 温度4
        /// </summary>
        string temp4;

        /// <summary>
        /// 温度5
        /// </summary>
        string temp5;

        /// <summary>
        /// 温度6
        /// </summary>
        string temp6;

        /// <summary>
        /// 温度7
        /// </summary>
        string temp7;

        /// <summary>
        /// 温度8
        /// </summary>
        string temp8;

        /// <summary>
        /// 时间
        /// </summary>
        byte[] machineTime;

        /// <summary>
        /// 剩余时间
        /// </summary>
        uint u32RemainTime;

        /// <summary>
        /// 光功率反馈
        /// </summary>
        UInt16 pdPower;
        #endregion

        /// <summary>
        /// 是否有管理权限
        /// </summary>
        bool haveManagePrivileges;

        /// <summary>
        /// 下次强制断开，是否需要重连
        /// </summary>
        bool reconnectFlag;

        /// <summary>
        /// 解析软件版本
        /// </summary>
        /// <param name="softwareRev">软件版本字符串</param>
        /// <param name="mcuSoftwareRevCodes">软件版本号数组</param>
        public static bool ParseSoftwareRev(string softwareRev, int[] mcuSoftwareRevCodes)
        {
            // Splits a dotted version into four ints written into the caller's array, which needs
            // at least four slots; "1.2.3" fails the count check and returns false. Slots parsed
            // before a failure stay written, and TryParse writes 0 on failure, so "1.2.x.4" leaves
            // 1, 2, 0 in the first three slots and returns false.
            string[] nums = softwareRev.Split('.');
            if (nums.Length != 4)
            {
                return false;
            }
            if (!Int32.TryParse(nums[0], out mcuSoftwareRevCodes[0]))
            {
                return false;
            }
            if (!Int32.TryParse(nums[1], out mcuSoftwareRevCodes[1]))
            {
                return false;
            }
            if (!Int32.TryParse(nums[2], out mcuSoftwareRevCodes[2]))
            {
                return false;
            }
            if (!Int32.TryParse(nums[3], out mcuSoftwareRevCodes[3]))
            {
                return false;
            }
            return true;
        }

        #region 逻辑

        /// <summary>
        /// 通讯参数篆饰定义初始化
        /// </summary>
        void paraInfoDcitInit()
        {
            // Builds parameterDict keyed by ParameterInfo.Name; Dictionary.Add throws on a
            // repeated key, so every Name in the XML resource must be unique.
            XmlSerializer xs = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The resource name must match the embedded file's full manifest name (default
            // namespace, folder, file name); a mismatch gives a null stream and Deserialize then
            // fails.
            using Stream streamXmlFile = assembly.GetManifestResourceStream("ControlUtility_T108.ParameterInfoXml.ParaInfo.xml");
            List<ParameterInfo> paraInfoList = (List<ParameterInfo>)xs.Deserialize(streamXmlFile);

            foreach (ParameterInfo paraInfo in paraInfoList)
            {
                parameterDict.Add(paraInfo.Name, paraInfo);
            }
        }

        /// <summary>
        /// 刷新应用记录显示列表
        /// </summary>
        void FrenshDataGridViewApplyRecord()
        {
            // Rebuilds the grid from scratch on every call. Stack.ToArray returns items in pop
            // order, so index 0 is the most recent record and row number 1 is always the newest
            // setting.
            this.dataGridViewApplyRecord.Rows.Clear();
            LaserParameterRecord[] laserParameterHistorys = this.LaserParameterRecordStack.ToArray();
            for (int i = 0; i < laserParameterHistorys.Length; i++)
            {
                this.dataGridViewApplyRecord.Rows.Add(1);
                this.dataGridViewApplyRecord.Rows[i].Cells[0].Value = (i+1);
                this.dataGridViewApplyRecord.Rows[i].Cells[1].Value = laserParameterHistorys[i].ApplyDateTime;
                // The port name is taken from the current device at refresh time, so every row,
                // including ones loaded from the file, shows the currently open port.
                this.dataGridViewApplyRecord.Rows[i].Cells[2].Value = string.Format("端口{0}应用内控参数: Power = {1}%, PWM = {2}Hz/{3}%"
                    , this.commProtocolInterface.CommDevice.PortName, laserParameterHistorys[i].Power, laserParameterHistorys[i].Freq, laserParameterHistorys[i].DutyCycle);
            }
        }

        /// <summary>
        /// 激光历史参数记录初始化
        /// </summary>
        void laserParameterRecordInit()
        {
            // The history file lives under the common application data folder and is named after
            // the port, so each serial port keeps its own history. A failed directory creation is
            // ignored here; the open below then fails and the method returns with a null stream.
            string dirPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dirPath += @"\Laser Client";
            if (!Directory.Exists(dirPath))
            {
                try
                {
                    Directory.CreateDirectory(dirPath);
                }
                catch
                { }
            }
            string filePath = dirPath + @"\LASER_" + this.commProtocolInterface.CommDevice.PortName;
            try
            {
                // FileShare.None keeps the file locked while the form is open, so a second opener
                // of the same port gets null here and runs with in-memory history only. The stream
                // stays open for appends and is closed in MainForm_FormClosed.
                this.laserParameterRecordFileStream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                this.laserParameterRecordFileStream = null;
                return;
            }
            // Lines are pushed in file order, so after the loop the last line of the file sits on
            // top of the stack.
            this.LaserParameterRecordStack.Clear();
            // The reader is not disposed because disposing it would close
            // laserParameterRecordFileStream. Reading to the end also leaves the stream positioned
            // at end of file, so later writes in LaserParameterRecord append instead of
            // overwriting.
            StreamReader sr = new StreamReader(laserParameterRecordFileStream);
            while (true)
            {
                string line;
                try
                {
                    line = sr.ReadLine();
                }
                catch
                {
                    break;
                }
                if (line == null)
                {
                    break;
                }
                string[] fields = line.Split('\t');
                // Lines without exactly four tab-separated fields, such as blank lines, are
                // skipped without error.
                if (fields.Length == 4)
                {
                    LaserParameterRecord laserParameterHistory = new LaserParameterRecord();
                    laserParameterHistory.ApplyDateTime = fields[0];
                    laserParameterHistory.Power = fields[1];
                    laserParameterHistory.Freq = fields[2];
                    laserParameterHistory.DutyCycle = fields[3];
                    this.LaserParameterRecordStack.Push(laserParameterHistory);
                }
            }

            // The newest record seeds the control panel inputs; with no history the panel gets
            // power "0", frequency "1000" and duty cycle "100".
            if (this.LaserParameterRecordStack.Count > 0)
            {
                this.laserControlPannel.SetLastInput(this.LaserParameterRecordStack.Peek().Power, this.LaserParameterRecordStack.Peek().Freq, this.LaserParameterRecordStack.Peek().DutyCycle);
            }
            else
            {
                this.laserControlPannel.SetLastInput("0", "1000", "100");
            }
            
            this.FrenshDataGridViewApplyRecord();
        }

        /// <summary>
        /// Stamps the setting with DateTime.Now in the current culture's format, pushes it,
        /// refreshes the grid and appends one line in the four-field tab format that
        /// laserParameterRecordInit parses back. A value containing a tab would give more than four
        /// fields and be skipped on reload.
        /// </summary>
        void LaserParameterRecord(string pw, string freq, string dutycycle)
        {
            LaserParameterRecord laserParameterHistory = new LaserParameterRecord();
            laserParameterHistory.ApplyDateTime = DateTime.Now.ToString();
            laserParameterHistory.Power = pw;
            laserParameterHistory.Freq = freq;
            laserParameterHistory.DutyCycle = dutycycle;
            this.LaserParameterRecordStack.Push(laserParameterHistory);
            this.FrenshDataGridViewApplyRecord();
            if(this.laserParameterRecordFileStream == null)
            {
                return;
            }
            try
            {
                // The writer is not disposed so the shared file stream stays open; Flush pushes
                // each line out at once. Write errors are swallowed, and the record then exists
                // only in memory until the form closes.
                StreamWriter sw = new StreamWriter(this.laserParameterRecordFileStream);
                sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", laserParameterHistory.ApplyDateTime, laserParameterHistory.Power, laserParameterHistory.Freq, laserParameterHistory.DutyCycle));
                sw.Flush();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 字节数组转换为字符串
        /// </summary>
        /// <param name="byteArray">待转换字节数组</param>
        /// <returns>转换后的字符串</returns>
        string byteArrayToString(Byte[] byteArray)
        {
            // Maps each byte to the char with the same code, e.g. 0x41 becomes 'A'; bytes above
            // 0x7F become the matching Latin-1 code points rather than being decoded as multi-byte
            // text.
            List<char> charList = new List<char>();
            foreach (Byte b in byteArray)
            {
                charList.Add((char)b);
            }
            return new String(charList.ToArray());
        }

        void console_CommandSend(object sender, CommandSendEventArgs e)
        {
            string msg;
            // The response text is printed whether the command succeeded or not.
            commandSystem.CommandExecute(e.Command, out msg);
            this.terminal1.Printf(msg);
        }

        private void buttonSendFileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "文本文件(*.txt)|*.txt";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dlg.Multiselect = false;
            // Cancelling leaves any previously chosen path in place.
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.textBoxSendFilePath.Text = dlg.FileName;
        }

        /// <summary>
        /// Executes a text file as console commands, one line at a time, counting successes and
        /// failures by CommandExecute's return value.
        /// </summary>
        private void buttonSendFile_Click(object sender, System.EventArgs e)
        {
            int successCount = 0;
            int failCount = 0;
            string filePath = this.textBoxSendFilePath.Text;
            if (filePath == "")
            {
                this.terminal1.Printf("文件路径不可为空.");
                return;
            }

            //打开指定文件
            StreamReader sr;
            try
            {
                this.terminal1.Printf("打开文件: \"" + filePath + "\"");
                // Encoding.Default is the system ANSI code page, the same encoding
                // buttonDownFile_Click writes with, so downloaded files can be uploaded unchanged.
                sr = new StreamReader(filePath,Encoding.Default);
            }
            catch (Exception ex)
            {
                this.terminal1.Printf("打开文件失败: " + ex.Message);
                return;
            }

            //读取& 执行每一行
            try
            {
            while (true)
            {
                string readLineStr = sr.ReadLine();
                if (readLineStr == null)
                {
                    sr.Close();
                    
                    this.terminal1.Printf(string.Format("参数文件执行结束: 成功({0}), 失败({1})", successCount, failCount));
                    return;
                }
                // Everything from the first "//" is dropped and the rest trimmed, e.g. ".temp1 30
                // //note" becomes ".temp1 30". Blank and comment-only lines are still passed to
                // CommandExecute as empty strings and counted by its result.
                int subIndex = readLineStr.IndexOf("//", 0);
				if (subIndex >= 0)
				{
					readLineStr = readLineStr.Remove(subIndex);
				}
				readLineStr = readLineStr.Trim();

				this.terminal1.Printf(readLineStr);
				string result;
                if (this.commandSystem.CommandExecute(readLineStr, out result))
                {
                    successCount++;
                }
                else
                {
                    failCount++;
                }
				this.terminal1.Printf(result);

			}
            }
            finally
            {
                sr.Close();
            }
        }

        private void buttonSaveFileBrowse_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "文本文件(*.txt)|*.txt";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.textBoxSaveFile.Text = dlg.FileName;
        }

        /// <summary>
        /// Reads every parameter marked NeedDownload and writes "name value" left-aligned in 25
        /// characters, then "//" and the note. This is the layout buttonSendFile_Click accepts,
        /// since it cuts each line at "//" before executing it.
        /// </summary>
        private void buttonDownFile_Click(object sender, System.EventArgs e)
        {
            int successCount = 0;
            int warningCount = 0;
            int failCount = 0;
            string filePath = this.textBoxSaveFile.Text;
            if (filePath == "")
            {
                this.terminal1.Printf("文件路径不可为空.");
                return;
            }

            //打开指定文件
            StreamWriter sw;
            try
            {
                this.terminal1.Printf("打开文件: \"" + filePath + "\"");
                // The false argument overwrites an existing file rather than appending to it.
                sw = new StreamWriter(filePath, false,Encoding.Default);
            }
            catch (Exception ex)
            {
                this.terminal1.Printf("打开文件失败: " + ex.Message);
                return;
            }

            //读取各个参数值
            try
            {
            foreach (ParameterInfo paraInfo in this.parameterDict.Values)
            {
                if (paraInfo.NeedDownload)
                {
                    this.terminal1.Printf(paraInfo.Name);
                    string value;
                    string msg;
                    if (commandSystem.ReadParameter(paraInfo.Name, out value, out msg))
                    {
                        this.terminal1.Printf(string.Format("读取参数成功:{0}", value));
                        sw.WriteLine("{0,-25}//{1}", paraInfo.Name + " " + value, paraInfo.NoteString);
                        successCount++;
                    }
                    else
                    {
                        this.terminal1.Printf(string.Format("读取参数失败:{0}", msg));
                        // A failed read still writes a line, with "ERROR" after the note, so the
                        // file keeps one line per downloadable parameter; on upload that marker is
                        // dropped with the rest of the comment.
                        sw.WriteLine("{0,-25}//{1} ERROR", paraInfo.Name + " " + value, paraInfo.NoteString);
                        failCount++;
                    }
                }
            }
            this.terminal1.Printf(string.Format("参数文件下载结束: 成功({0}), 警告({1}), 失败({2})", successCount, warningCount, failCount));
            }
            finally
            {
            //关闭文件
            sw.Close();
            }
        }

		private void buttonProgramBrowse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dlg.Multiselect = false;
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.textBoxProgramPath.Text = dlg.FileName;
        }

        /// <summary>
        /// Passed to IAPProgrammingExec as a callback; it blocks the calling thread for about 400
        /// ms in total around the single write.
        /// </summary>
        void Restart()
        {
            Thread.Sleep(200);
            //重启
            this.commProtocolInterface.Write((ushort)0x2D01, (byte)0xEE);
            Thread.Sleep(200);
        }

		private void buttonProgrammerExec_Click(object sender, System.EventArgs e)
		{
            //停止状态读取线程
            readThreadLoopFlag = false;
            // The polling thread must be stopped and joined before IAP uses the same CommDevice,
            // so the two threads never interleave traffic on the port.
            readThread.Abort();
            readThread.Join();

            //执行IAP操作
            IAPProgrammingExec.Exec(this.textBoxProgramPath.Text, this.commProtocolInterface.CommDevice, this, Restart);
            //重启状态读取线程
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        /// <summary>
        /// 刷新主控面板
        /// </summary>
        void freshenMainControl()
        {
            // Runs on the UI thread through Invoke. While the link is marked down every status
            // label shows "?", and the remaining-time label keeps its last text.
            if (this.networkStatus == false)
            {
                this.labelPm.Text = "?";
                this.labelBoxFreqStatus.Text = "?";
                this.labelDutyCycleStatus.Text = "?";
                this.labelPDAVolt.Text = "?";
                this.labelPDBVolt.Text = "?";
                this.labelPDCVolt.Text = "?";
                this.labelPDPowVolt.Text = "?";
                this.labelTemp1.Text = "?";
                this.labelTemp2.Text = "?";
                this.labelTemp3.Text = "?";
                this.labelTemp4.Text = "?";
                this.labelTemp5.Text = "?";
                this.labelTemp6.Text = "?";
                this.labelTemp7.Text = "?";
                this.labelTemp8.Text = "?";
                this.labelTime.Text = "?";
                return;
            }
            this.labelPm.Text = this.productModel;
            this.labelBoxFreqStatus.Text = this.freqRunStatus;
            this.labelDutyCycleStatus.Text = this.dutyCycleStatus;
            this.labelPDAVolt.Text = this.pdAVolt;
            this.labelPDBVolt.Text = this.pdBVolt;
            this.labelPDCVolt.Text = this.pdCVolt;
            this.labelPDPowVolt.Text = this.pdPowVolt;
            this.labelTemp1.Text = this.temp1;
            this.labelTemp2.Text = this.temp2;
            this.labelTemp3.Text = this.temp3;
            this.labelTemp4.Text = this.temp4;
            this.labelTemp5.Text = this.temp5;
            this.labelTemp6.Text = this.temp6;
            this.labelTemp7.Text = this.temp7;
            this.labelTemp8.Text = this.temp8;
            // uint.MaxValue marks an unlimited licence.
            if(this.u32RemainTime == uint.MaxValue)
            {
                this.labelRemainTime.Text = "永久可用";
            }
            else
            {
                // The remaining time is in seconds and is shown as whole days and hours, e.g.
                // 90000 s gives 90000 / 3600 = 25 h, so 1 day 1 hour; minutes are dropped.
                this.labelRemainTime.Text = string.Format("剩余可用:{0}天{1}时",this.u32RemainTime / 3600 / 24,this.u32RemainTime / 3600 % 24);
            }
            // The six bytes are shown as year, month, day, hour, minute and second with the year
            // prefixed by "20"; D2 pads single digits, so a byte of 7 prints as "07".
            this.labelTime.Text = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                this.machineTime[0], this.machineTime[1], this.machineTime[2], this.machineTime[3], this.machineTime[4], this.machineTime[5]);
        }

        /// <summary>
        /// 状态读取
        /// </summary>
        void readLaserStatus()
        {
            // Polls until readThreadLoopFlag is cleared or the link throws. inactiveCount counts
            // consecutive probe failures, and freshenFlag records whether the child panels were
            // initialised for the current connection.
            int inactiveCount = 0;
            bool freshenFlag = false;
            string responseString;

            // The flag is set here at thread start, so clearing it before the thread runs has no
            // effect; the upgrade handler clears it and then also aborts the thread.
            readThreadLoopFlag = true;
            while (readThreadLoopFlag)
            {
                #region 探测网络状态
                try
                {
                    // The ".pm" read serves both as the link probe and as the product model value,
                    // written straight into productModel.
                    if (this.commandSystem.ReadParameter(".pm", out this.productModel, out responseString) == false)
                    {
                        freshenFlag = false;
                        this.mainTilePanel.ConnectStatus = false;
                        // Invoke blocks this thread until the UI thread has run the delegate, so
                        // the UI update and the next probe never overlap.
                        this.Invoke(new Action(() =>
                        {
                            //刷新UI首页信息
                            this.mainTilePanel.FrenshUI();

                            //刷新界面状态区
                            this.freshenMainControl();
                        }));
                        // networkStatus turns false only on the sixth consecutive failure:
                        // failures one to five raise inactiveCount from 0 to 5, and until then
                        // freshenMainControl keeps showing the cached values.
                        if (inactiveCount < 5)
                        {
                            inactiveCount++;
                        }
                        else
                        {
                            this.networkStatus = false;
                        }
                        // The probe is retried straight away; a failure also clears freshenFlag,
                        // so the panels are initialised again after the next success.
                        continue;
                    }

                    #region 串口连接成功
                    this.networkStatus = true;
                    inactiveCount = 0;
                    // Child panels read their initial data only once per connection, inside Invoke
                    // on the UI thread.
                    if (freshenFlag == false)
                    {              
                        this.Invoke(new Action(() =>
                        {
                            //界面初始化数据读取
                            this.interfaceControlPanel.ReadInitData();
                            this.interfaceControlPanel.FrenshInitData();

                            //输出引脚电平设定
                            this.outputPinLevelSetPanel.ReadInitData();
                            this.outputPinLevelSetPanel.FrenshUI();

                           // 激光开关
                           this.laserControlPannel.Init();

                           // 红光开关
                           this.redControlPannel.Read();

                            // 硬件限时开关
                           this.useTimeLimited.ReadInitData();

                            // 串口波特率设置
                          this.serialBaudRateSettingsPanel.ReadInitData();
                            this.serialBaudRateSettingsPanel.FrenshUI();

                           // 红光亮度
                            this.redBrightness1.ReadInitData();
                            this.redBrightness1.FrenshUI();

                            // 设置面板
                            this.readSettingPanels();
                        }));
                        freshenFlag = true;
                    }
                    #endregion
                }
                catch (InvalidNetworkExcepition)
                {
                    // A link exception ends this thread after closing the port and starting
                    // serialDetectionTimer, which later starts a new polling thread.
                    commProtocolInterface.CommDevice.Close();
                    this.serialDetectionTimer.Start();
                    break;
                }
                #endregion

                #region 读取状态
                try
                {
                    // Reads go in a fixed order; a failure stores "-" and restarts the loop at the
                    // probe, skipping the remaining reads and the full refresh. Because the full
                    // refresh only runs after every read succeeds, a "-" reaches the screen only
                    // through the refresh on a probe failure.
                    if (!commandSystem.ReadParameter(".rfq", out this.freqRunStatus, out responseString))
                    {
                        this.freqRunStatus = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".rdc", out this.dutyCycleStatus, out responseString))
                    {
                        this.dutyCycleStatus = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdavolt", out this.pdAVolt, out responseString))
                    {
                        this.pdAVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdbvolt", out this.pdBVolt, out responseString))
                    {
                        this.pdBVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdcvolt", out this.pdCVolt, out responseString))
                    {
                        this.pdCVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".pdpowvolt", out this.pdPowVolt, out responseString))
                    {
                        this.pdPowVolt = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp1", out this.temp1, out responseString))
                    {
                        this.temp1 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp2", out this.temp2, out responseString))
                    {
                        this.temp2 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp3", out this.temp3, out responseString))
                    {
                        this.temp3 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp4", out this.temp4, out responseString))
                    {
                        this.temp4 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp5", out this.temp5, out responseString))
                    {
                        this.temp5 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp6", out this.temp6, out responseString))
                    {
                        this.temp6 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp7", out this.temp7, out responseString))
                    {
                        this.temp7 = "-";
                        continue;
                    }
                    if (!commandSystem.ReadParameter(".temp8", out this.temp8, out responseString))
                    {
                        this.temp8 = "-";
                        continue;
                    }
                    // Raw register reads fill machineTime, u32RemainTime and pdPower directly;
                    // freshenMainControl formats the first two. pdPower is zeroed when its read
                    // fails.
                    if (this.commProtocolInterface.Read((ushort)0x0100, machineTime, 6) != CommProtocolErrorCode.NoError)
                    {
                        continue;
                    }
                    if (this.commProtocolInterface.Read((ushort)0x010A, out u32RemainTime) != CommProtocolErrorCode.NoError)
                    {
                        continue;
                    }
                    if (this.commProtocolInterface.Read((ushort)0x3C00, out pdPower) != CommProtocolErrorCode.NoError)
                    {
                        pdPower = 0;
                        continue;
                    }
                    // Child panels read their own data here on the polling thread; their matching
                    // FrenshUI calls run later on the UI thread.
                    this.fianlDriverMonitorPanelTab.ReadStatus();
                    this.mainTilePanel.ReadData();
                    this.laserControlPannel.ReadData();
                    this.useTimeLimited.ReadStatus();
                }
                catch (InvalidNetworkExcepition)
                {
                    commProtocolInterface.CommDevice.Close();
                    this.serialDetectionTimer.Start();
                    break;
                }
                #endregion

                #region 刷新界面
                // One Invoke per complete pass refreshes every panel together, so the screen only
                // ever shows values from a finished pass.
                this.Invoke(new Action(() =>
                {
                    //刷新UI首页信息
                    this.mainTilePanel.FrenshUI();

                    //刷新激光控制面板
                    this.laserControlPannel.FrenshUI();

                    //刷新界面状态区
                    this.freshenMainControl();

                    this.fianlDriverMonitorPanelTab.FrenshUI();

                    // 末级驱动设置页（增删驱动板后重建）
                    this.finalDriverAlarmSettingPanelV2Tab.FrenshUI();

                    //刷新硬件限时面板
                    this.useTimeLimited.FrenshUI();

                    this.InitAutoFormSize();
                }));
                #endregion

            }
        }

		#endregion

		#region 事件回调
        private void tabPageConsole_Enter(object sender, System.EventArgs e)
        {
            // Once the password has been accepted it stays accepted for the life of the form, and
            // later visits skip the prompt.
            if (this.haveManagePrivileges)
            {
                return;
            }

           // A wrong password or a dialog closed without OK sends the tab control back to index 0,
           // the monitor page, so the console stays hidden.
           PasswordForm pf = new PasswordForm();
            pf.ShowDialog();
           if (pf.DialogResult == DialogResult.OK)
            {
                if (pf.Password == "GD202202")
                {
                    this.haveManagePrivileges = true;
                }
               else
                {
                   MessageBox.Show("密码错误!");
                   this.tabControlSurface.SelectedIndex = 0;
                }

            }
            else
            {
                this.tabControlSurface.SelectedIndex = 0;
            }
        }

		/// <summary>
		/// Polling starts in Load, after the window handle exists, because the thread's Invoke
		/// calls need that handle.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
        {
            //启动读取线程
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        /// <summary>
        ///  断开
        /// </summary>
        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            // The polling thread is stopped before the port is closed. reconnectFlag keeps
            // MainForm_FormClosed from ending the process, so ReconnetRequst subscribers can open
            // a new connection.
            this.readThread.Abort();
            this.readThread.Join();
            this.reconnectFlag = true;
            this.commProtocolInterface.CommDevice.Close();
            ReconnetRequst(this, new EventArgs());
            this.Close();
        }

        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // Sends two commands in order, lock count to zero and then reset; the reset is not
            // sent if the first command fails.
            string responseString;
            if (!this.commandSystem.CommandExecute(".pd1locknum 0", out responseString))
            {
                MessageBox.Show("解锁失败：" + responseString);
                return;
            }

            if (!this.commandSystem.CommandExecute(".reset 1", out responseString))
            {
                MessageBox.Show("解锁失败：" + responseString);
            }
        }

        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            string responseString;
            
            // Uses WriteParameter with the same ".reset 1" text that the unlock handler sends
            // through CommandExecute.
            if (!this.commandSystem.WriteParameter(".reset 1", out responseString))
            {
                MessageBox.Show("报警复位失败："+responseString);
            }
        }

		/// <summary>
		/// On a successful reconnect a new polling thread starts and the timer stops; on failure
		/// the device is closed again and the timer restarted for another attempt.
		/// </summary>
		private void serialDetectionTimer_Elapsed(object sender, EventArgs e)
		{
			if (this.commProtocolInterface.CommDevice.Connect(this.commProtocolInterface.CommDevice.PortName))
			{
				readThread = new Thread(readLaserStatus);
				readThread.Start();
                serialDetectionTimer.Stop();
            }
            else
            {
                this.commProtocolInterface.CommDevice.Close();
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
        /// Closing the stream releases the FileShare.None lock, so a form reopened for the same
        /// port can load its history.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.laserParameterRecordFileStream != null)
            {
                this.laserParameterRecordFileStream.Close();
            }
            if (!this.reconnectFlag)
            {
                // The polling thread is a foreground thread in the code shown, so Environment.Exit
                // is what ends the process while that thread is still running.
                Environment.Exit(0);
            }
        }

        #endregion

        #region WindowsForm Designer generated code
        /// <summary>
        /// Holds designer-created components such as timerFrensh, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T108MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSerialStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerFrensh = new System.Windows.Forms.Timer(this.components);
            this.labelPm = new System.Windows.Forms.Label();
            this.tabPageConsole = new System.Windows.Forms.TabPage();
            this.terminal1 = new FentaRen.Terminal();
            this.buttonSaveFileBrowse = new System.Windows.Forms.Button();
            this.buttonDownFile = new System.Windows.Forms.Button();
            this.textBoxSaveFile = new System.Windows.Forms.TextBox();
            this.textBoxSendFilePath = new System.Windows.Forms.TextBox();
            this.buttonSendFileBrowse = new System.Windows.Forms.Button();
            this.buttonSendFile = new System.Windows.Forms.Button();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.tabPagePD = new System.Windows.Forms.TabPage();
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
            this.labelRemainTime = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.mainTilePanel = new ControlUtility_T108.Controls.MainTilePanel();
            this.fianlDriverMonitorPanelTab = new ControlUtility_T108.UserControls.FianlDriverMonitorPanelTab();
            this.redBrightness1 = new ControlUtility_T108.Controls.RedBrightness();
            this.interfaceControlPanel = new ControlUtility_T108.UserControls.InterfaceControlPannel();
            this.redControlPannel = new ControlUtility_T108.Controls.RedControlPannel();
            this.serialBaudRateSettingsPanel = new ControlUtility_T108.Controls.SerialBaudRateSettingsPanel();
            this.outputPinLevelSetPanel = new ControlUtility_T108.Controls.OutputPinLevelSetPanel();
            this.useTimeLimited = new ControlUtility_T108.Controls.UseTimeLimited();
            this.recordPannel = new ControlUtility_T108.Controls.RecordPannel();
            this.laserControlPannel = new ControlUtility_T108.Controls.LaserControlPannel();
            this.statusStrip.SuspendLayout();
            this.tabPageConsole.SuspendLayout();
            this.tabPageRecord.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPagePD.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxLaserStatus.SuspendLayout();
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
            this.statusStrip.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.904964F);
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSerialStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 557);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(893, 22);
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
            // labelPm
            // 
            this.labelPm.BackColor = System.Drawing.SystemColors.Control;
            this.labelPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPm.Font = new System.Drawing.Font("微软雅黑", 14.09953F, System.Drawing.FontStyle.Bold);
            this.labelPm.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.labelPm.Location = new System.Drawing.Point(14, 82);
            this.labelPm.Name = "labelPm";
            this.labelPm.Size = new System.Drawing.Size(222, 34);
            this.labelPm.TabIndex = 38;
            this.labelPm.Text = "GD_CWLaser";
            this.labelPm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageConsole
            // 
            this.tabPageConsole.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageConsole.Controls.Add(this.terminal1);
            this.tabPageConsole.Controls.Add(this.buttonSaveFileBrowse);
            this.tabPageConsole.Controls.Add(this.buttonDownFile);
            this.tabPageConsole.Controls.Add(this.textBoxSaveFile);
            this.tabPageConsole.Controls.Add(this.textBoxSendFilePath);
            this.tabPageConsole.Controls.Add(this.buttonSendFileBrowse);
            this.tabPageConsole.Controls.Add(this.buttonSendFile);
            this.tabPageConsole.Font = new System.Drawing.Font("宋体", 10.38912F);
            this.tabPageConsole.Location = new System.Drawing.Point(4, 26);
            this.tabPageConsole.Name = "tabPageConsole";
            this.tabPageConsole.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConsole.Size = new System.Drawing.Size(871, 382);
            this.tabPageConsole.TabIndex = 6;
            this.tabPageConsole.Text = "控制台";
            this.tabPageConsole.Enter += new System.EventHandler(this.tabPageConsole_Enter);
            // 
            // terminal1
            // 
            this.terminal1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.terminal1.Font = new System.Drawing.Font("微软雅黑", 8.979796F);
            this.terminal1.Location = new System.Drawing.Point(6, 6);
            this.terminal1.Margin = new System.Windows.Forms.Padding(4);
            this.terminal1.Name = "terminal1";
            this.terminal1.Size = new System.Drawing.Size(854, 301);
            this.terminal1.TabIndex = 7;
            // 
            // buttonSaveFileBrowse
            // 
            this.buttonSaveFileBrowse.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonSaveFileBrowse.Location = new System.Drawing.Point(704, 342);
            this.buttonSaveFileBrowse.Name = "buttonSaveFileBrowse";
            this.buttonSaveFileBrowse.Size = new System.Drawing.Size(76, 24);
            this.buttonSaveFileBrowse.TabIndex = 5;
            this.buttonSaveFileBrowse.Text = "浏览";
            this.buttonSaveFileBrowse.UseVisualStyleBackColor = true;
            this.buttonSaveFileBrowse.Click += new System.EventHandler(this.buttonSaveFileBrowse_Click);
            // 
            // buttonDownFile
            // 
            this.buttonDownFile.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonDownFile.Location = new System.Drawing.Point(784, 342);
            this.buttonDownFile.Name = "buttonDownFile";
            this.buttonDownFile.Size = new System.Drawing.Size(76, 24);
            this.buttonDownFile.TabIndex = 6;
            this.buttonDownFile.Text = "下载文件";
            this.buttonDownFile.UseVisualStyleBackColor = true;
            this.buttonDownFile.Click += new System.EventHandler(this.buttonDownFile_Click);
            // 
            // textBoxSaveFile
            // 
            this.textBoxSaveFile.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSaveFile.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.textBoxSaveFile.Location = new System.Drawing.Point(11, 342);
            this.textBoxSaveFile.Name = "textBoxSaveFile";
            this.textBoxSaveFile.ReadOnly = true;
            this.textBoxSaveFile.Size = new System.Drawing.Size(687, 23);
            this.textBoxSaveFile.TabIndex = 4;
            // 
            // textBoxSendFilePath
            // 
            this.textBoxSendFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSendFilePath.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.textBoxSendFilePath.Location = new System.Drawing.Point(11, 313);
            this.textBoxSendFilePath.Name = "textBoxSendFilePath";
            this.textBoxSendFilePath.ReadOnly = true;
            this.textBoxSendFilePath.Size = new System.Drawing.Size(687, 23);
            this.textBoxSendFilePath.TabIndex = 1;
            this.textBoxSendFilePath.TextChanged += new System.EventHandler(this.textBoxSendFilePath_TextChanged);
            // 
            // buttonSendFileBrowse
            // 
            this.buttonSendFileBrowse.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonSendFileBrowse.Location = new System.Drawing.Point(704, 313);
            this.buttonSendFileBrowse.Name = "buttonSendFileBrowse";
            this.buttonSendFileBrowse.Size = new System.Drawing.Size(76, 24);
            this.buttonSendFileBrowse.TabIndex = 2;
            this.buttonSendFileBrowse.Text = "浏览";
            this.buttonSendFileBrowse.UseVisualStyleBackColor = true;
            this.buttonSendFileBrowse.Click += new System.EventHandler(this.buttonSendFileBrowse_Click);
            // 
            // buttonSendFile
            // 
            this.buttonSendFile.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonSendFile.Location = new System.Drawing.Point(784, 313);
            this.buttonSendFile.Name = "buttonSendFile";
            this.buttonSendFile.Size = new System.Drawing.Size(76, 24);
            this.buttonSendFile.TabIndex = 3;
            this.buttonSendFile.Text = "上传文件";
            this.buttonSendFile.UseVisualStyleBackColor = true;
            this.buttonSendFile.Click += new System.EventHandler(this.buttonSendFile_Click);
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRecord.Controls.Add(this.recordPannel);
            this.tabPageRecord.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 26);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecord.Size = new System.Drawing.Size(871, 382);
            this.tabPageRecord.TabIndex = 13;
            this.tabPageRecord.Text = "报警记录";
            // 
            // tabPageKey
            // 
            this.tabPageKey.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageKey.Controls.Add(this.useTimeLimited);
            this.tabPageKey.Controls.Add(this.panel7);
            this.tabPageKey.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.tabPageKey.Location = new System.Drawing.Point(4, 26);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Size = new System.Drawing.Size(871, 382);
            this.tabPageKey.TabIndex = 8;
            this.tabPageKey.Text = "密钥与升级";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.panel7.Location = new System.Drawing.Point(8, 309);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(855, 66);
            this.panel7.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(838, 53);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonProgrammerExec.Location = new System.Drawing.Point(744, 21);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new System.Drawing.Size(76, 24);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new System.EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonProgramBrowse.Location = new System.Drawing.Point(663, 21);
            this.buttonProgramBrowse.Name = "buttonProgramBrowse";
            this.buttonProgramBrowse.Size = new System.Drawing.Size(76, 24);
            this.buttonProgramBrowse.TabIndex = 3;
            this.buttonProgramBrowse.Text = "浏览";
            this.buttonProgramBrowse.UseVisualStyleBackColor = true;
            this.buttonProgramBrowse.Click += new System.EventHandler(this.buttonProgramBrowse_Click);
            // 
            // textBoxProgramPath
            // 
            this.textBoxProgramPath.BackColor = System.Drawing.Color.White;
            this.textBoxProgramPath.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.textBoxProgramPath.Location = new System.Drawing.Point(15, 21);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(637, 23);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // tabPagePD
            // 
            this.tabPagePD.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPagePD.Controls.Add(this.serialBaudRateSettingsPanel);
            this.tabPagePD.Controls.Add(this.outputPinLevelSetPanel);
            this.tabPagePD.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.tabPagePD.Location = new System.Drawing.Point(4, 26);
            this.tabPagePD.Name = "tabPagePD";
            this.tabPagePD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePD.Size = new System.Drawing.Size(871, 382);
            this.tabPagePD.TabIndex = 10;
            this.tabPagePD.Text = "设置";
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.fianlDriverMonitorPanelTab);
            this.tabPageMainControl.Controls.Add(this.panel4);
            this.tabPageMainControl.Controls.Add(this.panel1);
            this.tabPageMainControl.Controls.Add(this.panel3);
            this.tabPageMainControl.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 26);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(871, 382);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "监控";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Controls.Add(this.redBrightness1);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBoxLaserStatus);
            this.panel4.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.panel4.Location = new System.Drawing.Point(687, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(172, 356);
            this.panel4.TabIndex = 29;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonErrorReset);
            this.groupBox5.Controls.Add(this.buttonUnlock);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBox5.Location = new System.Drawing.Point(4, 83);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(164, 116);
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
            this.buttonErrorReset.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonErrorReset.Location = new System.Drawing.Point(88, 20);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new System.Drawing.Size(40, 42);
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
            this.buttonUnlock.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonUnlock.Location = new System.Drawing.Point(82, 68);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new System.Drawing.Size(53, 41);
            this.buttonUnlock.TabIndex = 25;
            this.buttonUnlock.UseVisualStyleBackColor = false;
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.label2.Location = new System.Drawing.Point(25, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 48;
            this.label2.Text = "解除锁机：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.label1.Location = new System.Drawing.Point(25, 32);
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
            this.groupBoxLaserStatus.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBoxLaserStatus.Location = new System.Drawing.Point(4, 4);
            this.groupBoxLaserStatus.Name = "groupBoxLaserStatus";
            this.groupBoxLaserStatus.Size = new System.Drawing.Size(164, 74);
            this.groupBoxLaserStatus.TabIndex = 24;
            this.groupBoxLaserStatus.TabStop = false;
            this.groupBoxLaserStatus.Text = "PWM&&EN测量";
            // 
            // labelDutyCycleStatus
            // 
            this.labelDutyCycleStatus.BackColor = System.Drawing.Color.White;
            this.labelDutyCycleStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDutyCycleStatus.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelDutyCycleStatus.Location = new System.Drawing.Point(81, 45);
            this.labelDutyCycleStatus.Name = "labelDutyCycleStatus";
            this.labelDutyCycleStatus.Size = new System.Drawing.Size(68, 21);
            this.labelDutyCycleStatus.TabIndex = 19;
            this.labelDutyCycleStatus.Text = "-";
            this.labelDutyCycleStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBoxFreqStatus
            // 
            this.labelBoxFreqStatus.BackColor = System.Drawing.Color.White;
            this.labelBoxFreqStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBoxFreqStatus.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelBoxFreqStatus.Location = new System.Drawing.Point(81, 19);
            this.labelBoxFreqStatus.Name = "labelBoxFreqStatus";
            this.labelBoxFreqStatus.Size = new System.Drawing.Size(68, 21);
            this.labelBoxFreqStatus.TabIndex = 18;
            this.labelBoxFreqStatus.Text = "-";
            this.labelBoxFreqStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFreqStatusText
            // 
            this.labelFreqStatusText.AutoSize = true;
            this.labelFreqStatusText.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelFreqStatusText.Location = new System.Drawing.Point(17, 21);
            this.labelFreqStatusText.Name = "labelFreqStatusText";
            this.labelFreqStatusText.Size = new System.Drawing.Size(58, 17);
            this.labelFreqStatusText.TabIndex = 4;
            this.labelFreqStatusText.Text = "频率(Hz):";
            this.labelFreqStatusText.UseMnemonic = false;
            // 
            // labelPulseWidthStatusText
            // 
            this.labelPulseWidthStatusText.AutoSize = true;
            this.labelPulseWidthStatusText.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPulseWidthStatusText.Location = new System.Drawing.Point(9, 47);
            this.labelPulseWidthStatusText.Name = "labelPulseWidthStatusText";
            this.labelPulseWidthStatusText.Size = new System.Drawing.Size(66, 17);
            this.labelPulseWidthStatusText.TabIndex = 0;
            this.labelPulseWidthStatusText.Text = "占空比(%):";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.panel1.Location = new System.Drawing.Point(491, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 356);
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
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBox4.Location = new System.Drawing.Point(4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(182, 348);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "温度监控";
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp8.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp8.Location = new System.Drawing.Point(90, 224);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(61, 21);
            this.labelTemp8.TabIndex = 24;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp7.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp7.Location = new System.Drawing.Point(90, 196);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(61, 21);
            this.labelTemp7.TabIndex = 23;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp6.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp6.Location = new System.Drawing.Point(90, 168);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(61, 21);
            this.labelTemp6.TabIndex = 22;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp5.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp5.Location = new System.Drawing.Point(90, 140);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(61, 21);
            this.labelTemp5.TabIndex = 21;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp4.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp4.Location = new System.Drawing.Point(90, 111);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(61, 21);
            this.labelTemp4.TabIndex = 20;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp3.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp3.Location = new System.Drawing.Point(90, 83);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(61, 21);
            this.labelTemp3.TabIndex = 19;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp2.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp2.Location = new System.Drawing.Point(90, 55);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(61, 21);
            this.labelTemp2.TabIndex = 18;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp1.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp1.Location = new System.Drawing.Point(90, 27);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(61, 21);
            this.labelTemp1.TabIndex = 17;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp8Str
            // 
            this.labelTemp8Str.AutoSize = true;
            this.labelTemp8Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp8Str.Location = new System.Drawing.Point(18, 226);
            this.labelTemp8Str.Name = "labelTemp8Str";
            this.labelTemp8Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp8Str.TabIndex = 16;
            this.labelTemp8Str.Text = "温度8(℃)：";
            // 
            // labelTemp7Str
            // 
            this.labelTemp7Str.AutoSize = true;
            this.labelTemp7Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp7Str.Location = new System.Drawing.Point(18, 198);
            this.labelTemp7Str.Name = "labelTemp7Str";
            this.labelTemp7Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp7Str.TabIndex = 14;
            this.labelTemp7Str.Text = "温度7(℃)：";
            // 
            // labelTemp6Str
            // 
            this.labelTemp6Str.AutoSize = true;
            this.labelTemp6Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp6Str.Location = new System.Drawing.Point(18, 170);
            this.labelTemp6Str.Name = "labelTemp6Str";
            this.labelTemp6Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp6Str.TabIndex = 12;
            this.labelTemp6Str.Text = "温度6(℃)：";
            // 
            // labelTemp5Str
            // 
            this.labelTemp5Str.AutoSize = true;
            this.labelTemp5Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp5Str.Location = new System.Drawing.Point(18, 142);
            this.labelTemp5Str.Name = "labelTemp5Str";
            this.labelTemp5Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp5Str.TabIndex = 10;
            this.labelTemp5Str.Text = "温度5(℃)：";
            // 
            // labelTemp4Str
            // 
            this.labelTemp4Str.AutoSize = true;
            this.labelTemp4Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp4Str.Location = new System.Drawing.Point(18, 114);
            this.labelTemp4Str.Name = "labelTemp4Str";
            this.labelTemp4Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp4Str.TabIndex = 4;
            this.labelTemp4Str.Text = "温度4(℃)：";
            // 
            // labelTemp3Str
            // 
            this.labelTemp3Str.AutoSize = true;
            this.labelTemp3Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp3Str.Location = new System.Drawing.Point(18, 85);
            this.labelTemp3Str.Name = "labelTemp3Str";
            this.labelTemp3Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp3Str.TabIndex = 3;
            this.labelTemp3Str.Text = "温度3(℃)：";
            // 
            // labelTemp2Str
            // 
            this.labelTemp2Str.AutoSize = true;
            this.labelTemp2Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp2Str.Location = new System.Drawing.Point(18, 57);
            this.labelTemp2Str.Name = "labelTemp2Str";
            this.labelTemp2Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp2Str.TabIndex = 2;
            this.labelTemp2Str.Text = "温度2(℃)：";
            // 
            // labelTemp1Str
            // 
            this.labelTemp1Str.AutoSize = true;
            this.labelTemp1Str.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTemp1Str.Location = new System.Drawing.Point(18, 29);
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
            this.panel3.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.panel3.Location = new System.Drawing.Point(11, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 356);
            this.panel3.TabIndex = 26;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelTime);
            this.groupBox8.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBox8.Location = new System.Drawing.Point(10, 299);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(259, 52);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "机器时间";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.White;
            this.labelTime.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelTime.Location = new System.Drawing.Point(9, 22);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(236, 19);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "-";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.groupBox2.Location = new System.Drawing.Point(9, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 124);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监控";
            // 
            // labelPDPowVolt
            // 
            this.labelPDPowVolt.BackColor = System.Drawing.Color.White;
            this.labelPDPowVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDPowVolt.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDPowVolt.Location = new System.Drawing.Point(133, 93);
            this.labelPDPowVolt.Name = "labelPDPowVolt";
            this.labelPDPowVolt.Size = new System.Drawing.Size(61, 21);
            this.labelPDPowVolt.TabIndex = 13;
            this.labelPDPowVolt.Text = "-";
            this.labelPDPowVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDCVolt
            // 
            this.labelPDCVolt.BackColor = System.Drawing.Color.White;
            this.labelPDCVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDCVolt.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDCVolt.Location = new System.Drawing.Point(133, 68);
            this.labelPDCVolt.Name = "labelPDCVolt";
            this.labelPDCVolt.Size = new System.Drawing.Size(61, 21);
            this.labelPDCVolt.TabIndex = 12;
            this.labelPDCVolt.Text = "-";
            this.labelPDCVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDBVolt
            // 
            this.labelPDBVolt.BackColor = System.Drawing.Color.White;
            this.labelPDBVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDBVolt.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDBVolt.Location = new System.Drawing.Point(133, 44);
            this.labelPDBVolt.Name = "labelPDBVolt";
            this.labelPDBVolt.Size = new System.Drawing.Size(61, 21);
            this.labelPDBVolt.TabIndex = 11;
            this.labelPDBVolt.Text = "-";
            this.labelPDBVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDAVolt
            // 
            this.labelPDAVolt.BackColor = System.Drawing.Color.White;
            this.labelPDAVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDAVolt.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDAVolt.Location = new System.Drawing.Point(133, 19);
            this.labelPDAVolt.Name = "labelPDAVolt";
            this.labelPDAVolt.Size = new System.Drawing.Size(61, 21);
            this.labelPDAVolt.TabIndex = 10;
            this.labelPDAVolt.Text = "-";
            this.labelPDAVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDPowVoltStr
            // 
            this.labelPDPowVoltStr.AutoSize = true;
            this.labelPDPowVoltStr.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDPowVoltStr.Location = new System.Drawing.Point(21, 95);
            this.labelPDPowVoltStr.Name = "labelPDPowVoltStr";
            this.labelPDPowVoltStr.Size = new System.Drawing.Size(116, 17);
            this.labelPDPowVoltStr.TabIndex = 4;
            this.labelPDPowVoltStr.Text = "PDPOW电压(mV)：";
            // 
            // labelPDCVoltStr
            // 
            this.labelPDCVoltStr.AutoSize = true;
            this.labelPDCVoltStr.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDCVoltStr.Location = new System.Drawing.Point(42, 70);
            this.labelPDCVoltStr.Name = "labelPDCVoltStr";
            this.labelPDCVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDCVoltStr.TabIndex = 3;
            this.labelPDCVoltStr.Text = "PDC电压(mV)：";
            // 
            // labelPDBVoltStr
            // 
            this.labelPDBVoltStr.AutoSize = true;
            this.labelPDBVoltStr.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDBVoltStr.Location = new System.Drawing.Point(42, 46);
            this.labelPDBVoltStr.Name = "labelPDBVoltStr";
            this.labelPDBVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDBVoltStr.TabIndex = 2;
            this.labelPDBVoltStr.Text = "PDB电压(mV)：";
            // 
            // labelPDAVoltStr
            // 
            this.labelPDAVoltStr.AutoSize = true;
            this.labelPDAVoltStr.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.labelPDAVoltStr.Location = new System.Drawing.Point(42, 21);
            this.labelPDAVoltStr.Name = "labelPDAVoltStr";
            this.labelPDAVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDAVoltStr.TabIndex = 1;
            this.labelPDAVoltStr.Text = "PDA电压(mV)：";
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPage1);
            this.tabControlSurface.Controls.Add(this.tabPagePD);
            this.tabControlSurface.Controls.Add(this.tabPageKey);
            this.tabControlSurface.Controls.Add(this.tabPageRecord);
            this.tabControlSurface.Controls.Add(this.tabPageConsole);
            this.tabControlSurface.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.tabControlSurface.Location = new System.Drawing.Point(10, 135);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(879, 412);
            this.tabControlSurface.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.dataGridViewApplyRecord);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(871, 382);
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
            this.dataGridViewApplyRecord.Location = new System.Drawing.Point(19, 17);
            this.dataGridViewApplyRecord.Name = "dataGridViewApplyRecord";
            this.dataGridViewApplyRecord.RowTemplate.Height = 23;
            this.dataGridViewApplyRecord.Size = new System.Drawing.Size(832, 348);
            this.dataGridViewApplyRecord.TabIndex = 2;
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
            // labelRemainTime
            // 
            this.labelRemainTime.BackColor = System.Drawing.SystemColors.Control;
            this.labelRemainTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRemainTime.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRemainTime.ForeColor = System.Drawing.Color.Tomato;
            this.labelRemainTime.Location = new System.Drawing.Point(14, 9);
            this.labelRemainTime.Name = "labelRemainTime";
            this.labelRemainTime.Size = new System.Drawing.Size(222, 67);
            this.labelRemainTime.TabIndex = 40;
            this.labelRemainTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.buttonConnect.Location = new System.Drawing.Point(307, 82);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(51, 33);
            this.buttonConnect.TabIndex = 37;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // mainTilePanel
            // 
            this.mainTilePanel.CommandSystem = null;
            this.mainTilePanel.CommInterface = null;
            this.mainTilePanel.DevAddr = ((byte)(1));
            this.mainTilePanel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.mainTilePanel.Location = new System.Drawing.Point(242, 26);
            this.mainTilePanel.MainSoftwareVersion = ((byte)(0));
            this.mainTilePanel.ModelVersion = ((byte)(0));
            this.mainTilePanel.Name = "mainTilePanel";
            this.mainTilePanel.PcbVersion = ((byte)(0));
            this.mainTilePanel.Size = new System.Drawing.Size(180, 50);
            this.mainTilePanel.SubSoftwareVersion = ((byte)(0));
            this.mainTilePanel.TabIndex = 39;
            // 
            // fianlDriverMonitorPanelTab
            // 
            this.fianlDriverMonitorPanelTab.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.fianlDriverMonitorPanelTab.CommandSystem = null;
            this.fianlDriverMonitorPanelTab.CommInterface = null;
            this.fianlDriverMonitorPanelTab.DevAddr = ((byte)(1));
            this.fianlDriverMonitorPanelTab.Location = new System.Drawing.Point(292, 12);
            this.fianlDriverMonitorPanelTab.MainSoftwareVersion = ((byte)(0));
            this.fianlDriverMonitorPanelTab.ModelVersion = ((byte)(0));
            this.fianlDriverMonitorPanelTab.Name = "fianlDriverMonitorPanelTab";
            this.fianlDriverMonitorPanelTab.PcbVersion = ((byte)(0));
            this.fianlDriverMonitorPanelTab.Size = new System.Drawing.Size(192, 342);
            this.fianlDriverMonitorPanelTab.SubSoftwareVersion = ((byte)(0));
            this.fianlDriverMonitorPanelTab.TabIndex = 30;
            // 
            // redBrightness1
            // 
            this.redBrightness1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.redBrightness1.CommandSystem = null;
            this.redBrightness1.CommInterface = null;
            this.redBrightness1.DevAddr = ((byte)(1));
            this.redBrightness1.Location = new System.Drawing.Point(2, 202);
            this.redBrightness1.MainSoftwareVersion = ((byte)(0));
            this.redBrightness1.ModelVersion = ((byte)(0));
            this.redBrightness1.Name = "redBrightness1";
            this.redBrightness1.PcbVersion = ((byte)(0));
            this.redBrightness1.Size = new System.Drawing.Size(164, 60);
            this.redBrightness1.SubSoftwareVersion = ((byte)(0));
            this.redBrightness1.TabIndex = 30;
            // 
            // interfaceControlPanel
            // 
            this.interfaceControlPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.interfaceControlPanel.CommandSystem = null;
            this.interfaceControlPanel.CommInterface = null;
            this.interfaceControlPanel.DevAddr = ((byte)(1));
            this.interfaceControlPanel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.interfaceControlPanel.Location = new System.Drawing.Point(3, 3);
            this.interfaceControlPanel.MainSoftwareVersion = ((byte)(0));
            this.interfaceControlPanel.ModelVersion = ((byte)(0));
            this.interfaceControlPanel.Name = "interfaceControlPanel";
            this.interfaceControlPanel.PcbVersion = ((byte)(0));
            this.interfaceControlPanel.Size = new System.Drawing.Size(267, 102);
            this.interfaceControlPanel.SubSoftwareVersion = ((byte)(0));
            this.interfaceControlPanel.TabIndex = 45;
            // 
            // redControlPannel
            // 
            this.redControlPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.redControlPannel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.redControlPannel.Location = new System.Drawing.Point(5, 227);
            this.redControlPannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.redControlPannel.Name = "redControlPannel";
            this.redControlPannel.Size = new System.Drawing.Size(271, 71);
            this.redControlPannel.TabIndex = 30;
            // 
            // serialBaudRateSettingsPanel
            // 
            this.serialBaudRateSettingsPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.serialBaudRateSettingsPanel.CommandSystem = null;
            this.serialBaudRateSettingsPanel.CommInterface = null;
            this.serialBaudRateSettingsPanel.DevAddr = ((byte)(1));
            this.serialBaudRateSettingsPanel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.serialBaudRateSettingsPanel.Location = new System.Drawing.Point(9, 186);
            this.serialBaudRateSettingsPanel.MainSoftwareVersion = ((byte)(0));
            this.serialBaudRateSettingsPanel.ModelVersion = ((byte)(0));
            this.serialBaudRateSettingsPanel.Name = "serialBaudRateSettingsPanel";
            this.serialBaudRateSettingsPanel.PcbVersion = ((byte)(0));
            this.serialBaudRateSettingsPanel.Size = new System.Drawing.Size(172, 102);
            this.serialBaudRateSettingsPanel.SubSoftwareVersion = ((byte)(0));
            this.serialBaudRateSettingsPanel.TabIndex = 4;
            // 
            // outputPinLevelSetPanel
            // 
            this.outputPinLevelSetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.outputPinLevelSetPanel.CommandSystem = null;
            this.outputPinLevelSetPanel.CommInterface = null;
            this.outputPinLevelSetPanel.DevAddr = ((byte)(1));
            this.outputPinLevelSetPanel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.outputPinLevelSetPanel.Location = new System.Drawing.Point(9, 9);
            this.outputPinLevelSetPanel.MainSoftwareVersion = ((byte)(0));
            this.outputPinLevelSetPanel.ModelVersion = ((byte)(0));
            this.outputPinLevelSetPanel.Name = "outputPinLevelSetPanel";
            this.outputPinLevelSetPanel.PcbVersion = ((byte)(0));
            this.outputPinLevelSetPanel.Size = new System.Drawing.Size(160, 171);
            this.outputPinLevelSetPanel.SubSoftwareVersion = ((byte)(0));
            this.outputPinLevelSetPanel.TabIndex = 3;
            // 
            // useTimeLimited
            // 
            this.useTimeLimited.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.useTimeLimited.CommandSystem = null;
            this.useTimeLimited.CommInterface = null;
            this.useTimeLimited.DevAddr = ((byte)(1));
            this.useTimeLimited.Font = new System.Drawing.Font("宋体", 8.904964F);
            this.useTimeLimited.Location = new System.Drawing.Point(8, 9);
            this.useTimeLimited.MainSoftwareVersion = ((byte)(0));
            this.useTimeLimited.Margin = new System.Windows.Forms.Padding(4);
            this.useTimeLimited.ModelVersion = ((byte)(0));
            this.useTimeLimited.Name = "useTimeLimited";
            this.useTimeLimited.PcbVersion = ((byte)(0));
            this.useTimeLimited.Size = new System.Drawing.Size(855, 294);
            this.useTimeLimited.SubSoftwareVersion = ((byte)(0));
            this.useTimeLimited.TabIndex = 19;
            // 
            // recordPannel
            // 
            this.recordPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.recordPannel.CommandSystem = null;
            this.recordPannel.CommInterface = null;
            this.recordPannel.DevAddr = ((byte)(1));
            this.recordPannel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.recordPannel.Location = new System.Drawing.Point(6, 5);
            this.recordPannel.MainSoftwareVersion = ((byte)(0));
            this.recordPannel.ModelVersion = ((byte)(0));
            this.recordPannel.Name = "recordPannel";
            this.recordPannel.PcbVersion = ((byte)(0));
            this.recordPannel.Size = new System.Drawing.Size(857, 371);
            this.recordPannel.SubSoftwareVersion = ((byte)(0));
            this.recordPannel.TabIndex = 0;
            // 
            // laserControlPannel
            // 
            this.laserControlPannel.CommandSystem = null;
            this.laserControlPannel.CommInterface = null;
            this.laserControlPannel.DevAddr = ((byte)(1));
            this.laserControlPannel.Font = new System.Drawing.Font("微软雅黑", 8.904964F);
            this.laserControlPannel.Location = new System.Drawing.Point(436, 8);
            this.laserControlPannel.MainSoftwareVersion = ((byte)(0));
            this.laserControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserControlPannel.ModelVersion = ((byte)(0));
            this.laserControlPannel.Name = "laserControlPannel";
            this.laserControlPannel.PcbVersion = ((byte)(0));
            this.laserControlPannel.Size = new System.Drawing.Size(452, 125);
            this.laserControlPannel.SubSoftwareVersion = ((byte)(0));
            this.laserControlPannel.TabIndex = 31;
            // 
            // T108MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(893, 579);
            this.Controls.Add(this.labelRemainTime);
            this.Controls.Add(this.mainTilePanel);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.laserControlPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "T108MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabPageConsole.ResumeLayout(false);
            this.tabPageConsole.PerformLayout();
            this.tabPageRecord.ResumeLayout(false);
            this.tabPageKey.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPagePD.ResumeLayout(false);
            this.tabPageMainControl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxLaserStatus.ResumeLayout(false);
            this.groupBoxLaserStatus.PerformLayout();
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
        #endregion

        #region 控件

        #region 自定义控件
        #endregion

        #region 窗体
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSerialStatus;
        private ControlUtility_T108.Controls.LaserControlPannel laserControlPannel;
        /// <summary>
        /// Set in the designer to tick every 500 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerFrensh;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.Label labelPm;
        private System.Windows.Forms.TabPage tabPageConsole;
        /// <summary>
        /// Output pane for console commands and for upload and download progress.
        /// </summary>
        private FentaRen.Terminal terminal1;
        private System.Windows.Forms.Button buttonSaveFileBrowse;
        private System.Windows.Forms.Button buttonDownFile;
        private System.Windows.Forms.TextBox textBoxSaveFile;
        /// <summary>
        /// Read-only, so it is filled only from the browse dialog; an empty value means no file has
        /// been chosen, which buttonSendFile_Click rejects.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSendFilePath;
        private System.Windows.Forms.Button buttonSendFileBrowse;
        private System.Windows.Forms.Button buttonSendFile;
		private System.Windows.Forms.TabPage tabPageRecord;
		private RecordPannel recordPannel;
        private System.Windows.Forms.TabPage tabPageKey;
        private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonProgrammerExec;
		private System.Windows.Forms.Button buttonProgramBrowse;
		/// <summary>
		/// Read-only; filled only from the browse dialog, which filters for .gdpro files, and
		/// passed as-is to IAPProgrammingExec.Exec.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxProgramPath;
		#endregion
		#region 设置
		private System.Windows.Forms.TabPage tabPagePD;
		#endregion

        #region 监控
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
        /// <summary>
        /// Page index 0 is tabPageMainControl, the page the console password check falls back to.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlSurface;
        private ControlUtility_T108.UserControls.InterfaceControlPannel interfaceControlPanel;
        private ControlUtility_T108.Controls.MainTilePanel mainTilePanel;
        private ControlUtility_T108.Controls.UseTimeLimited useTimeLimited;
        private ControlUtility_T108.Controls.OutputPinLevelSetPanel outputPinLevelSetPanel;
        private ControlUtility_T108.Controls.SerialBaudRateSettingsPanel serialBaudRateSettingsPanel;
        private System.Windows.Forms.Label labelRemainTime;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.DataGridView dataGridViewApplyRecord;
		/// <summary>
		/// Shows the 1-based position that FrenshDataGridViewApplyRecord assigns, with 1 for the
		/// newest record.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private ControlUtility_T108.UserControls.FianlDriverMonitorPanelTab fianlDriverMonitorPanelTab;
        private ControlUtility_T108.Controls.RedBrightness redBrightness1;
        #endregion
        #endregion

    }
}
