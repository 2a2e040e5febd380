using ControlUtility_T105_T106.Controls;
using ControlUtility_T105_T106.Controls.LaserPower;
namespace ControlUtility_T105_T106.T105
{
    partial class T105MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelPm;
        private System.Windows.Forms.TabControl tabControlSurface;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private System.Windows.Forms.TabPage tabPageKey;
        private System.Windows.Forms.TabPage tabPageRecord;
        private AlarmInfoPanel alarmInfoPanel;
        private InterfaceSetPanel interfaceSetPanel;
        private PDMonitorPanel pdMonitorPanel;
        private TempMonitorPanel tempMonitorPanel;
        private MachineTimePanel machineTimePanel;
        private PWM_EN_MonitorPanel pwM_EN_MonitorPanel;
        private UseTimeLimited useTimeLimitedSetPannel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private ResetPanel resetPanel;
        private RedControlPannel redControlPannel;
        private AlarmRecordPanel recordPannel;

        private LaserControlPannel laserControlPannel;
        private LaserPowerMonitorPanel laserPowerMonitorPanel;
      
    }
}
