namespace ControlUtility_T1
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.tabPageAlarmRecord = new System.Windows.Forms.TabPage();
            this.alarmRecordPanel = new ControlUtility_T1.UserControls.AlarmRecordPanelV2();
            this.tabPageConsole = new System.Windows.Forms.TabPage();
            this.terminal = new FentaRen.Terminal();
            this.tabPageRevInfo = new System.Windows.Forms.TabPage();
            this.useTimeLimited = new ControlUtility_T1.Controls.UseTimeLimited();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.tabPageSimmer = new System.Windows.Forms.TabPage();
            this.advancedSettingPannel = new ControlUtility_T1.UserControls.AdvancedSettingPannel();
            this.parameterFileUpdate = new ControlUtility_T1.UserControls.ParameterFileUpdate();
            this.simmerSetPannel3 = new ControlUtility_T1.UserControls.SimmerSetPannel();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.elapsedTimePanel = new ControlUtility_T1.UserControls.ElapsedTimePanel();
            this.basePowerSetPanel = new ControlUtility_T1.UserControls.BasePowerSetPanel();
            this.tempAdjustTab = new ControlUtility_T1.UserControls.TempAdjustTab();
            this.redCtrlAbnormalStatusPanel = new ControlUtility_T1.UserControls.RedCtrlAbnormalStatusPanel();
            this.machineTimePanel = new ControlUtility_T1.UserControls.MachineTimePanel();
            this.mainPowerStatusPanel = new ControlUtility_T1.UserControls.MainPowerStatusPanel();
            this.pinStatusPanel = new ControlUtility_T1.UserControls.PinStatusPanel();
            this.tempStatusPanel = new ControlUtility_T1.UserControls.TempStatusPanel();
            this.alarmStatusPanel = new ControlUtility_T1.UserControls.AlarmStatusPanel();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.userAlarmSetPanel = new ControlUtility_T1.UserControls.UserAlarmSetPanel();
            this.commProtocolTypeSelectPanel = new ControlUtility_T1.UserControls.CommProtocolTypeSelectPanel();
            this.interfaceControlPannel = new ControlUtility_T1.UserControls.InterfaceControlPannel();
            this.tabPageInfomation = new System.Windows.Forms.TabPage();
            this.networkSettingsPanel = new ControlUtility_T1.UserControls.NetworkSettingsPanel();
            this.deviceInfoPanel = new ControlUtility_T1.UserControls.DeviceInfoPanel();
            this.laserParameterPanel = new GD_Laser.UserControls.LaserParameterPanel();
            this.timerUIFrensh = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.FrenshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.innerControlSettingPannel = new ControlUtility_T1.UserControls.InnerControlSettingPannel();
            this.laserStatusDisplayPannel = new ControlUtility_T1.UserControls.LaserStatusDisplayPannel();
            this.deviceResetPanel = new ControlUtility_T1.UserControls.DeviceResetPanel();
            this.encrypToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageTempCtrl = new System.Windows.Forms.TabPage();
            this.castechFurnaceSettingTab = new ControlUtility_T1.UserControls.CastechFurnaceSettingTab();
            this.tempAdjustSettingsTab = new ControlUtility_T1.UserControls.TempAdjustSettingsTab();
            this.warmUpSettingPannel = new ControlUtility_T1.UserControls.WarmUpSettingPannel();
            this.tabPageFPGA = new System.Windows.Forms.TabPage();
            this.fpgaDebugPanel = new ControlUtility_T1.UserControls.FPGADebugPanel();
            this.tabPageAlarmRecord.SuspendLayout();
            this.tabPageConsole.SuspendLayout();
            this.tabPageRevInfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageSimmer.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.tabPageInfomation.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonConnect.Location = new System.Drawing.Point(120, 41);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(60, 31);
            this.buttonConnect.TabIndex = 39;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new System.Drawing.Point(41, 10);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(219, 23);
            this.labelRunMode.TabIndex = 38;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProductModel
            // 
            this.labelProductModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProductModel.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelProductModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelProductModel.Location = new System.Drawing.Point(41, 81);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(219, 30);
            this.labelProductModel.TabIndex = 44;
            this.labelProductModel.Text = "MopaLaser";
            this.labelProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageAlarmRecord
            // 
            this.tabPageAlarmRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAlarmRecord.Controls.Add(this.alarmRecordPanel);
            this.tabPageAlarmRecord.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPageAlarmRecord.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlarmRecord.Name = "tabPageAlarmRecord";
            this.tabPageAlarmRecord.Size = new System.Drawing.Size(964, 465);
            this.tabPageAlarmRecord.TabIndex = 12;
            this.tabPageAlarmRecord.Text = "报警记录";
            this.tabPageAlarmRecord.Tag = "Record";
            // 
            // alarmRecordPanel
            // 
            this.alarmRecordPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.alarmRecordPanel.EdianMode = CommunicationLibrary.CommunicationProtocol.EdianMode.LittleEndian;
            this.alarmRecordPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmRecordPanel.Location = new System.Drawing.Point(7, 7);
            this.alarmRecordPanel.Name = "alarmRecordPanel";
            this.alarmRecordPanel.RevCode = 0;
            this.alarmRecordPanel.Size = new System.Drawing.Size(950, 450);
            this.alarmRecordPanel.TabIndex = 0;
            this.alarmRecordPanel.Tag = "Record";
            // 
            // tabPageConsole
            // 
            this.tabPageConsole.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageConsole.Controls.Add(this.terminal);
            this.tabPageConsole.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPageConsole.Location = new System.Drawing.Point(4, 22);
            this.tabPageConsole.Name = "tabPageConsole";
            this.tabPageConsole.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConsole.Size = new System.Drawing.Size(964, 465);
            this.tabPageConsole.TabIndex = 6;
            this.tabPageConsole.Text = "控制台";
            this.tabPageConsole.Tag = "Terminal";
            this.tabPageConsole.Enter += new System.EventHandler(this.tabPageConsole_Enter);
            // 
            // terminal
            // 
            this.terminal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.terminal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.terminal.Location = new System.Drawing.Point(6, 6);
            this.terminal.Margin = new System.Windows.Forms.Padding(4);
            this.terminal.Name = "terminal";
            this.terminal.Size = new System.Drawing.Size(951, 452);
            this.terminal.TabIndex = 0;
            this.terminal.Tag = "Terminal";
            // 
            // tabPageRevInfo
            // 
            this.tabPageRevInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRevInfo.Controls.Add(this.useTimeLimited);
            this.tabPageRevInfo.Controls.Add(this.panel7);
            this.tabPageRevInfo.Font = new System.Drawing.Font("宋体", 9.948611F);
            this.tabPageRevInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageRevInfo.Name = "tabPageRevInfo";
            this.tabPageRevInfo.Size = new System.Drawing.Size(964, 465);
            this.tabPageRevInfo.TabIndex = 3;
            this.tabPageRevInfo.Tag = "TimeLimitAndUpgrade";
            this.tabPageRevInfo.Text = "升级与限时";
            this.tabPageRevInfo.Enter += new System.EventHandler(this.tabPageRevInfo_Enter);
            // 
            // useTimeLimited
            // 
            this.useTimeLimited.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.useTimeLimited.CommandSystem = null;
            this.useTimeLimited.CommInterface = null;
            this.useTimeLimited.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimited.Location = new System.Drawing.Point(8, 8);
            this.useTimeLimited.Name = "useTimeLimited";
            this.useTimeLimited.Size = new System.Drawing.Size(940, 294);
            this.useTimeLimited.TabIndex = 9;
            this.useTimeLimited.Tag = "";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel7.Location = new System.Drawing.Point(8, 307);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(940, 68);
            this.panel7.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(932, 60);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonProgrammerExec.Location = new System.Drawing.Point(845, 23);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new System.Drawing.Size(75, 23);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new System.EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new System.Drawing.Font("宋体", 9F);
            this.buttonProgramBrowse.Location = new System.Drawing.Point(762, 23);
            this.buttonProgramBrowse.Name = "buttonProgramBrowse";
            this.buttonProgramBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonProgramBrowse.TabIndex = 3;
            this.buttonProgramBrowse.Text = "浏览";
            this.buttonProgramBrowse.UseVisualStyleBackColor = true;
            this.buttonProgramBrowse.Click += new System.EventHandler(this.buttonProgramBrowse_Click);
            // 
            // textBoxProgramPath
            // 
            this.textBoxProgramPath.BackColor = System.Drawing.Color.White;
            this.textBoxProgramPath.Font = new System.Drawing.Font("宋体", 9F);
            this.textBoxProgramPath.Location = new System.Drawing.Point(15, 24);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(739, 21);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // tabPageSimmer
            // 
            this.tabPageSimmer.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageSimmer.Controls.Add(this.advancedSettingPannel);
            this.tabPageSimmer.Controls.Add(this.parameterFileUpdate);
            this.tabPageSimmer.Controls.Add(this.simmerSetPannel3);
            this.tabPageSimmer.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPageSimmer.Location = new System.Drawing.Point(4, 22);
            this.tabPageSimmer.Name = "tabPageSimmer";
            this.tabPageSimmer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSimmer.Size = new System.Drawing.Size(964, 465);
            this.tabPageSimmer.TabIndex = 9;
            this.tabPageSimmer.Tag = "Simmer";
            this.tabPageSimmer.Text = "高级参数";
            this.tabPageSimmer.Enter += new System.EventHandler(this.tabPageSimmer_Enter);
            // 
            // advancedSettingPannel
            // 
            this.advancedSettingPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.advancedSettingPannel.CommandSystem = null;
            this.advancedSettingPannel.CommEnable = false;
            this.advancedSettingPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.advancedSettingPannel.Location = new System.Drawing.Point(221, 9);
            this.advancedSettingPannel.Name = "advancedSettingPannel";
            this.advancedSettingPannel.Size = new System.Drawing.Size(193, 138);
            this.advancedSettingPannel.TabIndex = 4;
            // 
            // parameterFileUpdate
            // 
            this.parameterFileUpdate.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.parameterFileUpdate.CommandSystem = null;
            this.parameterFileUpdate.CommInterface = null;
            this.parameterFileUpdate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.parameterFileUpdate.Location = new System.Drawing.Point(221, 151);
            this.parameterFileUpdate.Name = "parameterFileUpdate";
            this.parameterFileUpdate.Size = new System.Drawing.Size(628, 86);
            this.parameterFileUpdate.TabIndex = 3;
            // 
            // simmerSetPannel3
            // 
            this.simmerSetPannel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.simmerSetPannel3.CommandPrefix = ".simc";
            this.simmerSetPannel3.CommandSystem = null;
            this.simmerSetPannel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.simmerSetPannel3.GroupName = "首脉冲设置";
            this.simmerSetPannel3.Location = new System.Drawing.Point(8, 9);
            this.simmerSetPannel3.MaxValue = 1550;
            this.simmerSetPannel3.Name = "simmerSetPannel3";
            this.simmerSetPannel3.Size = new System.Drawing.Size(208, 448);
            this.simmerSetPannel3.TabIndex = 2;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.elapsedTimePanel);
            this.tabPageMainControl.Controls.Add(this.basePowerSetPanel);
            this.tabPageMainControl.Controls.Add(this.tempAdjustTab);
            this.tabPageMainControl.Controls.Add(this.redCtrlAbnormalStatusPanel);
            this.tabPageMainControl.Controls.Add(this.machineTimePanel);
            this.tabPageMainControl.Controls.Add(this.mainPowerStatusPanel);
            this.tabPageMainControl.Controls.Add(this.pinStatusPanel);
            this.tabPageMainControl.Controls.Add(this.tempStatusPanel);
            this.tabPageMainControl.Controls.Add(this.alarmStatusPanel);
            this.tabPageMainControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(964, 465);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Tag = "MainControl";
            this.tabPageMainControl.Text = "状态";
            // 
            // elapsedTimePanel
            // 
            this.elapsedTimePanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.elapsedTimePanel.CommandSystem = null;
            this.elapsedTimePanel.CommInterface = null;
            this.elapsedTimePanel.ConnectStatus = false;
            this.elapsedTimePanel.Location = new System.Drawing.Point(446, 313);
            this.elapsedTimePanel.MainSoftwareVersion = 0;
            this.elapsedTimePanel.ModelVersion = 0;
            this.elapsedTimePanel.Name = "elapsedTimePanel";
            this.elapsedTimePanel.PcbVersion = 0;
            this.elapsedTimePanel.Size = new System.Drawing.Size(200, 56);
            this.elapsedTimePanel.SubSoftwareVersion = 0;
            this.elapsedTimePanel.TabIndex = 55;
            // 
            // basePowerSetPanel
            // 
            this.basePowerSetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel.CommandSystem = null;
            this.basePowerSetPanel.CommInterface = null;
            this.basePowerSetPanel.Location = new System.Drawing.Point(446, 249);
            this.basePowerSetPanel.MainSoftwareVersion = 0;
            this.basePowerSetPanel.ModelVersion = 0;
            this.basePowerSetPanel.Name = "basePowerSetPanel";
            this.basePowerSetPanel.PcbVersion = 0;
            this.basePowerSetPanel.Size = new System.Drawing.Size(200, 60);
            this.basePowerSetPanel.SubSoftwareVersion = 0;
            this.basePowerSetPanel.TabIndex = 54;
            // 
            // tempAdjustTab
            // 
            this.tempAdjustTab.CommEnable = false;
            this.tempAdjustTab.CommInterface = null;
            this.tempAdjustTab.ConnectStatus = false;
            this.tempAdjustTab.Font = new System.Drawing.Font("宋体", 9F);
            this.tempAdjustTab.Location = new System.Drawing.Point(651, 6);
            this.tempAdjustTab.Name = "tempAdjustTab";
            this.tempAdjustTab.Size = new System.Drawing.Size(180, 169);
            this.tempAdjustTab.TabIndex = 53;
            // 
            // redCtrlAbnormalStatusPanel
            // 
            this.redCtrlAbnormalStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.redCtrlAbnormalStatusPanel.CommEnable = false;
            this.redCtrlAbnormalStatusPanel.CommInterface = null;
            this.redCtrlAbnormalStatusPanel.ConnectStatus = false;
            this.redCtrlAbnormalStatusPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.redCtrlAbnormalStatusPanel.Location = new System.Drawing.Point(446, 129);
            this.redCtrlAbnormalStatusPanel.Name = "redCtrlAbnormalStatusPanel";
            this.redCtrlAbnormalStatusPanel.Size = new System.Drawing.Size(200, 114);
            this.redCtrlAbnormalStatusPanel.TabIndex = 52;
            // 
            // machineTimePanel
            // 
            this.machineTimePanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.machineTimePanel.CommInterface = null;
            this.machineTimePanel.ConnectStatus = false;
            this.machineTimePanel.Font = new System.Drawing.Font("宋体", 9F);
            this.machineTimePanel.Location = new System.Drawing.Point(446, 69);
            this.machineTimePanel.Name = "machineTimePanel";
            this.machineTimePanel.Size = new System.Drawing.Size(200, 56);
            this.machineTimePanel.TabIndex = 51;
            // 
            // mainPowerStatusPanel
            // 
            this.mainPowerStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.mainPowerStatusPanel.CommandSystem = null;
            this.mainPowerStatusPanel.ConnectStatus = false;
            this.mainPowerStatusPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.mainPowerStatusPanel.Location = new System.Drawing.Point(445, 8);
            this.mainPowerStatusPanel.Name = "mainPowerStatusPanel";
            this.mainPowerStatusPanel.Size = new System.Drawing.Size(200, 56);
            this.mainPowerStatusPanel.TabIndex = 50;
            // 
            // pinStatusPanel
            // 
            this.pinStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pinStatusPanel.CommInterface = null;
            this.pinStatusPanel.ConnectStatus = false;
            this.pinStatusPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.pinStatusPanel.Location = new System.Drawing.Point(298, 8);
            this.pinStatusPanel.Name = "pinStatusPanel";
            this.pinStatusPanel.Size = new System.Drawing.Size(142, 448);
            this.pinStatusPanel.TabIndex = 49;
            // 
            // tempStatusPanel
            // 
            this.tempStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tempStatusPanel.CommInterface = null;
            this.tempStatusPanel.ConnectStatus = false;
            this.tempStatusPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.tempStatusPanel.Location = new System.Drawing.Point(123, 8);
            this.tempStatusPanel.Name = "tempStatusPanel";
            this.tempStatusPanel.Size = new System.Drawing.Size(170, 448);
            this.tempStatusPanel.TabIndex = 48;
            // 
            // alarmStatusPanel
            // 
            this.alarmStatusPanel.AlarmStatus = ((ushort)(0));
            this.alarmStatusPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.alarmStatusPanel.ConnectStatus = false;
            this.alarmStatusPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmStatusPanel.Location = new System.Drawing.Point(8, 8);
            this.alarmStatusPanel.Name = "alarmStatusPanel";
            this.alarmStatusPanel.Size = new System.Drawing.Size(110, 448);
            this.alarmStatusPanel.TabIndex = 47;
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageConfig);
            this.tabControlSurface.Controls.Add(this.tabPageInfomation);
            this.tabControlSurface.Controls.Add(this.tabPageTempCtrl);
            this.tabControlSurface.Controls.Add(this.tabPageAlarmRecord);
            this.tabControlSurface.Controls.Add(this.tabPageRevInfo);
            this.tabControlSurface.Controls.Add(this.tabPageSimmer);
            this.tabControlSurface.Controls.Add(this.tabPageFPGA);
            this.tabControlSurface.Controls.Add(this.tabPageConsole);
            this.tabControlSurface.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(7, 123);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(972, 491);
            this.tabControlSurface.TabIndex = 0;
            this.tabControlSurface.Tag = "";
            this.tabControlSurface.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlSurface_Selected);
            this.tabControlSurface.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPageTempCtrl_Selected);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageConfig.Controls.Add(this.userAlarmSetPanel);
            this.tabPageConfig.Controls.Add(this.commProtocolTypeSelectPanel);
            this.tabPageConfig.Controls.Add(this.interfaceControlPannel);
            this.tabPageConfig.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Size = new System.Drawing.Size(964, 465);
            this.tabPageConfig.TabIndex = 18;
            this.tabPageConfig.Tag = "Config";
            this.tabPageConfig.Text = "配置";
            // 
            // userAlarmSetPanel
            // 
            this.userAlarmSetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.userAlarmSetPanel.CommEnable = false;
            this.userAlarmSetPanel.CommInterface = null;
            this.userAlarmSetPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.userAlarmSetPanel.Location = new System.Drawing.Point(364, 8);
            this.userAlarmSetPanel.Name = "userAlarmSetPanel";
            this.userAlarmSetPanel.Size = new System.Drawing.Size(138, 102);
            this.userAlarmSetPanel.TabIndex = 48;
            // 
            // commProtocolTypeSelectPanel
            // 
            this.commProtocolTypeSelectPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.commProtocolTypeSelectPanel.CommandSystem = null;
            this.commProtocolTypeSelectPanel.CommEnable = false;
            this.commProtocolTypeSelectPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.commProtocolTypeSelectPanel.Location = new System.Drawing.Point(8, 190);
            this.commProtocolTypeSelectPanel.Name = "commProtocolTypeSelectPanel";
            this.commProtocolTypeSelectPanel.RevCode = 0;
            this.commProtocolTypeSelectPanel.Size = new System.Drawing.Size(350, 88);
            this.commProtocolTypeSelectPanel.TabIndex = 47;
            // 
            // interfaceControlPannel
            // 
            this.interfaceControlPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.interfaceControlPannel.CommandSystem = null;
            this.interfaceControlPannel.Font = new System.Drawing.Font("宋体", 9F);
            this.interfaceControlPannel.Location = new System.Drawing.Point(8, 8);
            this.interfaceControlPannel.Name = "interfaceControlPannel";
            this.interfaceControlPannel.Size = new System.Drawing.Size(350, 176);
            this.interfaceControlPannel.TabIndex = 46;
            // 
            // tabPageInfomation
            // 
            this.tabPageInfomation.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageInfomation.Controls.Add(this.networkSettingsPanel);
            this.tabPageInfomation.Controls.Add(this.deviceInfoPanel);
            this.tabPageInfomation.Controls.Add(this.laserParameterPanel);
            this.tabPageInfomation.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPageInfomation.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfomation.Name = "tabPageInfomation";
            this.tabPageInfomation.Size = new System.Drawing.Size(964, 465);
            this.tabPageInfomation.TabIndex = 15;
            this.tabPageInfomation.Tag = "Infomation";
            this.tabPageInfomation.Text = "信息";
            // 
            // networkSettingsPanel
            // 
            this.networkSettingsPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.networkSettingsPanel.CommInterface = null;
            this.networkSettingsPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.networkSettingsPanel.Location = new System.Drawing.Point(306, 11);
            this.networkSettingsPanel.Name = "networkSettingsPanel";
            this.networkSettingsPanel.Size = new System.Drawing.Size(302, 108);
            this.networkSettingsPanel.TabIndex = 2;
            // 
            // deviceInfoPanel
            // 
            this.deviceInfoPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.deviceInfoPanel.CommandSystem = null;
            this.deviceInfoPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deviceInfoPanel.Location = new System.Drawing.Point(10, 11);
            this.deviceInfoPanel.Name = "deviceInfoPanel";
            this.deviceInfoPanel.PN = "";
            this.deviceInfoPanel.Size = new System.Drawing.Size(292, 108);
            this.deviceInfoPanel.SN = "";
            this.deviceInfoPanel.SoftwareRev = "";
            this.deviceInfoPanel.TabIndex = 1;
            // 
            // laserParameterPanel
            // 
            this.laserParameterPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserParameterPanel.CommandSystem = null;
            this.laserParameterPanel.CommEnable = false;
            this.laserParameterPanel.CurrentAvrgPower = "0";
            this.laserParameterPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserParameterPanel.Location = new System.Drawing.Point(9, 123);
            this.laserParameterPanel.Name = "laserParameterPanel";
            this.laserParameterPanel.RunFreq = 0F;
            this.laserParameterPanel.RunPower = 0;
            this.laserParameterPanel.RunPulseWidth = ((ushort)(120));
            this.laserParameterPanel.Size = new System.Drawing.Size(940, 332);
            this.laserParameterPanel.TabIndex = 0;
            // 
            // timerUIFrensh
            // 
            this.timerUIFrensh.Interval = 200;
            this.timerUIFrensh.Tick += new System.EventHandler(this.timerUIFrensh_Tick);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("宋体", 9F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripSplitButton1});
            this.statusStrip.Location = new System.Drawing.Point(0, 619);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 22);
            this.statusStrip.TabIndex = 52;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FrenshToolStripMenuItem,
            this.encrypToolToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton";
            // 
            // FrenshToolStripMenuItem
            // 
            this.FrenshToolStripMenuItem.Name = "FrenshToolStripMenuItem";
            this.FrenshToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.FrenshToolStripMenuItem.Text = "刷新";
            this.FrenshToolStripMenuItem.Click += new System.EventHandler(this.FrenshToolStripMenuItem_Click);
            // 
            // encrypToolToolStripMenuItem
            // 
            this.encrypToolToolStripMenuItem.Name = "encrypToolToolStripMenuItem";
            this.encrypToolToolStripMenuItem.Text = "加密工具";
            this.encrypToolToolStripMenuItem.Click += new System.EventHandler(this.encrypToolToolStripMenuItem_Click);
            // 
            // tabPageTempCtrl
            // 
            this.tabPageTempCtrl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageTempCtrl.AutoScroll = true;
            this.tabPageTempCtrl.Controls.Add(this.castechFurnaceSettingTab);
            this.tabPageTempCtrl.Controls.Add(this.tempAdjustSettingsTab);
            this.tabPageTempCtrl.Controls.Add(this.warmUpSettingPannel);
            this.tabPageTempCtrl.Name = "tabPageTempCtrl";
            this.tabPageTempCtrl.Size = new System.Drawing.Size(964, 465);
            this.tabPageTempCtrl.Tag = "TempCtrl";
            this.tabPageTempCtrl.Text = "温控设置";
            this.castechFurnaceSettingTab.Location = new System.Drawing.Point(8, 8);
            this.castechFurnaceSettingTab.Name = "castechFurnaceSettingTab";
            this.tempAdjustSettingsTab.Location = new System.Drawing.Point(270, 8);
            this.tempAdjustSettingsTab.Name = "tempAdjustSettingsTab";
            this.warmUpSettingPannel.Location = new System.Drawing.Point(549, 8);
            this.warmUpSettingPannel.Name = "warmUpSettingPannel";
            // 
            // tabPageFPGA
            // 
            this.tabPageFPGA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageFPGA.AutoScroll = true;
            this.tabPageFPGA.Controls.Add(this.fpgaDebugPanel);
            this.tabPageFPGA.Name = "tabPageFPGA";
            this.tabPageFPGA.Size = new System.Drawing.Size(964, 465);
            this.tabPageFPGA.Tag = "FPGA";
            this.tabPageFPGA.Text = "FPGA调试";
            this.fpgaDebugPanel.Location = new System.Drawing.Point(8, 8);
            this.fpgaDebugPanel.Name = "fpgaDebugPanel";
            // 
            // innerControlSettingPannel
            // 
            this.innerControlSettingPannel.BackColor = System.Drawing.SystemColors.Control;
            this.innerControlSettingPannel.CommandSystem = null;
            this.innerControlSettingPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.innerControlSettingPannel.Location = new System.Drawing.Point(282, 8);
            this.innerControlSettingPannel.Name = "innerControlSettingPannel";
            this.innerControlSettingPannel.Size = new System.Drawing.Size(286, 110);
            this.innerControlSettingPannel.TabIndex = 43;
            // 
            // laserStatusDisplayPannel
            // 
            this.laserStatusDisplayPannel.CommandSystem = null;
            this.laserStatusDisplayPannel.CommInterface = null;
            this.laserStatusDisplayPannel.ConnectStatus = false;
            this.laserStatusDisplayPannel.Font = new System.Drawing.Font("宋体", 9F);
            this.laserStatusDisplayPannel.Location = new System.Drawing.Point(571, 8);
            this.laserStatusDisplayPannel.Name = "laserStatusDisplayPannel";
            this.laserStatusDisplayPannel.Size = new System.Drawing.Size(283, 110);
            this.laserStatusDisplayPannel.SupportAvrgPower = false;
            this.laserStatusDisplayPannel.TabIndex = 42;
            // 
            // deviceResetPanel
            // 
            this.deviceResetPanel.CommandSystem = null;
            this.deviceResetPanel.Font = new System.Drawing.Font("宋体", 9F);
            this.deviceResetPanel.Location = new System.Drawing.Point(857, 8);
            this.deviceResetPanel.Name = "deviceResetPanel";
            this.deviceResetPanel.Size = new System.Drawing.Size(116, 110);
            this.deviceResetPanel.TabIndex = 54;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(984, 641);
            this.Controls.Add(this.deviceResetPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.innerControlSettingPannel);
            this.Controls.Add(this.laserStatusDisplayPannel);
            this.Controls.Add(this.labelProductModel);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelRunMode);
            this.Controls.Add(this.tabControlSurface);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabPageAlarmRecord.ResumeLayout(false);
            this.tabPageConsole.ResumeLayout(false);
            this.tabPageRevInfo.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageSimmer.ResumeLayout(false);
            this.tabPageMainControl.ResumeLayout(false);
            this.tabControlSurface.ResumeLayout(false);
            this.tabPageConfig.ResumeLayout(false);
            this.tabPageInfomation.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelRunMode;
        private UserControls.LaserStatusDisplayPannel laserStatusDisplayPannel;
        private UserControls.InnerControlSettingPannel innerControlSettingPannel;
        private System.Windows.Forms.Label labelProductModel;
        private System.Windows.Forms.TabPage tabPageAlarmRecord;
        private System.Windows.Forms.TabPage tabPageConsole;
        private FentaRen.Terminal terminal;
        private System.Windows.Forms.TabPage tabPageRevInfo;
        private Controls.UseTimeLimited useTimeLimited;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private System.Windows.Forms.TabPage tabPageSimmer;
        private UserControls.SimmerSetPannel simmerSetPannel3;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private System.Windows.Forms.TabControl tabControlSurface;
        private UserControls.AlarmRecordPanelV2 alarmRecordPanel;
        private System.Windows.Forms.TabPage tabPageInfomation;
        private GD_Laser.UserControls.LaserParameterPanel laserParameterPanel;
        private System.Windows.Forms.Timer timerUIFrensh;
        private UserControls.MachineTimePanel machineTimePanel;
        private UserControls.MainPowerStatusPanel mainPowerStatusPanel;
        private UserControls.PinStatusPanel pinStatusPanel;
        private UserControls.TempStatusPanel tempStatusPanel;
        private UserControls.AlarmStatusPanel alarmStatusPanel;
        private UserControls.RedCtrlAbnormalStatusPanel redCtrlAbnormalStatusPanel;
        private UserControls.NetworkSettingsPanel networkSettingsPanel;
        private UserControls.DeviceInfoPanel deviceInfoPanel;
        private System.Windows.Forms.TabPage tabPageConfig;
        private UserControls.CommProtocolTypeSelectPanel commProtocolTypeSelectPanel;
        private UserControls.InterfaceControlPannel interfaceControlPannel;
        private UserControls.TempAdjustTab tempAdjustTab;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private UserControls.DeviceResetPanel deviceResetPanel;
        private UserControls.ParameterFileUpdate parameterFileUpdate;
        private UserControls.AdvancedSettingPannel advancedSettingPannel;
        private UserControls.UserAlarmSetPanel userAlarmSetPanel;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem FrenshToolStripMenuItem;
        private UserControls.BasePowerSetPanel basePowerSetPanel;
        private UserControls.ElapsedTimePanel elapsedTimePanel;
        private System.Windows.Forms.ToolStripMenuItem encrypToolToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageTempCtrl;
        private UserControls.CastechFurnaceSettingTab castechFurnaceSettingTab;
        private UserControls.TempAdjustSettingsTab tempAdjustSettingsTab;
        private UserControls.WarmUpSettingPannel warmUpSettingPannel;
        private System.Windows.Forms.TabPage tabPageFPGA;
        private UserControls.FPGADebugPanel fpgaDebugPanel;
    }
}
