using ControlUtility_T6.UserControls;
namespace ControlUtility_T6
{
    partial class AdvancedForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.tabPageFinalDriverSettings = new System.Windows.Forms.TabPage();
            this.tabPageDriverSettings = new System.Windows.Forms.TabPage();
            this.tabPageSeed = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPagePdSetting = new System.Windows.Forms.TabPage();
            this.tabPageTempAlarmSetting = new System.Windows.Forms.TabPage();
            this.tabPageFpgaDebug = new System.Windows.Forms.TabPage();
            this.tabPageLaserEmit = new System.Windows.Forms.TabPage();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.timerUIFrensh = new System.Windows.Forms.Timer(this.components);
            this.basePowerSetPanel = new ControlUtility_T4.UserControls.BasePowerSetPanel();
            this.fianlDriverMonitorPanelTab1 = new ControlUtility_T6.UserControls.FianlDriverMonitorPanelTab();
            this.multiPdMonitorPanel1 = new ControlUtility_T6.UserControls.MultiPdMonitorPanel();
            this.dacMonitorPanel1 = new ControlUtility_T6.UserControls.DacMonitorPanel();
            this.preDriverAlarmSetting1 = new ControlUtility_T6.UserControls.PreDriverAlarmSetting();
            this.driverSettingsPanel1 = new ControlUtility_T6.UserControls.DriverSettingsPanel();
            this.finalDriverAlarmSettingPanelV2Tab = new ControlUtility_T6.UserControls.FinalDriverAlarmSettingPanelV2Tab();
            this.fmBoradStatusPanel = new ControlUtility_T6.UserControls.FMBoradStatusPanel();
            this.fmBoardSettingsPanel = new ControlUtility_T6.UserControls.FmBoardSettingsPanel();
            this.miscSettingPanel1 = new ControlUtility_T6.UserControls.MiscSettingPanel();
            this.laserPowerAdjustSettingsPanel = new ControlUtility_T6.UserControls.LaserPowerAdjustSettingsPanel();
            this.seedSetPannel1 = new ControlUtility_T6.UserControls.SeedSetPannel();
            this.seedMonitorPanel1 = new ControlUtility_T6.UserControls.SeedMonitorPanel();
            this.multiTecControllerMonitorPanel1 = new ControlUtility_T6.UserControls.MultiTecControllerMonitorPanel();
            this.multiTempFurnaceMonitorPanel1 = new ControlUtility_T6.UserControls.MultiTempFurnaceMonitorPanel();
            this.multiTecControllerSettingPanel1 = new ControlUtility_T6.UserControls.MultiTecControllerSettingPanel();
            this.multiTempFurnaceSettingPanel1 = new ControlUtility_T6.UserControls.MultiTempFurnaceSettingPanel();
            this.powerMapSettingPanel1 = new ControlUtility_T4.UserControls.PowerMapSettingPanel();
            this.powerMapSettingPanel = new ControlUtility_T4.UserControls.PowerMapSettingPanel();
            this.pdCommonSettingsPanel1 = new ControlUtility_T6.UserControls.PdCommonSettingsPanel();
            this.pdSettingPanel2 = new ControlUtility_T6.UserControls.PdSettingPanel();
            this.pdSettingPanel1 = new ControlUtility_T6.UserControls.PdSettingPanel();
            this.miscAlarmSettingPanel1 = new ControlUtility_T6.UserControls.MiscAlarmSettingPanel();
            this.tempAlarmSettingPanel = new ControlUtility_T6.UserControls.TempAlarmSettingPanel();
            this.fpgaDebugPanel = new ControlUtility_T6.UserControls.FPGADebugPanel();
            this.laserEmitRecordPanel1 = new ControlUtility_T6.UserControls.LaserEmitRecordPanel();
            this.logFilePanel1 = new ControlUtility_T6.UserControls.LogFilePanel();
            this.finalDriverAlarmSettingPanel1 = new ControlUtility_T6.UserControls.FinalDriverAlarmSettingPanel();
            this.tempFurnaceUserSettingPannel1 = new ControlUtility_T6.UserControls.TempFurnaceUserSettingPannel();
            this.powPdSettingPanel1 = new ControlUtility_T6.UserControls.PowPdSettingPanel();
            this.tabControlSurface.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.tabPageFinalDriverSettings.SuspendLayout();
            this.tabPageDriverSettings.SuspendLayout();
            this.tabPageSeed.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPagePdSetting.SuspendLayout();
            this.tabPageTempAlarmSetting.SuspendLayout();
            this.tabPageFpgaDebug.SuspendLayout();
            this.tabPageLaserEmit.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageFinalDriverSettings);
            this.tabControlSurface.Controls.Add(this.tabPageDriverSettings);
            this.tabControlSurface.Controls.Add(this.tabPageSeed);
            this.tabControlSurface.Controls.Add(this.tabPage1);
            this.tabControlSurface.Controls.Add(this.tabPage2);
            this.tabControlSurface.Controls.Add(this.tabPagePdSetting);
            this.tabControlSurface.Controls.Add(this.tabPageTempAlarmSetting);
            this.tabControlSurface.Controls.Add(this.tabPageFpgaDebug);
            this.tabControlSurface.Controls.Add(this.tabPageLaserEmit);
            this.tabControlSurface.Controls.Add(this.tabPageLog);
            this.tabControlSurface.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(12, 12);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(1116, 519);
            this.tabControlSurface.TabIndex = 1;
            this.tabControlSurface.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlSurface_Selected);
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.basePowerSetPanel);
            this.tabPageMainControl.Controls.Add(this.fianlDriverMonitorPanelTab1);
            this.tabPageMainControl.Controls.Add(this.multiPdMonitorPanel1);
            this.tabPageMainControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(1108, 493);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Tag = "MainForm";
            this.tabPageMainControl.Text = "主控";
            // 
            // tabPageFinalDriverSettings
            // 
            this.tabPageFinalDriverSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageFinalDriverSettings.Controls.Add(this.dacMonitorPanel1);
            this.tabPageFinalDriverSettings.Controls.Add(this.preDriverAlarmSetting1);
            this.tabPageFinalDriverSettings.Controls.Add(this.driverSettingsPanel1);
            this.tabPageFinalDriverSettings.Controls.Add(this.finalDriverAlarmSettingPanelV2Tab);
            this.tabPageFinalDriverSettings.Controls.Add(this.finalDriverAlarmSettingPanel1);
            this.finalDriverAlarmSettingPanel1.Location = new System.Drawing.Point(204, 489);
            this.tabPageFinalDriverSettings.AutoScroll = true;
            this.tabPageFinalDriverSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageFinalDriverSettings.Name = "tabPageFinalDriverSettings";
            this.tabPageFinalDriverSettings.Size = new System.Drawing.Size(1108, 493);
            this.tabPageFinalDriverSettings.TabIndex = 17;
            this.tabPageFinalDriverSettings.Tag = "FianlDriverSettings";
            this.tabPageFinalDriverSettings.Text = "驱动设置";
            // 
            // tabPageDriverSettings
            // 
            this.tabPageDriverSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageDriverSettings.Controls.Add(this.fmBoradStatusPanel);
            this.tabPageDriverSettings.Controls.Add(this.fmBoardSettingsPanel);
            this.tabPageDriverSettings.Controls.Add(this.miscSettingPanel1);
            this.tabPageDriverSettings.Controls.Add(this.laserPowerAdjustSettingsPanel);
            this.tabPageDriverSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageDriverSettings.Name = "tabPageDriverSettings";
            this.tabPageDriverSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDriverSettings.Size = new System.Drawing.Size(1108, 493);
            this.tabPageDriverSettings.TabIndex = 14;
            this.tabPageDriverSettings.Text = "其他设置";
            // 
            // tabPageSeed
            // 
            this.tabPageSeed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageSeed.Controls.Add(this.seedSetPannel1);
            this.tabPageSeed.Controls.Add(this.seedMonitorPanel1);
            this.tabPageSeed.Location = new System.Drawing.Point(4, 22);
            this.tabPageSeed.Name = "tabPageSeed";
            this.tabPageSeed.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSeed.Size = new System.Drawing.Size(1108, 493);
            this.tabPageSeed.TabIndex = 22;
            this.tabPageSeed.Tag = "SEED";
            this.tabPageSeed.Text = "种子源";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.multiTecControllerMonitorPanel1);
            this.tabPage1.Controls.Add(this.multiTempFurnaceMonitorPanel1);
            this.tabPage1.Controls.Add(this.multiTecControllerSettingPanel1);
            this.tabPage1.Controls.Add(this.multiTempFurnaceSettingPanel1);
            this.tabPage1.Controls.Add(this.tempFurnaceUserSettingPannel1);
            this.tempFurnaceUserSettingPannel1.Location = new System.Drawing.Point(8, 441);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1108, 493);
            this.tabPage1.TabIndex = 16;
            this.tabPage1.Text = "温控设置";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.powerMapSettingPanel1);
            this.tabPage2.Controls.Add(this.powerMapSettingPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1108, 493);
            this.tabPage2.TabIndex = 18;
            this.tabPage2.Text = "功率映射";
            // 
            // tabPagePdSetting
            // 
            this.tabPagePdSetting.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPagePdSetting.Controls.Add(this.pdCommonSettingsPanel1);
            this.tabPagePdSetting.Controls.Add(this.pdSettingPanel2);
            this.tabPagePdSetting.Controls.Add(this.pdSettingPanel1);
            this.tabPagePdSetting.Controls.Add(this.powPdSettingPanel1);
            this.powPdSettingPanel1.Location = new System.Drawing.Point(6, 452);
            this.tabPagePdSetting.AutoScroll = true;
            this.tabPagePdSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPagePdSetting.Name = "tabPagePdSetting";
            this.tabPagePdSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePdSetting.Size = new System.Drawing.Size(1108, 493);
            this.tabPagePdSetting.TabIndex = 13;
            this.tabPagePdSetting.Text = "PD设置";
            // 
            // tabPageTempAlarmSetting
            // 
            this.tabPageTempAlarmSetting.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageTempAlarmSetting.Controls.Add(this.miscAlarmSettingPanel1);
            this.tabPageTempAlarmSetting.Controls.Add(this.tempAlarmSettingPanel);
            this.tabPageTempAlarmSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPageTempAlarmSetting.Name = "tabPageTempAlarmSetting";
            this.tabPageTempAlarmSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTempAlarmSetting.Size = new System.Drawing.Size(1108, 493);
            this.tabPageTempAlarmSetting.TabIndex = 15;
            this.tabPageTempAlarmSetting.Text = "报警设置";
            // 
            // tabPageFpgaDebug
            // 
            this.tabPageFpgaDebug.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageFpgaDebug.Controls.Add(this.fpgaDebugPanel);
            this.tabPageFpgaDebug.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageFpgaDebug.Location = new System.Drawing.Point(4, 22);
            this.tabPageFpgaDebug.Name = "tabPageFpgaDebug";
            this.tabPageFpgaDebug.Size = new System.Drawing.Size(1108, 493);
            this.tabPageFpgaDebug.TabIndex = 11;
            this.tabPageFpgaDebug.Text = "FPGA调试";
            // 
            // tabPageLaserEmit
            // 
            this.tabPageLaserEmit.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPageLaserEmit.Controls.Add(this.laserEmitRecordPanel1);
            this.tabPageLaserEmit.Location = new System.Drawing.Point(4, 22);
            this.tabPageLaserEmit.Name = "tabPageLaserEmit";
            this.tabPageLaserEmit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLaserEmit.Size = new System.Drawing.Size(1108, 493);
            this.tabPageLaserEmit.TabIndex = 19;
            this.tabPageLaserEmit.Text = "出光记录";
            // 
            // tabPageLog
            // 
            this.tabPageLog.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageLog.Controls.Add(this.logFilePanel1);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(1108, 493);
            this.tabPageLog.TabIndex = 20;
            this.tabPageLog.Text = "日志";
            // 
            // timerUIFrensh
            // 
            this.timerUIFrensh.Enabled = true;
            this.timerUIFrensh.Interval = 200;
            this.timerUIFrensh.Tick += new System.EventHandler(this.timerUIFrensh_Tick);
            // 
            // basePowerSetPanel
            // 
            this.basePowerSetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel.CommandSystem = null;
            this.basePowerSetPanel.CommInterface = null;
            this.basePowerSetPanel.DevAddr = ((byte)(1));
            this.basePowerSetPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basePowerSetPanel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel.Location = new System.Drawing.Point(518, 6);
            this.basePowerSetPanel.MainSoftwareVersion = 0;
            this.basePowerSetPanel.ModelVersion = 0;
            this.basePowerSetPanel.Name = "basePowerSetPanel";
            this.basePowerSetPanel.PcbVersion = 0;
            this.basePowerSetPanel.Size = new System.Drawing.Size(160, 70);
            this.basePowerSetPanel.SubSoftwareVersion = 0;
            this.basePowerSetPanel.TabIndex = 59;
            // 
            // fianlDriverMonitorPanelTab1
            // 
            this.fianlDriverMonitorPanelTab1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.fianlDriverMonitorPanelTab1.CommandSystem = null;
            this.fianlDriverMonitorPanelTab1.CommInterface = null;
            this.fianlDriverMonitorPanelTab1.DevAddr = ((byte)(1));
            this.fianlDriverMonitorPanelTab1.Location = new System.Drawing.Point(300, 6);
            this.fianlDriverMonitorPanelTab1.MainSoftwareVersion = 0;
            this.fianlDriverMonitorPanelTab1.ModelVersion = 0;
            this.fianlDriverMonitorPanelTab1.Name = "fianlDriverMonitorPanelTab1";
            this.fianlDriverMonitorPanelTab1.PcbVersion = 0;
            this.fianlDriverMonitorPanelTab1.Size = new System.Drawing.Size(212, 478);
            this.fianlDriverMonitorPanelTab1.SubSoftwareVersion = 0;
            this.fianlDriverMonitorPanelTab1.TabIndex = 58;
            // 
            // multiPdMonitorPanel1
            // 
            this.multiPdMonitorPanel1.CommandSystem = null;
            this.multiPdMonitorPanel1.CommInterface = null;
            this.multiPdMonitorPanel1.DevAddr = ((byte)(1));
            this.multiPdMonitorPanel1.Location = new System.Drawing.Point(6, 6);
            this.multiPdMonitorPanel1.MainSoftwareVersion = 0;
            this.multiPdMonitorPanel1.ModelVersion = 0;
            this.multiPdMonitorPanel1.Name = "multiPdMonitorPanel1";
            this.multiPdMonitorPanel1.PcbVersion = 0;
            this.multiPdMonitorPanel1.Size = new System.Drawing.Size(288, 226);
            this.multiPdMonitorPanel1.SubSoftwareVersion = 0;
            this.multiPdMonitorPanel1.TabIndex = 57;
            // 
            // dacMonitorPanel1
            // 
            this.dacMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.dacMonitorPanel1.CommandSystem = null;
            this.dacMonitorPanel1.CommInterface = null;
            this.dacMonitorPanel1.DevAddr = ((byte)(1));
            this.dacMonitorPanel1.Location = new System.Drawing.Point(808, 7);
            this.dacMonitorPanel1.MainSoftwareVersion = 0;
            this.dacMonitorPanel1.ModelVersion = 0;
            this.dacMonitorPanel1.Name = "dacMonitorPanel1";
            this.dacMonitorPanel1.PcbVersion = 0;
            this.dacMonitorPanel1.Size = new System.Drawing.Size(224, 164);
            this.dacMonitorPanel1.SubSoftwareVersion = 0;
            this.dacMonitorPanel1.TabIndex = 52;
            // 
            // preDriverAlarmSetting1
            // 
            this.preDriverAlarmSetting1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.preDriverAlarmSetting1.CommandSystem = null;
            this.preDriverAlarmSetting1.CommInterface = null;
            this.preDriverAlarmSetting1.DevAddr = ((byte)(1));
            this.preDriverAlarmSetting1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.preDriverAlarmSetting1.Location = new System.Drawing.Point(204, 7);
            this.preDriverAlarmSetting1.MainSoftwareVersion = 0;
            this.preDriverAlarmSetting1.ModelVersion = 0;
            this.preDriverAlarmSetting1.Name = "preDriverAlarmSetting1";
            this.preDriverAlarmSetting1.PcbVersion = 0;
            this.preDriverAlarmSetting1.Size = new System.Drawing.Size(598, 164);
            this.preDriverAlarmSetting1.SubSoftwareVersion = 0;
            this.preDriverAlarmSetting1.TabIndex = 51;
            // 
            // driverSettingsPanel1
            // 
            this.driverSettingsPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.driverSettingsPanel1.CommandSystem = null;
            this.driverSettingsPanel1.CommInterface = null;
            this.driverSettingsPanel1.DevAddr = ((byte)(1));
            this.driverSettingsPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.driverSettingsPanel1.Location = new System.Drawing.Point(10, 7);
            this.driverSettingsPanel1.MainSoftwareVersion = 0;
            this.driverSettingsPanel1.ModelVersion = 0;
            this.driverSettingsPanel1.Name = "driverSettingsPanel1";
            this.driverSettingsPanel1.PcbVersion = 0;
            this.driverSettingsPanel1.Size = new System.Drawing.Size(188, 476);
            this.driverSettingsPanel1.SubSoftwareVersion = 0;
            this.driverSettingsPanel1.TabIndex = 50;
            // 
            // finalDriverAlarmSettingPanelV2Tab
            // 
            this.finalDriverAlarmSettingPanelV2Tab.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.finalDriverAlarmSettingPanelV2Tab.CommandSystem = null;
            this.finalDriverAlarmSettingPanelV2Tab.CommInterface = null;
            this.finalDriverAlarmSettingPanelV2Tab.DevAddr = ((byte)(1));
            this.finalDriverAlarmSettingPanelV2Tab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.finalDriverAlarmSettingPanelV2Tab.Location = new System.Drawing.Point(204, 175);
            this.finalDriverAlarmSettingPanelV2Tab.MainSoftwareVersion = 0;
            this.finalDriverAlarmSettingPanelV2Tab.ModelVersion = 0;
            this.finalDriverAlarmSettingPanelV2Tab.Name = "finalDriverAlarmSettingPanelV2Tab";
            this.finalDriverAlarmSettingPanelV2Tab.PcbVersion = 0;
            this.finalDriverAlarmSettingPanelV2Tab.Size = new System.Drawing.Size(828, 308);
            this.finalDriverAlarmSettingPanelV2Tab.SubSoftwareVersion = 0;
            this.finalDriverAlarmSettingPanelV2Tab.TabIndex = 6;
            // 
            // fmBoradStatusPanel
            // 
            this.fmBoradStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.fmBoradStatusPanel.CommandSystem = null;
            this.fmBoradStatusPanel.CommInterface = null;
            this.fmBoradStatusPanel.DevAddr = ((byte)(1));
            this.fmBoradStatusPanel.Location = new System.Drawing.Point(6, 200);
            this.fmBoradStatusPanel.MainSoftwareVersion = 0;
            this.fmBoradStatusPanel.ModelVersion = 0;
            this.fmBoradStatusPanel.Name = "fmBoradStatusPanel";
            this.fmBoradStatusPanel.PcbVersion = 0;
            this.fmBoradStatusPanel.Size = new System.Drawing.Size(318, 282);
            this.fmBoradStatusPanel.SubSoftwareVersion = 0;
            this.fmBoradStatusPanel.TabIndex = 59;
            // 
            // fmBoardSettingsPanel
            // 
            this.fmBoardSettingsPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.fmBoardSettingsPanel.CommandSystem = null;
            this.fmBoardSettingsPanel.CommInterface = null;
            this.fmBoardSettingsPanel.DevAddr = ((byte)(1));
            this.fmBoardSettingsPanel.Location = new System.Drawing.Point(6, 6);
            this.fmBoardSettingsPanel.MainSoftwareVersion = 0;
            this.fmBoardSettingsPanel.ModelVersion = 0;
            this.fmBoardSettingsPanel.Name = "fmBoardSettingsPanel";
            this.fmBoardSettingsPanel.PcbVersion = 0;
            this.fmBoardSettingsPanel.Size = new System.Drawing.Size(318, 188);
            this.fmBoardSettingsPanel.SubSoftwareVersion = 0;
            this.fmBoardSettingsPanel.TabIndex = 51;
            // 
            // miscSettingPanel1
            // 
            this.miscSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.miscSettingPanel1.CommandSystem = null;
            this.miscSettingPanel1.CommInterface = null;
            this.miscSettingPanel1.DevAddr = ((byte)(1));
            this.miscSettingPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.miscSettingPanel1.Location = new System.Drawing.Point(614, 6);
            this.miscSettingPanel1.MainSoftwareVersion = 0;
            this.miscSettingPanel1.ModelVersion = 0;
            this.miscSettingPanel1.Name = "miscSettingPanel1";
            this.miscSettingPanel1.PcbVersion = 0;
            this.miscSettingPanel1.Size = new System.Drawing.Size(238, 263);
            this.miscSettingPanel1.SubSoftwareVersion = 0;
            this.miscSettingPanel1.TabIndex = 7;
            // 
            // laserPowerAdjustSettingsPanel
            // 
            this.laserPowerAdjustSettingsPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserPowerAdjustSettingsPanel.CommandSystem = null;
            this.laserPowerAdjustSettingsPanel.CommInterface = null;
            this.laserPowerAdjustSettingsPanel.DevAddr = ((byte)(1));
            this.laserPowerAdjustSettingsPanel.Location = new System.Drawing.Point(330, 6);
            this.laserPowerAdjustSettingsPanel.MainSoftwareVersion = 0;
            this.laserPowerAdjustSettingsPanel.ModelVersion = 0;
            this.laserPowerAdjustSettingsPanel.Name = "laserPowerAdjustSettingsPanel";
            this.laserPowerAdjustSettingsPanel.PcbVersion = 0;
            this.laserPowerAdjustSettingsPanel.Size = new System.Drawing.Size(278, 308);
            this.laserPowerAdjustSettingsPanel.SubSoftwareVersion = 0;
            this.laserPowerAdjustSettingsPanel.TabIndex = 6;
            // 
            // seedSetPannel1
            // 
            this.seedSetPannel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.seedSetPannel1.CommandSystem = null;
            this.seedSetPannel1.CommInterface = null;
            this.seedSetPannel1.DevAddr = ((byte)(1));
            this.seedSetPannel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.seedSetPannel1.Location = new System.Drawing.Point(236, 7);
            this.seedSetPannel1.MainSoftwareVersion = 0;
            this.seedSetPannel1.ModelVersion = 0;
            this.seedSetPannel1.Name = "seedSetPannel1";
            this.seedSetPannel1.PcbVersion = 0;
            this.seedSetPannel1.Size = new System.Drawing.Size(279, 420);
            this.seedSetPannel1.SubSoftwareVersion = 0;
            this.seedSetPannel1.TabIndex = 1;
            // 
            // seedMonitorPanel1
            // 
            this.seedMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.seedMonitorPanel1.CommandSystem = null;
            this.seedMonitorPanel1.CommInterface = null;
            this.seedMonitorPanel1.DevAddr = ((byte)(1));
            this.seedMonitorPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.seedMonitorPanel1.Location = new System.Drawing.Point(6, 7);
            this.seedMonitorPanel1.MainSoftwareVersion = 0;
            this.seedMonitorPanel1.ModelVersion = 0;
            this.seedMonitorPanel1.Name = "seedMonitorPanel1";
            this.seedMonitorPanel1.PcbVersion = 0;
            this.seedMonitorPanel1.Size = new System.Drawing.Size(226, 420);
            this.seedMonitorPanel1.SubSoftwareVersion = 0;
            this.seedMonitorPanel1.TabIndex = 0;
            // 
            // multiTecControllerMonitorPanel1
            // 
            this.multiTecControllerMonitorPanel1.CommandSystem = null;
            this.multiTecControllerMonitorPanel1.CommInterface = null;
            this.multiTecControllerMonitorPanel1.DevAddr = ((byte)(1));
            this.multiTecControllerMonitorPanel1.Location = new System.Drawing.Point(508, 11);
            this.multiTecControllerMonitorPanel1.MainSoftwareVersion = 0;
            this.multiTecControllerMonitorPanel1.ModelVersion = 0;
            this.multiTecControllerMonitorPanel1.Name = "multiTecControllerMonitorPanel1";
            this.multiTecControllerMonitorPanel1.PcbVersion = 0;
            this.multiTecControllerMonitorPanel1.Size = new System.Drawing.Size(246, 420);
            this.multiTecControllerMonitorPanel1.SubSoftwareVersion = 0;
            this.multiTecControllerMonitorPanel1.TabIndex = 61;
            // 
            // multiTempFurnaceMonitorPanel1
            // 
            this.multiTempFurnaceMonitorPanel1.CommandSystem = null;
            this.multiTempFurnaceMonitorPanel1.CommInterface = null;
            this.multiTempFurnaceMonitorPanel1.DevAddr = ((byte)(1));
            this.multiTempFurnaceMonitorPanel1.Location = new System.Drawing.Point(8, 11);
            this.multiTempFurnaceMonitorPanel1.MainSoftwareVersion = 0;
            this.multiTempFurnaceMonitorPanel1.ModelVersion = 0;
            this.multiTempFurnaceMonitorPanel1.Name = "multiTempFurnaceMonitorPanel1";
            this.multiTempFurnaceMonitorPanel1.PcbVersion = 0;
            this.multiTempFurnaceMonitorPanel1.Size = new System.Drawing.Size(245, 424);
            this.multiTempFurnaceMonitorPanel1.SubSoftwareVersion = 0;
            this.multiTempFurnaceMonitorPanel1.TabIndex = 60;
            // 
            // multiTecControllerSettingPanel1
            // 
            this.multiTecControllerSettingPanel1.CommandSystem = null;
            this.multiTecControllerSettingPanel1.CommInterface = null;
            this.multiTecControllerSettingPanel1.DevAddr = ((byte)(1));
            this.multiTecControllerSettingPanel1.Location = new System.Drawing.Point(754, 11);
            this.multiTecControllerSettingPanel1.MainSoftwareVersion = 0;
            this.multiTecControllerSettingPanel1.ModelVersion = 0;
            this.multiTecControllerSettingPanel1.Name = "multiTecControllerSettingPanel1";
            this.multiTecControllerSettingPanel1.PcbVersion = 0;
            this.multiTecControllerSettingPanel1.Size = new System.Drawing.Size(246, 420);
            this.multiTecControllerSettingPanel1.SubSoftwareVersion = 0;
            this.multiTecControllerSettingPanel1.TabIndex = 57;
            // 
            // multiTempFurnaceSettingPanel1
            // 
            this.multiTempFurnaceSettingPanel1.CommandSystem = null;
            this.multiTempFurnaceSettingPanel1.CommInterface = null;
            this.multiTempFurnaceSettingPanel1.DevAddr = ((byte)(1));
            this.multiTempFurnaceSettingPanel1.Location = new System.Drawing.Point(259, 11);
            this.multiTempFurnaceSettingPanel1.MainSoftwareVersion = 0;
            this.multiTempFurnaceSettingPanel1.ModelVersion = 0;
            this.multiTempFurnaceSettingPanel1.Name = "multiTempFurnaceSettingPanel1";
            this.multiTempFurnaceSettingPanel1.PcbVersion = 0;
            this.multiTempFurnaceSettingPanel1.Size = new System.Drawing.Size(243, 420);
            this.multiTempFurnaceSettingPanel1.SubSoftwareVersion = 0;
            this.multiTempFurnaceSettingPanel1.TabIndex = 54;
            // 
            // powerMapSettingPanel1
            // 
            this.powerMapSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.powerMapSettingPanel1.CommandSystem = null;
            this.powerMapSettingPanel1.CommInterface = null;
            this.powerMapSettingPanel1.DevAddr = ((byte)(1));
            this.powerMapSettingPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.powerMapSettingPanel1.Location = new System.Drawing.Point(155, 8);
            this.powerMapSettingPanel1.MainSoftwareVersion = 0;
            this.powerMapSettingPanel1.ModelVersion = 0;
            this.powerMapSettingPanel1.Name = "powerMapSettingPanel1";
            this.powerMapSettingPanel1.PcbVersion = 0;
            this.powerMapSettingPanel1.PowerMapCommAddr = ((ushort)(5377));
            this.powerMapSettingPanel1.Size = new System.Drawing.Size(140, 420);
            this.powerMapSettingPanel1.SubSoftwareVersion = 0;
            this.powerMapSettingPanel1.TabIndex = 55;
            // 
            // powerMapSettingPanel
            // 
            this.powerMapSettingPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.powerMapSettingPanel.CommandSystem = null;
            this.powerMapSettingPanel.CommInterface = null;
            this.powerMapSettingPanel.DevAddr = ((byte)(1));
            this.powerMapSettingPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.powerMapSettingPanel.Location = new System.Drawing.Point(9, 8);
            this.powerMapSettingPanel.MainSoftwareVersion = 0;
            this.powerMapSettingPanel.ModelVersion = 0;
            this.powerMapSettingPanel.Name = "powerMapSettingPanel";
            this.powerMapSettingPanel.PcbVersion = 0;
            this.powerMapSettingPanel.PowerMapCommAddr = ((ushort)(5376));
            this.powerMapSettingPanel.Size = new System.Drawing.Size(140, 420);
            this.powerMapSettingPanel.SubSoftwareVersion = 0;
            this.powerMapSettingPanel.TabIndex = 54;
            // 
            // pdCommonSettingsPanel1
            // 
            this.pdCommonSettingsPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pdCommonSettingsPanel1.CommandSystem = null;
            this.pdCommonSettingsPanel1.CommInterface = null;
            this.pdCommonSettingsPanel1.DevAddr = ((byte)(1));
            this.pdCommonSettingsPanel1.Location = new System.Drawing.Point(870, 6);
            this.pdCommonSettingsPanel1.MainSoftwareVersion = 0;
            this.pdCommonSettingsPanel1.ModelVersion = 0;
            this.pdCommonSettingsPanel1.Name = "pdCommonSettingsPanel1";
            this.pdCommonSettingsPanel1.PcbVersion = 0;
            this.pdCommonSettingsPanel1.Size = new System.Drawing.Size(228, 298);
            this.pdCommonSettingsPanel1.SubSoftwareVersion = 0;
            this.pdCommonSettingsPanel1.TabIndex = 50;
            // 
            // pdSettingPanel2
            // 
            this.pdSettingPanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pdSettingPanel2.CommandSystem = null;
            this.pdSettingPanel2.CommInterface = null;
            this.pdSettingPanel2.DevAddr = ((byte)(1));
            this.pdSettingPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdSettingPanel2.Location = new System.Drawing.Point(6, 228);
            this.pdSettingPanel2.MainSoftwareVersion = 0;
            this.pdSettingPanel2.ModelVersion = 0;
            this.pdSettingPanel2.Name = "pdSettingPanel2";
            this.pdSettingPanel2.PanelName = "分板2_PD配置";
            this.pdSettingPanel2.PcbVersion = 0;
            this.pdSettingPanel2.PdAlarmEnAddr = ((ushort)(3074));
            this.pdSettingPanel2.PdLockEnAddr = ((ushort)(1537));
            this.pdSettingPanel2.PdSettingsAddr = ((ushort)(811));
            this.pdSettingPanel2.Size = new System.Drawing.Size(858, 218);
            this.pdSettingPanel2.SubSoftwareVersion = 0;
            this.pdSettingPanel2.TabIndex = 49;
            // 
            // pdSettingPanel1
            // 
            this.pdSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pdSettingPanel1.CommandSystem = null;
            this.pdSettingPanel1.CommInterface = null;
            this.pdSettingPanel1.DevAddr = ((byte)(1));
            this.pdSettingPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdSettingPanel1.Location = new System.Drawing.Point(6, 6);
            this.pdSettingPanel1.MainSoftwareVersion = 0;
            this.pdSettingPanel1.ModelVersion = 0;
            this.pdSettingPanel1.Name = "pdSettingPanel1";
            this.pdSettingPanel1.PanelName = "分板1_PD配置";
            this.pdSettingPanel1.PcbVersion = 0;
            this.pdSettingPanel1.PdAlarmEnAddr = ((ushort)(3073));
            this.pdSettingPanel1.PdLockEnAddr = ((ushort)(1536));
            this.pdSettingPanel1.PdSettingsAddr = ((ushort)(789));
            this.pdSettingPanel1.Size = new System.Drawing.Size(858, 218);
            this.pdSettingPanel1.SubSoftwareVersion = 0;
            this.pdSettingPanel1.TabIndex = 0;
            // 
            // miscAlarmSettingPanel1
            // 
            this.miscAlarmSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.miscAlarmSettingPanel1.CommandSystem = null;
            this.miscAlarmSettingPanel1.CommInterface = null;
            this.miscAlarmSettingPanel1.DevAddr = ((byte)(1));
            this.miscAlarmSettingPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.miscAlarmSettingPanel1.Location = new System.Drawing.Point(454, 8);
            this.miscAlarmSettingPanel1.MainSoftwareVersion = 0;
            this.miscAlarmSettingPanel1.ModelVersion = 0;
            this.miscAlarmSettingPanel1.Name = "miscAlarmSettingPanel1";
            this.miscAlarmSettingPanel1.PcbVersion = 0;
            this.miscAlarmSettingPanel1.Size = new System.Drawing.Size(208, 190);
            this.miscAlarmSettingPanel1.SubSoftwareVersion = 0;
            this.miscAlarmSettingPanel1.TabIndex = 52;
            // 
            // tempAlarmSettingPanel
            // 
            this.tempAlarmSettingPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tempAlarmSettingPanel.CommandSystem = null;
            this.tempAlarmSettingPanel.CommInterface = null;
            this.tempAlarmSettingPanel.DevAddr = ((byte)(1));
            this.tempAlarmSettingPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tempAlarmSettingPanel.Location = new System.Drawing.Point(10, 8);
            this.tempAlarmSettingPanel.MainSoftwareVersion = 0;
            this.tempAlarmSettingPanel.ModelVersion = 0;
            this.tempAlarmSettingPanel.Name = "tempAlarmSettingPanel";
            this.tempAlarmSettingPanel.PcbVersion = 0;
            this.tempAlarmSettingPanel.Size = new System.Drawing.Size(438, 420);
            this.tempAlarmSettingPanel.SubSoftwareVersion = 0;
            this.tempAlarmSettingPanel.TabIndex = 0;
            // 
            // fpgaDebugPanel
            // 
            this.fpgaDebugPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.fpgaDebugPanel.CommandSystem = null;
            this.fpgaDebugPanel.CommInterface = null;
            this.fpgaDebugPanel.DevAddr = ((byte)(1));
            this.fpgaDebugPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fpgaDebugPanel.Location = new System.Drawing.Point(8, 8);
            this.fpgaDebugPanel.MainSoftwareVersion = 0;
            this.fpgaDebugPanel.ModelVersion = 0;
            this.fpgaDebugPanel.Name = "fpgaDebugPanel";
            this.fpgaDebugPanel.PcbVersion = 0;
            this.fpgaDebugPanel.Size = new System.Drawing.Size(1028, 300);
            this.fpgaDebugPanel.SubSoftwareVersion = 0;
            this.fpgaDebugPanel.TabIndex = 0;
            // 
            // laserEmitRecordPanel1
            // 
            this.laserEmitRecordPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserEmitRecordPanel1.CommandSystem = null;
            this.laserEmitRecordPanel1.CommInterface = null;
            this.laserEmitRecordPanel1.DevAddr = ((byte)(1));
            this.laserEmitRecordPanel1.Location = new System.Drawing.Point(8, 8);
            this.laserEmitRecordPanel1.MainSoftwareVersion = 0;
            this.laserEmitRecordPanel1.ModelVersion = 0;
            this.laserEmitRecordPanel1.Name = "laserEmitRecordPanel1";
            this.laserEmitRecordPanel1.PcbVersion = 0;
            this.laserEmitRecordPanel1.Size = new System.Drawing.Size(1090, 475);
            this.laserEmitRecordPanel1.SubSoftwareVersion = 0;
            this.laserEmitRecordPanel1.TabIndex = 0;
            // 
            // logFilePanel1
            // 
            this.logFilePanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.logFilePanel1.CommandSystem = null;
            this.logFilePanel1.CommInterface = null;
            this.logFilePanel1.DevAddr = ((byte)(1));
            this.logFilePanel1.Location = new System.Drawing.Point(8, 8);
            this.logFilePanel1.MainSoftwareVersion = 0;
            this.logFilePanel1.ModelVersion = 0;
            this.logFilePanel1.Name = "logFilePanel1";
            this.logFilePanel1.PcbVersion = 0;
            this.logFilePanel1.Size = new System.Drawing.Size(1028, 420);
            this.logFilePanel1.SubSoftwareVersion = 0;
            this.logFilePanel1.TabIndex = 0;
            // 
            // AdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1137, 542);
            this.Controls.Add(this.tabControlSurface);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedForm";
            this.ShowIcon = false;
            this.Text = "高级参数";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdvancedForm_FormClosed);
            this.Load += new System.EventHandler(this.AdvancedForm_Load);
            this.tabControlSurface.ResumeLayout(false);
            this.tabPageMainControl.ResumeLayout(false);
            this.tabPageFinalDriverSettings.ResumeLayout(false);
            this.tabPageDriverSettings.ResumeLayout(false);
            this.tabPageSeed.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPagePdSetting.ResumeLayout(false);
            this.tabPageTempAlarmSetting.ResumeLayout(false);
            this.tabPageFpgaDebug.ResumeLayout(false);
            this.tabPageLaserEmit.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSurface;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private ControlUtility_T4.UserControls.BasePowerSetPanel basePowerSetPanel;
        private FianlDriverMonitorPanelTab fianlDriverMonitorPanelTab1;
        private MultiPdMonitorPanel multiPdMonitorPanel1;
        private System.Windows.Forms.TabPage tabPageFinalDriverSettings;
        private DacMonitorPanel dacMonitorPanel1;
        private PreDriverAlarmSetting preDriverAlarmSetting1;
        private DriverSettingsPanel driverSettingsPanel1;
        private FinalDriverAlarmSettingPanelV2Tab finalDriverAlarmSettingPanelV2Tab;
        private System.Windows.Forms.TabPage tabPageDriverSettings;
        private FmBoardSettingsPanel fmBoardSettingsPanel;
        private MiscSettingPanel miscSettingPanel1;
        private LaserPowerAdjustSettingsPanel laserPowerAdjustSettingsPanel;
        private System.Windows.Forms.TabPage tabPageSeed;
        private SeedSetPannel seedSetPannel1;
        private SeedMonitorPanel seedMonitorPanel1;
        private System.Windows.Forms.TabPage tabPage1;
        private MultiTecControllerSettingPanel multiTecControllerSettingPanel1;
        private MultiTempFurnaceSettingPanel multiTempFurnaceSettingPanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private ControlUtility_T4.UserControls.PowerMapSettingPanel powerMapSettingPanel1;
        private ControlUtility_T4.UserControls.PowerMapSettingPanel powerMapSettingPanel;
        private System.Windows.Forms.TabPage tabPagePdSetting;
        private PdCommonSettingsPanel pdCommonSettingsPanel1;
        private PdSettingPanel pdSettingPanel2;
        private PdSettingPanel pdSettingPanel1;
        private System.Windows.Forms.TabPage tabPageTempAlarmSetting;
        private MiscAlarmSettingPanel miscAlarmSettingPanel1;
        private TempAlarmSettingPanel tempAlarmSettingPanel;
        private System.Windows.Forms.TabPage tabPageFpgaDebug;
        private FPGADebugPanel fpgaDebugPanel;
        private System.Windows.Forms.TabPage tabPageLaserEmit;
        private LaserEmitRecordPanel laserEmitRecordPanel1;
        private System.Windows.Forms.TabPage tabPageLog;
        private LogFilePanel logFilePanel1;
        private FMBoradStatusPanel fmBoradStatusPanel;
        private MultiTecControllerMonitorPanel multiTecControllerMonitorPanel1;
        private MultiTempFurnaceMonitorPanel multiTempFurnaceMonitorPanel1;
        private System.Windows.Forms.Timer timerUIFrensh;
        private FinalDriverAlarmSettingPanel finalDriverAlarmSettingPanel1;
        private TempFurnaceUserSettingPannel tempFurnaceUserSettingPannel1;
        private PowPdSettingPanel powPdSettingPanel1;
    }
}
