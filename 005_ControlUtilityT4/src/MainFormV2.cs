/*
 * Polls a laser device and shows its state in the main window. A background thread starts when the
 * form loads. On each pass it first probes the product model to see whether the device is present.
 * On a newly established connection it reads the identity strings and initialises the child
 * panels. It then reads the alarm, photodiode, FPGA, temperature and storage-card registers into
 * the shared runningStatus struct and nearby fields, and posts freshenMainControl to the UI
 * thread, which turns those fields into label texts, colours and alarm lamps. The buttons send
 * text commands through commandSystem for alarm reset, restart and photodiode unlock, while
 * firmware upload stops the polling thread, runs the programmer over the same link and starts a
 * fresh thread. The worker writes and the UI thread reads the same fields without any locking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using System.Threading;
using IAP;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using CommunicationLibrary.CommandSystem;
using System.Drawing;
using FentaRen;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;

namespace ControlUtility_T4
{
    public partial class MainFormV2 : AlbeLioMainForm
    {
        //事件
        public event EventHandler ReconnetRequst;

        //变量
        RunningStatus runningStatus;
        TabPage tabPageSettings;

        //扩展内存卡状态
        ushort sdStatus;

        /// <summary>
        /// 通信接口指针，通过这个接口进行设备数据通信
        /// </summary>
        private ICommProtocol commProtocolInterface;
        /// <summary>
        /// Text-command channel used for parameter reads such as ".pm" or ".sn" and for reset,
        /// restart and lock-count commands; commProtocolInterface is used instead for raw register
        /// reads at numeric addresses.
        /// </summary>
        private CommandSystem commandSystem;
        /// <summary>
        /// Set true by the polling thread only after the identity strings have been read and panel
        /// initialisation has been posted; set false whenever the ".pm" probe fails or a new
        /// polling thread starts, which forces that full read again on the next successful probe.
        /// </summary>
        private bool connectStatus;

        /// <summary>
        /// Loop condition of readLaserStatus, which sets it true on entry;
        /// buttonProgrammerExec_Click clears it so the loop finishes its current pass and the
        /// thread can be joined.
        /// </summary>
        private bool readThreadLoopFlag;
        /// <summary>
        /// Replaced by a new Thread after each firmware upload, because a Thread that has finished
        /// cannot be started again.
        /// </summary>
        private Thread readThread;

        //检查用户组是否允许有修改的权限
        private bool havePrivileges;

        //添加尺寸调整功能的窗体类
        private AutoFormSize autoFormSize;

        //命令参数信息
        private Dictionary<String, ParameterInfo> parameterDict;

        //通信错误计数
        private int commErrNum;

        /// <summary>
        /// Read from register 0x1b08 only for firmware versions accepted by readSdStatus; any
        /// nonzero value appends a power-calibration notice to labelWarn.
        /// </summary>
        private byte powerLossStatus;
        /// <summary>
        /// Read from register 0x1b00 under the same version check; when nonzero and no alarm is
        /// set, the run mode label shows the power-calibration text instead of the emission states.
        /// </summary>
        private byte inPowerAdjust;

        /// <summary>
        /// readSdStatus indexes entries 2 and 3 of mcuSoftwareVersion, and ParseSoftwareRev writes
        /// four entries into each array it is given.
        /// </summary>
        private int[] mcuSoftwareVersion;   //定义为4个字节，依次是主版本，子版本，修订版本，构建版本
        private int[] fpgaSoftwareVersion; //定义为3个字节，依次是主版本，子版本，修订版本

        //当前激光器型号和设备序列号
        private String productModel;
        /// <summary>
        /// sn, pn and softwareRev hold "-" while the device is offline and "" when their own read
        /// fails after a successful probe; freshenMainControl copies them to labels only while
        /// connected.
        /// </summary>
        private String sn;
        private String pn;
        private String softwareRev;

        //机器时间
        private byte[] machineTime;

        /// <summary>
        /// Set by buttonConnect_Click before it closes the form, so MainForm_FormClosed skips
        /// Environment.Exit and the process survives for the reconnect handler.
        /// </summary>
        private bool reconnectFlag;     //标志位：是否请求重连

        //定义
        private struct RunningStatus
        {
            /// <summary>
            /// 64-bit alarm word read from register 0x0500; zero means no alarm, otherwise
            /// freshenMainControl tests it against AlarmMask values in a fixed priority order.
            /// </summary>
            public ulong AlarmFlag;

            /// <summary>
            /// Raw big-endian 16-bit values from the six-word block at 0x02ff, shown unscaled; all
            /// six are zeroed when that read fails.
            /// </summary>
            public ushort Pd1Volt;
            public ushort Pd2Volt;
            public ushort Pd3Volt;
            public ushort Pd4Volt;
            public ushort PowPdVolt;
            public ushort LaserPdPower;

            public FinalDriverStatus FinalDriverStatus1;
            public FinalDriverStatus FinalDriverStatus2;

            /// <summary>
            /// Filled by readFpgaStatus from a 19-byte block; LaserEmitting, RunPower and
            /// MiscStatus also feed the status panel and the guards on the reset and restart
            /// buttons.
            /// </summary>
            public FpagStatus FpgaStatus;

            /// <summary>
            /// Ten alarm flags and ten temperatures in steps of 0.1, filled by readTempStatus.
            /// </summary>
            public TempStatus TempStatus;

            public PreAmpDriverStatus PreAmpDriverStatus;
        };

        // Built by ConnectForm for every "4." firmware but 4.4.0, with the version string the search read.
        public MainFormV2(ICommProtocol iProt, String rev)
        {
            InitializeComponent();
            commProtocolInterface = iProt;
            mcuSoftwareVersion = new int[4];
            fpgaSoftwareVersion = new int[4];
            ParseSoftwareRev(rev, mcuSoftwareVersion, fpgaSoftwareVersion);
            paraInfoDcitInit();
            commandSystem = new CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };
            machineTime = new byte[6];
            alarmRecordPanel.ReadBytesDelegate = iProt.Read;
            alarmRecordPanel.WriteBytesDelegate = iProt.Write;
            alarmRecordPanel.CommInterface = iProt;
            useTimeLimited.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimited.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimited.ReadByteArrayDelegate = iProt.Read;
            useTimeLimited.WriteByteArrayDelegate = iProt.Write;
            interfaceControlPannel.CommInterface = iProt;
            innerControlSettingPannel.CommandSystem = commandSystem;
            fianlDriverMonitorPanelTab.CommInterface = iProt;
            foreach (AlbeLioUserControl panel in new AlbeLioUserControl[] { basePowerSetPanel, laserPowerAdjustPanel, powerMapSettingPanel })
            {
                panel.CommInterface = iProt;
                panel.CommandSystem = commandSystem;
                panel.ModelVersion = mcuSoftwareVersion[0];
                panel.PcbVersion = mcuSoftwareVersion[1];
                panel.MainSoftwareVersion = mcuSoftwareVersion[2];
                panel.SubSoftwareVersion = mcuSoftwareVersion[3];
            }
            tabPageSettings = SettingsTab.Add(tabControlSurface, iProt, commandSystem, true);
        }

        //函数
        private void readTempStatus()
        {
            // One 16-bit status word followed by ten 16-bit temperatures, 22 bytes in all, read
            // from 0x09FF.
            byte[] data = new byte[2 * 11];
            var s = commProtocolInterface.Read((UInt16)ControlCommCode.TempAlarmFlag, data, 2 * 11);
            if (s == CommProtocolErrorCode.NoError)
            {
                //读取数据转构造体 【状态值】
                ushort StatusData = (ushort)(((data[0] << 8) & 0xFF00) + data[1]);
                // Bit n of the big-endian status word (bit 0 least significant) sets the alarm
                // flag of sensor n+1, so 0x0005 flags sensors 1 and 3; bits 10 to 15 are not used.
                runningStatus.TempStatus.Temp1AlarmFlag = !(((StatusData >> 0) & 0x0001) == 0);
                runningStatus.TempStatus.Temp2AlarmFlag = !(((StatusData >> 1) & 0x0001) == 0);
                runningStatus.TempStatus.Temp3AlarmFlag = !(((StatusData >> 2) & 0x0001) == 0);
                runningStatus.TempStatus.Temp4AlarmFlag = !(((StatusData >> 3) & 0x0001) == 0);
                runningStatus.TempStatus.Temp5AlarmFlag = !(((StatusData >> 4) & 0x0001) == 0);
                runningStatus.TempStatus.Temp6AlarmFlag = !(((StatusData >> 5) & 0x0001) == 0);
                runningStatus.TempStatus.Temp7AlarmFlag = !(((StatusData >> 6) & 0x0001) == 0);
                runningStatus.TempStatus.Temp8AlarmFlag = !(((StatusData >> 7) & 0x0001) == 0);
                runningStatus.TempStatus.Temp9AlarmFlag = !(((StatusData >> 8) & 0x0001) == 0);
                runningStatus.TempStatus.Temp10AlarmFlag = !(((StatusData >> 9) & 0x0001) == 0);
                float TempValue = 0;
                // Each temperature is a signed big-endian 16-bit value in tenths; the cast to
                // short keeps negatives, so 0x01,0x2C gives 300 and then 30.0, while 0xFF,0x38
                // gives -200 and then -20.0.
                TempValue = (short)(((data[2] << 8) & 0xFF00) + data[3]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp1Value = TempValue;

                TempValue = (short)(((data[4] << 8) & 0xFF00) + data[5]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp2Value = TempValue;

                TempValue = (short)(((data[6] << 8) & 0xFF00) + data[7]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp3Value = TempValue;

                TempValue = (short)(((data[8] << 8) & 0xFF00) + data[9]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp4Value = TempValue;

                TempValue = (short)(((data[10] << 8) & 0xFF00) + data[11]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp5Value = TempValue;

                TempValue = (short)(((data[12] << 8) & 0xFF00) + data[13]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp6Value = TempValue;

                TempValue = (short)(((data[14] << 8) & 0xFF00) + data[15]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp7Value = TempValue;

                TempValue = (short)(((data[16] << 8) & 0xFF00) + data[17]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp8Value = TempValue;

                TempValue = (short)(((data[18] << 8) & 0xFF00) + data[19]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp9Value = TempValue;

                TempValue = (short)(((data[20] << 8) & 0xFF00) + data[21]);
                TempValue *= 0.1f;
                runningStatus.TempStatus.Temp10Value = TempValue;
            }
            else
            {
                // On failure TempStatus keeps its previous values, unlike the PD and FPGA reads,
                // which zero theirs.
                commErrNum++;
            }
        }

        //报警标志
        private void readAlarmFlag()
        {
            // The 64-bit value is read straight into the nested struct field through out; this
            // compiles only because runningStatus is a field, and turning it into a property would
            // break this and every in-place assignment below.
            if(commProtocolInterface.Read((UInt16)ControlCommCode.AlarmFlag, out runningStatus.AlarmFlag) != CommProtocolErrorCode.NoError)
            {
                commErrNum++;
            }
        }
        private void readPdStatus()
        {
            // Six big-endian 16-bit words: PD1 to PD4, the power PD voltage and the PD laser
            // power, in that order.
            byte[] data = new byte[6 * 2];
            var s = commProtocolInterface.Read((UInt16)ControlCommCode.Pd1Volt, data, 6 * 2);
            if (s == CommProtocolErrorCode.NoError)
            {
                // High byte first, so 0x0B,0xB8 gives 3000.
                runningStatus.Pd1Volt = (UInt16)(((data[0] << 8) & 0xFF00) + data[1]);
                runningStatus.Pd2Volt = (UInt16)(((data[2] << 8) & 0xFF00) + data[3]);
                runningStatus.Pd3Volt = (UInt16)(((data[4] << 8) & 0xFF00) + data[5]);
                runningStatus.Pd4Volt = (UInt16)(((data[6] << 8) & 0xFF00) + data[7]);
                runningStatus.PowPdVolt = (UInt16)(((data[8] << 8) & 0xFF00) + data[9]);
                runningStatus.LaserPdPower = (UInt16)(((data[10] << 8) & 0xFF00) + data[11]);
            }
            else
            {
                // All six are zeroed so the display shows 0 rather than stale readings while the
                // link is failing.
                commErrNum++;

                runningStatus.Pd1Volt = 0;
                runningStatus.Pd2Volt = 0;
                runningStatus.Pd3Volt = 0;
                runningStatus.Pd4Volt = 0;
                runningStatus.PowPdVolt = 0;
                runningStatus.LaserPdPower = 0;

            }
        }
        private void readSdStatus()
        {
            // Storage-card status is one big-endian word; freshenMainControl shows no warning for
            // 0, specific card faults for 1 and 2, and the full-log text for any other value.
            byte[] data = new byte[2];
            var s = commProtocolInterface.Read((UInt16)ControlCommCode.SdStatus, data, 2);
            if (s != CommProtocolErrorCode.NoError)
            {
                // Unlike the other read helpers, this returns without counting an error and leaves
                // sdStatus, powerLossStatus and inPowerAdjust at their last values.
                return;
            }
            sdStatus = data[1];
            sdStatus += (ushort)(data[0] << 8);
            // The two power registers are read only when the revision entry (index 2) is 1 with a
            // build above 18, or the revision is above 1; so 1.19 and 2.0 pass, while 1.18 and
            // 0.40 do not.
            if ((mcuSoftwareVersion[2] == 1 && mcuSoftwareVersion[3] > 18) || mcuSoftwareVersion[2] > 1)
            {
                s = commProtocolInterface.Read(0x1b08, out powerLossStatus);
                if (s != CommProtocolErrorCode.NoError)
                {
                    // If the power-loss read fails, inPowerAdjust is not read and keeps its
                    // previous value.
                    return;
                }
                s = commProtocolInterface.Read(0x1b00, out inPowerAdjust);
            }
        }
        private void readFpgaStatus()
        {
            // Only 19 bytes are requested into the 20-byte buffer; indices 0 to 18 are decoded
            // below.
            byte[] data = new byte[20];
            var s = commProtocolInterface.Read((UInt16)ControlCommCode.FpgaAlarmFlag, data, 19);
            if (s == CommProtocolErrorCode.NoError)
            {
                runningStatus.FpgaStatus.Alarm = (UInt16)(((data[0] << 8) & 0xFF00) + data[1]);
                runningStatus.FpgaStatus.Db25Status = (UInt16)(((data[2] << 8) & 0xFF00) + data[3]);
                runningStatus.FpgaStatus.PreAmpDac = (UInt16)(((data[4] << 8) & 0xFF00) + data[5]);
                runningStatus.FpgaStatus.FinalAmpDac = (UInt16)(((data[6] << 8) & 0xFF00) + data[7]);

                // Single-byte fields are taken as they are; masking a byte with 0xFF does not
                // change it.
                runningStatus.FpgaStatus.LaserEmitting = (byte)(data[8] & 0xFF);

                runningStatus.FpgaStatus.ExPower = (byte)(data[9] & 0xFF);
                runningStatus.FpgaStatus.ExFreq = (UInt16)(((data[10] << 8) & 0xFF00) + data[11]);
                runningStatus.FpgaStatus.ExDutyCycle = (byte)(data[12] & 0xFF);

                // Run power arrives in tenths, so 0x03,0xE8 is 1000 and becomes 100.0.
                runningStatus.FpgaStatus.RunPower = (((data[13] << 8) & 0xFF00) + data[14]) / 10.0f;
                runningStatus.FpgaStatus.RunFreq = (UInt16)(((data[15] << 8) & 0xFF00) + data[16]);
                runningStatus.FpgaStatus.RunDutyCycle = (byte)(data[17] & 0xFF);

                runningStatus.FpgaStatus.MiscStatus = (byte)(data[18] & 0xFF);
            }
            else
            {
                // Zeroing on failure also makes LaserEmitting 0, so the reset and restart buttons
                // stop refusing until a good read returns.
                commErrNum++;

                runningStatus.FpgaStatus.Alarm = 0;
                runningStatus.FpgaStatus.Db25Status = 0;
                runningStatus.FpgaStatus.PreAmpDac = 0;
                runningStatus.FpgaStatus.FinalAmpDac = 0;

                runningStatus.FpgaStatus.LaserEmitting = 0;

                runningStatus.FpgaStatus.ExPower = 0;
                runningStatus.FpgaStatus.ExFreq = 0;
                runningStatus.FpgaStatus.ExDutyCycle = 0;
                runningStatus.FpgaStatus.RunPower = 0;
                runningStatus.FpgaStatus.RunFreq = 0;
                runningStatus.FpgaStatus.RunDutyCycle = 0;

                runningStatus.FpgaStatus.MiscStatus = 0;
            }
        }
        //版本解析函数
        public static bool ParseSoftwareRev(String softwareRev, int[] mcuSoftwareRevCodes, int[] fpgaSoftwareRevCodes)
        {
            String[] strParts = softwareRev.Split('_');
            if (strParts.Length != 2)
            {
                return false;
            }
            // The first part needs at least four integers separated by '.'; fields after the
            // fourth are not read.
            String[] mcuSoftwareRevStrings = strParts[0].Split('.');
            if (mcuSoftwareRevStrings.Length < 4)
            {
                return false;
            }
            // Each TryParse writes straight into the caller's array, so a false return can leave
            // earlier slots overwritten and the failing slot set to 0. Both arrays need at least
            // four elements or indexing throws.
            if (!int.TryParse(mcuSoftwareRevStrings[0], out mcuSoftwareRevCodes[0]))
            {
                return false;
            }
            if (!int.TryParse(mcuSoftwareRevStrings[1], out mcuSoftwareRevCodes[1]))
            {
                return false;
            }
            if (!int.TryParse(mcuSoftwareRevStrings[2], out mcuSoftwareRevCodes[2]))
            {
                return false;
            }
            if (!int.TryParse(mcuSoftwareRevStrings[3], out mcuSoftwareRevCodes[3]))
            {
                return false;
            }

            String[] fpgaSoftwareRevStrings = strParts[1].Split('.');
            if (fpgaSoftwareRevStrings.Length == 4)
            {
                if (!int.TryParse(fpgaSoftwareRevStrings[0], out fpgaSoftwareRevCodes[0]))
                {
                    return false;
                }
                if (!int.TryParse(fpgaSoftwareRevStrings[1], out fpgaSoftwareRevCodes[1]))
                {
                    return false;
                }
                if (!int.TryParse(fpgaSoftwareRevStrings[2], out fpgaSoftwareRevCodes[2]))
                {
                    return false;
                }
                if (!int.TryParse(fpgaSoftwareRevStrings[3], out fpgaSoftwareRevCodes[3]))
                {
                    return false;
                }
            }
            // Reached only when none of the parses above failed.
            return true;
        }
        // XML参数信息字典初始化
        private void paraInfoDcitInit()
        {
            List<String> allParaNames = new List<string>();

            //打开XML文件
            XmlSerializer serializer = new XmlSerializer(typeof(List<ParameterInfo>));
            // A new dictionary is built on each call, replacing rather than merging any earlier
            // contents.
            parameterDict = new Dictionary<string, ParameterInfo>();
            // The XML list is embedded in the assembly under this manifest name;
            // GetManifestResourceStream returns null if no resource has that name.
            using Stream fileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T4.ParameterInfoXml.ParaInfo.xml");
            List<ParameterInfo> parameterList = (List<ParameterInfo>)serializer.Deserialize(fileStream);
            foreach (ParameterInfo parameterInfo in parameterList)
            {
                // Dictionary.Add throws ArgumentException when two entries share a Name, so names
                // in the XML must be unique.
                parameterDict.Add(parameterInfo.Name, parameterInfo);
                allParaNames.Add(parameterInfo.Name);
            }
        }
        //字节转换为字符
        private string byteArrayToString(byte[] byteArray)
        {
            // Each byte becomes the char with the same code and no text decoding: 0x41 becomes
            // 'A', bytes above 0x7F map to the matching Latin-1 code points, and zero bytes stay
            // in the string as '\0'.
            List<char> charList = new List<char>();
            foreach (byte item in byteArray)
            {
                charList.Add((char)item);
            }
            return new string(charList.ToArray());
        }

        /// <summary>
        /// Must run on the UI thread; readLaserStatus reaches it only through BeginInvoke, and it
        /// reads whatever the polling thread last wrote.
        /// </summary>
        private void freshenMainControl()
        {
            if (!connectStatus)
            {
                // 设备处于断开连接状态
                // 显示运行模式
                labelRunMode.ForeColor = Color.Black;
                // When disconnected, only the run mode and the status panel are reset; all other
                // labels keep their last values.
                labelRunMode.Text = "断开连接";

                // 失能出光状态显示控件
                laserStatusDisplayPannel.InputStaus(0, 0, 0, false, false, false);
            }
            else
            {
                //序列号等
                labelPn.Text = pn;
                labelSn.Text = sn;

                labelProductModel.Text = productModel;

                labelSoftwareRev.Text = softwareRev;

                // 显示运行模式
                if (runningStatus.AlarmFlag != 0)
                {
                    // The first matching mask in this chain wins, so its order is the display
                    // priority: with both the emergency and PD1 bits set, only the emergency text
                    // appears. Bits that match no mask fall through to the unknown-alarm text.
                    if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.EMERGENCY_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "急停报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.CONTROL_BOARD_INIT_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "控制板初始化失败";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.DRIVER_BOARD_INIT_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "驱动板初始化失败";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.SBC_CPUID_ILLEGAL_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "CPUID非法";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.LIMIT_TIME_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "限时锁机";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.CLOCK_SYS_FAIL_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "时钟系统故障";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.SBC_PD_ERROR_LOCK_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD报警锁机";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEMP_ERROR_TIMEOUT_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "温度异常报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.DRIVER_COMM_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "驱动板通信异常";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PRE_AMP_OVER_CURRENT_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "前级过流报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.FINAL_AMP_OVER_VOLTAGE_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "后级过压报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.FINAL_AMP_UNDER_VOLTAGE_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "后级低压报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.FINAL_AMP_OVER_CURRENT_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "后级过流报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.FINAL_AMP_CURRENT_OUT_OF_REGULATION_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "后级电流异常报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.CLOCK_SYS_FAIL_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "时钟系统故障"; 
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEMP_SYS_COMM_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "温控炉通信报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEMP_SYS_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "温控炉报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEC_COMM_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "TEC通信报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEC_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "TEC报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD1_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD1报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD2_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD2报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD3_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD3报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD4_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD4报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.OUT_PRE_VOL_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "前级电压报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.WATER_FLOW_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "水流量低报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.QBH_TEMP_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "QBH报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD1_SELF_CHECK_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD1自检报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD2_SELF_CHECK_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD2自检报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD3_SELF_CHECK_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD3自检报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.PD4_SELF_CHECK_ERROR_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "PD4自检报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.OUTSIDE1_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "互锁1报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.OUTSIDE2_ALARM_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "互锁2报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.TEMP_TIMEOUT_MASK) != 0)
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "分模块通信报警";
                    }
                    else if ((runningStatus.AlarmFlag & (UInt64)AlarmMask.STARTING_WARM_MASK) != 0)
                    {
                        // Warm-up is the only alarm branch shown in orange, and only when no
                        // higher-priority bit is set.
                        labelRunMode.ForeColor = Color.Orange;
                        labelRunMode.Text = "正在暖机";
                    }
                    //暂时存在其他的报警标志不能解析的情况
                    else
                    {
                        labelRunMode.ForeColor = Color.Red;
                        labelRunMode.Text = "未知报警";
                    }
                }
                else
                {
                    // With no alarm, the in-adjust flag takes precedence over the emission states;
                    // its branch sets no colour, so the previous colour stays.
                    if (inPowerAdjust == 0)
                    {
                        // LaserEmitting is checked first for exact equality with Emitting, then
                        // for the Ready bit, then for either the communication or the external
                        // ready bit; a byte matching none of these shows the plain connected
                        // state.
                        if (runningStatus.FpgaStatus.LaserEmitting == (byte)LaserEmittingStatus.Emitting)
                        {
                            labelRunMode.ForeColor = Color.Green;
                            labelRunMode.Text = "正在出光";
                        }
                        else if ((runningStatus.FpgaStatus.LaserEmitting &
                            (byte)LaserEmittingBit.Ready) != 0)
                        {
                            labelRunMode.ForeColor = Color.Green;
                            labelRunMode.Text = "激光准备中";

                        }
                        else if ((runningStatus.FpgaStatus.LaserEmitting &
                          (byte)(LaserEmittingBit.ReadyByComm | LaserEmittingBit.ReadyByExtern)) != 0)
                        {
                            //初始化成功
                            labelRunMode.ForeColor = Color.Green;
                            labelRunMode.Text = "激光已就绪";
                        }
                        else
                        {
                            labelRunMode.ForeColor = Color.Black;
                            labelRunMode.Text = "已连接";
                        }
                    }
                    else
                    {
                        labelRunMode.Text = "正在功率校准";
                    }
                }

                //扩展内存卡状态
                switch (sdStatus)
                {
                    // Every case sets labelWarn.Text, so each refresh starts from the card status
                    // and the power-loss text appended below never piles up across refreshes.
                    case 0:
                        labelWarn.Visible = false;
                        labelWarn.Text = "";
                        break;
                    case 0x0001:
                        labelWarn.Visible = true;
                        labelWarn.Text = "未检测到SD卡";
                        break;
                    case 0x0002:
                        labelWarn.Visible = true;
                        labelWarn.Text = "SD卡文件系统错误";
                        break;
                    default:
                        labelWarn.Visible = true;
                        labelWarn.Text = "报警已存满";
                        break;
                }

                // With sdStatus 1 and powerLossStatus nonzero, the text becomes the card warning,
                // " / ", then the calibration notice; with sdStatus 0 only the notice appears,
                // without a separator.
                if (powerLossStatus != 0)
                {
                    labelWarn.Visible = true;
                    if (labelWarn.Text != "")
                    {
                        labelWarn.Text += " / ";
                    }
                    labelWarn.Text += "需进行功率校准";
                }

                // 外控信号
                labelExPower.Text = String.Format("{0}", runningStatus.FpgaStatus.ExPower);
                labelExFreq.Text = String.Format("{0}", runningStatus.FpgaStatus.ExFreq);
                labelExDutyCycle.Text = String.Format("{0}", runningStatus.FpgaStatus.ExDutyCycle);

                //温度状态
                labelTemp1.Text = String.Format("{0}", runningStatus.TempStatus.Temp1Value);
                labelTemp2.Text = String.Format("{0}", runningStatus.TempStatus.Temp2Value);
                labelTemp3.Text = String.Format("{0}", runningStatus.TempStatus.Temp3Value);
                labelTemp4.Text = String.Format("{0}", runningStatus.TempStatus.Temp4Value);
                labelTemp5.Text = String.Format("{0}", runningStatus.TempStatus.Temp5Value);
                labelTemp6.Text = String.Format("{0}", runningStatus.TempStatus.Temp6Value);
                labelTemp7.Text = String.Format("{0}", runningStatus.TempStatus.Temp7Value);
                labelTemp8.Text = String.Format("{0}", runningStatus.TempStatus.Temp8Value);
                labelTemp9.Text = String.Format("{0}", runningStatus.TempStatus.Temp9Value);
                labelTemp10.Text = String.Format("{0}", runningStatus.TempStatus.Temp10Value);

                alarmLampTemp1Alarm.AlarmStatus = runningStatus.TempStatus.Temp1AlarmFlag;
                alarmLampTemp2Alarm.AlarmStatus = runningStatus.TempStatus.Temp2AlarmFlag;
                alarmLampTemp3Alarm.AlarmStatus = runningStatus.TempStatus.Temp3AlarmFlag;
                alarmLampTemp4Alarm.AlarmStatus = runningStatus.TempStatus.Temp4AlarmFlag;
                alarmLampTemp5Alarm.AlarmStatus = runningStatus.TempStatus.Temp5AlarmFlag;
                alarmLampTemp5Alarm.AlarmStatus = runningStatus.TempStatus.Temp5AlarmFlag;
                alarmLampTemp6Alarm.AlarmStatus = runningStatus.TempStatus.Temp6AlarmFlag;
                alarmLampTemp7Alarm.AlarmStatus = runningStatus.TempStatus.Temp7AlarmFlag;
                alarmLampTemp8Alarm.AlarmStatus = runningStatus.TempStatus.Temp8AlarmFlag;
                alarmLampTemp9Alarm.AlarmStatus = runningStatus.TempStatus.Temp9AlarmFlag;
                alarmLampTemp10Alarm.AlarmStatus = runningStatus.TempStatus.Temp10AlarmFlag;

                //PD电压
                labelPd1Volt.Text = String.Format("{0}", runningStatus.Pd1Volt);
                labelPd2Volt.Text = String.Format("{0}", runningStatus.Pd2Volt);
                labelPd3Volt.Text = String.Format("{0}", runningStatus.Pd3Volt);
                labelPd4Volt.Text = String.Format("{0}", runningStatus.Pd4Volt);
                labelPwPdVolt.Text = String.Format("{0}", runningStatus.PowPdVolt);
                //PD激光功率
                labelPdLaserPower.Text = String.Format("{0}", runningStatus.LaserPdPower);

                //PD报警
                alarmLampPd1Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & 0x0101) != 0);
                // Each PD lamp lights if either of two FPGA alarm bits is set, bit n-1 or bit n+7
                // for PD n, so Alarm 0x0200 lights PD2 and 0x0008 lights PD4.
                alarmLampPd2Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & 0x0202) != 0);
                alarmLampPd3Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & 0x0404) != 0);
                alarmLampPd4Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & 0x0808) != 0);

                // 末级驱动状态
                fianlDriverMonitorPanelTab.Frensh();

                //机器时间
                textBoxMachineTime.Text = String.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                    machineTime[0], machineTime[1], machineTime[2], machineTime[3], machineTime[4], machineTime[5]);

                //更新限时界面的机器时间
                useTimeLimited.FrenshMachineTime(textBoxMachineTime.Text);

                //更新自适应窗口大小
                this.InitAutoFormSize();
            }
        }

        /// <summary>
        /// Runs on the background thread until readThreadLoopFlag is cleared. Each pass probes
        /// ".pm": on failure it marks the device offline, posts a disabled display and retries
        /// after 1 s; on success it polls roughly every 500 ms. Because connectStatus starts false,
        /// every new thread repeats the full identity read and panel initialisation.
        /// </summary>
        private void readLaserStatus()
        {
            readThreadLoopFlag = true;
            connectStatus = false;
            // Receives the second output of ReadParameter, which this loop never inspects.
            String unused2;
            while (readThreadLoopFlag)
            {
                // 先看设备是否在线，是否响应基本的产品型号查询命令
                if (!commandSystem.ReadParameter(".pm", out productModel, out unused2))
                {
                    // Setting connectStatus false here drives the disconnected display and also
                    // makes the next successful probe redo the identity read.
                    connectStatus = false;
                    productModel = "-";
                    pn = "-";
                    sn = "-";
                    softwareRev = "-";
                    BeginInvoke(new Action(() => {
                        innerControlSettingPannel.Disable();
                        freshenMainControl();
                    }));
                    // The sleep runs on the worker, so the form stays responsive while the device
                    // is absent; continue skips all register reads.
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // Runs once per connection: identity strings are read, child panels are
                // initialised on the UI thread, and only then is connectStatus set, so later
                // passes go straight to polling.
                if (!connectStatus)
                {
                    // 设备刚刚上线建立连接，读取所有配置信息
                    String strTmp;
                    // A failed read leaves the field empty rather than "-", so an online device
                    // with a missing value shows a blank label.
                    if (!commandSystem.ReadParameter(".sn", out strTmp, out unused2))
                    {
                        sn = "";
                    }
                    else
                    {
                        sn = strTmp;
                    }
                    //设备信号
                    if (!commandSystem.ReadParameter(".pn", out strTmp, out unused2))
                    {
                        pn = "";
                    }
                    else
                    {
                        pn = strTmp;
                    }
                    //型号信息
                    if (!commandSystem.ReadParameter(".pm", out strTmp, out unused2))
                    {
                        // The model is read again here, overwriting the value from the probe, and
                        // cleared if this second read fails.
                        productModel = "";
                    }
                    else
                    {
                        productModel = strTmp;
                    }
                    //软件标识
                    if (!commandSystem.ReadParameter(".softwarerev", out strTmp, out unused2))
                    {
                        softwareRev = "";
                    }
                    else
                    {
                        softwareRev = strTmp;
                    }

                    // BeginInvoke only queues the initialisation, so connectStatus becomes true
                    // before it runs. The freshenMainControl posted later in this pass runs after
                    // it, because both go through the same UI queue.
                    BeginInvoke(new Action(()=>
                    {
                        //更新限时界面
                        useTimeLimited.Init();
                        //更新设备交互信息
                        interfaceControlPannel.Init();
                        //使能内控配置界面
                        innerControlSettingPannel.Enable();
                        //更新内部控制设置界面
                        innerControlSettingPannel.Init();
                        //更新基础功率设置界面
                        basePowerSetPanel.ReadInitData();
                        basePowerSetPanel.FrenshInitUI();
                        //更新功率校准界面
                        laserPowerAdjustPanel.FrenshInitUI();
                        //更新功率映射表
                        powerMapSettingPanel.ReadInitData();
                        powerMapSettingPanel.FrenshUI();
                    }));
                    connectStatus = true;
                }
                // 读取机器时间
                if (commProtocolInterface.Read((UInt16)ControlCommCode.MachineTime, machineTime, 6) != CommProtocolErrorCode.NoError)
                {
                    // 读取失败的话，似乎也没办法处理
                    // 很有可能没有时钟芯片
                    machineTime[0] = 0;
                    // If the six time bytes cannot be read, fixed values are put in so the display
                    // still formats. freshenMainControl shows each byte as two digits, with the
                    // year byte after a literal "20", in year/month/day hour:minute:second order.
                    machineTime[1] = 1;
                    machineTime[2] = 1;
                    machineTime[3] = 1;
                    machineTime[4] = 0;
                    machineTime[5] = 0;
                }

                //报警标志
                readAlarmFlag();

                // 读取Pd电压不定时刷新实时数据
                readPdStatus();

                //Fpga状态
                readFpgaStatus();

                //温度
                readTempStatus();

                //SD卡状态
                readSdStatus();

                // 没必要一直执行刷新界面操作，只更新状态栏信息
                laserStatusDisplayPannel.InputStaus(
                    runningStatus.FpgaStatus.RunPower, runningStatus.FpgaStatus.RunFreq,
                    runningStatus.FpgaStatus.RunDutyCycle,
                    ((runningStatus.FpgaStatus.MiscStatus & (byte)MiscStatusMask.EX_POW_MODE_MASK)) != 0,
                   ((runningStatus.FpgaStatus.MiscStatus & (byte)MiscStatusMask.EX_POL_MODE_MASK)) != 0,
                    runningStatus.FpgaStatus.LaserEmitting == 1);
                SettingsTab.InputStatus(tabPageSettings, new[] { runningStatus.Pd1Volt, runningStatus.Pd2Volt, runningStatus.Pd3Volt, runningStatus.Pd4Volt },
                    runningStatus.AlarmFlag, runningStatus.PowPdVolt, runningStatus.LaserPdPower, runningStatus.TempStatus,
                    runningStatus.FinalDriverStatus1, runningStatus.PreAmpDriverStatus, runningStatus.FpgaStatus);
                // The status panel is fed directly from this thread on every pass, while the full
                // refresh is posted here; posting does not wait, so the loop carries on without
                // waiting for the redraw.
                BeginInvoke(new Action(() =>
                {
                    freshenMainControl();

                }));
                // Sets the polling period: about 500 ms plus the time all the reads above take.
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Polling starts only when the form loads, so every field the worker uses must be ready by
        /// then.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        /// <summary>
        /// Closing with reconnectFlag false ends the whole process through Environment.Exit, which
        /// also stops the polling thread; a reconnect close leaves the process running.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(reconnectFlag == false)
            {
                //重连时不杀进程，点击X才杀进程
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Order matters: the polling thread is stopped before the link is closed, and
        /// reconnectFlag is set before Close so FormClosed does not exit. ReconnetRequst is raised
        /// without a null check, so a handler must be attached first.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Abort raises ThreadAbortException in the worker wherever it is, including inside a
            // register read or a sleep; Join then waits for the thread to end.
            readThread.Abort();
            readThread.Join();
            reconnectFlag = true;

            commProtocolInterface.CommDevice.Close();
            ReconnetRequst(this, new EventArgs());
            this.Close();
        }

        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            // Only one .gdpro file can be picked, starting at the desktop; cancelling keeps the
            // previous path.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDialog.Multiselect = false;
            if(openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textBoxProgramPath.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Passed to the programmer as its RestartDelegate; it sends the same restart command as
        /// the restart button and ignores the result.
        /// </summary>
        private void Restart()
        {
            String unused;
            this.commandSystem.CommandExecute(".restart 238", out unused);
        }

        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the worker finish its current pass, including a sleep of up
            // to 1 s, and Join blocks the UI thread until then, so the programmer has the link to
            // itself.
            readThreadLoopFlag = false;
            readThread.Join();

            // The path is passed exactly as shown in the text box, empty if nothing was browsed;
            // the new polling thread starts only after Exec returns, and it re-reads identity
            // because it begins with connectStatus false.
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, this.commProtocolInterface.CommDevice, this, new RestartDelegate(Restart));

            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            // Any nonzero LaserEmitting blocks the reset, ready states included, not only the
            // Emitting state; a failed FPGA read zeroes this byte and lets the reset through.
            if(this.runningStatus.FpgaStatus.LaserEmitting != 0)
            {
                MessageBox.Show("出光状态下，不允许进行报警复位。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if(MessageBox.Show("确定进行报警复位?", "报警复位", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                String strTmp;
                // CommandExecute reports success as true; the reply text in strTmp is discarded
                // here.
                if (this.commandSystem.CommandExecute(".reset 1", out strTmp) == true)
                {
                    MessageBox.Show("已对设备进行报警复位。", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("设备复位失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void buttonDeviceRestart_Click(object sender, EventArgs e)
        {
            if (this.runningStatus.FpgaStatus.LaserEmitting != 0)
            {
                MessageBox.Show("出光状态下，不允许进行设备重启。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定重启设备?", "设备重启", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                String strTmp;
                // The confirmation is shown whatever CommandExecute returns.
                this.commandSystem.CommandExecute(".restart 238", out strTmp);
                MessageBox.Show("已触发设备重启。", "重启", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // The dialog is modal; only an OK result with the matching code goes on, a wrong code
            // shows an error, and Cancel does nothing.
            PasswordForm passwordForm = new PasswordForm();
            passwordForm.ShowDialog();
            if (passwordForm.DialogResult == DialogResult.OK)
            {
                if (passwordForm.Password == "20220225")
                {
                    String strTmp;
                    // The four PD lock counts are cleared in order, and the chain stops at the
                    // first failure to show the device reply. The reset is sent only after all
                    // four succeed, and success shows no message.
                    if (!this.commandSystem.CommandExecute(".pd1locknum 0", out strTmp))
                    {
                        MessageBox.Show("解锁失败：" + strTmp);
                    }
                    else if (!this.commandSystem.CommandExecute(".pd2locknum 0", out strTmp))
                    {
                        MessageBox.Show("解锁失败：" + strTmp);
                    }
                    else if (!this.commandSystem.CommandExecute(".pd3locknum 0", out strTmp))
                    {
                        MessageBox.Show("解锁失败：" + strTmp);
                    }
                    else if (!this.commandSystem.CommandExecute(".pd4locknum 0", out strTmp))
                    {
                        MessageBox.Show("解锁失败：" + strTmp);
                    }
                    //然后复位解锁
                    else if (!this.commandSystem.CommandExecute(".reset 1", out strTmp))
                    {
                        MessageBox.Show("解锁失败：" + strTmp);
                    }
                }
                else
                {
                    MessageBoxEx.Show(this, "密码错误，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buttonMore_Click(object sender, EventArgs e)
        {
            // A correct code only makes the PD laser power label visible, and nothing here hides
            // it again; a wrong code or Cancel gives no feedback.
            PasswordForm passwordForm = new PasswordForm();
            passwordForm.ShowDialog();
            if (passwordForm.DialogResult == DialogResult.OK && passwordForm.Password == "13579")
            {
                labelPdLaserPower.Visible = true;
            }
        }
    }
}
