/*
 * The constructor ConnectForm calls for firmware "107."; the rest of T107MainForm is in
 * T107MainForm.cs (behaviour) and T107MainForm.Designer.cs (fields and layout).
 */
using CommunicationLibrary;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_V1_V2.Controls;

namespace ControlUtility_V1_V2.T107
{
    public partial class T107MainForm
    {
        private SettingTabPage tabPageSetting;

        /// <summary>
        /// The link, the parameter table, the reconnect timer and the panels' interfaces. Polling
        /// starts in MainForm_Load.
        /// </summary>
        public T107MainForm(ICommProtocol iProt)
        {
            autoFormSize = new AutoFormSize();
            InitializeComponent();
            commProtocolInterface = iProt;
            machineTime = new byte[6];
            paraInfoDcitInit();
            commandSystem = new CommunicationLibrary.CommandSystem.CommandSystem { ParameterDict = parameterDict, CommProtocolInterface = iProt };
            serialDetectionTimer = new System.Timers.Timer(1000) { AutoReset = false };
            serialDetectionTimer.Elapsed += serialDetectionTimer_Elapsed;
            laserControlPannel.CommandSystem = recordPannel.CommandSystem = commandSystem;
            laserControlPannel.CommInterface = recordPannel.CommInterface = iProt;
            interfaceSetPanel.CommInterface = iProt;
            redControlPannelSP.CommInterface = iProt;
            laserControlPannel.PowerSetAddr = 0x2E04; // 0x2E00, the panel's default, is the run-mode byte the V1 windows show
            useTimeLimitedSetPannel.commProtocolInterface = iProt;
            useTimeLimitedSetPannel.CommandExecuteDelegate = commandSystem.CommandExecute;
            useTimeLimitedSetPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            useTimeLimitedSetPannel.ReadByteArrayDelegate = iProt.Read;
            useTimeLimitedSetPannel.WriteByteArrayDelegate = iProt.Write;
            tabControlSurface.TabPages.Add(tabPageSetting = new SettingTabPage(commandSystem));
        }
    }
}
