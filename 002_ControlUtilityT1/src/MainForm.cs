/*
 * Runs the main window of the laser service tool. A background thread started on Load connects,
 * then keeps polling the product model, emission flag, interface setting and alarm word, plus the
 * panels of the visible page, and stores the results in fields. A 200 ms UI timer reads those
 * fields and repaints the panels and the title label, with panelNeedFrenshFlag handing freshly
 * read init data from the thread to the timer. Firmware revision strings are parsed and
 * range-checked, and revision numbers choose which panels are shown and which embedded parameter
 * XML is loaded. Leaving the form or flashing firmware always stops and joins the polling thread
 * before the device is closed or handed over.
 */
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using GD_Laser;
using FentaRen;
using IAP;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;

namespace ControlUtility_T1
{
    public partial class MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// Pages that the polling loop and the UI timer tell apart. tabControlSurface_Selected maps
        /// each tab's Tag string to one of these. Only MainControl, Config, Infomation and
        /// TimeLimitAndUpgrade get extra work in the loop or the timer.
        /// </summary>
        enum PageType
        {
            MainControl = 0,
            Config,
            Infomation,
            TempCtrl,
            Driver,
            Simmer,
            TimeLimitAndUpgrade,
            FPGA,
            Record,
            WaveEdit,
            Terminal,
        }

        /// <summary>
        /// Raised just before Close, with reentryConnectFormFlag already set, from
        /// buttonConnect_Click and from the firmware-change path in panelInit, so the subscriber
        /// can bring back the connection screen.
        /// </summary>
        public event EventHandler ReconnetRequst;
        /// <summary>
        /// Link used for the raw register reads in the polling loop, for device connect and close,
        /// and for handing the device to the firmware programmer.
        /// </summary>
        private ICommProtocol commProtocolInterface;
        /// <summary>
        /// Text command interface used for named parameter reads such as ".pm" and ".softwarerev",
        /// for the console page and for the restart command before flashing.
        /// </summary>
        private CommandSystem commandSystem;

        /// <summary>
        /// Written by the polling thread and read by the UI timer. It becomes true only on a cycle
        /// whose first product-model read succeeds, and any failed read in a later cycle clears it.
        /// </summary>
        private bool connectStatus;
        /// <summary>
        /// Loop condition of the polling thread. It is set true when the thread starts and set
        /// false on the UI thread just before readThread.Join(), so the current cycle finishes and
        /// the thread exits.
        /// </summary>
        private bool readThreadLoopFlag;
        /// <summary>
        /// One-way handoff: the polling thread sets it after panelInit succeeds. The next timer
        /// tick clears it and pushes the newly read init data into the panels, so FrenshInitData
        /// runs on the UI thread once per successful init.
        /// </summary>
        private bool panelNeedFrenshFlag;
        /// <summary>
        /// Set before Close when returning to the connection screen, so MainForm_FormClosed skips
        /// Environment.Exit and the process stays alive.
        /// </summary>
        private bool reentryConnectFormFlag;
        /// <summary>
        /// Polling thread. After flashing it is replaced by a new Thread object, because a Thread
        /// that has finished cannot be started again.
        /// </summary>
        private Thread readThread;
        /// <summary>
        /// Set on the UI thread by tab selection and read every cycle by the polling thread to
        /// choose which page's panels to read.
        /// </summary>
        private PageType currentPage;
        /// <summary>
        /// Rebuilt by parameterDictInit from the embedded XML for the firmware revision, keyed by
        /// each entry's Name.
        /// </summary>
        private Dictionary<string, ParameterInfo> parameterDict;

        /// <summary>
        /// Revision string the form expects. panelInit compares each freshly read ".softwarerev"
        /// against it with string.Compare and forces a reconnect on any difference.
        /// </summary>
        private string softwareRevStr;
        /// <summary>
        /// Modal wait dialog shown while panels load. Every show and close goes through BeginInvoke
        /// because the calls come from the polling thread or a pool thread.
        /// </summary>
        private LoadForm loadForm;

        //从FPGA中读取到的变量
        private string productModel;
        /// <summary>
        /// Alarm word polled each cycle. freshenTitleText tests its bits in a fixed priority order,
        /// and alarmStatusPanel receives it on the main page.
        /// </summary>
        private UInt16 alarmStatus;
        /// <summary>
        /// Nonzero selects the emitting text in the title label; it is reset to 0 when its read
        /// fails three times.
        /// </summary>
        private byte emitStatus;
        /// <summary>
        /// Polled each cycle and passed to innerControlSettingPannel.SetInterfaceMode by the timer;
        /// it is reset to 0 after three failed reads.
        /// </summary>
        private byte interfaceSet;
        /// <summary>
        /// Set once the right password is entered on the advanced-parameters page or the upgrade
        /// page. Both pages share it, and it lasts for the life of the form.
        /// </summary>
        private bool haveSimmerPrivileges;
        /// <summary>
        /// Same kind of flag, for the console page only.
        /// </summary>
        private bool haveManagePrivileges;

        /// <summary>
        /// Built by ConnectForm once CheckSupportSoftwareRev accepted softwareRev: the revision
        /// chooses the panels and the parameter XML, and every panel gets the link and the command
        /// system before Load starts the polling thread.
        /// </summary>
        public MainForm(ICommProtocol commProtocol, string softwareRev)
        {
            InitializeComponent();
            softwareRevStr = softwareRev;
            loadForm = new LoadForm();
            int[] mcuSoftwareRevCodes = new int[4];
            int[] fpgaSoftwareRevCodes = new int[4];
            CheckSupportSoftwareRev(softwareRev, mcuSoftwareRevCodes, fpgaSoftwareRevCodes);
            configUI(mcuSoftwareRevCodes[0], mcuSoftwareRevCodes[1], mcuSoftwareRevCodes[2], mcuSoftwareRevCodes[3]);
            parameterDictInit(mcuSoftwareRevCodes[0], mcuSoftwareRevCodes[1], mcuSoftwareRevCodes[2], mcuSoftwareRevCodes[3]);

            commProtocolInterface = commProtocol;
            commandSystem = new CommandSystem { CommProtocolInterface = commProtocol, ParameterDict = parameterDict, Printf = terminal.Printf };
            terminal.CommandSendEvent += console_CommandSend;

            laserStatusDisplayPannel.CommInterface = commProtocol;
            laserStatusDisplayPannel.CommandSystem = commandSystem;
            innerControlSettingPannel.CommandSystem = commandSystem;
            deviceResetPanel.CommandSystem = commandSystem;
            tempStatusPanel.CommInterface = commProtocol;
            pinStatusPanel.CommInterface = commProtocol;
            mainPowerStatusPanel.CommandSystem = commandSystem;
            machineTimePanel.CommInterface = commProtocol;
            redCtrlAbnormalStatusPanel.CommInterface = commProtocol;
            elapsedTimePanel.CommandSystem = commandSystem;
            elapsedTimePanel.CommInterface = commProtocol;
            basePowerSetPanel.CommandSystem = commandSystem;
            basePowerSetPanel.CommInterface = commProtocol;
            tempAdjustTab.CommInterface = commProtocol;
            interfaceControlPannel.CommandSystem = commandSystem;
            commProtocolTypeSelectPanel.CommandSystem = commandSystem;
            userAlarmSetPanel.CommInterface = commProtocol;
            deviceInfoPanel.CommandSystem = commandSystem;
            networkSettingsPanel.CommInterface = commProtocol;
            laserParameterPanel.CommandSystem = commandSystem;
            simmerSetPannel3.CommandSystem = commandSystem;
            advancedSettingPannel.CommandSystem = commandSystem;
            parameterFileUpdate.CommandSystem = commandSystem;
            parameterFileUpdate.CommInterface = commProtocol;
            useTimeLimited.CommandSystem = commandSystem;
            useTimeLimited.CommInterface = commProtocol;
            alarmRecordPanel.EdianMode = commProtocol.EdianMode;
            alarmRecordPanel.ReadBytesDelegate = commProtocol.Read;
            alarmRecordPanel.WriteBytesDelegate = commProtocol.Write;
            castechFurnaceSettingTab.CommInterface = commProtocol;
            castechFurnaceSettingTab.CommEnable = true;
            tempAdjustSettingsTab.CommInterface = commProtocol;
            tempAdjustSettingsTab.CommEnable = true;
            warmUpSettingPannel.CommandSystem = commandSystem;
            warmUpSettingPannel.CommEnable = true;
            fpgaDebugPanel.EdianMode = commProtocol.EdianMode;
            fpgaDebugPanel.ReadBytesDelegate = commProtocol.Read;
            fpgaDebugPanel.WriteBytesDelegate = commProtocol.Write;
            timerUIFrensh.Start();
        }

        /// <summary>
        /// The temperature page's settings are read when the page is selected (not on Enter:
        /// rebuilding a panel's tabs moves the focus, which would enter the page again).
        /// </summary>
        private void tabPageTempCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != tabPageTempCtrl) return;
            if (castechFurnaceSettingTab.ReadInitData()) castechFurnaceSettingTab.FrenshInitData();
            if (tempAdjustSettingsTab.ReadInitData()) tempAdjustSettingsTab.FrenshInitData();
            if (warmUpSettingPannel.ReadInitData()) warmUpSettingPannel.FrenshInitData();
        }

        private void encrypToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new UserControls.EncrypToolForm().Show(this);
        }

        public static bool ParseSoftwareRev(string softwareRev, int[] mcuSoftwareRevCodes, int[] fpgaSoftwareRevCodes)
        {
            string[] revStrs = softwareRev.Split('_');
            if (revStrs.Length != 2) return false;
            string[] mKeyRevStrs = revStrs[0].Split('.');
            if (mKeyRevStrs.Length != 4) return false;
            if (!int.TryParse(mKeyRevStrs[0], out mcuSoftwareRevCodes[0])) return false;
            if (!int.TryParse(mKeyRevStrs[1], out mcuSoftwareRevCodes[1])) return false;
            if (!int.TryParse(mKeyRevStrs[2], out mcuSoftwareRevCodes[2])) return false;
            if (!int.TryParse(mKeyRevStrs[3], out mcuSoftwareRevCodes[3])) return false;

            string[] hKeyRevStrs = revStrs[1].Split('.');
            if(hKeyRevStrs.Length == 4)
            {
                int.TryParse(hKeyRevStrs[0], out fpgaSoftwareRevCodes[0]);
                int.TryParse(hKeyRevStrs[1], out fpgaSoftwareRevCodes[1]);
                int.TryParse(hKeyRevStrs[2], out fpgaSoftwareRevCodes[2]);
                int.TryParse(hKeyRevStrs[3], out fpgaSoftwareRevCodes[3]);
            }

            return true;
        }

        public static bool CheckSupportSoftwareRev(string softwareRev)
        {
            int[] mcuSoftwareRevCodes = new int[4];
            int[] fpgaSoftwareRevCodes = new int[4];
            if (!ParseSoftwareRev(softwareRev, mcuSoftwareRevCodes, fpgaSoftwareRevCodes)) return false;
            if (mcuSoftwareRevCodes[0] != 1) return false;
            if (mcuSoftwareRevCodes[1] != 2) return false;
            if (mcuSoftwareRevCodes[2] > 8 || mcuSoftwareRevCodes[2] <= 0) return false;
            return true;
        }

        /// <summary>
        /// Same test, but the parsed numbers stay in the caller's arrays for later use, even when
        /// the range test then returns false. Arrays shorter than four throw ArgumentException up
        /// front instead of failing inside the parser.
        /// </summary>
        public static bool CheckSupportSoftwareRev(string softwareRev, int[] mcuSoftwareRevCodes, int[] fpgaSoftwareRevCodes)
        {
            if (mcuSoftwareRevCodes.Length < 4 || fpgaSoftwareRevCodes.Length < 4) throw new ArgumentException();
            if (!ParseSoftwareRev(softwareRev, mcuSoftwareRevCodes, fpgaSoftwareRevCodes)) return false;
            if (mcuSoftwareRevCodes[0] != 1) return false;
            if (mcuSoftwareRevCodes[1] != 2) return false;
            if (mcuSoftwareRevCodes[2] > 8 || mcuSoftwareRevCodes[2] <= 0) return false;
            return true;
        }

        /// <summary>
        /// Shows or hides the revision-dependent panels and sets their revision codes, always
        /// setting CommEnable to the same value as Visible. A branch changes only the panels it
        /// names, so any panel it leaves out keeps its previous state. productCode and boardCode do
        /// not affect the choice, and a mainSoftwaveRev outside 1 to 8 changes nothing.
        /// </summary>
        private void configUI(int productCode, int boardCode, int mainSoftwaveRev, int subSoftwaveRev)
        {
            switch (mainSoftwaveRev)
            {
                // Main revision 1: the user alarm, temperature adjust and advanced panels start
                // hidden. Only a sub revision of 13 or more, reaching the default branch, shows
                // the user alarm panel again.
                case 1:
                    userAlarmSetPanel.Visible = false;
                    userAlarmSetPanel.CommEnable = false;
                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    advancedSettingPannel.Visible = false;
                    advancedSettingPannel.CommEnable = false;
                    // Sub revisions 0 to 7 hide every optional panel and also disable the
                    // parameter and protocol panels. From 8 on, panels are added step by step: 8
                    // adds the red-control and parameter panels with average power, 9 adds
                    // protocol selection, 10 and 11 switch the alarm record to revision code 1,
                    // and 12 also sets protocol revision code 1.
                    switch (subSoftwaveRev)
                    {
                        case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
                            redCtrlAbnormalStatusPanel.Visible = false;
                            redCtrlAbnormalStatusPanel.CommEnable = false;
                            commProtocolTypeSelectPanel.Visible = false;
                            commProtocolTypeSelectPanel.CommEnable = false;
                            laserParameterPanel.Visible = false;
                            laserParameterPanel.CommEnable = false;
                            alarmRecordPanel.RevCode = 0;
                            laserParameterPanel.Enabled = false;
                            commProtocolTypeSelectPanel.Enabled = false;
                            laserStatusDisplayPannel.SupportAvrgPower = false;
                            break;
                        case 8:
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.Visible = false;
                            commProtocolTypeSelectPanel.CommEnable = false;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 0;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                        case 9:
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.Visible = true;
                            commProtocolTypeSelectPanel.CommEnable = true;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 0;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                        case 10: case 11:
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.Visible = true;
                            commProtocolTypeSelectPanel.CommEnable = true;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 1;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                        case 12:
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.RevCode = 1;
                            commProtocolTypeSelectPanel.Visible = true;
                            commProtocolTypeSelectPanel.CommEnable = true;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 1;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                        default:
                            userAlarmSetPanel.Visible = true;
                            userAlarmSetPanel.CommEnable = true;
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.RevCode = 1;
                            commProtocolTypeSelectPanel.Visible = true;
                            commProtocolTypeSelectPanel.CommEnable = true;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 1;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                    }
                    break;
                // Main revision 2: the advanced panel appears only for sub revision 0. Every other
                // optional panel is hidden and average power is off.
                case 2:
                    userAlarmSetPanel.Visible = false;
                    userAlarmSetPanel.CommEnable = false;
                    if (subSoftwaveRev > 0)
                    {
                        advancedSettingPannel.Visible = false;
                        advancedSettingPannel.CommEnable = false;
                    }
                    else
                    {
                        advancedSettingPannel.Visible = true;
                        advancedSettingPannel.CommEnable = true;
                    }

                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    laserParameterPanel.Visible = false;
                    laserParameterPanel.CommEnable = false;
                    commProtocolTypeSelectPanel.Visible = false;
                    commProtocolTypeSelectPanel.CommEnable = false;
                    alarmRecordPanel.RevCode = 0;
                    laserStatusDisplayPannel.SupportAvrgPower = false;
                    break;
                // Main revision 3 hides every optional panel except the red-control panel, which
                // it leaves as it was.
                case 3:
                    userAlarmSetPanel.Visible = false;
                    userAlarmSetPanel.CommEnable = false;
                    advancedSettingPannel.Visible = false;
                    advancedSettingPannel.CommEnable = false;
                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    laserParameterPanel.Visible = false;
                    laserParameterPanel.CommEnable = false;
                    commProtocolTypeSelectPanel.Visible = false;
                    commProtocolTypeSelectPanel.CommEnable = false;
                    alarmRecordPanel.RevCode = 0;
                    laserStatusDisplayPannel.SupportAvrgPower = false;
                    break;
                // Main revision 4 falls into three bands. Sub 0 hides the extras, sub 200 and
                // above shows them all with average power, and sub 1 to 199 shows them with
                // average power only from sub 8. Example: sub 5 shows the parameter and
                // temperature adjust panels without average power, while sub 203 takes the first
                // branch.
                case 4:
                    userAlarmSetPanel.Visible = false;
                    userAlarmSetPanel.CommEnable = false;
                    advancedSettingPannel.Visible = true;
                    advancedSettingPannel.CommEnable = true;
                    redCtrlAbnormalStatusPanel.Visible = false;
                    redCtrlAbnormalStatusPanel.CommEnable = false;
                    alarmRecordPanel.RevCode = 1;
                    if(subSoftwaveRev >= 200)
                    {
                        laserParameterPanel.Visible = true;
                        laserParameterPanel.CommEnable = true;
                        commProtocolTypeSelectPanel.RevCode = 1;
                        commProtocolTypeSelectPanel.Visible = true;
                        commProtocolTypeSelectPanel.CommEnable = true;
                        laserStatusDisplayPannel.SupportAvrgPower = true;
                        tempAdjustTab.Visible = true;
                        tempAdjustTab.CommEnable = true;
                    }
                    else if(subSoftwaveRev == 0)
                    {
                        laserParameterPanel.Visible = false;
                        laserParameterPanel.CommEnable = false;
                        // Overrides the revision code 1 set at the top of this case, so sub 0 ends
                        // with alarm record revision code 0.
                        alarmRecordPanel.RevCode = 0;
                        commProtocolTypeSelectPanel.Visible = false;
                        commProtocolTypeSelectPanel.CommEnable = false;
                        laserStatusDisplayPannel.SupportAvrgPower = false;
                        tempAdjustTab.Visible = false;
                        tempAdjustTab.CommEnable = false;
                    }
                    else
                    {
                        laserParameterPanel.Visible = true;
                        laserParameterPanel.CommEnable = true;
                        commProtocolTypeSelectPanel.RevCode = 1;
                        commProtocolTypeSelectPanel.Visible = true;
                        commProtocolTypeSelectPanel.CommEnable = true;
                        if (subSoftwaveRev >= 8)
                        {
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                        }
                        else
                        {
                            laserStatusDisplayPannel.SupportAvrgPower = false;
                        }
                        tempAdjustTab.Visible = true;
                        tempAdjustTab.CommEnable = true;
                    }
                    break;
                // Main revision 5 keeps temperature adjust hidden. Sub 0 hides and disables the
                // other extras; any higher sub shows all of them with average power.
                case 5:
                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    switch (subSoftwaveRev)
                    {
                        case 0:
                            userAlarmSetPanel.CommEnable = false;
                            userAlarmSetPanel.Visible = false;
                            redCtrlAbnormalStatusPanel.Visible = false;
                            redCtrlAbnormalStatusPanel.CommEnable = false;
                            commProtocolTypeSelectPanel.Visible = false;
                            commProtocolTypeSelectPanel.CommEnable = false;
                            laserParameterPanel.Visible = false;
                            laserParameterPanel.CommEnable = false;
                            alarmRecordPanel.RevCode = 0;
                            laserParameterPanel.Enabled = false;
                            commProtocolTypeSelectPanel.Enabled = false;
                            laserStatusDisplayPannel.SupportAvrgPower = false;
                            break;
                        default:
                            userAlarmSetPanel.CommEnable = true;
                            userAlarmSetPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.Visible = true;
                            redCtrlAbnormalStatusPanel.CommEnable = true;
                            commProtocolTypeSelectPanel.RevCode = 1;
                            commProtocolTypeSelectPanel.Visible = true;
                            commProtocolTypeSelectPanel.CommEnable = true;
                            laserParameterPanel.Visible = true;
                            laserParameterPanel.CommEnable = true;
                            alarmRecordPanel.RevCode = 1;
                            laserStatusDisplayPannel.SupportAvrgPower = true;
                            break;
                    }
                    break;
                // Main revision 6 shows only protocol selection among the extras, without setting
                // its revision code, and uses alarm record revision code 1.
                case 6:
                    userAlarmSetPanel.Visible = false;
                    userAlarmSetPanel.CommEnable = false;
                    advancedSettingPannel.Visible = false;
                    advancedSettingPannel.CommEnable = false;
                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    redCtrlAbnormalStatusPanel.Visible = false;
                    redCtrlAbnormalStatusPanel.CommEnable = false;
                    commProtocolTypeSelectPanel.Visible = true;
                    commProtocolTypeSelectPanel.CommEnable = true;
                    laserParameterPanel.Visible = false;
                    laserParameterPanel.CommEnable = false;
                    alarmRecordPanel.RevCode = 1;
                    laserStatusDisplayPannel.SupportAvrgPower = false;
                    break;
                // Main revision 7 does not touch the user alarm and advanced panels, so they keep
                // whatever state they already had.
                case 7:
                    tempAdjustTab.Visible = false;
                    tempAdjustTab.CommEnable = false;
                    redCtrlAbnormalStatusPanel.Visible = true;
                    redCtrlAbnormalStatusPanel.CommEnable = true;
                    commProtocolTypeSelectPanel.RevCode = 1;
                    commProtocolTypeSelectPanel.Visible = true;
                    commProtocolTypeSelectPanel.CommEnable = true;
                    laserParameterPanel.Visible = true;
                    laserParameterPanel.CommEnable = true;
                    alarmRecordPanel.RevCode = 1;
                    laserStatusDisplayPannel.SupportAvrgPower = true;
                    break;
                // Main revision 8 shows temperature adjust, parameters and protocol selection, but
                // not average power or the red-control panel.
                case 8:
                    redCtrlAbnormalStatusPanel.Visible = false;
                    redCtrlAbnormalStatusPanel.CommEnable = false;
                    alarmRecordPanel.RevCode = 1;
                    laserParameterPanel.Visible = true;
                    laserParameterPanel.CommEnable = true;
                    commProtocolTypeSelectPanel.RevCode = 1;
                    commProtocolTypeSelectPanel.Visible = true;
                    commProtocolTypeSelectPanel.CommEnable = true;
                    laserStatusDisplayPannel.SupportAvrgPower = false;
                    tempAdjustTab.Visible = true;
                    tempAdjustTab.CommEnable = true;
                    break;
            }
        }

        private void parameterDictInit(int productCode, int boardCode, int mainSoftwaveRev, int subSoftwaveRev)
        {
            List<string> paramNames = new List<string>();
            List<ParameterInfo> buf;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();
            Stream stream;
            switch (mainSoftwaveRev)
            {
                case 1:
                    switch (subSoftwaveRev)
                    {
                        case 0: case 1: case 2: case 3: case 4: case 5:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.0).xml");
                            break;
                        case 6: case 7:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.6).xml");
                            break;
                        case 8:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.8).xml");
                            break;
                        case 9:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.9).xml");
                            break;
                        case 10:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.10).xml");
                            break;
                        case 11:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.11).xml");
                            break;
                        case 12:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.12).xml");
                            break;
                        case 13: case 14: case 15:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.13).xml");
                            break;
                        case 16:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.16).xml");
                            break;
                        case 17:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.17).xml");
                            break;
                        case 18:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.18).xml");
                            break;
                        default:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.18).xml");
                            break;
                    }
                    break;
                case 2:
                    switch (subSoftwaveRev)
                    {
                        case 0:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.2.0).xml");
                            break;
                        case 1:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.2.1).xml");
                            break;
                        case 2:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.2.2).xml");
                            break;
                        default:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.2.3).xml");
                            break;
                    }
                    break;
                case 3:
                    stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.3.0).xml");
                    break;
                case 4:
                    if(subSoftwaveRev >= 200)
                    {
                        if (subSoftwaveRev >= 203)
                        {
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.203).xml");
                        }
                        else
                        {
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.200).xml");
                        }
                    }
                    else if (subSoftwaveRev == 0)
                    {
                        stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.0).xml");
                    }
                    else if (subSoftwaveRev > 0 && subSoftwaveRev < 5)
                    {
                        stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.1).xml");
                    }
                    else if (subSoftwaveRev < 7)
                    {
                        stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.5).xml");
                    }
                    else
                    {
                        stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.4.7).xml");
                    }
                    break;
                // Main revision 5 reuses revision 1 files for sub 0 and sub 1, and has its own
                // file only from sub 2.
                case 5:
                    switch (subSoftwaveRev)
                    {
                        case 0:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.6).xml");
                            break;
                        case 1:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.13).xml");
                            break;
                        default:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.5.2).xml");
                            break;
                    }
                    break;
                case 6:
                    switch (subSoftwaveRev)
                    {
                        case 0:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.6.0).xml");
                            break;
                        default:
                            stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.6.1).xml");
                            break;
                    }
                    break;
                case 7:
                    stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.7.0).xml");
                    break;
                case 8:
                    stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.8.0).xml");
                    break;
                default:
                    stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T1.ParameterInfoXml.ParaInfo(1.2.1.0).xml");
                    break;
            }

            // Every entry's Name must be unique: Dictionary.Add throws ArgumentException on a
            // duplicate, leaving parameterDict partly filled.
            using (stream)
            {
                buf = (List<ParameterInfo>)xmlSerializer.Deserialize(stream);
            }
            foreach (ParameterInfo paramInfo in buf)
            {
                parameterDict.Add(paramInfo.Name, paramInfo);
                paramNames.Add(paramInfo.Name);
            }
            terminal.AddAutoCompleteCustomSource(paramNames.ToArray());
        }

        /// <summary>
        /// Sends a line typed on the console page through the command system and prints the
        /// response text it returns.
        /// </summary>
        private void console_CommandSend(object sender, CommandSendEventArgs e)
        {
            string responseStr;
            commandSystem.CommandExecute(e.Command, out responseStr);
            terminal.Printf(responseStr);
        }

        /// <summary>
        /// Thread entry point. It lets the loop end quietly when the thread is aborted; any other
        /// exception is not caught here.
        /// </summary>
        private void readLaserStatus()
        {
            try
            {
                _readLaserStatus();
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Runs after a successful connection, on the polling thread or on a pool thread for a
        /// manual refresh. It first confirms the firmware revision, then has each panel read its
        /// initial data, returning false at the first panel that fails so the caller can retry. The
        /// UI timer shows the data later through FrenshInitData.
        /// </summary>
        private bool panelInit()
        {
            string errInfo;
            // Up to three attempts. && short-circuits, so the first successful read stops the
            // retries and softwareRevBuff keeps that reply.
            if (!commandSystem.ReadParameter(".softwarerev", out string softwareRevBuff, out errInfo) &&
                !commandSystem.ReadParameter(".softwarerev", out softwareRevBuff, out errInfo) &&
                !commandSystem.ReadParameter(".softwarerev", out softwareRevBuff, out errInfo))
                return false;
            // Any difference, including one only in the second half, sends the user back to the
            // connection screen.
            if (string.Compare(softwareRevStr, softwareRevBuff) != 0)
            {
                // The teardown is queued with BeginInvoke, not Invoke, because the delegate joins
                // readThread, which may be the very thread running this code; a blocking Invoke
                // would then wait on itself. Returning false lets the loop reach its 2 s sleep and
                // then exit once readThreadLoopFlag is false, which ends the Join.
                BeginInvoke(new Action(() =>
                {
                    readThreadLoopFlag = false;
                    readThread.Join();
                    MessageBoxEx.Show(this, string.Format("检测到激光器固件版本变化（{0} -> {1}），需要返回连接界面重新连接激光器！", softwareRevStr, softwareRevBuff),
                        "固件版本检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Set before Close so MainForm_FormClosed does not exit the process. The
                    // thread is already stopped before the device is closed.
                    reentryConnectFormFlag = true;
                    commProtocolInterface.CommDevice.Close();
                    ReconnetRequst(this, new EventArgs());
                    // This runs inside the wait dialog's modal loop, whose queued close was lost
                    // under the message box above: the dialog is closed here and this window's
                    // Close queued until that loop has ended (a Close inside it is ignored).
                    if (loadForm.Visible)
                        loadForm.Close();
                    BeginInvoke(new Action(Close));
                }));
                return false;
            }

            // This order decides which panel is tried first. A failure leaves the later panels
            // unread this time, and the next attempt starts again from the top.
            if (!innerControlSettingPannel.ReadInitData()) return false;
            if (!tempAdjustTab.ReadInitData()) return false;
            if (!interfaceControlPannel.ReadInitData()) return false;
            if (!commProtocolTypeSelectPanel.ReadInitData()) return false;
            if (!deviceInfoPanel.ReadInitData()) return false;
            if (!networkSettingsPanel.ReadInitData()) return false;
            if (!laserParameterPanel.ReadInitData()) return false;
            if (!simmerSetPannel3.ReadInitData()) return false;
            if (!userAlarmSetPanel.ReadInitData()) return false;
            if (!basePowerSetPanel.ReadInitData()) return false;

            // The result is ignored, so a laser that does not answer the advanced settings still
            // completes initialization.
            advancedSettingPannel.ReadInitData();
            return true;
        }

        /// <summary>
        /// Polling loop, running about every 100 ms plus read time. Each cycle reconnects when
        /// needed, reads the product model, emission flag, interface setting and alarm word, then
        /// the status display and the panels of the current page. Every read gets up to three
        /// tries. A failure clears connectStatus, and for the common reads it restarts the cycle
        /// without the 100 ms sleep. Results land in fields and panel state that the UI timer
        /// displays.
        /// </summary>
        private void _readLaserStatus()
        {
            string errInfo;
            readThreadLoopFlag = true;
            connectStatus = false;
            while (readThreadLoopFlag)
            {
                // While the link is down, Connect is retried once a second. The 1000 ms protocol
                // timeout is set only after a fresh connect.
                if (!commProtocolInterface.CommDevice.ConnectedStatus)
                {
                    if (!commProtocolInterface.CommDevice.Connect())
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    commProtocolInterface.Timeout = 1000;
                }
                // Only the first attempt counts as a connection event: when it succeeds while the
                // form is disconnected, the panels are initialized. If only a retry succeeds, the
                // cycle carries on with connectStatus unchanged.
                bool productModelFirstRead = commandSystem.ReadParameter(".pm", out productModel, out errInfo);
                if (!productModelFirstRead &&
                    !commandSystem.ReadParameter(".pm", out productModel, out errInfo) &&
                    !commandSystem.ReadParameter(".pm", out productModel, out errInfo))
                {
                    connectStatus = false;
                    continue;
                }
                if (productModelFirstRead && !connectStatus)
                {
                    // The wait dialog is modal, so it is opened through BeginInvoke. Its own
                    // message loop then runs the close requests this thread queues later.
                    BeginInvoke(new Action(() =>
                    {
                        if (!loadForm.Visible)
                            loadForm.ShowDialog();
                    }));
                    // On failure the dialog is closed and the thread waits 2 s before a full
                    // retry. connectStatus stays false, so the next cycle whose first model read
                    // succeeds runs panelInit again.
                    if (!panelInit())
                    {
                        BeginInvoke(new Action(() =>
                        {
                            if (loadForm.Visible)
                                loadForm.Close();
                        }));
                        Thread.Sleep(2000);
                        continue;
                    }
                    BeginInvoke(new Action(() =>
                    {
                        if (loadForm.Visible)
                            loadForm.Close();
                    }));
                    // Handed to the UI timer, which pushes the new init data into the panels.
                    panelNeedFrenshFlag = true;
                }
                // On a first connect this comes after panelInit, so connectStatus becomes true
                // only once the panels have read their initial data.
                if (productModelFirstRead)
                    connectStatus = true;
                // Raw register reads by address, three tries each. After three failures the field
                // is zeroed so no stale value remains, and the cycle restarts.
                if (commProtocolInterface.Read(773, out emitStatus) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(773, out emitStatus) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(773, out emitStatus) != CommProtocolErrorCode.NoError)
                {
                    emitStatus = 0;
                    connectStatus = false;
                    continue;
                }
                if (commProtocolInterface.Read(2816, out interfaceSet) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(2816, out interfaceSet) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(2816, out interfaceSet) != CommProtocolErrorCode.NoError)
                {
                    interfaceSet = 0;
                    connectStatus = false;
                    continue;
                }
                if (commProtocolInterface.Read(2304, out alarmStatus) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(2304, out alarmStatus) != CommProtocolErrorCode.NoError &&
                    commProtocolInterface.Read(2304, out alarmStatus) != CommProtocolErrorCode.NoError)
                {
                    alarmStatus = 0;
                    connectStatus = false;
                    continue;
                }
                // The status display is read on every page, because the timer repaints it every
                // tick and the information page copies its run values.
                if (!laserStatusDisplayPannel.ReadStatus())
                {
                    connectStatus = false;
                    continue;
                }

                // Only the visible page's panels are read, and on the main page reading stops at
                // the first failure. Pages with an empty case get only the common reads.
                switch (currentPage)
                {
                    case PageType.MainControl:
                        alarmStatusPanel.AlarmStatus = alarmStatus;
                        if (!tempStatusPanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!pinStatusPanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!machineTimePanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!mainPowerStatusPanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!redCtrlAbnormalStatusPanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!tempAdjustTab.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!elapsedTimePanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        if (!useTimeLimited.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        break;
                    case PageType.Infomation:
                        if (!laserParameterPanel.ReadStatus())
                        {
                            connectStatus = false;
                            break;
                        }
                        // Copies the run pulse width, frequency and average power just read by the
                        // status display into the parameter panel.
                        laserParameterPanel.RunPulseWidth = laserStatusDisplayPannel.RunPulseWidth;
                        laserParameterPanel.RunFreq = laserStatusDisplayPannel.RunFreq;
                        laserParameterPanel.CurrentAvrgPower = laserStatusDisplayPannel.AvrgPower;
                        laserParameterPanel.RunPower = laserStatusDisplayPannel.RunPower;
                        break;
                    case PageType.TimeLimitAndUpgrade:
                        // useTimeLimited is read here and on the main page, whichever of the two
                        // is visible.
                        if (!useTimeLimited.ReadStatus()) connectStatus = false;
                        break;
                    case PageType.TempCtrl:
                        break;
                    case PageType.Driver:
                        break;
                    case PageType.Simmer:
                        break;
                    case PageType.FPGA:
                        break;
                    case PageType.Record:
                        break;
                    case PageType.WaveEdit:
                        break;
                    case PageType.Terminal:
                        break;
                }
                // The 100 ms pause follows only a full cycle or a page-read failure; failed common
                // reads skip it.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Maps the selected tab's Tag string to currentPage. Any other Tag, including null, leaves
        /// currentPage unchanged, so the loop keeps reading the panels of the last recognised page.
        /// </summary>
        private void tabControlSurface_Selected(object sender, TabControlEventArgs e)
        {
            switch ((string)e.TabPage.Tag)
            {
                case "MainControl":
                    currentPage = PageType.MainControl;
                    break;
                case "Config":
                    currentPage = PageType.Config;
                    break;
                case "Infomation":
                    currentPage = PageType.Infomation;
                    break;
                case "TempCtrl":
                    currentPage = PageType.TempCtrl;
                    break;
                case "Driver":
                    currentPage = PageType.Driver;
                    break;
                case "Simmer":
                    currentPage = PageType.Simmer;
                    break;
                case "TimeLimitAndUpgrade":
                    currentPage = PageType.TimeLimitAndUpgrade;
                    break;
                case "FPGA":
                    currentPage = PageType.FPGA;
                    break;
                case "Record":
                    currentPage = PageType.Record;
                    break;
                case "WaveEdit":
                    currentPage = PageType.WaveEdit;
                    break;
                case "Terminal":
                    currentPage = PageType.Terminal;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the device read timeout before the polling thread starts, so it is in place before
        /// the first read.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            commProtocolInterface.CommDevice.SetReadTimeout(800);
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        /// <summary>
        /// Closing the form for any reason other than a return to the connection screen ends the
        /// whole process. Environment.Exit also stops the polling thread, which is a foreground
        /// thread and would otherwise keep the process alive.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!reentryConnectFormFlag)
                Environment.Exit(0);
        }

        /// <summary>
        /// Stops and joins the polling thread before closing the device, so no read runs on a
        /// closed link. The flag then keeps FormClosed from exiting the process.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            readThreadLoopFlag = false;
            readThread.Join();
            reentryConnectFormFlag = true;
            commProtocolInterface.CommDevice.Close();
            ReconnetRequst(this, new EventArgs());
            Close();
        }

        /// <summary>
        /// Only stores the chosen path; nothing is read or checked until the upgrade button is
        /// pressed. Cancel keeps the previous path.
        /// </summary>
        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = @"GD程序文件(*.gdpro)|*.gdpro";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.Cancel) return;
            textBoxProgramPath.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Sends the restart command with a fixed argument and discards the reply. It is handed to
        /// the programmer as a callback.
        /// </summary>
        private void restartForIap()
        {
            commandSystem.CommandExecute(".restart 238", out _);
        }

        /// <summary>
        /// Runs on the UI thread and blocks it while flashing. Polling is stopped first so the
        /// programmer has the device to itself. A new Thread is started afterwards; because it
        /// begins with connectStatus false, it runs panelInit again once the laser answers.
        /// </summary>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            readThreadLoopFlag = false;
            readThread.Join();
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, commProtocolInterface.CommDevice, this, restartForIap);
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        /// <summary>
        /// Picks one status text and colour: disconnected first, then alarm bits in a fixed
        /// priority order, then warm-up, then emission, otherwise connected. Example: alarmStatus
        /// 260 (0x0104) has bits 2 and 8 set. 256 is tested before the mask 15, so the
        /// configuration-failure text is shown rather than the PD alarm.
        /// </summary>
        private void freshenTitleText()
        {
            if (!connectStatus)
            {
                labelRunMode.ForeColor = Color.Black;
                labelRunMode.Text = "断开连接";
                return;
            }
            if (string.Compare(labelProductModel.Text, productModel) != 0)
            {
                labelProductModel.Text = productModel;
            }
            if ((alarmStatus & 256) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "配置失败报警";
            }
            else if ((alarmStatus & 2048) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "时钟系统故障报警";
            }
            else if ((alarmStatus & 512) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "CPUID非法";
            }
            else if ((alarmStatus & 4096) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "限时锁机";
            }
            else if ((alarmStatus & 15) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "PD报警";
            }
            else if ((alarmStatus & 16) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "电压报警";
            }
            else if ((alarmStatus & 32) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "水流量报警";
            }
            else if ((alarmStatus & 64) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "QBH报警";
            }
            else if ((alarmStatus & 128) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "急停报警";
            }
            else if ((alarmStatus & 1024) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "温度异常报警";
            }
            else if ((alarmStatus & 8192) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "模块通信报警";
            }
            else if ((alarmStatus & 16384) != 0)
            {
                labelRunMode.ForeColor = Color.Red;
                labelRunMode.Text = "模块报警";
            }
            else if ((alarmStatus & 32768) != 0)
            {
                labelRunMode.ForeColor = Color.OrangeRed;
                labelRunMode.Text = "正在暖机";
            }
            else if (emitStatus != 0)
            {
                labelRunMode.ForeColor = Color.Green;
                labelRunMode.Text = "正在出光";
            }
            else
            {
                labelRunMode.ForeColor = Color.Black;
                labelRunMode.Text = "已连接";
            }
        }

        /// <summary>
        /// UI timer tick (200 ms interval in the designer). It copies the polling thread's fields
        /// into the controls and repaints the status display on every page, plus the panels of the
        /// visible page.
        /// </summary>
        private void timerUIFrensh_Tick(object sender, EventArgs e)
        {
            if (panelNeedFrenshFlag)
            {
                // Cleared before the panels are refreshed, so an init that finishes during this
                // tick sets the flag again and is handled on the next tick.
                panelNeedFrenshFlag = false;
                innerControlSettingPannel.FrenshInitData();
                tempAdjustTab.FrenshInitData();
                interfaceControlPannel.FrenshInitData();
                commProtocolTypeSelectPanel.FrenshInitData();
                deviceInfoPanel.FrenshInitUI();
                networkSettingsPanel.FrenshInitUI();
                laserParameterPanel.FrenshInitData();
                simmerSetPannel3.FrenshInitData();
                advancedSettingPannel.FrenshInitData();
                userAlarmSetPanel.FrenshInitData();
                basePowerSetPanel.FrenshInitData();
                InitAutoFormSize();
            }
            // Shows "?" while disconnected.
            labelProductModel.Text = connectStatus ? productModel : "?";
            freshenTitleText();
            // Uses interfaceSet from the last successful poll, or 0 after a failed read.
            innerControlSettingPannel.SetInterfaceMode(interfaceSet);
            laserStatusDisplayPannel.ConnectStatus = connectStatus;
            laserStatusDisplayPannel.FrenshUI();
            toolStripStatusLabel.Text = $"计算机时间：{DateTime.Now}";

            switch (currentPage)
            {
                case PageType.MainControl:
                    alarmStatusPanel.ConnectStatus = connectStatus;
                    tempStatusPanel.ConnectStatus = connectStatus;
                    pinStatusPanel.ConnectStatus = connectStatus;
                    machineTimePanel.ConnectStatus = connectStatus;
                    mainPowerStatusPanel.ConnectStatus = connectStatus;
                    redCtrlAbnormalStatusPanel.ConnectStatus = connectStatus;
                    tempAdjustTab.ConnectStatus = connectStatus;
                    elapsedTimePanel.ConnectStatus = connectStatus;
                    alarmStatusPanel.FrenshUI();
                    tempStatusPanel.FrenshUI();
                    pinStatusPanel.FrenshUI();
                    machineTimePanel.FrenshUI();
                    mainPowerStatusPanel.FrenshUI();
                    redCtrlAbnormalStatusPanel.FrenshUI();
                    tempAdjustTab.FrenshUI();
                    elapsedTimePanel.FrenshUI();
                    useTimeLimited.FrenshUI();
                    break;
                // The interface controls are locked while either run signal reported by the status
                // display is active.
                case PageType.Config:
                    if (laserStatusDisplayPannel.RunMoSignal || laserStatusDisplayPannel.RunPaSignal)
                        interfaceControlPannel.Enabled = false;
                    else
                        interfaceControlPannel.Enabled = true;
                    break;
                case PageType.Infomation:
                    laserParameterPanel.FrenshUI();
                    break;
                case PageType.TimeLimitAndUpgrade:
                    useTimeLimited.FrenshUI();
                    break;
                case PageType.TempCtrl:
                    break;
                case PageType.Driver:
                    break;
                case PageType.Simmer:
                    break;
                case PageType.FPGA:
                    break;
                case PageType.Record:
                    break;
                case PageType.WaveEdit:
                    break;
                case PageType.Terminal:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Completion callback of the delegate's BeginInvoke. It is called on a pool thread whether
        /// panelInit succeeded or not, and it marshals the dialog close to the UI thread.
        /// </summary>
        private void manualPanelInitEnd(IAsyncResult ar)
        {
            BeginInvoke(new Action(() =>
            {
                if (loadForm.Visible)
                    loadForm.Close();
            }));
        }

        /// <summary>
        /// Manual refresh body, run on a pool thread. It shows the wait dialog, repeats panelInit,
        /// and on success hands the new data to the timer through panelNeedFrenshFlag. A firmware
        /// change found here takes the same reconnect path as in the polling loop.
        /// </summary>
        private void manualPanelInit()
        {
            BeginInvoke(new Action(() =>
            {
                if (!loadForm.Visible)
                    loadForm.ShowDialog();
            }));
            if (!panelInit())
                return;
            panelNeedFrenshFlag = true;
        }

        /// <summary>
        /// Runs manualPanelInit asynchronously through the delegate's BeginInvoke, so the UI thread
        /// stays free to show the modal wait dialog; manualPanelInitEnd closes it afterwards.
        /// </summary>
        private void buttonFrensh_Click(object sender, EventArgs e)
        {
            Action action = new Action(manualPanelInit);
            action.BeginInvoke(manualPanelInitEnd, null);
        }

        /// <summary>
        /// Enter fires when the page gets focus. Without the privilege the user must give the
        /// password; a wrong password or a cancel sends the tab control back to index 0, the status
        /// page. A correct entry is remembered, so later visits skip the prompt.
        /// </summary>
        private void tabPageSimmer_Enter(object sender, EventArgs e)
        {
            PasswordForm passwordForm = new PasswordForm();
            if(!haveSimmerPrivileges)
            {
                passwordForm.ShowDialog();
                if(passwordForm.DialogResult == DialogResult.OK)
                {
                    if(passwordForm.Password == "<SIMMER_PASSWORD>")
                    {
                        haveSimmerPrivileges = true;
                    }
                    else
                    {
                        MessageBox.Show("密码错误!");
                        tabControlSurface.SelectedIndex = 0;
                    }
                }
                else
                {
                    tabControlSurface.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same gate for the console page, using its own password and privilege flag.
        /// </summary>
        private void tabPageConsole_Enter(object sender, EventArgs e)
        {
            PasswordForm passwordForm = new PasswordForm();
            if (!haveManagePrivileges)
            {
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.OK)
                {
                    if (passwordForm.Password == "<MANAGE_PASSWORD>")
                    {
                        haveManagePrivileges = true;
                    }
                    else
                    {
                        MessageBox.Show("密码错误!");
                        tabControlSurface.SelectedIndex = 0;
                    }
                }
                else
                {
                    tabControlSurface.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Uses the same password and privilege flag as the advanced-parameters page, so unlocking
        /// either page unlocks both.
        /// </summary>
        private void tabPageRevInfo_Enter(object sender, EventArgs e)
        {
            PasswordForm passwordForm = new PasswordForm();
            if (!haveSimmerPrivileges)
            {
                passwordForm.ShowDialog();
                if (passwordForm.DialogResult == DialogResult.OK)
                {
                    if (passwordForm.Password == "<SIMMER_PASSWORD>")
                    {
                        haveSimmerPrivileges = true;
                    }
                    else
                    {
                        MessageBox.Show("密码错误!");
                        tabControlSurface.SelectedIndex = 0;
                    }
                }
                else
                {
                    tabControlSurface.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same asynchronous panel refresh as buttonFrensh_Click, started from the status strip
        /// menu.
        /// </summary>
        private void FrenshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Action action = new Action(manualPanelInit);
            action.BeginInvoke(manualPanelInitEnd, null);
        }
    }
}
