/*
 * The constructor ConnectForm calls: builds the window, loads the parameter table, makes the
 * CommandSystem on the link and hands every panel its delegates. It also places the panels that
 * no window placed (compressor monitor and settings, temperature alarm settings, driver power
 * settings) on two tabs of their own.
 */
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T105_T106.Controls;
using ControlUtility_T105_T106.Controls.LaserPower;

namespace ControlUtility_T105_T106.T105
{
    public partial class T105MainForm
    {
        /// <summary>
        /// These four panels are made in code, not by the designer. They are kept in fields so the
        /// form can reach them later.
        /// </summary>
        private CompressorMonitorPanel compressorMonitorPanel;
        private CompressorSettingPannel compressorSettingPannel;
        private TempAlarmSettingsPanel tempAlarmSettingsPanel;
        private LaserPowerSettingPanel laserPowerSettingPanel;

        /// <summary>
        /// The order matters. Designer panels must exist before their delegates are set, and
        /// commandSystem must exist before the panels that take its methods.
        /// </summary>
        public T105MainForm(ICommProtocol iProt)
        {
            // Builds the designer panels that the assignments below use.
            InitializeComponent();
            communication = iProt;
            paraInfoDcitInit();
            // The object initializer reads parameterDict at this moment, which is why it follows
            // paraInfoDcitInit.
            commandSystem = new CommunicationLibrary.CommandSystem.CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };

            // Each method group binds to the iProt instance, so every panel works through the same
            // link object.
            alarmInfoPanel.ReadBytesDelegate = iProt.Read;
            machineTimePanel.ReadBytesDelegate = iProt.Read;
            pdMonitorPanel.ReadBytesDelegate = iProt.Read;
            tempMonitorPanel.ReadBytesDelegate = iProt.Read;
            laserPowerMonitorPanel.ReadBytesDelegate = iProt.Read;
            pwM_EN_MonitorPanel.ReadBytesDelegate = iProt.Read;
            laserControlPannel.ReadBytesDelegate = iProt.Read;
            laserControlPannel.WriteBytesDelegate = iProt.Write;
            redControlPannel.ReadBytesDelegate = iProt.Read;
            redControlPannel.WriteBytesDelegate = iProt.Write;
            // The address is copied, so the interface panel uses the register the alarm panel was
            // given. This relies on InitializeComponent having set it.
            interfaceSetPanel.CtrlModeCommAddr = alarmInfoPanel.CtrlModeCommAddr;
            interfaceSetPanel.ReadBytesDelegate = iProt.Read;
            interfaceSetPanel.WriteBytesDelegate = iProt.Write;
            resetPanel.WriteBytesDelegate = iProt.Write;
            recordPannel.ReadBytesDelegate = iProt.Read;
            recordPannel.WriteBytesDelegate = iProt.Write;
            // This panel gets both command-level access and raw byte access.
            useTimeLimitedSetPannel.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimitedSetPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimitedSetPannel.ReadByteArrayDelegate = iProt.Read;
            useTimeLimitedSetPannel.WriteByteArrayDelegate = iProt.Write;

            // These panels get their fixed register addresses here instead of from the designer.
            compressorMonitorPanel = new CompressorMonitorPanel { Location = new Point(8, 8), CompressorMonitorAddr = 0x08FF, ReadBytesDelegate = iProt.Read };
            compressorSettingPannel = new CompressorSettingPannel { Location = new Point(264, 8), CompressorSettingsAddr = 0x09FF, ReadByteArrayDelegate = iProt.Read, WriteByteArrayDelegate = iProt.Write };
            // Uses named-parameter reads and writes through commandSystem, so it can only be built
            // after that object exists.
            tempAlarmSettingsPanel = new TempAlarmSettingsPanel { Location = new Point(8, 8), ReadCommand = commandSystem.ReadParameter, WriteCommand = commandSystem.WriteParameter };
            // Sits at x 526, beside the temperature alarm panel on the same tab.
            laserPowerSettingPanel = new LaserPowerSettingPanel { Location = new Point(526, 8), ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
            TabPage tabPageCompressor = new TabPage("压缩机") { BackColor = SystemColors.ButtonFace };
            tabPageCompressor.Controls.AddRange(new Control[] { compressorMonitorPanel, compressorSettingPannel });
            TabPage tabPageAlarmSettings = new TabPage("报警设置") { BackColor = SystemColors.ButtonFace };
            tabPageAlarmSettings.Controls.AddRange(new Control[] { tempAlarmSettingsPanel, laserPowerSettingPanel });
            // Inserting at 1 and then 2 keeps the first designer tab first, with compressor and
            // then alarm settings right after it. Swapping the two calls would change that order.
            tabControlSurface.TabPages.Insert(1, tabPageCompressor);
            tabControlSurface.TabPages.Insert(2, tabPageAlarmSettings);
        }
    }
}
