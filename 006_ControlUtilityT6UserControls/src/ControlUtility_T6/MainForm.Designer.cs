namespace ControlUtility_T6
{
    partial class MainForm
    {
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.tabPageAlarmRecord = new System.Windows.Forms.TabPage();
            this.alarmRecordPanel = new ControlUtility_T6.UserControls.AlarmRecordPanel();
            this.tabPageRevInfo = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.useTimeLimited = new ControlUtility_T6.Controls.UseTimeLimited();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.pdMonitorPanel1 = new ControlUtility_T6.UserControls.PdMonitorPanel();
            this.waterMonitorPanel1 = new ControlUtility_T6.UserControls.WaterMonitorPanel();
            this.laserPowerAdjustPanel1 = new ControlUtility_T4.UserControls.LaserPowerAdjustPanel();
            this.basePowerSetPanel1 = new ControlUtility_T4.UserControls.BasePowerSetPanel();
            this.commSettingsPanel1 = new ControlUtility_T6.UserControls.CommSettingsPanel();
            this.resetPanel = new ControlUtility_T6.UserControls.ResetPanel();
            this.deviceInfoPanel = new ControlUtility_T6.UserControls.DeviceInfoPanel();
            this.pdUnlockPanel = new ControlUtility_T6.UserControls.PDUnlockPanel();
            this.exCtrolMonitorPanel1 = new ControlUtility_T6.UserControls.ExCtrolMonitorPanel();
            this.tempMonitorPanel1 = new ControlUtility_T6.UserControls.TempMonitorPanel();
            this.interfaceControlPannel = new ControlUtility_T6.UserControls.InterfaceControlPannel();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tempRecordPanel1 = new ControlUtility_T6.UserControls.TempRecordPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.waveEditPanel1 = new ControlUtility_T6.UserControls.WaveEditPanel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.miscSettingPanel1 = new ControlUtility_T6.UserControls.MiscSettingPanel();
            this.laserPowerAdjustUserSettingsPanel1 = new ControlUtility_T6.UserControls.LaserPowerAdjustUserSettingsPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPageSubModule = new System.Windows.Forms.TabPage();
            this.subModuleMonitorPanel1 = new ControlUtility_T6.UserControls.SubModuleMonitorPanel();
            this.tabPageSubModuleSettings = new System.Windows.Forms.TabPage();
            this.subModuleSettingsPanel1 = new ControlUtility_T6.UserControls.SubModuleSettingsPanel();
            this.buttonKeyAlter = new System.Windows.Forms.Button();
            this.buttonAdvanced = new System.Windows.Forms.Button();
            this.terminal = new FentaRen.Terminal();
            this.timerUIFrensh = new System.Windows.Forms.Timer(this.components);
            this.titlePanel = new ControlUtility_T6.UserControls.TitlePanel();
            this.innerControlSettingPannel = new ControlUtility_T6.UserControls.InnerControlSettingPannel();
            this.laserStatusDisplayPannel = new ControlUtility_T6.UserControls.LaserStatusDisplayPannel();
            this.tabPageAlarmRecord.SuspendLayout();
            this.tabPageRevInfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Location = new System.Drawing.Point(104, 82);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(60, 31);
            this.buttonConnect.TabIndex = 39;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelProductModel
            // 
            this.labelProductModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProductModel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelProductModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelProductModel.Location = new System.Drawing.Point(37, 117);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(194, 32);
            this.labelProductModel.TabIndex = 44;
            this.labelProductModel.Text = "CWGreenLaser";
            this.labelProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageAlarmRecord
            // 
            this.tabPageAlarmRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAlarmRecord.Controls.Add(this.alarmRecordPanel);
            this.tabPageAlarmRecord.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlarmRecord.Name = "tabPageAlarmRecord";
            this.tabPageAlarmRecord.Size = new System.Drawing.Size(861, 489);
            this.tabPageAlarmRecord.TabIndex = 12;
            this.tabPageAlarmRecord.Text = "报警记录";
            this.tabPageAlarmRecord.Enter += new System.EventHandler(this.tabPageAlarmRecord_Enter);
            // 
            // alarmRecordPanel
            // 
            this.alarmRecordPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.alarmRecordPanel.CommandSystem = null;
            this.alarmRecordPanel.CommInterface = null;
            this.alarmRecordPanel.DevAddr = ((byte)(1));
            this.alarmRecordPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmRecordPanel.Location = new System.Drawing.Point(6, 8);
            this.alarmRecordPanel.MainSoftwareVersion = 0;
            this.alarmRecordPanel.Margin = new System.Windows.Forms.Padding(4);
            this.alarmRecordPanel.ModelVersion = 0;
            this.alarmRecordPanel.Name = "alarmRecordPanel";
            this.alarmRecordPanel.PcbVersion = 0;
            this.alarmRecordPanel.Size = new System.Drawing.Size(849, 427);
            this.alarmRecordPanel.SubSoftwareVersion = 0;
            this.alarmRecordPanel.TabIndex = 0;
            // 
            // tabPageRevInfo
            // 
            this.tabPageRevInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRevInfo.Controls.Add(this.panel7);
            this.tabPageRevInfo.Controls.Add(this.useTimeLimited);
            this.tabPageRevInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageRevInfo.Name = "tabPageRevInfo";
            this.tabPageRevInfo.Size = new System.Drawing.Size(861, 489);
            this.tabPageRevInfo.TabIndex = 3;
            this.tabPageRevInfo.Text = "升级与限时";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(8, 297);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(840, 82);
            this.panel7.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(832, 74);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Location = new System.Drawing.Point(745, 32);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new System.Drawing.Size(75, 23);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new System.EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgramBrowse.Location = new System.Drawing.Point(664, 32);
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
            this.textBoxProgramPath.Location = new System.Drawing.Point(14, 32);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(644, 21);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // useTimeLimited
            // 
            this.useTimeLimited.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.useTimeLimited.CommandSystem = null;
            this.useTimeLimited.CommInterface = null;
            this.useTimeLimited.DevAddr = ((byte)(1));
            this.useTimeLimited.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimited.Location = new System.Drawing.Point(8, 8);
            this.useTimeLimited.MainSoftwareVersion = 0;
            this.useTimeLimited.Margin = new System.Windows.Forms.Padding(4);
            this.useTimeLimited.ModelVersion = 0;
            this.useTimeLimited.Name = "useTimeLimited";
            this.useTimeLimited.PcbVersion = 0;
            this.useTimeLimited.Size = new System.Drawing.Size(840, 282);
            this.useTimeLimited.SubSoftwareVersion = 0;
            this.useTimeLimited.TabIndex = 9;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.pdMonitorPanel1);
            this.tabPageMainControl.Controls.Add(this.waterMonitorPanel1);
            this.tabPageMainControl.Controls.Add(this.laserPowerAdjustPanel1);
            this.tabPageMainControl.Controls.Add(this.basePowerSetPanel1);
            this.tabPageMainControl.Controls.Add(this.commSettingsPanel1);
            this.tabPageMainControl.Controls.Add(this.resetPanel);
            this.tabPageMainControl.Controls.Add(this.deviceInfoPanel);
            this.tabPageMainControl.Controls.Add(this.pdUnlockPanel);
            this.tabPageMainControl.Controls.Add(this.exCtrolMonitorPanel1);
            this.tabPageMainControl.Controls.Add(this.tempMonitorPanel1);
            this.tabPageMainControl.Controls.Add(this.interfaceControlPannel);
            this.tabPageMainControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(861, 489);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Tag = "MainForm";
            this.tabPageMainControl.Text = "主控";
            // 
            // pdMonitorPanel1
            // 
            this.pdMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pdMonitorPanel1.CommandSystem = null;
            this.pdMonitorPanel1.CommInterface = null;
            this.pdMonitorPanel1.DevAddr = ((byte)(1));
            this.pdMonitorPanel1.Location = new System.Drawing.Point(7, 132);
            this.pdMonitorPanel1.MainSoftwareVersion = 0;
            this.pdMonitorPanel1.ModelVersion = 0;
            this.pdMonitorPanel1.Name = "pdMonitorPanel1";
            this.pdMonitorPanel1.PcbVersion = 0;
            this.pdMonitorPanel1.Size = new System.Drawing.Size(288, 68);
            this.pdMonitorPanel1.SubSoftwareVersion = 0;
            this.pdMonitorPanel1.TabIndex = 60;
            // 
            // waterMonitorPanel1
            // 
            this.waterMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.waterMonitorPanel1.CommandSystem = null;
            this.waterMonitorPanel1.CommInterface = null;
            this.waterMonitorPanel1.DevAddr = ((byte)(1));
            this.waterMonitorPanel1.Location = new System.Drawing.Point(665, 375);
            this.waterMonitorPanel1.MainSoftwareVersion = 0;
            this.waterMonitorPanel1.ModelVersion = 0;
            this.waterMonitorPanel1.Name = "waterMonitorPanel1";
            this.waterMonitorPanel1.PcbVersion = 0;
            this.waterMonitorPanel1.Size = new System.Drawing.Size(180, 108);
            this.waterMonitorPanel1.SubSoftwareVersion = 0;
            this.waterMonitorPanel1.TabIndex = 59;
            // 
            // laserPowerAdjustPanel1
            // 
            this.laserPowerAdjustPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserPowerAdjustPanel1.CommandSystem = null;
            this.laserPowerAdjustPanel1.CommInterface = null;
            this.laserPowerAdjustPanel1.DevAddr = ((byte)(1));
            this.laserPowerAdjustPanel1.Location = new System.Drawing.Point(665, 312);
            this.laserPowerAdjustPanel1.MainSoftwareVersion = 0;
            this.laserPowerAdjustPanel1.ModelVersion = 0;
            this.laserPowerAdjustPanel1.Name = "laserPowerAdjustPanel1";
            this.laserPowerAdjustPanel1.PcbVersion = 0;
            this.laserPowerAdjustPanel1.Size = new System.Drawing.Size(160, 58);
            this.laserPowerAdjustPanel1.SubSoftwareVersion = 0;
            this.laserPowerAdjustPanel1.TabIndex = 57;
            // 
            // basePowerSetPanel1
            // 
            this.basePowerSetPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel1.CommandSystem = null;
            this.basePowerSetPanel1.CommInterface = null;
            this.basePowerSetPanel1.DevAddr = ((byte)(1));
            this.basePowerSetPanel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel1.Location = new System.Drawing.Point(665, 236);
            this.basePowerSetPanel1.MainSoftwareVersion = 0;
            this.basePowerSetPanel1.ModelVersion = 0;
            this.basePowerSetPanel1.Name = "basePowerSetPanel1";
            this.basePowerSetPanel1.PcbVersion = 0;
            this.basePowerSetPanel1.Size = new System.Drawing.Size(160, 70);
            this.basePowerSetPanel1.SubSoftwareVersion = 0;
            this.basePowerSetPanel1.TabIndex = 56;
            // 
            // commSettingsPanel1
            // 
            this.commSettingsPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.commSettingsPanel1.CommandSystem = null;
            this.commSettingsPanel1.CommInterface = null;
            this.commSettingsPanel1.DevAddr = ((byte)(1));
            this.commSettingsPanel1.Location = new System.Drawing.Point(7, 324);
            this.commSettingsPanel1.MainSoftwareVersion = 0;
            this.commSettingsPanel1.ModelVersion = 0;
            this.commSettingsPanel1.Name = "commSettingsPanel1";
            this.commSettingsPanel1.PcbVersion = 0;
            this.commSettingsPanel1.Size = new System.Drawing.Size(288, 160);
            this.commSettingsPanel1.SubSoftwareVersion = 0;
            this.commSettingsPanel1.TabIndex = 55;
            // 
            // resetPanel
            // 
            this.resetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.resetPanel.CommandSystem = null;
            this.resetPanel.CommInterface = null;
            this.resetPanel.DevAddr = ((byte)(1));
            this.resetPanel.Location = new System.Drawing.Point(665, 92);
            this.resetPanel.MainSoftwareVersion = 0;
            this.resetPanel.ModelVersion = 0;
            this.resetPanel.Name = "resetPanel";
            this.resetPanel.PcbVersion = 0;
            this.resetPanel.Size = new System.Drawing.Size(160, 138);
            this.resetPanel.SubSoftwareVersion = 0;
            this.resetPanel.TabIndex = 54;
            // 
            // deviceInfoPanel
            // 
            this.deviceInfoPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.deviceInfoPanel.CommandSystem = null;
            this.deviceInfoPanel.CommInterface = null;
            this.deviceInfoPanel.DevAddr = ((byte)(1));
            this.deviceInfoPanel.Location = new System.Drawing.Point(7, 206);
            this.deviceInfoPanel.MainSoftwareVersion = 0;
            this.deviceInfoPanel.ModelVersion = 0;
            this.deviceInfoPanel.Name = "deviceInfoPanel";
            this.deviceInfoPanel.PcbVersion = 0;
            this.deviceInfoPanel.Size = new System.Drawing.Size(288, 115);
            this.deviceInfoPanel.SubSoftwareVersion = 0;
            this.deviceInfoPanel.TabIndex = 53;
            // 
            // pdUnlockPanel
            // 
            this.pdUnlockPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pdUnlockPanel.CommandSystem = null;
            this.pdUnlockPanel.CommInterface = null;
            this.pdUnlockPanel.DevAddr = ((byte)(1));
            this.pdUnlockPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdUnlockPanel.Location = new System.Drawing.Point(665, 6);
            this.pdUnlockPanel.MainSoftwareVersion = 0;
            this.pdUnlockPanel.ModelVersion = 0;
            this.pdUnlockPanel.Name = "pdUnlockPanel";
            this.pdUnlockPanel.PcbVersion = 0;
            this.pdUnlockPanel.Size = new System.Drawing.Size(160, 80);
            this.pdUnlockPanel.SubSoftwareVersion = 0;
            this.pdUnlockPanel.TabIndex = 52;
            // 
            // exCtrolMonitorPanel1
            // 
            this.exCtrolMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.exCtrolMonitorPanel1.CommandSystem = null;
            this.exCtrolMonitorPanel1.CommInterface = null;
            this.exCtrolMonitorPanel1.DevAddr = ((byte)(1));
            this.exCtrolMonitorPanel1.Location = new System.Drawing.Point(479, 5);
            this.exCtrolMonitorPanel1.MainSoftwareVersion = 0;
            this.exCtrolMonitorPanel1.ModelVersion = 0;
            this.exCtrolMonitorPanel1.Name = "exCtrolMonitorPanel1";
            this.exCtrolMonitorPanel1.PcbVersion = 0;
            this.exCtrolMonitorPanel1.Size = new System.Drawing.Size(180, 478);
            this.exCtrolMonitorPanel1.SubSoftwareVersion = 0;
            this.exCtrolMonitorPanel1.TabIndex = 51;
            // 
            // tempMonitorPanel1
            // 
            this.tempMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tempMonitorPanel1.CommandSystem = null;
            this.tempMonitorPanel1.CommInterface = null;
            this.tempMonitorPanel1.DevAddr = ((byte)(1));
            this.tempMonitorPanel1.Location = new System.Drawing.Point(304, 6);
            this.tempMonitorPanel1.MainSoftwareVersion = 0;
            this.tempMonitorPanel1.ModelVersion = 0;
            this.tempMonitorPanel1.Name = "tempMonitorPanel1";
            this.tempMonitorPanel1.PcbVersion = 0;
            this.tempMonitorPanel1.Size = new System.Drawing.Size(168, 478);
            this.tempMonitorPanel1.SubSoftwareVersion = 0;
            this.tempMonitorPanel1.TabIndex = 50;
            // 
            // interfaceControlPannel
            // 
            this.interfaceControlPannel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.interfaceControlPannel.CommandSystem = null;
            this.interfaceControlPannel.CommInterface = null;
            this.interfaceControlPannel.DevAddr = ((byte)(1));
            this.interfaceControlPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interfaceControlPannel.Location = new System.Drawing.Point(7, 8);
            this.interfaceControlPannel.MainSoftwareVersion = 0;
            this.interfaceControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.interfaceControlPannel.ModelVersion = 0;
            this.interfaceControlPannel.Name = "interfaceControlPannel";
            this.interfaceControlPannel.PcbVersion = 0;
            this.interfaceControlPannel.Size = new System.Drawing.Size(288, 120);
            this.interfaceControlPannel.SubSoftwareVersion = 0;
            this.interfaceControlPannel.TabIndex = 44;
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPage4);
            this.tabControlSurface.Controls.Add(this.tabPage2);
            this.tabControlSurface.Controls.Add(this.tabPageRevInfo);
            this.tabControlSurface.Controls.Add(this.tabPageAlarmRecord);
            this.tabControlSurface.Controls.Add(this.tabPage1);
            this.tabControlSurface.Controls.Add(this.tabPage3);
            this.tabControlSurface.Controls.Add(this.tabPageSubModule);
            this.tabControlSurface.Controls.Add(this.tabPageSubModuleSettings);
            // 
            // tabPageSubModule
            // 
            this.tabPageSubModule.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageSubModule.Controls.Add(this.subModuleMonitorPanel1);
            this.tabPageSubModule.Name = "tabPageSubModule";
            this.tabPageSubModule.Text = "子模块监控";
            this.subModuleMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.subModuleMonitorPanel1.Location = new System.Drawing.Point(6, 6);
            this.subModuleMonitorPanel1.Name = "subModuleMonitorPanel1";
            // 
            // tabPageSubModuleSettings
            // 
            this.tabPageSubModuleSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageSubModuleSettings.Controls.Add(this.subModuleSettingsPanel1);
            this.tabPageSubModuleSettings.Name = "tabPageSubModuleSettings";
            this.tabPageSubModuleSettings.Text = "子模块设置";
            this.subModuleSettingsPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.subModuleSettingsPanel1.Location = new System.Drawing.Point(6, 6);
            this.subModuleSettingsPanel1.Name = "subModuleSettingsPanel1";
            this.tabControlSurface.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(12, 158);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(869, 515);
            this.tabControlSurface.TabIndex = 0;
            this.tabControlSurface.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlSurface_Selected);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add(this.tempRecordPanel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(861, 489);
            this.tabPage4.TabIndex = 16;
            this.tabPage4.Text = "数据记录";
            // 
            // tempRecordPanel1
            // 
            this.tempRecordPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tempRecordPanel1.CommandSystem = null;
            this.tempRecordPanel1.CommInterface = null;
            this.tempRecordPanel1.DevAddr = ((byte)(1));
            this.tempRecordPanel1.Location = new System.Drawing.Point(6, 9);
            this.tempRecordPanel1.MainSoftwareVersion = 0;
            this.tempRecordPanel1.ModelVersion = 0;
            this.tempRecordPanel1.Name = "tempRecordPanel1";
            this.tempRecordPanel1.PcbVersion = 0;
            this.tempRecordPanel1.PDMonitorPanel = null;
            this.tempRecordPanel1.Size = new System.Drawing.Size(848, 148);
            this.tempRecordPanel1.SubSoftwareVersion = 0;
            this.tempRecordPanel1.TabIndex = 0;
            this.tempRecordPanel1.TempMonitorPanel = null;
            this.tempRecordPanel1.WaterMonitorPanel = null;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.waveEditPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(861, 489);
            this.tabPage2.TabIndex = 14;
            this.tabPage2.Text = "波形编辑";
            // 
            // waveEditPanel1
            // 
            this.waveEditPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.waveEditPanel1.CommandSystem = null;
            this.waveEditPanel1.CommInterface = null;
            this.waveEditPanel1.DevAddr = ((byte)(1));
            this.waveEditPanel1.Location = new System.Drawing.Point(3, 4);
            this.waveEditPanel1.MainSoftwareVersion = 0;
            this.waveEditPanel1.ModelVersion = 0;
            this.waveEditPanel1.Name = "waveEditPanel1";
            this.waveEditPanel1.PcbVersion = 0;
            this.waveEditPanel1.Size = new System.Drawing.Size(854, 480);
            this.waveEditPanel1.SubSoftwareVersion = 0;
            this.waveEditPanel1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.miscSettingPanel1);
            this.tabPage1.Controls.Add(this.buttonKeyAlter);
            this.buttonKeyAlter.Location = new System.Drawing.Point(6, 160);
            this.buttonKeyAlter.Name = "buttonKeyAlter";
            this.buttonKeyAlter.Size = new System.Drawing.Size(100, 27);
            this.buttonKeyAlter.Text = "修改密码";
            this.buttonKeyAlter.UseVisualStyleBackColor = true;
            this.buttonKeyAlter.Click += new System.EventHandler(this.buttonKeyAlter_Click);
            this.tabPage1.Controls.Add(this.buttonAdvanced);
            this.buttonAdvanced.Location = new System.Drawing.Point(112, 160);
            this.buttonAdvanced.Name = "buttonAdvanced";
            this.buttonAdvanced.Size = new System.Drawing.Size(100, 27);
            this.buttonAdvanced.Text = "高级参数";
            this.buttonAdvanced.UseVisualStyleBackColor = true;
            this.buttonAdvanced.Click += new System.EventHandler(this.buttonAdvanced_Click);
            this.tabPage1.Controls.Add(this.laserPowerAdjustUserSettingsPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(861, 489);
            this.tabPage1.TabIndex = 13;
            this.tabPage1.Text = "高级";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // miscSettingPanel1
            // 
            this.miscSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.miscSettingPanel1.CommandSystem = null;
            this.miscSettingPanel1.CommInterface = null;
            this.miscSettingPanel1.DevAddr = ((byte)(1));
            this.miscSettingPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.miscSettingPanel1.Location = new System.Drawing.Point(250, 6);
            this.miscSettingPanel1.MainSoftwareVersion = 0;
            this.miscSettingPanel1.ModelVersion = 0;
            this.miscSettingPanel1.Name = "miscSettingPanel1";
            this.miscSettingPanel1.PcbVersion = 0;
            this.miscSettingPanel1.Size = new System.Drawing.Size(238, 248);
            this.miscSettingPanel1.SubSoftwareVersion = 0;
            this.miscSettingPanel1.TabIndex = 1;
            // 
            // laserPowerAdjustUserSettingsPanel1
            // 
            this.laserPowerAdjustUserSettingsPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserPowerAdjustUserSettingsPanel1.CommandSystem = null;
            this.laserPowerAdjustUserSettingsPanel1.CommInterface = null;
            this.laserPowerAdjustUserSettingsPanel1.DevAddr = ((byte)(1));
            this.laserPowerAdjustUserSettingsPanel1.Location = new System.Drawing.Point(6, 6);
            this.laserPowerAdjustUserSettingsPanel1.MainSoftwareVersion = 0;
            this.laserPowerAdjustUserSettingsPanel1.ModelVersion = 0;
            this.laserPowerAdjustUserSettingsPanel1.Name = "laserPowerAdjustUserSettingsPanel1";
            this.laserPowerAdjustUserSettingsPanel1.PcbVersion = 0;
            this.laserPowerAdjustUserSettingsPanel1.Size = new System.Drawing.Size(238, 148);
            this.laserPowerAdjustUserSettingsPanel1.SubSoftwareVersion = 0;
            this.laserPowerAdjustUserSettingsPanel1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.terminal);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(861, 489);
            this.tabPage3.TabIndex = 15;
            this.tabPage3.Text = "控制台";
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // terminal
            // 
            this.terminal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.terminal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.terminal.Location = new System.Drawing.Point(7, 4);
            this.terminal.Margin = new System.Windows.Forms.Padding(4);
            this.terminal.Name = "terminal";
            this.terminal.Size = new System.Drawing.Size(847, 478);
            this.terminal.TabIndex = 1;
            // 
            // timerUIFrensh
            // 
            this.timerUIFrensh.Enabled = true;
            this.timerUIFrensh.Interval = 10;
            this.timerUIFrensh.Tick += new System.EventHandler(this.timerUIFrensh_Tick);
            // 
            // titlePanel
            // 
            this.titlePanel.CommandSystem = null;
            this.titlePanel.CommInterface = null;
            this.titlePanel.ConnectStatus = false;
            this.titlePanel.DevAddr = ((byte)(1));
            this.titlePanel.Location = new System.Drawing.Point(26, 12);
            this.titlePanel.MainSoftwareVersion = 0;
            this.titlePanel.ModelVersion = 0;
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.PcbVersion = 0;
            this.titlePanel.Size = new System.Drawing.Size(218, 67);
            this.titlePanel.SubSoftwareVersion = 0;
            this.titlePanel.TabIndex = 45;
            // 
            // innerControlSettingPannel
            // 
            this.innerControlSettingPannel.BackColor = System.Drawing.SystemColors.Control;
            this.innerControlSettingPannel.CommandSystem = null;
            this.innerControlSettingPannel.CommInterface = null;
            this.innerControlSettingPannel.DevAddr = ((byte)(1));
            this.innerControlSettingPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.innerControlSettingPannel.Location = new System.Drawing.Point(329, 30);
            this.innerControlSettingPannel.MainSoftwareVersion = 0;
            this.innerControlSettingPannel.Margin = new System.Windows.Forms.Padding(4);
            this.innerControlSettingPannel.ModelVersion = 0;
            this.innerControlSettingPannel.Name = "innerControlSettingPannel";
            this.innerControlSettingPannel.PcbVersion = 0;
            this.innerControlSettingPannel.Size = new System.Drawing.Size(280, 110);
            this.innerControlSettingPannel.SubSoftwareVersion = 0;
            this.innerControlSettingPannel.TabIndex = 43;
            // 
            // laserStatusDisplayPannel
            // 
            this.laserStatusDisplayPannel.CommandSystem = null;
            this.laserStatusDisplayPannel.CommInterface = null;
            this.laserStatusDisplayPannel.DevAddr = ((byte)(1));
            this.laserStatusDisplayPannel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserStatusDisplayPannel.Location = new System.Drawing.Point(617, 30);
            this.laserStatusDisplayPannel.MainSoftwareVersion = 0;
            this.laserStatusDisplayPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserStatusDisplayPannel.ModelVersion = 0;
            this.laserStatusDisplayPannel.Name = "laserStatusDisplayPannel";
            this.laserStatusDisplayPannel.PcbVersion = 0;
            this.laserStatusDisplayPannel.Size = new System.Drawing.Size(250, 110);
            this.laserStatusDisplayPannel.SubSoftwareVersion = 0;
            this.laserStatusDisplayPannel.TabIndex = 42;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(887, 685);
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.labelProductModel);
            this.Controls.Add(this.innerControlSettingPannel);
            this.Controls.Add(this.laserStatusDisplayPannel);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.tabControlSurface);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.tabPageAlarmRecord.ResumeLayout(false);
            this.tabPageRevInfo.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMainControl.ResumeLayout(false);
            this.tabControlSurface.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private ControlUtility_T6.UserControls.LaserStatusDisplayPannel laserStatusDisplayPannel;
        private ControlUtility_T6.UserControls.InnerControlSettingPannel innerControlSettingPannel;
        private System.Windows.Forms.Label labelProductModel;
        private System.Windows.Forms.TabPage tabPageAlarmRecord;
        private ControlUtility_T6.UserControls.AlarmRecordPanel alarmRecordPanel;
        private System.Windows.Forms.TabPage tabPageRevInfo;
        private ControlUtility_T6.Controls.UseTimeLimited useTimeLimited;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private ControlUtility_T6.UserControls.InterfaceControlPannel interfaceControlPannel;
        private System.Windows.Forms.TabControl tabControlSurface;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private System.Windows.Forms.Timer timerUIFrensh;
        private ControlUtility_T6.UserControls.TempMonitorPanel tempMonitorPanel1;
        private ControlUtility_T6.UserControls.ExCtrolMonitorPanel exCtrolMonitorPanel1;
        private ControlUtility_T6.UserControls.PDUnlockPanel pdUnlockPanel;
        private ControlUtility_T6.UserControls.DeviceInfoPanel deviceInfoPanel;
        private ControlUtility_T6.UserControls.TitlePanel titlePanel;
        private ControlUtility_T6.UserControls.ResetPanel resetPanel;
        private ControlUtility_T6.UserControls.CommSettingsPanel commSettingsPanel1;
        private ControlUtility_T4.UserControls.BasePowerSetPanel basePowerSetPanel1;
        private ControlUtility_T4.UserControls.LaserPowerAdjustPanel laserPowerAdjustPanel1;
        private System.Windows.Forms.TabPage tabPage1;
        private ControlUtility_T6.UserControls.LaserPowerAdjustUserSettingsPanel laserPowerAdjustUserSettingsPanel1;
        private ControlUtility_T6.UserControls.MiscSettingPanel miscSettingPanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private ControlUtility_T6.UserControls.WaveEditPanel waveEditPanel1;
        private System.Windows.Forms.TabPage tabPage3;
        private FentaRen.Terminal terminal;
        private ControlUtility_T6.UserControls.WaterMonitorPanel waterMonitorPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private ControlUtility_T6.UserControls.TempRecordPanel tempRecordPanel1;
        private ControlUtility_T6.UserControls.PdMonitorPanel pdMonitorPanel1;
        private System.Windows.Forms.TabPage tabPageSubModule;
        private ControlUtility_T6.UserControls.SubModuleMonitorPanel subModuleMonitorPanel1;
        private System.Windows.Forms.TabPage tabPageSubModuleSettings;
        private ControlUtility_T6.UserControls.SubModuleSettingsPanel subModuleSettingsPanel1;
        private System.Windows.Forms.Button buttonKeyAlter;
        private System.Windows.Forms.Button buttonAdvanced;
    }
}
