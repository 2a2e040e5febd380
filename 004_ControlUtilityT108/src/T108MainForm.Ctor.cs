/*
 * The constructor ConnectForm calls, and the setting panels the window's code defines but its
 * designer never placed: they get pages of their own before the console page, bound to the
 * window's protocol and CommandSystem, and read their settings once per connection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using ControlUtility_T108.Controls;

namespace ControlUtility_T108
{
    public partial class T108MainForm
    {
        /// <summary>
        /// These panels exist only in code; the constructor places them on pages and
        /// readSettingPanels reads them.
        /// </summary>
        private DriverBoradPowerAlarmSetPannel driverBoradPowerAlarmSetPannel = new DriverBoradPowerAlarmSetPannel();
        private MiscAlarmSetPannel miscAlarmSetPannel = new MiscAlarmSetPannel();
        private TempAlarmSetPannel tempAlarmSetPannel = new TempAlarmSetPannel();
        private FanSetPannel fanSetPannel = new FanSetPannel();
        private PDSettingPannel pdSettingPannel = new PDSettingPannel();
        private FinalDriverAlarmSettingPanelV2Tab finalDriverAlarmSettingPanelV2Tab = new FinalDriverAlarmSettingPanelV2Tab();
        private InitializationPannel initializationPannel = new InitializationPannel();

        public T108MainForm(ICommProtocol iProt, string softwareRev)
        {
            InitializeComponent();
            this.commProtocolInterface = iProt;
            this.mcuSoftwareVersion = new int[4];
            // The four version numbers must be parsed before the binding loop copies entries 0–3
            // into each panel.
            ParseSoftwareRev(softwareRev, this.mcuSoftwareVersion);
            paraInfoDcitInit();
            // CommandSystem takes parameterDict, so paraInfoDcitInit has to run first. Its Printf
            // output goes to the terminal.
            this.commandSystem = new CommandSystem { ParameterDict = this.parameterDict, CommProtocolInterface = iProt, Printf = this.terminal1.Printf };
            this.terminal1.CommandSendEvent += console_CommandSend;
            this.machineTime = new byte[6];
            this.LaserParameterRecordStack = new Stack<LaserParameterRecord>();
            // With AutoReset false the timer fires once per Start.
            this.serialDetectionTimer = new System.Timers.Timer(1000) { AutoReset = false };
            this.serialDetectionTimer.Elapsed += serialDetectionTimer_Elapsed;
            // a closed window does not reconnect its link
            this.FormClosed += (s, e) => this.serialDetectionTimer.Stop();

            // Each call inserts just before the console page, so these pages appear in call order,
            // ahead of the console.
            addPage("驱动设置", this.driverBoradPowerAlarmSetPannel, this.miscAlarmSetPannel);
            addPage("温度设置", this.tempAlarmSetPannel, this.fanSetPannel);
            addPage("PD设置", this.pdSettingPannel);
            addPage("末级驱动", this.finalDriverAlarmSettingPanelV2Tab);
            // This panel goes onto the existing PD tab page at a fixed position rather than onto a
            // page of its own.
            this.initializationPannel.Location = new Point(190, 9);
            this.tabPagePD.Controls.Add(this.initializationPannel);

            // Every panel listed here gets the link, the command system and the four version
            // numbers. fanSetPannel and finalDriverAlarmSettingPanelV2Tab are also code-made;
            // fanSetPannel additionally gets delegates below.
            foreach (AlbeLioUserControl panel in new AlbeLioUserControl[] { this.mainTilePanel, this.fianlDriverMonitorPanelTab, this.redBrightness1,
                this.interfaceControlPanel, this.serialBaudRateSettingsPanel, this.outputPinLevelSetPanel, this.useTimeLimited, this.recordPannel,
                this.laserControlPannel, this.fanSetPannel, this.finalDriverAlarmSettingPanelV2Tab })
            {
                panel.CommInterface = iProt;
                panel.CommandSystem = this.commandSystem;
                panel.ModelVersion = this.mcuSoftwareVersion[0];
                panel.PcbVersion = this.mcuSoftwareVersion[1];
                panel.MainSoftwareVersion = this.mcuSoftwareVersion[2];
                panel.SubSoftwareVersion = this.mcuSoftwareVersion[3];
            }
            // This panel is a plain UserControl and exposes only the protocol property.
            this.redControlPannel.CommInterface = iProt;
            this.driverBoradPowerAlarmSetPannel.ReadParameterDelegate = this.commandSystem.ReadParameter;
            this.driverBoradPowerAlarmSetPannel.WriteParameterDelegate = this.commandSystem.WriteParameter;
            // The method-group conversion picks the Read/Write overload whose signature matches
            // each delegate type.
            this.driverBoradPowerAlarmSetPannel.ReadUint16Delegate = iProt.Read;
            this.driverBoradPowerAlarmSetPannel.WritUint16Delegate = iProt.Write;
            this.miscAlarmSetPannel.ReadDelegate = iProt.Read;
            this.miscAlarmSetPannel.WriteDelegate = iProt.Write;
            this.tempAlarmSetPannel.ReadParameterDelegate = this.commandSystem.ReadParameter;
            this.tempAlarmSetPannel.WriteParameterDelegate = this.commandSystem.WriteParameter;
            this.tempAlarmSetPannel.ReadByteDelegate = iProt.Read;
            this.tempAlarmSetPannel.WriteByteDelegate = iProt.Write;
            this.fanSetPannel.ReadParameterDelegate = this.commandSystem.ReadParameter;
            this.fanSetPannel.WriteParameterDelegate = this.commandSystem.WriteParameter;
            this.pdSettingPannel.ReadParameterDelegate = this.commandSystem.ReadParameter;
            this.pdSettingPannel.WriteParameterDelegate = this.commandSystem.WriteParameter;
            this.pdSettingPannel.ReadByteDelegate = iProt.Read;
            this.pdSettingPannel.WriteByteDelegate = iProt.Write;
            this.initializationPannel.CommandExecuteDelegate = this.commandSystem.CommandExecute;

            this.laserControlPannel.ParameterApplied += LaserParameterRecord;
            laserParameterRecordInit();
        }

        /// <summary>
        /// A page before the console page holding panels side by side.
        /// </summary>
        private void addPage(string text, params Control[] panels)
        {
            TabPage page = new TabPage(text) { BackColor = SystemColors.Control };
            // Panels are laid left to right from x 4 with an 8-pixel gap. For example, a first
            // panel 172 wide puts the next one at x 184.
            int x = 4;
            foreach (Control panel in panels)
            {
                panel.Location = new Point(x, 4);
                page.Controls.Add(panel);
                x += panel.Width + 8;
            }
            // The console's index is looked up on every call, so each new page lands after pages
            // added earlier and before the console.
            this.tabControlSurface.TabPages.Insert(this.tabControlSurface.TabPages.IndexOf(this.tabPageConsole), page);
        }

        /// <summary>
        /// 设置面板读取（每次连接后一次）
        /// </summary>
        private void readSettingPanels()
        {
            this.driverBoradPowerAlarmSetPannel.ReadParameter();
            this.miscAlarmSetPannel.ReadParameter();
            this.tempAlarmSetPannel.ReadParameter();
            this.fanSetPannel.ReadParameter();
            this.pdSettingPannel.ReadParameter();
            // The V2 tab has no ReadParameter method. It reads through ReadInitData and then
            // FrenshUI, in that order, so the UI shows the values just read.
            this.finalDriverAlarmSettingPanelV2Tab.ReadInitData();
            this.finalDriverAlarmSettingPanelV2Tab.FrenshUI();
        }
    }
}
