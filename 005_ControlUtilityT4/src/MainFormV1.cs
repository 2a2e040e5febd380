/*
 * Polls a laser controller on a background thread and mirrors its state in a Windows Forms window.
 * The poll loop tests the link by reading the product model, runs one-time identity reads and
 * panel setup after each (re)connection, then runs a fixed series of raw protocol reads. Each read
 * decodes big-endian bytes into the shared runningStatus struct, sdStatus and machineTime. The
 * loop then queues freshenMainControl on the UI thread, which turns those fields into labels, lamp
 * states and one prioritised status line. Button handlers send text commands through
 * commandSystem, and two of them stop the poll thread first, to reconnect or to reprogram the
 * device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary.CommandSystem;
using IAP;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using UseTimeLimited = ControlUtility_T105_T106.Controls.UseTimeLimited;
using ControlUtility_T4.UserControls;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;

namespace ControlUtility_T4
{
    /// <summary>
    /// Two threads use this form's fields. The poll thread writes runningStatus, sdStatus,
    /// machineTime and the identity strings. The UI thread reads them in freshenMainControl and in
    /// the button guards, which check LaserEmitting. readThreadLoopFlag is the only value the UI
    /// thread writes to control the loop, and readLaserStatus sets it back to true each time it
    /// starts.
    /// </summary>
    public class MainFormV1 : AlbeLioMainForm
    {
        /// <summary>
        /// Raised by buttonConnect_Click just before the form closes itself, so the owner can build
        /// a new connection. It is invoked without a null check, so a handler must be attached
        /// before the connect button is used.
        /// </summary>
        public event EventHandler ReconnetRequst;

        /// <summary>
        /// 运行状态结构体
        /// </summary>
        private struct RunningStatus
        {
            /// <summary>
            /// 报警标志
            /// </summary>
            public UInt64 AlarmFlag;

            /// <summary>
            /// PD1采样电压
            /// </summary>
            public UInt16 Pd1Volt;

            /// <summary>
            /// PD2采样电压
            /// </summary>
            public UInt16 Pd2Volt;

            /// <summary>
            /// PD3采样电压
            /// </summary>
            public UInt16 Pd3Volt;

            /// <summary>
            /// PD4采样电压
            /// </summary>
            public UInt16 Pd4Volt;

            /// <summary>
            /// PW采样电压
            /// </summary>
            public UInt16 PowPdVolt;

            /// <summary>
            /// 输出光功率mW计算值
            /// </summary>
            public UInt16 LaserPdPower;

            /// <summary>
            /// 后级驱动器状态
            /// </summary>
            public FinalDriverStatus FinalDriverStatus;

            /// <summary>
            /// FPGA状态
            /// </summary>
            public FpagStatus FpgaStatus;

            /// <summary>
            /// 温度状态
            /// </summary>
            public TempStatus TempStatus;

            /// <summary>
            /// 前级驱动器状态
            /// </summary>
            public PreAmpDriverStatus PreAmpDriverStatus;
        }

        /// <summary>
        /// 运行状态
        /// </summary>
        private RunningStatus runningStatus;
        private TabPage tabPageSettings;

        /// <summary>
        /// SD卡状态
        /// </summary>
        private UInt16 sdStatus;

        /// <summary>
        /// 通讯协议接口
        /// </summary>
        private ICommProtocol commProtocolInterface;

        /// <summary>
        /// 命令系统接口
        /// </summary>
        private CommandSystem commandSystem;

        /// <summary>
        /// 重连标志
        /// </summary>
        private Boolean reconnectFlag;

        /// <summary>
        /// 连接状态
        /// </summary>
        private Boolean connectStatus;

        /// <summary>
        /// 读线程循环标志
        /// </summary>
        private Boolean readThreadLoopFlag;

        /// <summary>
        /// 读线程
        /// </summary>
        private Thread readThread;

        /// <summary>
        /// 是否有使用特权
        /// </summary>
        private Boolean havePrivileges;

        /// <summary>
        /// 窗口自适应
        /// </summary>
        private AutoFormSize autoFormSize;

        /// <summary>
        /// 参数信息字典
        /// </summary>
        private Dictionary<String, ParameterInfo> parameterDict;

        /// <summary>
        /// 通讯错误信号
        /// </summary>
        private Int32 commErrNum;

        /// <summary>
        /// 产品型号
        /// </summary>
        private String productModel;

        /// <summary>
        /// SN号
        /// </summary>
        private String sn;

        /// <summary>
        /// PN号
        /// </summary>
        private String pn;

        /// <summary>
        /// 软件版本
        /// </summary>
        private String softwareRev;

        /// <summary>
        /// 当前时间
        /// </summary>
        private Byte[] machineTime;

        /// <summary>
        /// Designer container released in Dispose; the shown code never adds components to it.
        /// </summary>
        private IContainer components = null;
        private Button buttonConnect;
        private Label labelRunMode;
        /// <summary>
        /// Takes the FPGA run power, frequency, duty cycle, two MiscStatus bits and the emission
        /// flag through InputStaus. It is called straight from the poll thread and, when the link
        /// is down, with all zeros and false.
        /// </summary>
        private LaserStatusDisplayPannel laserStatusDisplayPannel;
        /// <summary>
        /// Disabled from the poll loop whenever the product-model probe fails, then enabled and
        /// re-initialised on the UI thread after each new connection.
        /// </summary>
        private InnerControlSettingPannel innerControlSettingPannel;
        private Label labelProductModel;
        private Label labelAlarmReset;
        private Button buttonErrorReset;
        private GroupBox groupBox6;
        private Label label1;
        private Button buttonDeviceRestart;
        private TabPage tabPageAlarmRecord;
        private AlarmRecordPanel alarmRecordPanel;
        private TabPage tabPageRevInfo;
        /// <summary>
        /// Initialised once per connection, then given the formatted machine-time text on every
        /// refresh so it can compare usage time against its limit.
        /// </summary>
        private UseTimeLimited useTimeLimited;
        private Panel panel7;
        private GroupBox groupBox1;
        private Button buttonProgrammerExec;
        private Button buttonProgramBrowse;
        /// <summary>
        /// Read-only, so its path can only come from the browse dialog. buttonProgrammerExec_Click
        /// passes the text unchecked, including an empty string when nothing was chosen.
        /// </summary>
        private TextBox textBoxProgramPath;
        private TabPage tabPageMainControl;
        private Panel panel4;
        private GroupBox groupBox3;
        /// <summary>
        /// Shows the device clock as built in freshenMainControl. The same text is then handed to
        /// useTimeLimited, so its format is shared with that control.
        /// </summary>
        private TextBox textBoxMachineTime;
        private InterfaceControlPannel interfaceControlPannel;
        private Panel panel1;
        private GroupBox groupBox5;
        private Label labelSoftwareRev;
        private Label labelSn;
        private Label labelPn;
        private Label label22;
        private Label label10;
        private Label label2;
        private Panel panel3;
        private GroupBox groupBoxTemp;
        private AlarmLamp alarmLampTemp5Alarm;
        private Label label8;
        private AlarmLamp alarmLampTemp4Alarm;
        private AlarmLamp alarmLampTemp3Alarm;
        private AlarmLamp alarmLampTemp2Alarm;
        private AlarmLamp alarmLampTemp1Alarm;
        private Label label100;
        private Label label103;
        private Label label101;
        private Label label102;
        private TabControl tabControlSurface;
        private Panel panel6;
        private GroupBox groupBox7;
        private Label label17;
        private Label label19;
        private Label label20;
        private Panel panel5;
        private GroupBox groupBox4;
        private AlarmLamp alarmLampPreCurrent1;
        private Label label12;
        private Panel panel2;
        private GroupBox groupBox2;
        private Label label9;
        private Label label7;
        private AlarmLamp alarmLampPd4Alarm;
        private Label label6;
        private AlarmLamp alarmLampPd3Alarm;
        private Label label5;
        private AlarmLamp alarmLampPd2Alarm;
        private Label label4;
        private AlarmLamp alarmLampPd1Alarm;
        private Label label3;
        private Label labelExDutyCycle;
        private Label labelExFreq;
        private Label labelExPower;
        private Label labelFinalCurrent6;
        private AlarmLamp alarmLampFinalCurrent6;
        private Label label37;
        private Label labelFinalCurrent5;
        private AlarmLamp alarmLampFinalCurrent5;
        private Label label35;
        private Label labelFinalCurrent3;
        private AlarmLamp alarmLampFinalCurrent3;
        private Label label33;
        private Label labelFinalCurrent2;
        private AlarmLamp alarmLampFinalCurrent2;
        private Label labelFinalCurrent4;
        private Label label30;
        private AlarmLamp alarmLampFinalCurrent4;
        private Label label29;
        private Label labelFinalCurrent1;
        private AlarmLamp alarmLampFinalCurrent1;
        private Label label27;
        private Label labelFinalVolt2;
        private AlarmLamp alarmLampFinalVolt2;
        private Label label25;
        private Label labelFinalVolt1;
        private AlarmLamp alarmLampFinalVolt1;
        private Label label23;
        private AlarmLamp alarmLampPreVolt1;
        private Label label15;
        private Label labelPreCurrent2;
        private AlarmLamp alarmLampPreCurrent2;
        private Label label13;
        private Label labelPreCurrent1;
        private Label labelPdLaserPower;
        private Label labelPwPdVolt;
        private Label labelPd4Volt;
        private Label labelPd3Volt;
        private Label labelPd2Volt;
        private Label labelPd1Volt;
        private Label labelTemp5;
        private Label labelTemp4;
        private Label labelTemp3;
        private Label labelTemp2;
        private Label labelTemp1;
        private Label labelTemp10;
        private Label labelTemp9;
        private Label labelTemp8;
        private Label labelTemp7;
        private Label labelTemp6;
        private AlarmLamp alarmLampTemp10Alarm;
        private Label label24;
        private AlarmLamp alarmLampTemp9Alarm;
        private AlarmLamp alarmLampTemp8Alarm;
        private AlarmLamp alarmLampTemp7Alarm;
        private AlarmLamp alarmLampTemp6Alarm;
        private Label label26;
        private Label label28;
        private Label label31;
        private Label label32;
        /// <summary>
        /// Visible only while sdStatus is non-zero; freshenMainControl sets both its text and
        /// visibility on every connected refresh.
        /// </summary>
        private Label labelWarn;
        private GroupBox groupBox8;
        private Button buttonUnlock;
        private Label label11;
        private TempFurnaceUserSettingPannel tempFurnaceUserSettingPannel;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem FrenshToolStripMenuItem;

        /// <summary>
        /// Built by ConnectForm for firmware "4.4.0" with a connected protocol: loads the parameter
        /// table, builds the command system and hands the link to every panel.
        /// </summary>
        public MainFormV1(ICommProtocol iProt)
        {
            InitializeComponent();
            commProtocolInterface = iProt;
            paraInfoDcitInit();
            commandSystem = new CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };
            machineTime = new Byte[6];
            alarmRecordPanel.ReadBytesDelegate = iProt.Read;
            alarmRecordPanel.WriteBytesDelegate = iProt.Write;
            alarmRecordPanel.CommInterface = iProt;
            useTimeLimited.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimited.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimited.ReadByteArrayDelegate = iProt.Read;
            useTimeLimited.WriteByteArrayDelegate = iProt.Write;
            interfaceControlPannel.CommInterface = iProt;
            innerControlSettingPannel.CommandSystem = commandSystem;
            tempFurnaceUserSettingPannel.CommInterface = iProt;
            tabPageSettings = SettingsTab.Add(tabControlSurface, iProt, commandSystem, false);
        }

        /// <summary>
        /// 读取FinalDriver状态
        /// </summary>
        private void readFinalDriverStatus()
        {
            // Reads 20 bytes. The first 4 form a big-endian status word of alarm bits, and the
            // next 16 form eight big-endian UInt16 values: two supply voltages and six channel
            // currents, each in tenths. A failed read counts a comm error and clears every field,
            // so the lamps go dark and the labels show 0.
            Byte[] outputBytes = new Byte[20];
            CommProtocolErrorCode result;
            UInt32 value;

            // The final argument is the requested byte count; it must not exceed the 20-byte
            // buffer, and it fixes the offsets decoded below.
            result = commProtocolInterface.Read((UInt16)ControlCommCode.FinalDriverStatus, outputBytes, 20);

            if (result == CommProtocolErrorCode.NoError)
            {
                // Byte 0 is the most significant. For example, bytes 00 20 00 41 give 0x00200041,
                // which sets InitFault (bit 0), Power1VoltOver (bit 6) and Cst6CurrentAbnormal
                // (bit 21).
                value = (UInt32)outputBytes[3];
                value += (UInt32)outputBytes[2] << 8;
                value += (UInt32)outputBytes[1] << 16;
                value += (UInt32)outputBytes[0] << 24;
                // Only bits 0 and 6 to 21 are mapped. Bits 1 to 5 and 22 to 31 are read but never
                // shown.
                runningStatus.FinalDriverStatus.InitFaultAlarmFlag = ((value & 0x00000001) != 0);
                runningStatus.FinalDriverStatus.Power1VoltOverAlarmFlag = ((value & 0x00000040) != 0);
                runningStatus.FinalDriverStatus.Power2VoltOverAlarmFlag = ((value & 0x00000080) != 0);
                runningStatus.FinalDriverStatus.Power1VoltLowerAlarmFlag = ((value & 0x00000100) != 0);
                runningStatus.FinalDriverStatus.Power2VoltLowerAlarmFlag = ((value & 0x00000200) != 0);
                runningStatus.FinalDriverStatus.Cst1CurrentOverAlarmFlag = ((value & 0x00000400) != 0);
                runningStatus.FinalDriverStatus.Cst2CurrentOverAlarmFlag = ((value & 0x00000800) != 0);
                runningStatus.FinalDriverStatus.Cst3CurrentOverAlarmFlag = ((value & 0x00001000) != 0);
                runningStatus.FinalDriverStatus.Cst4CurrentOverAlarmFlag = ((value & 0x00002000) != 0);
                runningStatus.FinalDriverStatus.Cst5CurrentOverAlarmFlag = ((value & 0x00004000) != 0);
                runningStatus.FinalDriverStatus.Cst6CurrentOverAlarmFlag = ((value & 0x00008000) != 0);
                runningStatus.FinalDriverStatus.Cst1CurrentAbnormalAlarmFlag = ((value & 0x00010000) != 0);
                runningStatus.FinalDriverStatus.Cst2CurrentAbnormalAlarmFlag = ((value & 0x00020000) != 0);
                runningStatus.FinalDriverStatus.Cst3CurrentAbnormalAlarmFlag = ((value & 0x00040000) != 0);
                runningStatus.FinalDriverStatus.Cst4CurrentAbnormalAlarmFlag = ((value & 0x00080000) != 0);
                runningStatus.FinalDriverStatus.Cst5CurrentAbnormalAlarmFlag = ((value & 0x00100000) != 0);
                runningStatus.FinalDriverStatus.Cst6CurrentAbnormalAlarmFlag = ((value & 0x00200000) != 0);
                // Each value is high byte then low byte, scaled by 0.1 on the next line. For
                // example, bytes 01 2C give 300, which becomes 30.0 and is shown as "30" by the
                // "0.#" format in freshenMainControl.
                runningStatus.FinalDriverStatus.FinalDriverPower1Volt = (UInt16)(outputBytes[5] + (UInt16)(outputBytes[4] << 8));
                runningStatus.FinalDriverStatus.FinalDriverPower1Volt *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverPower2Volt = (UInt16)(outputBytes[7] + (UInt16)(outputBytes[6] << 8));
                runningStatus.FinalDriverStatus.FinalDriverPower2Volt *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst1 = (UInt16)(outputBytes[9] + (UInt16)(outputBytes[8] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst1 *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst2 = (UInt16)(outputBytes[11] + (UInt16)(outputBytes[10] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst2 *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst3 = (UInt16)(outputBytes[13] + (UInt16)(outputBytes[12] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst3 *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst4 = (UInt16)(outputBytes[15] + (UInt16)(outputBytes[14] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst4 *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst5 = (UInt16)(outputBytes[17] + (UInt16)(outputBytes[16] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst5 *= 0.1f;
                runningStatus.FinalDriverStatus.FinalDriverCst6 = (UInt16)(outputBytes[19] + (UInt16)(outputBytes[18] << 8));
                runningStatus.FinalDriverStatus.FinalDriverCst6 *= 0.1f;
            }
            else
            {
                // Clearing on failure keeps a lost link from leaving stale alarm lamps lit. The
                // pre-driver and temperature readers behave differently and keep their last
                // values.
                commErrNum++;

                runningStatus.FinalDriverStatus.InitFaultAlarmFlag = false;
                runningStatus.FinalDriverStatus.Power1VoltOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Power2VoltOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Power1VoltLowerAlarmFlag = false;
                runningStatus.FinalDriverStatus.Power2VoltLowerAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst1CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst2CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst3CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst4CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst5CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst6CurrentOverAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst1CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst2CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst3CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst4CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst5CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.Cst6CurrentAbnormalAlarmFlag = false;
                runningStatus.FinalDriverStatus.FinalDriverPower1Volt = 0;
                runningStatus.FinalDriverStatus.FinalDriverPower2Volt = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst1 = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst2 = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst3 = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst4 = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst5 = 0;
                runningStatus.FinalDriverStatus.FinalDriverCst6 = 0;
            }
        }

        /// <summary>
        /// 读取PreDriver状态
        /// </summary>
        private void readPreDriverStatus()
        {
            // Reads 5 bytes: byte 0 holds the over-current flag bits, and bytes 1–2 and 3–4 are
            // two big-endian currents in tenths. On failure it only counts an error, so the
            // previous currents and flags stay on screen.
            Byte[] outputBytes = new Byte[5];
            CommProtocolErrorCode result;
            UInt32 value;

            result = commProtocolInterface.Read((UInt16)ControlCommCode.PreAmpDriverStatus, outputBytes, 5);

            if (result == CommProtocolErrorCode.NoError)
            {
                value = (UInt32)outputBytes[4];
                value += (UInt32)outputBytes[3] << 8;
                value += (UInt32)outputBytes[2] << 16;
                value += (UInt32)outputBytes[1] << 24;
                // Bit 0x01 of byte 0 is the current-1 over-current flag, bit 0x02 the current-2 flag.
                runningStatus.PreAmpDriverStatus.Current1OverAlarmFlag = ((outputBytes[0] & 0x01) != 0);
                runningStatus.PreAmpDriverStatus.Current2OverAlarmFlag = ((outputBytes[0] & 0x02) != 0);
                // Current1 is bytes 1–2 and Current2 is bytes 3–4, high byte first. For example,
                // bytes 00 64 give 100, which becomes 10.0 A.
                runningStatus.PreAmpDriverStatus.Current1 = (UInt16)(outputBytes[2] + (UInt16)(outputBytes[1] << 8));
                runningStatus.PreAmpDriverStatus.Current1 *= 0.1f;
                runningStatus.PreAmpDriverStatus.Current2 = (UInt16)(outputBytes[4] + (UInt16)(outputBytes[3] << 8));
                runningStatus.PreAmpDriverStatus.Current2 *= 0.1f;
            }
            else
            {
                // No fields are reset here, so a lost link freezes the last pre-driver readings
                // rather than zeroing them.
                commErrNum++;
            }
        }

        /// <summary>
        /// 读取温度状态
        /// </summary>
        private void readTempStatus()
        {
            // Reads 22 bytes: a 2-byte big-endian alarm mask, then ten big-endian temperatures in
            // tenths of a degree. The temperatures are cast through Int16 so that values below
            // zero survive.
            Byte[] outputBytes = new Byte[22];
            CommProtocolErrorCode result;
            UInt16 temp;
            Single tempValue;

            result = commProtocolInterface.Read((UInt16)ControlCommCode.TempAlarmFlag, outputBytes, 22);

            if (result == CommProtocolErrorCode.NoError)
            {
                // Bits 0 to 9 of the mask map to sensors 1 to 10 in order. For example, 0x0201
                // sets the alarms for sensors 1 and 10, and bits 10 to 15 are ignored.
                temp = (UInt16)(outputBytes[1] + (outputBytes[0] << 8));
                runningStatus.TempStatus.Temp1AlarmFlag = ((temp & 0x0001) != 0);
                runningStatus.TempStatus.Temp2AlarmFlag = ((temp & 0x0002) != 0);
                runningStatus.TempStatus.Temp3AlarmFlag = ((temp & 0x0004) != 0);
                runningStatus.TempStatus.Temp4AlarmFlag = ((temp & 0x0008) != 0);
                runningStatus.TempStatus.Temp5AlarmFlag = ((temp & 0x0010) != 0);
                runningStatus.TempStatus.Temp6AlarmFlag = ((temp & 0x0020) != 0);
                runningStatus.TempStatus.Temp7AlarmFlag = ((temp & 0x0040) != 0);
                runningStatus.TempStatus.Temp8AlarmFlag = ((temp & 0x0080) != 0);
                runningStatus.TempStatus.Temp9AlarmFlag = ((temp & 0x0100) != 0);
                runningStatus.TempStatus.Temp10AlarmFlag = ((temp & 0x0200) != 0);

                // The Int16 cast makes the top bit a sign. For example, bytes FF 9C become −100
                // and then −10.0. As an unsigned value the same bytes would read as 6543.6.
                tempValue = (Int16)(outputBytes[3] + (outputBytes[2] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp1Value = tempValue;
                tempValue = (Int16)(outputBytes[5] + (outputBytes[4] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp2Value = tempValue;
                tempValue = (Int16)(outputBytes[7] + (outputBytes[6] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp3Value = tempValue;
                tempValue = (Int16)(outputBytes[9] + (outputBytes[8] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp4Value = tempValue;
                tempValue = (Int16)(outputBytes[11] + (outputBytes[10] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp5Value = tempValue;
                tempValue = (Int16)(outputBytes[13] + (outputBytes[12] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp6Value = tempValue;
                tempValue = (Int16)(outputBytes[15] + (outputBytes[14] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp7Value = tempValue;
                tempValue = (Int16)(outputBytes[17] + (outputBytes[16] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp8Value = tempValue;
                tempValue = (Int16)(outputBytes[19] + (outputBytes[18] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp9Value = tempValue;
                tempValue = (Int16)(outputBytes[21] + (outputBytes[20] << 8));
                tempValue *= 0.1f;
                runningStatus.TempStatus.Temp10Value = tempValue;
            }
            else
            {
                // As with the pre-driver, a failed read leaves the previous temperatures and alarm
                // flags in place.
                commErrNum++;
            }
        }

        /// <summary>
        /// 读取报警标志
        /// </summary>
        private void readAlarmFlag()
        {
            // Reads the 64-bit alarm word straight into runningStatus.AlarmFlag through an out
            // parameter. freshenMainControl picks the status text from this word, and a non-zero
            // word suppresses the emitting and connected states.
            CommProtocolErrorCode result;

            result = commProtocolInterface.Read((UInt16)ControlCommCode.AlarmFlag, out runningStatus.AlarmFlag);

            if (result != CommProtocolErrorCode.NoError)
            {
                // A failure only counts an error. Whatever Read left in AlarmFlag is what the next
                // refresh shows.
                commErrNum++;
            }
        }

        /// <summary>
        /// 读取各路PD状态
        /// </summary>
        private void readPdStatus()
        {
            // Reads 12 bytes as six big-endian UInt16 values, in this order: PD1 to PD4, the power
            // PD, and the computed output power. They are stored unscaled and shown as plain
            // integers.
            Byte[] outputBytes = new Byte[12];
            CommProtocolErrorCode result;

            result = commProtocolInterface.Read((UInt16)ControlCommCode.Pd1Volt, outputBytes, 12);

            if (result == CommProtocolErrorCode.NoError)
            {
                // Offsets step by two, high byte first. For example, bytes 05 DC at offsets 10–11
                // give LaserPdPower 1500.
                runningStatus.Pd1Volt = (UInt16)(outputBytes[1] + (UInt16)(outputBytes[0] << 8));
                runningStatus.Pd2Volt = (UInt16)(outputBytes[3] + (UInt16)(outputBytes[2] << 8));
                runningStatus.Pd3Volt = (UInt16)(outputBytes[5] + (UInt16)(outputBytes[4] << 8));
                runningStatus.Pd4Volt = (UInt16)(outputBytes[7] + (UInt16)(outputBytes[6] << 8));
                runningStatus.PowPdVolt = (UInt16)(outputBytes[9] + (UInt16)(outputBytes[8] << 8));
                runningStatus.LaserPdPower = (UInt16)(outputBytes[11] + (UInt16)(outputBytes[10] << 8));
            }
            else
            {
                // Unlike the temperature and pre-driver reads, a failure zeroes all PD values, so
                // a lost link shows 0 instead of stale readings.
                commErrNum++;

                runningStatus.Pd1Volt = 0;
                runningStatus.Pd2Volt = 0;
                runningStatus.Pd3Volt = 0;
                runningStatus.Pd4Volt = 0;
                runningStatus.PowPdVolt = 0;
                runningStatus.LaserPdPower = 0;
            }
        }

        /// <summary>
        /// 读取SD卡状态
        /// </summary>
        private void readSdStatus()
        {
            // Reads a 2-byte big-endian SD card state code; freshenMainControl maps 0, 1 and 2 to
            // messages and treats any other value as the storage-full warning.
            Byte[] outputBytes = new Byte[2];
            CommProtocolErrorCode result;

            result = commProtocolInterface.Read((UInt16)ControlCommCode.SdStatus, outputBytes, 2);

            if (result != CommProtocolErrorCode.NoError)
            {
                // Returns without counting a comm error and without clearing sdStatus, so the last
                // SD warning stays shown.
                return;
            }

            // Low byte is assigned first and the high byte is then added, shifted by 8. For
            // example, bytes 00 02 give 2.
            sdStatus = outputBytes[1];
            sdStatus += (UInt16)((UInt16)outputBytes[0] << 8);
        }

        /// <summary>
        /// 读取FPGA状态
        /// </summary>
        private void readFpgaStatus()
        {
            // The buffer holds 20 bytes, but only 18 are requested and decoded. The layout is four
            // big-endian words (alarm bits, DB25 status and two DAC values), then the emission
            // byte, the external and running power, frequency and duty cycle, and a misc status
            // byte.
            Byte[] outputBytes = new Byte[20];
            CommProtocolErrorCode result;

            // The requested count, 18, matches the highest index decoded below (17). The last two
            // bytes of the buffer are never filled or read.
            result = commProtocolInterface.Read((UInt16)ControlCommCode.FpgaAlarmFlag, outputBytes, 20 - 2);

            if (result == CommProtocolErrorCode.NoError)
            {
                // FpgaStatus.Alarm drives the four PD lamps in freshenMainControl. Bits 0–3 and
                // 8–11 pair up per PD channel.
                runningStatus.FpgaStatus.Alarm = (UInt16)(outputBytes[1] + (UInt16)(outputBytes[0] << 8));
                runningStatus.FpgaStatus.Db25Status = (UInt16)(outputBytes[3] + (UInt16)(outputBytes[2] << 8));
                runningStatus.FpgaStatus.PreAmpDac = (UInt16)(outputBytes[5] + (UInt16)(outputBytes[4] << 8));
                runningStatus.FpgaStatus.FinalAmpDac = (UInt16)(outputBytes[7] + (UInt16)(outputBytes[6] << 8));
                // Any non-zero value counts as emitting for the status line and for the reset and
                // restart guards. The display panel, though, is told it is emitting only when the
                // value is exactly 0x01.
                runningStatus.FpgaStatus.LaserEmitting = outputBytes[8];
                runningStatus.FpgaStatus.ExPower = outputBytes[9];
                runningStatus.FpgaStatus.ExFreq = (UInt16)(outputBytes[11] + (UInt16)(outputBytes[10] << 8));
                runningStatus.FpgaStatus.ExDutyCycle = outputBytes[12];
                runningStatus.FpgaStatus.RunPower = outputBytes[13];
                runningStatus.FpgaStatus.RunFreq = (UInt16)(outputBytes[15] + (UInt16)(outputBytes[14] << 8));
                runningStatus.FpgaStatus.RunDutyCycle = outputBytes[16];
                runningStatus.FpgaStatus.MiscStatus = outputBytes[17];
            }
            else
            {
                // Zeroing here also clears LaserEmitting, so after a failed read the reset and
                // restart buttons are no longer blocked by the emission guard.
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

        /// <summary>
        /// 参数信息字典初始化
        /// </summary>
        private void paraInfoDcitInit()
        {
            // 初始化参数表
            List<String> paraNameList = new List<String>();

            // 命令信息列表
            List<ParameterInfo> paraInfoList;
            // Builds parameterDict from the XML resource embedded in this assembly, deserialising
            // it as a List of ParameterInfo. The resource name must match the project's default
            // namespace and folder path exactly, or no stream is found.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<ParameterInfo>));

            // 初始化参数字典
            parameterDict = new Dictionary<String, ParameterInfo>();

            // 获取参数数据信息
            using Stream paraInfoXmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T4.ParameterInfoXml.ParaInfo.xml");

            // 序列反序列化参数列表
            paraInfoList = xmlSerializer.Deserialize(paraInfoXmlStream) as List<ParameterInfo>;

            // Entries are keyed by Name; Dictionary.Add throws on a repeated name, so every
            // parameter in the XML must have a distinct Name.
            foreach (ParameterInfo paraInfoListItem in paraInfoList)
            {
                // 将该参数信息加入参数字典
                parameterDict.Add(paraInfoListItem.Name, paraInfoListItem);
                // paraNameList is a local list, so the names collected here are gone once the
                // method returns.
                paraNameList.Add(paraInfoListItem.Name);
            }
        }

        /// <summary>
        /// 将一个Byte数组装换为字符串
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        private String byteArrayToString(Byte[] byteArray)
        {
            // Maps each byte to the char with the same code, one to one, with no text decoding.
            // For example, bytes 41 42 give "AB", and an empty array gives an empty string.
            List<Char> charArray = new List<char>();

            foreach (Byte data in byteArray)
            {
                charArray.Add((Char)data);
            }

            return new String(charArray.ToArray());
        }

        /// <summary>
        /// 刷新主控窗口
        /// </summary>
        private void freshenMainControl()
        {
            // When disconnected, it resets the run-mode label and the display panel and returns
            // early. The identity labels, readings and lamps keep whatever was last drawn.
            if (!connectStatus)
            {
                labelRunMode.ForeColor = Color.Black;
                labelRunMode.Text = "断开连接";
                laserStatusDisplayPannel.InputStaus(0, 0, 0, false, false, false);
                return;
            }

            // The identity strings come from the poll thread: "-" after a failed probe, or the
            // read values (empty on a failed read) after a connection.
            labelPn.Text = pn;
            labelSn.Text = sn;
            labelProductModel.Text = productModel;
            labelSoftwareRev.Text = softwareRev;

            // Only one alarm is shown, the first match in a fixed priority order, which is not the
            // bit order. Bit 31 comes first, then bits 0, 1, 12, 11, 10 and 9, then 2 to 8, 13 to
            // 16, 24 to 30 and 32 to 37. For example, a word with bits 2 and 9 set shows the PD
            // lock alarm (bit 9), not the temperature alarm.
            if (runningStatus.AlarmFlag != 0)
            {
                // Checked with an unsigned shift because bit 31 is the int sign bit. The later
                // checks for bits 32 and up also need 1ul, since an int shifted by 32 or more
                // would wrap.
                if ((runningStatus.AlarmFlag & (1ul << 31)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "急停报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 0)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "控制板初始化失败";
                }
                else if ((runningStatus.AlarmFlag & (1 << 1)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "驱动板初始化失败";
                }
                else if ((runningStatus.AlarmFlag & (1 << 12)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "CPUID非法";
                }
                else if ((runningStatus.AlarmFlag & (1 << 11)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "限时锁机";
                }
                else if ((runningStatus.AlarmFlag & (1 << 10)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "时钟系统故障";
                }
                else if ((runningStatus.AlarmFlag & (1 << 9)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD报警锁机";
                }
                else if ((runningStatus.AlarmFlag & (1 << 2)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "温度异常报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 3)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "驱动板通信异常";
                }
                else if ((runningStatus.AlarmFlag & (1 << 4)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "前级过流报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 5)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "后级过压报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 6)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "后级低压报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 7)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "后级过流报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 8)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "后级电流异常报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 13)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "温控炉通信报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 14)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "温控炉报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 15)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "TEC通信报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 16)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "TEC报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 24)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD1报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 25)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD2报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 26)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD3报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 27)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD4报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 28)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "前级电压报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 29)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "水流量低报警";
                }
                else if ((runningStatus.AlarmFlag & (1 << 30)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "QBH报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 32)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD1自检报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 33)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD2自检报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 34)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD3自检报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 35)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "PD4自检报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 36)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "互锁1报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << 37)) != 0)
                {
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "互锁2报警";
                }
                else if ((runningStatus.AlarmFlag & (1ul << (55 + 1))) != 0)
                {
                    // Bit 56, written as 55 + 1, is the only non-error state in the chain and is
                    // shown in orange. It is reached only when no higher-priority alarm bit is
                    // set.
                    labelRunMode.ForeColor = Color.Orange;
                    labelRunMode.Text = "正在暖机";
                }
                else
                {
                    // Reached when the only set bits are outside the checked list, for example
                    // bits 17–23, 38–55 or 57–63.
                    labelRunMode.ForeColor = Color.Red;
                    labelRunMode.Text = "未知报警";
                }
            }
            else if (runningStatus.FpgaStatus.LaserEmitting != 0)
            {
                // Emission is shown only when the alarm word is zero, so an active alarm hides the
                // emitting state.
                labelRunMode.ForeColor = Color.Green;
                labelRunMode.Text = "正在出光";
            }
            else
            {
                // Connected, with no alarm bits and no emission.
                labelRunMode.ForeColor = Color.Black;
                labelRunMode.Text = "已连接";
            }

            // Codes above 2 all fall to the default branch, so any value from 3 to 65535 shows the
            // storage-full warning.
            switch (sdStatus)
            {
                case 0:
                    labelWarn.Visible = false;
                    labelWarn.Text = "";
                    break;
                case 1:
                    labelWarn.Visible = true;
                    labelWarn.Text = "未检测到SD卡";
                    break;
                case 2:
                    labelWarn.Visible = true;
                    labelWarn.Text = "SD卡文件系统错误";
                    break;
                default:
                    labelWarn.Visible = true;
                    labelWarn.Text = "报警已存满";
                    break;
            }
            labelExPower.Text = String.Format("{0}", runningStatus.FpgaStatus.ExPower);
            labelExFreq.Text = String.Format("{0}", runningStatus.FpgaStatus.ExFreq);
            labelExDutyCycle.Text = String.Format("{0}", runningStatus.FpgaStatus.ExDutyCycle);
            // The "0.#" format drops a trailing zero decimal. For example, 30.0 shows as "30" and
            // 30.5 shows as "30.5".
            labelFinalVolt1.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverPower1Volt.ToString("0.#"));
            labelFinalVolt2.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverPower2Volt.ToString("0.#"));
            labelFinalCurrent1.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst1.ToString("0.#"));
            labelFinalCurrent2.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst2.ToString("0.#"));
            labelFinalCurrent3.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst3.ToString("0.#"));
            labelFinalCurrent4.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst4.ToString("0.#"));
            labelFinalCurrent5.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst5.ToString("0.#"));
            labelFinalCurrent6.Text = String.Format("{0}", runningStatus.FinalDriverStatus.FinalDriverCst6.ToString("0.#"));
            // Each voltage lamp lights on either the over or the under flag, and each current lamp
            // on either the over-current or the abnormal flag, so one lamp covers two alarm bits.
            alarmLampFinalVolt1.AlarmStatus = runningStatus.FinalDriverStatus.Power1VoltOverAlarmFlag ||
                                              runningStatus.FinalDriverStatus.Power1VoltLowerAlarmFlag;
            alarmLampFinalVolt2.AlarmStatus = runningStatus.FinalDriverStatus.Power2VoltOverAlarmFlag ||
                                              runningStatus.FinalDriverStatus.Power2VoltLowerAlarmFlag;
            alarmLampFinalCurrent1.AlarmStatus = runningStatus.FinalDriverStatus.Cst1CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst1CurrentOverAlarmFlag;
            alarmLampFinalCurrent2.AlarmStatus = runningStatus.FinalDriverStatus.Cst2CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst2CurrentOverAlarmFlag;
            alarmLampFinalCurrent3.AlarmStatus = runningStatus.FinalDriverStatus.Cst3CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst3CurrentOverAlarmFlag;
            alarmLampFinalCurrent4.AlarmStatus = runningStatus.FinalDriverStatus.Cst4CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst4CurrentOverAlarmFlag;
            alarmLampFinalCurrent5.AlarmStatus = runningStatus.FinalDriverStatus.Cst5CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst5CurrentOverAlarmFlag;
            alarmLampFinalCurrent6.AlarmStatus = runningStatus.FinalDriverStatus.Cst6CurrentAbnormalAlarmFlag ||
                                                 runningStatus.FinalDriverStatus.Cst6CurrentOverAlarmFlag;
            // Temperatures use the default float formatting, not "0.#", so float rounding from the
            // 0.1 scaling can show extra digits.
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
            // Pre-driver currents use the same "0.#" format as the final driver values.
            labelPreCurrent1.Text = String.Format("{0}", runningStatus.PreAmpDriverStatus.Current1.ToString("0.#"));
            labelPreCurrent2.Text = String.Format("{0}", runningStatus.PreAmpDriverStatus.Current2.ToString("0.#"));
            alarmLampPreCurrent1.AlarmStatus = runningStatus.PreAmpDriverStatus.Current1OverAlarmFlag;
            alarmLampPreCurrent2.AlarmStatus = runningStatus.PreAmpDriverStatus.Current2OverAlarmFlag;
            labelPd1Volt.Text = String.Format("{0}", runningStatus.Pd1Volt);
            labelPd2Volt.Text = String.Format("{0}", runningStatus.Pd2Volt);
            labelPd3Volt.Text = String.Format("{0}", runningStatus.Pd3Volt);
            labelPd4Volt.Text = String.Format("{0}", runningStatus.Pd4Volt);
            labelPwPdVolt.Text = String.Format("{0}", runningStatus.PowPdVolt);
            labelPdLaserPower.Text = String.Format("{0}", runningStatus.LaserPdPower);
            // Each PD lamp combines one bit from the low nibble with one from bits 8–11 of the
            // FPGA alarm word. For example, an Alarm value of 0x0102 lights PD1 (bit 8) and PD2
            // (bit 1).
            alarmLampPd1Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & (1 << 0)) != 0 ||
                                             (runningStatus.FpgaStatus.Alarm & (1 << 8)) != 0);
            alarmLampPd2Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & (1 << 1)) != 0 ||
                                             (runningStatus.FpgaStatus.Alarm & (1 << 9)) != 0);
            alarmLampPd3Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & (1 << 2)) != 0 ||
                                             (runningStatus.FpgaStatus.Alarm & (1 << 10)) != 0);
            alarmLampPd4Alarm.AlarmStatus = ((runningStatus.FpgaStatus.Alarm & (1 << 3)) != 0 ||
                                             (runningStatus.FpgaStatus.Alarm & (1 << 11)) != 0);
            // The six bytes are year, month, day, hour, minute and second, each padded to two
            // digits. The year byte is prefixed with "20", so it covers only two-digit years.
            textBoxMachineTime.Text = String.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                machineTime[0], machineTime[1], machineTime[2],
                machineTime[3], machineTime[4], machineTime[5]);
            // 判断激光器使用时间是否超过限定
            useTimeLimited.FrenshMachineTime(textBoxMachineTime.Text);
        }

        /// <summary>
        /// 激光器状态读取
        /// </summary>
        private void readLaserStatus()
        {
            // Runs until readThreadLoopFlag is cleared. Each pass either fails the product-model
            // probe and waits one second, or refreshes every reading and waits half a second. All
            // control updates, apart from the display panel, are queued to the UI thread with
            // BeginInvoke.
            String resultString;

            // Set here rather than by the caller, so a thread restarted after programming runs
            // again even though the flag was cleared to stop the previous one.
            readThreadLoopFlag = true;
            // Starting disconnected forces the identity reads and panel initialisation on the
            // first successful probe of every new thread.
            connectStatus = false;

            while (readThreadLoopFlag)
            {
                // The product-model read is the liveness test. Any failure marks the link as down,
                // whatever its cause.
                if (!commandSystem.ReadParameter(".pm", out productModel, out resultString))
                {
                    connectStatus = false;
                    productModel = "-";
                    pn = "-";
                    sn = "-";
                    softwareRev = "-";
                    // The queued delegate reads the identity fields and runningStatus only when it
                    // runs on the UI thread, so it sees whatever values they hold at that moment.
                    BeginInvoke(new Action(() =>
                        {
                            innerControlSettingPannel.Disable();
                            freshenMainControl();
                        }));
                    // Retries once a second until the device answers. The poll waits here while
                    // the link is down and does no other reads.
                    Thread.Sleep(1000);
                    continue;
                }
                // This block runs once per connection. connectStatus stays true until a probe
                // fails, so later passes skip straight to the status reads.
                if (!connectStatus)
                {
                    if (!commandSystem.ReadParameter(".sn", out sn, out resultString))
                    {
                        // After a failed identity read the string is left empty, unlike the "-"
                        // written when the probe fails.
                        sn = "";
                    }

                    if (!commandSystem.ReadParameter(".pn", out pn, out resultString))
                    {
                        pn = "";
                    }

                    // The product model is read again here; the probe has already written it, so
                    // this read only matters if it fails, which blanks it.
                    if (!commandSystem.ReadParameter(".pm", out productModel, out resultString))
                    {
                        productModel = "";
                    }

                    if (!commandSystem.ReadParameter(".softwarerev", out softwareRev, out resultString))
                    {
                        softwareRev = "";
                    }

                    // The panels are initialised on the UI thread. useTimeLimited.Init runs before
                    // the first FrenshMachineTime call, which is queued later in the same pass.
                    BeginInvoke(new Action(() =>
                    {
                        //仅在刚刚连接创建控件
                        useTimeLimited.Init();  //限时锁机创建
                        interfaceControlPannel.Init(); //接口配置区创建
                        innerControlSettingPannel.Enable();
                        innerControlSettingPannel.Init();
                        tempFurnaceUserSettingPannel.ReadParameter();
                        InitAutoFormSize();          //窗体自适应
                    }));
                    // Set right after queuing, not after the panels finish initialising, so the
                    // status reads below can run before the queued Init calls have executed.
                    connectStatus = true;
                }

                // Any result code other than zero is treated as a failed read. machineTime must
                // already hold at least six bytes.
                if (commProtocolInterface.Read((UInt16)ControlCommCode.MachineTime, machineTime, 6) != 0)
                {
                    // The fallback bytes give year 00 and month, day and hour 01, so a failed
                    // clock read shows as a fixed, easy-to-spot time instead of leftover bytes.
                    machineTime[0] = 00;
                    machineTime[1] = 01;
                    machineTime[2] = 01;
                    machineTime[3] = 01;
                    machineTime[4] = 00;
                    machineTime[5] = 00;
                }

                // The order only sets when each value is refreshed. Each reader writes its own
                // part of runningStatus, and freshenMainControl combines them after the last read.
                readAlarmFlag();

                readPdStatus();

                readFinalDriverStatus();

                readFpgaStatus();

                readTempStatus();

                readPreDriverStatus();

                readSdStatus();

                // Called from the poll thread rather than through BeginInvoke. MiscStatus bit 0x01
                // and bit 0x02 become the two boolean inputs.
                laserStatusDisplayPannel.InputStaus(
                    runningStatus.FpgaStatus.RunPower,
                    runningStatus.FpgaStatus.RunFreq,
                    runningStatus.FpgaStatus.RunDutyCycle,
                    (runningStatus.FpgaStatus.MiscStatus & 0x01) != 0,
                    (runningStatus.FpgaStatus.MiscStatus & 0x02) != 0,
                    runningStatus.FpgaStatus.LaserEmitting == 0x01);
                SettingsTab.InputStatus(tabPageSettings, new[] { runningStatus.Pd1Volt, runningStatus.Pd2Volt, runningStatus.Pd3Volt, runningStatus.Pd4Volt },
                    runningStatus.AlarmFlag, runningStatus.PowPdVolt, runningStatus.LaserPdPower, runningStatus.TempStatus,
                    runningStatus.FinalDriverStatus, runningStatus.PreAmpDriverStatus, runningStatus.FpgaStatus);

                // The refresh is queued after all reads, so one refresh shows a single poll's
                // values, unless the next poll starts writing before the UI thread runs it.
                BeginInvoke(new Action(() =>
                {
                    freshenMainControl();
                }));

                // Sets the poll period to about 500 ms plus the time the reads take.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Polling starts when the form loads; the thread keeps running until it is stopped by the
        /// connect or programming buttons.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        /// <summary>
        /// Closing the form ends the whole process unless the close came from buttonConnect_Click,
        /// which sets reconnectFlag first.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!reconnectFlag)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Stops polling, closes the comm device and asks the owner to reconnect, then closes this
        /// form. The thread is aborted and joined before the device is closed, so no poll read runs
        /// on the closed device.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            readThread.Abort();
            readThread.Join();

            // Must be set before Close, because Close raises FormClosed, which otherwise calls
            // Environment.Exit.
            reconnectFlag = true;
            commProtocolInterface.CommDevice.Close();
            // Raised while the comm device is closed but before this form closes, so a handler can
            // open a new connection and window.
            ReconnetRequst(this, new EventArgs());
            Close();
        }

        /// <summary>
        /// Lets the user pick one .gdpro file, starting on the desktop. Cancel leaves the previous
        /// path unchanged.
        /// </summary>
        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            openFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDlg.Multiselect = false;

            if (openFileDlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textBoxProgramPath.Text = openFileDlg.FileName;
        }

        /// <summary>
        /// 设备重启
        /// </summary>
        private void Restart()
        {
            // Passed to IAPProgrammingExec.Exec as a callback. It sends the same restart command
            // as the restart button and ignores the result.
            String resultString;

            commandSystem.CommandExecute(".restart 238", out resultString);
        }

        /// <summary>
        /// Stops polling cooperatively, hands the comm device to the programmer, then starts a new
        /// poll thread. Exec runs on the UI thread, so the window does not process messages until
        /// it returns.
        /// </summary>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the current pass finish, and Join waits for it. This can take
            // up to a full pass plus its one-second or half-second sleep, but the programmer never
            // shares the device with a poll read.
            readThreadLoopFlag = false;
            readThread.Join();

            // Receives the selected path, the raw comm device, this form as owner and the Restart
            // callback. Whatever Exec does with an empty or missing path, polling resumes
            // afterwards.
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, commProtocolInterface.CommDevice, this, Restart);

            // A new Thread object is needed because a finished thread cannot be restarted. The new
            // loop resets connectStatus, so identities and panels are read again.
            readThread = new Thread(readLaserStatus);
            readThread.Start();
        }

        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            // Uses LaserEmitting from the last poll. If that read failed it was zeroed, and the
            // guard then lets the reset through.
            if (runningStatus.FpgaStatus.LaserEmitting != 0)
            {
                MessageBox.Show("出光状态下，不允许进行报警复位。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only OK sends the command; Cancel or closing the box does nothing.
            if (MessageBox.Show("确定进行报警复位?", "报警复位",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                String resultString;

                // The result string from the command is discarded, and on failure only a generic
                // message is shown.
                if (commandSystem.CommandExecute(".reset 1", out resultString))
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
            // Same emission guard as alarm reset, based on the last polled LaserEmitting value.
            if (runningStatus.FpgaStatus.LaserEmitting != 0)
            {
                MessageBox.Show("出光状态下，不允许进行设备重启。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("确定重启设备?", "设备重启",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                String resultString;

                // The command's result is ignored, so the next message says the restart was
                // triggered even if the command failed.
                commandSystem.CommandExecute(".restart 238", out resultString);

                // After a restart the product-model probe is expected to fail, so the poll loop
                // marks the link down and reinitialises once the device answers again.
                MessageBox.Show("已触发设备重启。", "重启", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // After a matching password, it sends five commands in order: clear the four PD lock
            // counts, then an alarm reset. It stops at the first failure and shows the device's
            // result string; commands already sent are not undone.
            PasswordForm passwordForm = new PasswordForm();

            passwordForm.ShowDialog();

            if (passwordForm.DialogResult == DialogResult.OK)
            {
                // Compared as an exact, case-sensitive string; a cancelled dialog skips this check
                // entirely.
                if (passwordForm.Password == "<UNLOCK_PASSWORD>")
                {
                    String resultString;

                    // Each lock count is zeroed before the reset. If the sequence fails partway,
                    // the earlier channels stay cleared and the later ones keep their counts.
                    if (!commandSystem.CommandExecute(".pd1locknum 0", out resultString))
                    {
                        MessageBox.Show("解锁失败：" + resultString);
                        return;
                    }

                    if (!commandSystem.CommandExecute(".pd2locknum 0", out resultString))
                    {
                        MessageBox.Show("解锁失败：" + resultString);
                        return;
                    }

                    if (!commandSystem.CommandExecute(".pd3locknum 0", out resultString))
                    {
                        MessageBox.Show("解锁失败：" + resultString);
                        return;
                    }

                    if (!commandSystem.CommandExecute(".pd4locknum 0", out resultString))
                    {
                        MessageBox.Show("解锁失败：" + resultString);
                        return;
                    }

                    // The reset comes last, so the lock counts are already zero when the device
                    // re-evaluates its alarms. A fully successful unlock shows no message.
                    if (!commandSystem.CommandExecute(".reset 1", out resultString))
                    {
                        MessageBox.Show("解锁失败：" + resultString);
                        return;
                    }
                }
                else
                {
                    // Uses MessageBoxEx with this form as owner, unlike the plain MessageBox calls
                    // used for the command failures above.
                    MessageBoxEx.Show(this, "密码错误，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Standard designer disposal: releases components when disposing, then defers to the base
        /// form.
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
        /// Creates every control and sets its layout, and wires the button Click handlers and the
        /// form's Load and FormClosed events. The readers and freshenMainControl depend on these
        /// wirings and control names. The form scales by DPI and is double-buffered, which limits
        /// flicker from the half-second refresh.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainFormV1));
            this.buttonConnect = new Button();
            this.labelRunMode = new Label();
            this.labelProductModel = new Label();
            this.labelAlarmReset = new Label();
            this.buttonErrorReset = new Button();
            this.groupBox6 = new GroupBox();
            this.label1 = new Label();
            this.buttonDeviceRestart = new Button();
            this.tabPageAlarmRecord = new TabPage();
            this.alarmRecordPanel = new AlarmRecordPanel();
            this.tabPageRevInfo = new TabPage();
            this.useTimeLimited = new UseTimeLimited();
            this.panel7 = new Panel();
            this.groupBox1 = new GroupBox();
            this.buttonProgrammerExec = new Button();
            this.buttonProgramBrowse = new Button();
            this.textBoxProgramPath = new TextBox();
            this.tabPageMainControl = new TabPage();
            this.panel6 = new Panel();
            this.tempFurnaceUserSettingPannel = new TempFurnaceUserSettingPannel();
            this.groupBox8 = new GroupBox();
            this.buttonUnlock = new Button();
            this.label11 = new Label();
            this.groupBox7 = new GroupBox();
            this.labelExDutyCycle = new Label();
            this.labelExFreq = new Label();
            this.labelExPower = new Label();
            this.label17 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.panel5 = new Panel();
            this.groupBox4 = new GroupBox();
            this.labelFinalCurrent6 = new Label();
            this.alarmLampFinalCurrent6 = new AlarmLamp();
            this.label37 = new Label();
            this.labelFinalCurrent5 = new Label();
            this.alarmLampFinalCurrent5 = new AlarmLamp();
            this.label35 = new Label();
            this.labelFinalCurrent3 = new Label();
            this.alarmLampFinalCurrent3 = new AlarmLamp();
            this.label33 = new Label();
            this.labelFinalCurrent2 = new Label();
            this.alarmLampFinalCurrent2 = new AlarmLamp();
            this.labelFinalCurrent4 = new Label();
            this.label30 = new Label();
            this.alarmLampFinalCurrent4 = new AlarmLamp();
            this.label29 = new Label();
            this.labelFinalCurrent1 = new Label();
            this.alarmLampFinalCurrent1 = new AlarmLamp();
            this.label27 = new Label();
            this.labelFinalVolt2 = new Label();
            this.alarmLampFinalVolt2 = new AlarmLamp();
            this.label25 = new Label();
            this.labelFinalVolt1 = new Label();
            this.alarmLampFinalVolt1 = new AlarmLamp();
            this.label23 = new Label();
            this.alarmLampPreVolt1 = new AlarmLamp();
            this.label15 = new Label();
            this.labelPreCurrent2 = new Label();
            this.alarmLampPreCurrent2 = new AlarmLamp();
            this.label13 = new Label();
            this.labelPreCurrent1 = new Label();
            this.alarmLampPreCurrent1 = new AlarmLamp();
            this.label12 = new Label();
            this.panel2 = new Panel();
            this.groupBox2 = new GroupBox();
            this.labelPdLaserPower = new Label();
            this.labelPwPdVolt = new Label();
            this.labelPd4Volt = new Label();
            this.labelPd3Volt = new Label();
            this.labelPd2Volt = new Label();
            this.labelPd1Volt = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.alarmLampPd4Alarm = new AlarmLamp();
            this.label6 = new Label();
            this.alarmLampPd3Alarm = new AlarmLamp();
            this.label5 = new Label();
            this.alarmLampPd2Alarm = new AlarmLamp();
            this.label4 = new Label();
            this.alarmLampPd1Alarm = new AlarmLamp();
            this.label3 = new Label();
            this.panel4 = new Panel();
            this.groupBox3 = new GroupBox();
            this.textBoxMachineTime = new TextBox();
            this.interfaceControlPannel = new InterfaceControlPannel();
            this.panel1 = new Panel();
            this.groupBox5 = new GroupBox();
            this.labelSoftwareRev = new Label();
            this.labelSn = new Label();
            this.labelPn = new Label();
            this.label22 = new Label();
            this.label10 = new Label();
            this.label2 = new Label();
            this.panel3 = new Panel();
            this.groupBoxTemp = new GroupBox();
            this.labelTemp10 = new Label();
            this.labelTemp9 = new Label();
            this.labelTemp8 = new Label();
            this.labelTemp7 = new Label();
            this.labelTemp6 = new Label();
            this.alarmLampTemp10Alarm = new AlarmLamp();
            this.label24 = new Label();
            this.alarmLampTemp9Alarm = new AlarmLamp();
            this.alarmLampTemp8Alarm = new AlarmLamp();
            this.alarmLampTemp7Alarm = new AlarmLamp();
            this.alarmLampTemp6Alarm = new AlarmLamp();
            this.label26 = new Label();
            this.label28 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.labelTemp5 = new Label();
            this.labelTemp4 = new Label();
            this.labelTemp3 = new Label();
            this.labelTemp2 = new Label();
            this.labelTemp1 = new Label();
            this.alarmLampTemp5Alarm = new AlarmLamp();
            this.label8 = new Label();
            this.alarmLampTemp4Alarm = new AlarmLamp();
            this.alarmLampTemp3Alarm = new AlarmLamp();
            this.alarmLampTemp2Alarm = new AlarmLamp();
            this.alarmLampTemp1Alarm = new AlarmLamp();
            this.label100 = new Label();
            this.label103 = new Label();
            this.label101 = new Label();
            this.label102 = new Label();
            this.tabControlSurface = new TabControl();
            this.labelWarn = new Label();
            this.innerControlSettingPannel = new InnerControlSettingPannel();
            this.laserStatusDisplayPannel = new LaserStatusDisplayPannel();
            this.statusStrip = new StatusStrip();
            this.toolStripStatusLabel = new ToolStripStatusLabel();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.FrenshToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox6.SuspendLayout();
            this.tabPageAlarmRecord.SuspendLayout();
            this.tabPageRevInfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxTemp.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = FlatStyle.Flat;
            this.buttonConnect.Location = new Point(145, 61);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(60, 31);
            this.buttonConnect.TabIndex = 39;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new Point(56, 12);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new Size(239, 23);
            this.labelRunMode.TabIndex = 38;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelProductModel
            // 
            this.labelProductModel.BorderStyle = BorderStyle.FixedSingle;
            this.labelProductModel.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelProductModel.ForeColor = Color.FromArgb(0, 192, 0);
            this.labelProductModel.Location = new Point(56, 94);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new Size(239, 32);
            this.labelProductModel.TabIndex = 44;
            this.labelProductModel.Text = "CWGreenLaser";
            this.labelProductModel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelAlarmReset
            // 
            this.labelAlarmReset.AutoSize = true;
            this.labelAlarmReset.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelAlarmReset.Location = new Point(12, 30);
            this.labelAlarmReset.Name = "labelAlarmReset";
            this.labelAlarmReset.Size = new Size(53, 12);
            this.labelAlarmReset.TabIndex = 50;
            this.labelAlarmReset.Text = "报警复位";
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = Color.Transparent;
            this.buttonErrorReset.BackgroundImage = ((Image)(resources.GetObject("buttonErrorReset.BackgroundImage")));
            this.buttonErrorReset.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonErrorReset.FlatAppearance.BorderSize = 0;
            this.buttonErrorReset.FlatStyle = FlatStyle.Flat;
            this.buttonErrorReset.Location = new Point(71, 20);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new Size(32, 32);
            this.buttonErrorReset.TabIndex = 49;
            this.buttonErrorReset.UseVisualStyleBackColor = false;
            this.buttonErrorReset.Click += new EventHandler(this.buttonErrorReset_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.buttonDeviceRestart);
            this.groupBox6.Controls.Add(this.buttonErrorReset);
            this.groupBox6.Controls.Add(this.labelAlarmReset);
            this.groupBox6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new Point(862, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(113, 100);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "复位/重启";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "设备重启";
            // 
            // buttonDeviceRestart
            // 
            this.buttonDeviceRestart.BackColor = Color.Transparent;
            this.buttonDeviceRestart.BackgroundImage = ((Image)(resources.GetObject("buttonDeviceRestart.BackgroundImage")));
            this.buttonDeviceRestart.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonDeviceRestart.FlatAppearance.BorderSize = 0;
            this.buttonDeviceRestart.FlatStyle = FlatStyle.Flat;
            this.buttonDeviceRestart.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonDeviceRestart.Location = new Point(71, 60);
            this.buttonDeviceRestart.Name = "buttonDeviceRestart";
            this.buttonDeviceRestart.Size = new Size(32, 32);
            this.buttonDeviceRestart.TabIndex = 51;
            this.buttonDeviceRestart.UseVisualStyleBackColor = false;
            this.buttonDeviceRestart.Click += new EventHandler(this.buttonDeviceRestart_Click);
            // 
            // tabPageAlarmRecord
            // 
            this.tabPageAlarmRecord.BackColor = SystemColors.ButtonFace;
            this.tabPageAlarmRecord.Controls.Add(this.alarmRecordPanel);
            this.tabPageAlarmRecord.Location = new Point(4, 22);
            this.tabPageAlarmRecord.Name = "tabPageAlarmRecord";
            this.tabPageAlarmRecord.Size = new Size(960, 452);
            this.tabPageAlarmRecord.TabIndex = 12;
            this.tabPageAlarmRecord.Text = "报警记录";
            // 
            // alarmRecordPanel
            // 
            this.alarmRecordPanel.BackColor = Color.FromArgb(153, 180, 209);
            this.alarmRecordPanel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmRecordPanel.Location = new Point(8, 7);
            this.alarmRecordPanel.Margin = new Padding(4);
            this.alarmRecordPanel.Name = "alarmRecordPanel";
            this.alarmRecordPanel.Size = new Size(945, 440);
            this.alarmRecordPanel.TabIndex = 0;
            // 
            // tabPageRevInfo
            // 
            this.tabPageRevInfo.BackColor = SystemColors.ButtonFace;
            this.tabPageRevInfo.Controls.Add(this.useTimeLimited);
            this.tabPageRevInfo.Controls.Add(this.panel7);
            this.tabPageRevInfo.Location = new Point(4, 22);
            this.tabPageRevInfo.Name = "tabPageRevInfo";
            this.tabPageRevInfo.Size = new Size(960, 452);
            this.tabPageRevInfo.TabIndex = 3;
            this.tabPageRevInfo.Text = "升级与限时";
            // 
            // useTimeLimited
            // 
            this.useTimeLimited.BackColor = Color.FromArgb(153, 180, 209);
            this.useTimeLimited.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimited.Location = new Point(7, 9);
            this.useTimeLimited.Margin = new Padding(4);
            this.useTimeLimited.Name = "useTimeLimited";
            this.useTimeLimited.Size = new Size(945, 370);
            this.useTimeLimited.TabIndex = 9;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(153, 180, 209);
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new Point(6, 385);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(945, 58);
            this.panel7.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(937, 50);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgrammerExec.Location = new Point(851, 17);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new Size(75, 23);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgramBrowse.Location = new Point(770, 17);
            this.buttonProgramBrowse.Name = "buttonProgramBrowse";
            this.buttonProgramBrowse.Size = new Size(75, 23);
            this.buttonProgramBrowse.TabIndex = 3;
            this.buttonProgramBrowse.Text = "浏览";
            this.buttonProgramBrowse.UseVisualStyleBackColor = true;
            this.buttonProgramBrowse.Click += new EventHandler(this.buttonProgramBrowse_Click);
            // 
            // textBoxProgramPath
            // 
            this.textBoxProgramPath.BackColor = Color.White;
            this.textBoxProgramPath.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxProgramPath.Location = new Point(6, 18);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new Size(758, 21);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.panel6);
            this.tabPageMainControl.Controls.Add(this.panel5);
            this.tabPageMainControl.Controls.Add(this.panel2);
            this.tabPageMainControl.Controls.Add(this.panel4);
            this.tabPageMainControl.Controls.Add(this.interfaceControlPannel);
            this.tabPageMainControl.Controls.Add(this.panel1);
            this.tabPageMainControl.Controls.Add(this.panel3);
            this.tabPageMainControl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMainControl.Location = new Point(4, 22);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new Padding(3);
            this.tabPageMainControl.Size = new Size(960, 452);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "主控";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(153, 180, 209);
            this.panel6.Controls.Add(this.tempFurnaceUserSettingPannel);
            this.panel6.Controls.Add(this.groupBox8);
            this.panel6.Controls.Add(this.groupBox7);
            this.panel6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel6.Location = new Point(667, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(179, 438);
            this.panel6.TabIndex = 47;
            // 
            // tempFurnaceUserSettingPannel
            // 
            this.tempFurnaceUserSettingPannel.BackColor = Color.FromArgb(153, 180, 209);
            this.tempFurnaceUserSettingPannel.Location = new Point(0, 217);
            this.tempFurnaceUserSettingPannel.Name = "tempFurnaceUserSettingPannel";
            this.tempFurnaceUserSettingPannel.Size = new Size(177, 90);
            this.tempFurnaceUserSettingPannel.TabIndex = 34;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonUnlock);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.Location = new Point(4, 121);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(170, 93);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "锁机解除";
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.BackColor = Color.FromArgb(153, 180, 209);
            this.buttonUnlock.BackgroundImage = ((Image)(resources.GetObject("buttonUnlock.BackgroundImage")));
            this.buttonUnlock.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonUnlock.FlatAppearance.BorderColor = Color.FromArgb(153, 180, 209);
            this.buttonUnlock.FlatStyle = FlatStyle.Flat;
            this.buttonUnlock.Location = new Point(85, 30);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new Size(52, 39);
            this.buttonUnlock.TabIndex = 25;
            this.buttonUnlock.UseVisualStyleBackColor = false;
            this.buttonUnlock.Click += new EventHandler(this.buttonUnlock_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(27, 46);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 48;
            this.label11.Text = "解除锁机：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelExDutyCycle);
            this.groupBox7.Controls.Add(this.labelExFreq);
            this.groupBox7.Controls.Add(this.labelExPower);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new Point(4, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(171, 113);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "外控信号";
            // 
            // labelExDutyCycle
            // 
            this.labelExDutyCycle.BackColor = Color.White;
            this.labelExDutyCycle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelExDutyCycle.Location = new Point(100, 78);
            this.labelExDutyCycle.Name = "labelExDutyCycle";
            this.labelExDutyCycle.Size = new Size(60, 20);
            this.labelExDutyCycle.TabIndex = 77;
            this.labelExDutyCycle.Text = "-";
            this.labelExDutyCycle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExFreq
            // 
            this.labelExFreq.BackColor = Color.White;
            this.labelExFreq.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelExFreq.Location = new Point(100, 51);
            this.labelExFreq.Name = "labelExFreq";
            this.labelExFreq.Size = new Size(60, 20);
            this.labelExFreq.TabIndex = 76;
            this.labelExFreq.Text = "-";
            this.labelExFreq.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelExPower
            // 
            this.labelExPower.BackColor = Color.White;
            this.labelExPower.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelExPower.Location = new Point(100, 24);
            this.labelExPower.Name = "labelExPower";
            this.labelExPower.Size = new Size(60, 20);
            this.labelExPower.TabIndex = 75;
            this.labelExPower.Text = "-";
            this.labelExPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new Point(22, 27);
            this.label17.Name = "label17";
            this.label17.Size = new Size(77, 12);
            this.label17.TabIndex = 37;
            this.label17.Text = "外控功率(%):";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new Point(15, 54);
            this.label19.Name = "label19";
            this.label19.Size = new Size(83, 12);
            this.label19.TabIndex = 33;
            this.label19.Text = "外控频率(Hz):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new Point(8, 81);
            this.label20.Name = "label20";
            this.label20.Size = new Size(89, 12);
            this.label20.TabIndex = 31;
            this.label20.Text = "外控占空比(%):";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(153, 180, 209);
            this.panel5.Controls.Add(this.groupBox4);
            this.panel5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel5.Location = new Point(286, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(194, 438);
            this.panel5.TabIndex = 28;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelFinalCurrent6);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent6);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.labelFinalCurrent5);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent5);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.labelFinalCurrent3);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent3);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.labelFinalCurrent2);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent2);
            this.groupBox4.Controls.Add(this.labelFinalCurrent4);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent4);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.labelFinalCurrent1);
            this.groupBox4.Controls.Add(this.alarmLampFinalCurrent1);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.labelFinalVolt2);
            this.groupBox4.Controls.Add(this.alarmLampFinalVolt2);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.labelFinalVolt1);
            this.groupBox4.Controls.Add(this.alarmLampFinalVolt1);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.alarmLampPreVolt1);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.labelPreCurrent2);
            this.groupBox4.Controls.Add(this.alarmLampPreCurrent2);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.labelPreCurrent1);
            this.groupBox4.Controls.Add(this.alarmLampPreCurrent1);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new Point(4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(186, 430);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "驱动监测";
            // 
            // labelFinalCurrent6
            // 
            this.labelFinalCurrent6.BackColor = Color.White;
            this.labelFinalCurrent6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent6.Location = new Point(93, 381);
            this.labelFinalCurrent6.Name = "labelFinalCurrent6";
            this.labelFinalCurrent6.Size = new Size(59, 20);
            this.labelFinalCurrent6.TabIndex = 74;
            this.labelFinalCurrent6.Text = "-";
            this.labelFinalCurrent6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalCurrent6
            // 
            this.alarmLampFinalCurrent6.AlarmStatus = false;
            this.alarmLampFinalCurrent6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent6.Location = new Point(153, 379);
            this.alarmLampFinalCurrent6.Margin = new Padding(4);
            this.alarmLampFinalCurrent6.Name = "alarmLampFinalCurrent6";
            this.alarmLampFinalCurrent6.Size = new Size(24, 24);
            this.alarmLampFinalCurrent6.TabIndex = 72;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new Point(10, 385);
            this.label37.Name = "label37";
            this.label37.Size = new Size(83, 12);
            this.label37.TabIndex = 73;
            this.label37.Text = "后级电流6(A):";
            // 
            // labelFinalCurrent5
            // 
            this.labelFinalCurrent5.BackColor = Color.White;
            this.labelFinalCurrent5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent5.Location = new Point(93, 346);
            this.labelFinalCurrent5.Name = "labelFinalCurrent5";
            this.labelFinalCurrent5.Size = new Size(59, 20);
            this.labelFinalCurrent5.TabIndex = 71;
            this.labelFinalCurrent5.Text = "-";
            this.labelFinalCurrent5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalCurrent5
            // 
            this.alarmLampFinalCurrent5.AlarmStatus = false;
            this.alarmLampFinalCurrent5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent5.Location = new Point(153, 344);
            this.alarmLampFinalCurrent5.Margin = new Padding(4);
            this.alarmLampFinalCurrent5.Name = "alarmLampFinalCurrent5";
            this.alarmLampFinalCurrent5.Size = new Size(24, 24);
            this.alarmLampFinalCurrent5.TabIndex = 69;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new Point(10, 350);
            this.label35.Name = "label35";
            this.label35.Size = new Size(83, 12);
            this.label35.TabIndex = 70;
            this.label35.Text = "后级电流5(A):";
            // 
            // labelFinalCurrent3
            // 
            this.labelFinalCurrent3.BackColor = Color.White;
            this.labelFinalCurrent3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent3.Location = new Point(93, 276);
            this.labelFinalCurrent3.Name = "labelFinalCurrent3";
            this.labelFinalCurrent3.Size = new Size(59, 20);
            this.labelFinalCurrent3.TabIndex = 68;
            this.labelFinalCurrent3.Text = "-";
            this.labelFinalCurrent3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalCurrent3
            // 
            this.alarmLampFinalCurrent3.AlarmStatus = false;
            this.alarmLampFinalCurrent3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent3.Location = new Point(153, 274);
            this.alarmLampFinalCurrent3.Margin = new Padding(4);
            this.alarmLampFinalCurrent3.Name = "alarmLampFinalCurrent3";
            this.alarmLampFinalCurrent3.Size = new Size(24, 24);
            this.alarmLampFinalCurrent3.TabIndex = 66;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new Point(10, 280);
            this.label33.Name = "label33";
            this.label33.Size = new Size(83, 12);
            this.label33.TabIndex = 67;
            this.label33.Text = "后级电流3(A):";
            // 
            // labelFinalCurrent2
            // 
            this.labelFinalCurrent2.BackColor = Color.White;
            this.labelFinalCurrent2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent2.Location = new Point(93, 241);
            this.labelFinalCurrent2.Name = "labelFinalCurrent2";
            this.labelFinalCurrent2.Size = new Size(59, 20);
            this.labelFinalCurrent2.TabIndex = 65;
            this.labelFinalCurrent2.Text = "-";
            this.labelFinalCurrent2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalCurrent2
            // 
            this.alarmLampFinalCurrent2.AlarmStatus = false;
            this.alarmLampFinalCurrent2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent2.Location = new Point(153, 239);
            this.alarmLampFinalCurrent2.Margin = new Padding(4);
            this.alarmLampFinalCurrent2.Name = "alarmLampFinalCurrent2";
            this.alarmLampFinalCurrent2.Size = new Size(24, 24);
            this.alarmLampFinalCurrent2.TabIndex = 63;
            // 
            // labelFinalCurrent4
            // 
            this.labelFinalCurrent4.BackColor = Color.White;
            this.labelFinalCurrent4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent4.Location = new Point(93, 311);
            this.labelFinalCurrent4.Name = "labelFinalCurrent4";
            this.labelFinalCurrent4.Size = new Size(59, 20);
            this.labelFinalCurrent4.TabIndex = 65;
            this.labelFinalCurrent4.Text = "-";
            this.labelFinalCurrent4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new Point(10, 245);
            this.label30.Name = "label30";
            this.label30.Size = new Size(83, 12);
            this.label30.TabIndex = 64;
            this.label30.Text = "后级电流2(A):";
            // 
            // alarmLampFinalCurrent4
            // 
            this.alarmLampFinalCurrent4.AlarmStatus = false;
            this.alarmLampFinalCurrent4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent4.Location = new Point(153, 309);
            this.alarmLampFinalCurrent4.Margin = new Padding(4);
            this.alarmLampFinalCurrent4.Name = "alarmLampFinalCurrent4";
            this.alarmLampFinalCurrent4.Size = new Size(24, 24);
            this.alarmLampFinalCurrent4.TabIndex = 63;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new Point(10, 315);
            this.label29.Name = "label29";
            this.label29.Size = new Size(83, 12);
            this.label29.TabIndex = 64;
            this.label29.Text = "后级电流4(A):";
            // 
            // labelFinalCurrent1
            // 
            this.labelFinalCurrent1.BackColor = Color.White;
            this.labelFinalCurrent1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalCurrent1.Location = new Point(93, 206);
            this.labelFinalCurrent1.Name = "labelFinalCurrent1";
            this.labelFinalCurrent1.Size = new Size(59, 20);
            this.labelFinalCurrent1.TabIndex = 62;
            this.labelFinalCurrent1.Text = "-";
            this.labelFinalCurrent1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalCurrent1
            // 
            this.alarmLampFinalCurrent1.AlarmStatus = false;
            this.alarmLampFinalCurrent1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalCurrent1.Location = new Point(153, 204);
            this.alarmLampFinalCurrent1.Margin = new Padding(4);
            this.alarmLampFinalCurrent1.Name = "alarmLampFinalCurrent1";
            this.alarmLampFinalCurrent1.Size = new Size(24, 24);
            this.alarmLampFinalCurrent1.TabIndex = 60;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new Point(10, 210);
            this.label27.Name = "label27";
            this.label27.Size = new Size(83, 12);
            this.label27.TabIndex = 61;
            this.label27.Text = "后级电流1(A):";
            // 
            // labelFinalVolt2
            // 
            this.labelFinalVolt2.BackColor = Color.White;
            this.labelFinalVolt2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalVolt2.Location = new Point(93, 171);
            this.labelFinalVolt2.Name = "labelFinalVolt2";
            this.labelFinalVolt2.Size = new Size(59, 20);
            this.labelFinalVolt2.TabIndex = 59;
            this.labelFinalVolt2.Text = "-";
            this.labelFinalVolt2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalVolt2
            // 
            this.alarmLampFinalVolt2.AlarmStatus = false;
            this.alarmLampFinalVolt2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalVolt2.Location = new Point(153, 169);
            this.alarmLampFinalVolt2.Margin = new Padding(4);
            this.alarmLampFinalVolt2.Name = "alarmLampFinalVolt2";
            this.alarmLampFinalVolt2.Size = new Size(24, 24);
            this.alarmLampFinalVolt2.TabIndex = 57;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new Point(10, 175);
            this.label25.Name = "label25";
            this.label25.Size = new Size(83, 12);
            this.label25.TabIndex = 58;
            this.label25.Text = "后级电压2(V):";
            // 
            // labelFinalVolt1
            // 
            this.labelFinalVolt1.BackColor = Color.White;
            this.labelFinalVolt1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelFinalVolt1.Location = new Point(93, 136);
            this.labelFinalVolt1.Name = "labelFinalVolt1";
            this.labelFinalVolt1.Size = new Size(59, 20);
            this.labelFinalVolt1.TabIndex = 56;
            this.labelFinalVolt1.Text = "-";
            this.labelFinalVolt1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampFinalVolt1
            // 
            this.alarmLampFinalVolt1.AlarmStatus = false;
            this.alarmLampFinalVolt1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampFinalVolt1.Location = new Point(153, 134);
            this.alarmLampFinalVolt1.Margin = new Padding(4);
            this.alarmLampFinalVolt1.Name = "alarmLampFinalVolt1";
            this.alarmLampFinalVolt1.Size = new Size(24, 24);
            this.alarmLampFinalVolt1.TabIndex = 54;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new Point(10, 140);
            this.label23.Name = "label23";
            this.label23.Size = new Size(83, 12);
            this.label23.TabIndex = 55;
            this.label23.Text = "后级电压1(V):";
            // 
            // alarmLampPreVolt1
            // 
            this.alarmLampPreVolt1.AlarmStatus = false;
            this.alarmLampPreVolt1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPreVolt1.Location = new Point(153, 99);
            this.alarmLampPreVolt1.Margin = new Padding(4);
            this.alarmLampPreVolt1.Name = "alarmLampPreVolt1";
            this.alarmLampPreVolt1.Size = new Size(24, 24);
            this.alarmLampPreVolt1.TabIndex = 52;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new Point(10, 105);
            this.label15.Name = "label15";
            this.label15.Size = new Size(83, 12);
            this.label15.TabIndex = 53;
            this.label15.Text = "前级电压报警:";
            // 
            // labelPreCurrent2
            // 
            this.labelPreCurrent2.BackColor = Color.White;
            this.labelPreCurrent2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPreCurrent2.Location = new Point(93, 66);
            this.labelPreCurrent2.Name = "labelPreCurrent2";
            this.labelPreCurrent2.Size = new Size(59, 20);
            this.labelPreCurrent2.TabIndex = 51;
            this.labelPreCurrent2.Text = "-";
            this.labelPreCurrent2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampPreCurrent2
            // 
            this.alarmLampPreCurrent2.AlarmStatus = false;
            this.alarmLampPreCurrent2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPreCurrent2.Location = new Point(153, 64);
            this.alarmLampPreCurrent2.Margin = new Padding(4);
            this.alarmLampPreCurrent2.Name = "alarmLampPreCurrent2";
            this.alarmLampPreCurrent2.Size = new Size(24, 24);
            this.alarmLampPreCurrent2.TabIndex = 49;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(10, 70);
            this.label13.Name = "label13";
            this.label13.Size = new Size(83, 12);
            this.label13.TabIndex = 50;
            this.label13.Text = "前级电流2(A):";
            // 
            // labelPreCurrent1
            // 
            this.labelPreCurrent1.BackColor = Color.White;
            this.labelPreCurrent1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPreCurrent1.Location = new Point(93, 31);
            this.labelPreCurrent1.Name = "labelPreCurrent1";
            this.labelPreCurrent1.Size = new Size(59, 20);
            this.labelPreCurrent1.TabIndex = 48;
            this.labelPreCurrent1.Text = "-";
            this.labelPreCurrent1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampPreCurrent1
            // 
            this.alarmLampPreCurrent1.AlarmStatus = false;
            this.alarmLampPreCurrent1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPreCurrent1.Location = new Point(153, 29);
            this.alarmLampPreCurrent1.Margin = new Padding(4);
            this.alarmLampPreCurrent1.Name = "alarmLampPreCurrent1";
            this.alarmLampPreCurrent1.Size = new Size(24, 24);
            this.alarmLampPreCurrent1.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new Point(10, 35);
            this.label12.Name = "label12";
            this.label12.Size = new Size(83, 12);
            this.label12.TabIndex = 37;
            this.label12.Text = "前级电流1(A):";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(153, 180, 209);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new Point(9, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(272, 152);
            this.panel2.TabIndex = 46;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelPdLaserPower);
            this.groupBox2.Controls.Add(this.labelPwPdVolt);
            this.groupBox2.Controls.Add(this.labelPd4Volt);
            this.groupBox2.Controls.Add(this.labelPd3Volt);
            this.groupBox2.Controls.Add(this.labelPd2Volt);
            this.groupBox2.Controls.Add(this.labelPd1Volt);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.alarmLampPd4Alarm);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.alarmLampPd3Alarm);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.alarmLampPd2Alarm);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.alarmLampPd1Alarm);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new Point(4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(264, 144);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监测";
            // 
            // labelPdLaserPower
            // 
            this.labelPdLaserPower.BackColor = Color.White;
            this.labelPdLaserPower.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelPdLaserPower.Location = new Point(187, 60);
            this.labelPdLaserPower.Name = "labelPdLaserPower";
            this.labelPdLaserPower.Size = new Size(66, 34);
            this.labelPdLaserPower.TabIndex = 80;
            this.labelPdLaserPower.Text = "1500";
            this.labelPdLaserPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPwPdVolt
            // 
            this.labelPwPdVolt.BackColor = Color.White;
            this.labelPwPdVolt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPwPdVolt.Location = new Point(104, 118);
            this.labelPwPdVolt.Name = "labelPwPdVolt";
            this.labelPwPdVolt.Size = new Size(46, 20);
            this.labelPwPdVolt.TabIndex = 79;
            this.labelPwPdVolt.Text = "-";
            this.labelPwPdVolt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPd4Volt
            // 
            this.labelPd4Volt.BackColor = Color.White;
            this.labelPd4Volt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPd4Volt.Location = new Point(104, 93);
            this.labelPd4Volt.Name = "labelPd4Volt";
            this.labelPd4Volt.Size = new Size(46, 20);
            this.labelPd4Volt.TabIndex = 78;
            this.labelPd4Volt.Text = "-";
            this.labelPd4Volt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPd3Volt
            // 
            this.labelPd3Volt.BackColor = Color.White;
            this.labelPd3Volt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPd3Volt.Location = new Point(104, 68);
            this.labelPd3Volt.Name = "labelPd3Volt";
            this.labelPd3Volt.Size = new Size(46, 20);
            this.labelPd3Volt.TabIndex = 77;
            this.labelPd3Volt.Text = "-";
            this.labelPd3Volt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPd2Volt
            // 
            this.labelPd2Volt.BackColor = Color.White;
            this.labelPd2Volt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPd2Volt.Location = new Point(104, 43);
            this.labelPd2Volt.Name = "labelPd2Volt";
            this.labelPd2Volt.Size = new Size(46, 20);
            this.labelPd2Volt.TabIndex = 76;
            this.labelPd2Volt.Text = "-";
            this.labelPd2Volt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPd1Volt
            // 
            this.labelPd1Volt.BackColor = Color.White;
            this.labelPd1Volt.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPd1Volt.Location = new Point(104, 18);
            this.labelPd1Volt.Name = "labelPd1Volt";
            this.labelPd1Volt.Size = new Size(46, 20);
            this.labelPd1Volt.TabIndex = 75;
            this.labelPd1Volt.Text = "-";
            this.labelPd1Volt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(196, 41);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "光功率";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(8, 122);
            this.label7.Name = "label7";
            this.label7.Size = new Size(95, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "功率PD电压(mV):";
            // 
            // alarmLampPd4Alarm
            // 
            this.alarmLampPd4Alarm.AlarmStatus = false;
            this.alarmLampPd4Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd4Alarm.Location = new Point(156, 91);
            this.alarmLampPd4Alarm.Margin = new Padding(4);
            this.alarmLampPd4Alarm.Name = "alarmLampPd4Alarm";
            this.alarmLampPd4Alarm.Size = new Size(24, 24);
            this.alarmLampPd4Alarm.TabIndex = 48;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(26, 97);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 49;
            this.label6.Text = "PD4电压(mV):";
            // 
            // alarmLampPd3Alarm
            // 
            this.alarmLampPd3Alarm.AlarmStatus = false;
            this.alarmLampPd3Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd3Alarm.Location = new Point(156, 66);
            this.alarmLampPd3Alarm.Margin = new Padding(4);
            this.alarmLampPd3Alarm.Name = "alarmLampPd3Alarm";
            this.alarmLampPd3Alarm.Size = new Size(24, 24);
            this.alarmLampPd3Alarm.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(26, 72);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "PD3电压(mV):";
            // 
            // alarmLampPd2Alarm
            // 
            this.alarmLampPd2Alarm.AlarmStatus = false;
            this.alarmLampPd2Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd2Alarm.Location = new Point(156, 41);
            this.alarmLampPd2Alarm.Margin = new Padding(4);
            this.alarmLampPd2Alarm.Name = "alarmLampPd2Alarm";
            this.alarmLampPd2Alarm.Size = new Size(24, 24);
            this.alarmLampPd2Alarm.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(26, 47);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "PD2电压(mV):";
            // 
            // alarmLampPd1Alarm
            // 
            this.alarmLampPd1Alarm.AlarmStatus = false;
            this.alarmLampPd1Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd1Alarm.Location = new Point(156, 16);
            this.alarmLampPd1Alarm.Margin = new Padding(4);
            this.alarmLampPd1Alarm.Name = "alarmLampPd1Alarm";
            this.alarmLampPd1Alarm.Size = new Size(24, 24);
            this.alarmLampPd1Alarm.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(26, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "PD1电压(mV):";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(153, 180, 209);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new Point(9, 228);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(272, 55);
            this.panel4.TabIndex = 45;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxMachineTime);
            this.groupBox3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new Point(4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(264, 47);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "机器时间";
            // 
            // textBoxMachineTime
            // 
            this.textBoxMachineTime.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMachineTime.Location = new Point(21, 17);
            this.textBoxMachineTime.Name = "textBoxMachineTime";
            this.textBoxMachineTime.ReadOnly = true;
            this.textBoxMachineTime.Size = new Size(231, 21);
            this.textBoxMachineTime.TabIndex = 38;
            this.textBoxMachineTime.Text = "-";
            this.textBoxMachineTime.TextAlign = HorizontalAlignment.Center;
            // 
            // interfaceControlPannel
            // 
            this.interfaceControlPannel.BackColor = Color.FromArgb(153, 180, 209);
            this.interfaceControlPannel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.interfaceControlPannel.Location = new Point(9, 8);
            this.interfaceControlPannel.Margin = new Padding(4);
            this.interfaceControlPannel.Name = "interfaceControlPannel";
            this.interfaceControlPannel.Size = new Size(272, 60);
            this.interfaceControlPannel.TabIndex = 44;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(153, 180, 209);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new Point(9, 286);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(272, 108);
            this.panel1.TabIndex = 32;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelSoftwareRev);
            this.groupBox5.Controls.Add(this.labelSn);
            this.groupBox5.Controls.Add(this.labelPn);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new Point(4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(264, 98);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设备信息";
            // 
            // labelSoftwareRev
            // 
            this.labelSoftwareRev.BackColor = Color.White;
            this.labelSoftwareRev.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelSoftwareRev.Location = new Point(57, 72);
            this.labelSoftwareRev.Name = "labelSoftwareRev";
            this.labelSoftwareRev.Size = new Size(199, 20);
            this.labelSoftwareRev.TabIndex = 7;
            this.labelSoftwareRev.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelSn
            // 
            this.labelSn.BackColor = Color.White;
            this.labelSn.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelSn.Location = new Point(57, 47);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new Size(199, 20);
            this.labelSn.TabIndex = 5;
            this.labelSn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelPn
            // 
            this.labelPn.BackColor = Color.White;
            this.labelPn.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelPn.Location = new Point(57, 20);
            this.labelPn.Name = "labelPn";
            this.labelPn.Size = new Size(199, 20);
            this.labelPn.TabIndex = 4;
            this.labelPn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new Point(8, 75);
            this.label22.Name = "label22";
            this.label22.Size = new Size(53, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "版本号：";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(22, 49);
            this.label10.Name = "label10";
            this.label10.Size = new Size(41, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "SN码：";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(22, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "PN码：";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(153, 180, 209);
            this.panel3.Controls.Add(this.groupBoxTemp);
            this.panel3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new Point(485, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(177, 438);
            this.panel3.TabIndex = 26;
            // 
            // groupBoxTemp
            // 
            this.groupBoxTemp.Controls.Add(this.labelTemp10);
            this.groupBoxTemp.Controls.Add(this.labelTemp9);
            this.groupBoxTemp.Controls.Add(this.labelTemp8);
            this.groupBoxTemp.Controls.Add(this.labelTemp7);
            this.groupBoxTemp.Controls.Add(this.labelTemp6);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp10Alarm);
            this.groupBoxTemp.Controls.Add(this.label24);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp9Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp8Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp7Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp6Alarm);
            this.groupBoxTemp.Controls.Add(this.label26);
            this.groupBoxTemp.Controls.Add(this.label28);
            this.groupBoxTemp.Controls.Add(this.label31);
            this.groupBoxTemp.Controls.Add(this.label32);
            this.groupBoxTemp.Controls.Add(this.labelTemp5);
            this.groupBoxTemp.Controls.Add(this.labelTemp4);
            this.groupBoxTemp.Controls.Add(this.labelTemp3);
            this.groupBoxTemp.Controls.Add(this.labelTemp2);
            this.groupBoxTemp.Controls.Add(this.labelTemp1);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp5Alarm);
            this.groupBoxTemp.Controls.Add(this.label8);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp4Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp3Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp2Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp1Alarm);
            this.groupBoxTemp.Controls.Add(this.label100);
            this.groupBoxTemp.Controls.Add(this.label103);
            this.groupBoxTemp.Controls.Add(this.label101);
            this.groupBoxTemp.Controls.Add(this.label102);
            this.groupBoxTemp.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxTemp.Location = new Point(4, 4);
            this.groupBoxTemp.Name = "groupBoxTemp";
            this.groupBoxTemp.Size = new Size(169, 430);
            this.groupBoxTemp.TabIndex = 27;
            this.groupBoxTemp.TabStop = false;
            this.groupBoxTemp.Text = "温度监测";
            // 
            // labelTemp10
            // 
            this.labelTemp10.BackColor = Color.White;
            this.labelTemp10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp10.Location = new Point(81, 346);
            this.labelTemp10.Name = "labelTemp10";
            this.labelTemp10.Size = new Size(50, 20);
            this.labelTemp10.TabIndex = 94;
            this.labelTemp10.Text = "-";
            this.labelTemp10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp9
            // 
            this.labelTemp9.BackColor = Color.White;
            this.labelTemp9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp9.Location = new Point(81, 311);
            this.labelTemp9.Name = "labelTemp9";
            this.labelTemp9.Size = new Size(50, 20);
            this.labelTemp9.TabIndex = 93;
            this.labelTemp9.Text = "-";
            this.labelTemp9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = Color.White;
            this.labelTemp8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp8.Location = new Point(81, 276);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new Size(50, 20);
            this.labelTemp8.TabIndex = 92;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = Color.White;
            this.labelTemp7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp7.Location = new Point(81, 241);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new Size(50, 20);
            this.labelTemp7.TabIndex = 91;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = Color.White;
            this.labelTemp6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp6.Location = new Point(81, 206);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new Size(50, 20);
            this.labelTemp6.TabIndex = 90;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampTemp10Alarm
            // 
            this.alarmLampTemp10Alarm.AlarmStatus = false;
            this.alarmLampTemp10Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp10Alarm.Location = new Point(137, 344);
            this.alarmLampTemp10Alarm.Margin = new Padding(4);
            this.alarmLampTemp10Alarm.Name = "alarmLampTemp10Alarm";
            this.alarmLampTemp10Alarm.Size = new Size(24, 24);
            this.alarmLampTemp10Alarm.TabIndex = 89;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new Point(7, 350);
            this.label24.Name = "label24";
            this.label24.Size = new Size(71, 12);
            this.label24.TabIndex = 88;
            this.label24.Text = "温度10(℃):";
            // 
            // alarmLampTemp9Alarm
            // 
            this.alarmLampTemp9Alarm.AlarmStatus = false;
            this.alarmLampTemp9Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp9Alarm.Location = new Point(137, 309);
            this.alarmLampTemp9Alarm.Margin = new Padding(4);
            this.alarmLampTemp9Alarm.Name = "alarmLampTemp9Alarm";
            this.alarmLampTemp9Alarm.Size = new Size(24, 24);
            this.alarmLampTemp9Alarm.TabIndex = 85;
            // 
            // alarmLampTemp8Alarm
            // 
            this.alarmLampTemp8Alarm.AlarmStatus = false;
            this.alarmLampTemp8Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp8Alarm.Location = new Point(137, 274);
            this.alarmLampTemp8Alarm.Margin = new Padding(4);
            this.alarmLampTemp8Alarm.Name = "alarmLampTemp8Alarm";
            this.alarmLampTemp8Alarm.Size = new Size(24, 24);
            this.alarmLampTemp8Alarm.TabIndex = 84;
            // 
            // alarmLampTemp7Alarm
            // 
            this.alarmLampTemp7Alarm.AlarmStatus = false;
            this.alarmLampTemp7Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp7Alarm.Location = new Point(137, 239);
            this.alarmLampTemp7Alarm.Margin = new Padding(4);
            this.alarmLampTemp7Alarm.Name = "alarmLampTemp7Alarm";
            this.alarmLampTemp7Alarm.Size = new Size(24, 24);
            this.alarmLampTemp7Alarm.TabIndex = 82;
            // 
            // alarmLampTemp6Alarm
            // 
            this.alarmLampTemp6Alarm.AlarmStatus = false;
            this.alarmLampTemp6Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp6Alarm.Location = new Point(137, 204);
            this.alarmLampTemp6Alarm.Margin = new Padding(4);
            this.alarmLampTemp6Alarm.Name = "alarmLampTemp6Alarm";
            this.alarmLampTemp6Alarm.Size = new Size(24, 24);
            this.alarmLampTemp6Alarm.TabIndex = 81;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new Point(14, 210);
            this.label26.Name = "label26";
            this.label26.Size = new Size(65, 12);
            this.label26.TabIndex = 87;
            this.label26.Text = "温度6(℃):";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new Point(14, 315);
            this.label28.Name = "label28";
            this.label28.Size = new Size(65, 12);
            this.label28.TabIndex = 86;
            this.label28.Text = "温度9(℃):";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new Point(14, 245);
            this.label31.Name = "label31";
            this.label31.Size = new Size(65, 12);
            this.label31.TabIndex = 83;
            this.label31.Text = "温度7(℃):";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new Point(14, 280);
            this.label32.Name = "label32";
            this.label32.Size = new Size(65, 12);
            this.label32.TabIndex = 80;
            this.label32.Text = "温度8(℃):";
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = Color.White;
            this.labelTemp5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp5.Location = new Point(81, 171);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new Size(50, 20);
            this.labelTemp5.TabIndex = 79;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = Color.White;
            this.labelTemp4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp4.Location = new Point(81, 136);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new Size(50, 20);
            this.labelTemp4.TabIndex = 78;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = Color.White;
            this.labelTemp3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp3.Location = new Point(81, 101);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new Size(50, 20);
            this.labelTemp3.TabIndex = 77;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = Color.White;
            this.labelTemp2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp2.Location = new Point(81, 66);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new Size(50, 20);
            this.labelTemp2.TabIndex = 76;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = Color.White;
            this.labelTemp1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp1.Location = new Point(81, 31);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new Size(50, 20);
            this.labelTemp1.TabIndex = 75;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // alarmLampTemp5Alarm
            // 
            this.alarmLampTemp5Alarm.AlarmStatus = false;
            this.alarmLampTemp5Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp5Alarm.Location = new Point(137, 169);
            this.alarmLampTemp5Alarm.Margin = new Padding(4);
            this.alarmLampTemp5Alarm.Name = "alarmLampTemp5Alarm";
            this.alarmLampTemp5Alarm.Size = new Size(24, 24);
            this.alarmLampTemp5Alarm.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(14, 175);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = "温度5(℃):";
            // 
            // alarmLampTemp4Alarm
            // 
            this.alarmLampTemp4Alarm.AlarmStatus = false;
            this.alarmLampTemp4Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp4Alarm.Location = new Point(137, 134);
            this.alarmLampTemp4Alarm.Margin = new Padding(4);
            this.alarmLampTemp4Alarm.Name = "alarmLampTemp4Alarm";
            this.alarmLampTemp4Alarm.Size = new Size(24, 24);
            this.alarmLampTemp4Alarm.TabIndex = 35;
            // 
            // alarmLampTemp3Alarm
            // 
            this.alarmLampTemp3Alarm.AlarmStatus = false;
            this.alarmLampTemp3Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp3Alarm.Location = new Point(137, 99);
            this.alarmLampTemp3Alarm.Margin = new Padding(4);
            this.alarmLampTemp3Alarm.Name = "alarmLampTemp3Alarm";
            this.alarmLampTemp3Alarm.Size = new Size(24, 24);
            this.alarmLampTemp3Alarm.TabIndex = 34;
            // 
            // alarmLampTemp2Alarm
            // 
            this.alarmLampTemp2Alarm.AlarmStatus = false;
            this.alarmLampTemp2Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp2Alarm.Location = new Point(137, 64);
            this.alarmLampTemp2Alarm.Margin = new Padding(4);
            this.alarmLampTemp2Alarm.Name = "alarmLampTemp2Alarm";
            this.alarmLampTemp2Alarm.Size = new Size(24, 24);
            this.alarmLampTemp2Alarm.TabIndex = 33;
            // 
            // alarmLampTemp1Alarm
            // 
            this.alarmLampTemp1Alarm.AlarmStatus = false;
            this.alarmLampTemp1Alarm.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp1Alarm.Location = new Point(137, 29);
            this.alarmLampTemp1Alarm.Margin = new Padding(4);
            this.alarmLampTemp1Alarm.Name = "alarmLampTemp1Alarm";
            this.alarmLampTemp1Alarm.Size = new Size(24, 24);
            this.alarmLampTemp1Alarm.TabIndex = 32;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label100.Location = new Point(14, 35);
            this.label100.Name = "label100";
            this.label100.Size = new Size(65, 12);
            this.label100.TabIndex = 37;
            this.label100.Text = "温度1(℃):";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label103.Location = new Point(14, 140);
            this.label103.Name = "label103";
            this.label103.Size = new Size(65, 12);
            this.label103.TabIndex = 35;
            this.label103.Text = "温度4(℃):";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label101.Location = new Point(14, 70);
            this.label101.Name = "label101";
            this.label101.Size = new Size(65, 12);
            this.label101.TabIndex = 33;
            this.label101.Text = "温度2(℃):";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label102.Location = new Point(14, 105);
            this.label102.Name = "label102";
            this.label102.Size = new Size(65, 12);
            this.label102.TabIndex = 31;
            this.label102.Text = "温度3(℃):";
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageRevInfo);
            this.tabControlSurface.Controls.Add(this.tabPageAlarmRecord);
            this.tabControlSurface.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new Point(10, 135);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new Size(968, 478);
            this.tabControlSurface.TabIndex = 0;
            // 
            // labelWarn
            // 
            this.labelWarn.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = Color.FromArgb(255, 128, 0);
            this.labelWarn.Location = new Point(56, 39);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new Size(239, 20);
            this.labelWarn.TabIndex = 52;
            this.labelWarn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // innerControlSettingPannel
            // 
            this.innerControlSettingPannel.BackColor = SystemColors.Control;
            this.innerControlSettingPannel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.innerControlSettingPannel.Location = new Point(324, 16);
            this.innerControlSettingPannel.Margin = new Padding(4);
            this.innerControlSettingPannel.Name = "innerControlSettingPannel";
            this.innerControlSettingPannel.Size = new Size(280, 108);
            this.innerControlSettingPannel.TabIndex = 43;
            // 
            // laserStatusDisplayPannel
            // 
            this.laserStatusDisplayPannel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.laserStatusDisplayPannel.Location = new Point(606, 16);
            this.laserStatusDisplayPannel.Margin = new Padding(4);
            this.laserStatusDisplayPannel.Name = "laserStatusDisplayPannel";
            this.laserStatusDisplayPannel.Size = new Size(250, 108);
            this.laserStatusDisplayPannel.TabIndex = 42;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("宋体", 9F);
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripSplitButton1});
            this.statusStrip.Location = new Point(0, 619);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(984, 22);
            this.statusStrip.TabIndex = 53;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new Size(0, 17);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] {
            this.FrenshToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(32, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton";
            // 
            // FrenshToolStripMenuItem
            // 
            this.FrenshToolStripMenuItem.Name = "FrenshToolStripMenuItem";
            this.FrenshToolStripMenuItem.Size = new Size(94, 22);
            this.FrenshToolStripMenuItem.Text = "刷新";
            // 
            // MainFormV1
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(984, 641);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.labelProductModel);
            this.Controls.Add(this.innerControlSettingPannel);
            this.Controls.Add(this.laserStatusDisplayPannel);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelRunMode);
            this.Controls.Add(this.tabControlSurface);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFormV1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new EventHandler(this.MainForm_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageAlarmRecord.ResumeLayout(false);
            this.tabPageRevInfo.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMainControl.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxTemp.ResumeLayout(false);
            this.groupBoxTemp.PerformLayout();
            this.tabControlSurface.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
