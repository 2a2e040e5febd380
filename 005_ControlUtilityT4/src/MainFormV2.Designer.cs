namespace ControlUtility_T4
{
    partial class MainFormV2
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormV2));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.labelAlarmReset = new System.Windows.Forms.Label();
            this.buttonErrorReset = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonDeviceRestart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageAlarmRecord = new System.Windows.Forms.TabPage();
            this.tabPageRevInfo = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonUnlock = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelExDutyCycle = new System.Windows.Forms.Label();
            this.labelExFreq = new System.Windows.Forms.Label();
            this.labelExPower = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxTemp = new System.Windows.Forms.GroupBox();
            this.labelTemp10 = new System.Windows.Forms.Label();
            this.labelTemp9 = new System.Windows.Forms.Label();
            this.labelTemp8 = new System.Windows.Forms.Label();
            this.labelTemp7 = new System.Windows.Forms.Label();
            this.labelTemp6 = new System.Windows.Forms.Label();
            this.alarmLampTemp10Alarm = new FentaRen.AlarmLamp();
            this.label24 = new System.Windows.Forms.Label();
            this.alarmLampTemp9Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp8Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp7Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp6Alarm = new FentaRen.AlarmLamp();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelTemp5 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.alarmLampTemp5Alarm = new FentaRen.AlarmLamp();
            this.label8 = new System.Windows.Forms.Label();
            this.alarmLampTemp4Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp3Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp2Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp1Alarm = new FentaRen.AlarmLamp();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonMore = new System.Windows.Forms.Button();
            this.labelPdLaserPower = new System.Windows.Forms.Label();
            this.labelPwPdVolt = new System.Windows.Forms.Label();
            this.labelPd4Volt = new System.Windows.Forms.Label();
            this.labelPd3Volt = new System.Windows.Forms.Label();
            this.labelPd2Volt = new System.Windows.Forms.Label();
            this.labelPd1Volt = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.alarmLampPd4Alarm = new FentaRen.AlarmLamp();
            this.label6 = new System.Windows.Forms.Label();
            this.alarmLampPd3Alarm = new FentaRen.AlarmLamp();
            this.label5 = new System.Windows.Forms.Label();
            this.alarmLampPd2Alarm = new FentaRen.AlarmLamp();
            this.label4 = new System.Windows.Forms.Label();
            this.alarmLampPd1Alarm = new FentaRen.AlarmLamp();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxMachineTime = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelSoftwareRev = new System.Windows.Forms.Label();
            this.labelSn = new System.Windows.Forms.Label();
            this.labelPn = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelWarn = new System.Windows.Forms.Label();
            this.innerControlSettingPannel = new ControlUtility_T4.UserControls.InnerControlSettingPannel();
            this.laserStatusDisplayPannel = new ControlUtility_T4.UserControls.LaserStatusDisplayPannel();
            this.laserPowerAdjustPanel = new ControlUtility_T4.UserControls.LaserPowerAdjustPanel();
            this.basePowerSetPanel = new ControlUtility_T4.UserControls.BasePowerSetPanel();
            this.fianlDriverMonitorPanelTab = new ControlUtility_T4.UserControls.FianlDriverMonitorPanelTab();
            this.interfaceControlPannel = new ControlUtility_T4.UserControls.InterfaceControlPannel();
            this.useTimeLimited = new ControlUtility_T105_T106.Controls.UseTimeLimited();
            this.alarmRecordPanel = new ControlUtility_T4.UserControls.AlarmRecordPanel();
            this.powerMapSettingPanel = new ControlUtility_T4.UserControls.PowerMapSettingPanel();
            this.groupBox6.SuspendLayout();
            this.tabPageAlarmRecord.SuspendLayout();
            this.tabPageRevInfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxTemp.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonConnect.Location = new System.Drawing.Point(145, 61);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(60, 31);
            this.buttonConnect.TabIndex = 39;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelRunMode.Location = new System.Drawing.Point(56, 12);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(239, 23);
            this.labelRunMode.TabIndex = 38;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProductModel
            // 
            this.labelProductModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProductModel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.labelProductModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelProductModel.Location = new System.Drawing.Point(56, 94);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(239, 32);
            this.labelProductModel.TabIndex = 44;
            this.labelProductModel.Text = "CWGreenLaser";
            this.labelProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAlarmReset
            // 
            this.labelAlarmReset.AutoSize = true;
            this.labelAlarmReset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAlarmReset.Location = new System.Drawing.Point(12, 30);
            this.labelAlarmReset.Name = "labelAlarmReset";
            this.labelAlarmReset.Size = new System.Drawing.Size(53, 12);
            this.labelAlarmReset.TabIndex = 50;
            this.labelAlarmReset.Text = "报警复位";
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonErrorReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonErrorReset.BackgroundImage")));
            this.buttonErrorReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonErrorReset.FlatAppearance.BorderSize = 0;
            this.buttonErrorReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonErrorReset.Font = new System.Drawing.Font("宋体", 8.6116F);
            this.buttonErrorReset.Location = new System.Drawing.Point(71, 20);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new System.Drawing.Size(32, 32);
            this.buttonErrorReset.TabIndex = 49;
            this.buttonErrorReset.UseVisualStyleBackColor = false;
            this.buttonErrorReset.Click += new System.EventHandler(this.buttonErrorReset_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonDeviceRestart);
            this.groupBox6.Controls.Add(this.buttonErrorReset);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.labelAlarmReset);
            this.groupBox6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(862, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(113, 100);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "复位/重启";
            // 
            // buttonDeviceRestart
            // 
            this.buttonDeviceRestart.BackColor = System.Drawing.Color.Transparent;
            this.buttonDeviceRestart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDeviceRestart.BackgroundImage")));
            this.buttonDeviceRestart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDeviceRestart.FlatAppearance.BorderSize = 0;
            this.buttonDeviceRestart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeviceRestart.Font = new System.Drawing.Font("宋体", 8.6116F);
            this.buttonDeviceRestart.Location = new System.Drawing.Point(71, 60);
            this.buttonDeviceRestart.Name = "buttonDeviceRestart";
            this.buttonDeviceRestart.Size = new System.Drawing.Size(32, 32);
            this.buttonDeviceRestart.TabIndex = 51;
            this.buttonDeviceRestart.UseVisualStyleBackColor = false;
            this.buttonDeviceRestart.Click += new System.EventHandler(this.buttonDeviceRestart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "设备重启";
            // 
            // tabPageAlarmRecord
            // 
            this.tabPageAlarmRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAlarmRecord.Controls.Add(this.alarmRecordPanel);
            this.tabPageAlarmRecord.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPageAlarmRecord.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlarmRecord.Name = "tabPageAlarmRecord";
            this.tabPageAlarmRecord.Size = new System.Drawing.Size(960, 452);
            this.tabPageAlarmRecord.TabIndex = 12;
            this.tabPageAlarmRecord.Text = "报警记录";
            // 
            // tabPageRevInfo
            // 
            this.tabPageRevInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRevInfo.Controls.Add(this.panel7);
            this.tabPageRevInfo.Controls.Add(this.useTimeLimited);
            this.tabPageRevInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageRevInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageRevInfo.Name = "tabPageRevInfo";
            this.tabPageRevInfo.Size = new System.Drawing.Size(960, 452);
            this.tabPageRevInfo.TabIndex = 3;
            this.tabPageRevInfo.Text = "升级与限时";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(6, 387);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(945, 58);
            this.panel7.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(937, 50);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgrammerExec.Location = new System.Drawing.Point(851, 17);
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
            this.buttonProgramBrowse.Location = new System.Drawing.Point(770, 17);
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
            this.textBoxProgramPath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxProgramPath.Location = new System.Drawing.Point(6, 18);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(758, 21);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.panel6);
            this.tabPageMainControl.Controls.Add(this.panel3);
            this.tabPageMainControl.Controls.Add(this.panel2);
            this.tabPageMainControl.Controls.Add(this.panel4);
            this.tabPageMainControl.Controls.Add(this.panel1);
            this.tabPageMainControl.Controls.Add(this.fianlDriverMonitorPanelTab);
            this.tabPageMainControl.Controls.Add(this.interfaceControlPannel);
            this.tabPageMainControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(960, 452);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "主控";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel6.Controls.Add(this.laserPowerAdjustPanel);
            this.panel6.Controls.Add(this.basePowerSetPanel);
            this.panel6.Controls.Add(this.groupBox8);
            this.panel6.Controls.Add(this.groupBox7);
            this.panel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel6.Location = new System.Drawing.Point(698, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(179, 438);
            this.panel6.TabIndex = 53;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonUnlock);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox8.Location = new System.Drawing.Point(4, 121);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(170, 93);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "锁机解除";
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUnlock.BackgroundImage")));
            this.buttonUnlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnlock.Location = new System.Drawing.Point(85, 30);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new System.Drawing.Size(52, 39);
            this.buttonUnlock.TabIndex = 25;
            this.buttonUnlock.UseVisualStyleBackColor = false;
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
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
            this.groupBox7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(4, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(171, 113);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "外控信号";
            // 
            // labelExDutyCycle
            // 
            this.labelExDutyCycle.BackColor = System.Drawing.Color.White;
            this.labelExDutyCycle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExDutyCycle.Location = new System.Drawing.Point(100, 78);
            this.labelExDutyCycle.Name = "labelExDutyCycle";
            this.labelExDutyCycle.Size = new System.Drawing.Size(60, 20);
            this.labelExDutyCycle.TabIndex = 77;
            this.labelExDutyCycle.Text = "-";
            this.labelExDutyCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExFreq
            // 
            this.labelExFreq.BackColor = System.Drawing.Color.White;
            this.labelExFreq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExFreq.Location = new System.Drawing.Point(100, 51);
            this.labelExFreq.Name = "labelExFreq";
            this.labelExFreq.Size = new System.Drawing.Size(60, 20);
            this.labelExFreq.TabIndex = 76;
            this.labelExFreq.Text = "-";
            this.labelExFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExPower
            // 
            this.labelExPower.BackColor = System.Drawing.Color.White;
            this.labelExPower.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExPower.Location = new System.Drawing.Point(100, 24);
            this.labelExPower.Name = "labelExPower";
            this.labelExPower.Size = new System.Drawing.Size(60, 20);
            this.labelExPower.TabIndex = 75;
            this.labelExPower.Text = "-";
            this.labelExPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(22, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 37;
            this.label17.Text = "外控功率(%):";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(15, 54);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 12);
            this.label19.TabIndex = 33;
            this.label19.Text = "外控频率(Hz):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(8, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 31;
            this.label20.Text = "外控占空比(%):";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel3.Controls.Add(this.groupBoxTemp);
            this.panel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(516, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(177, 438);
            this.panel3.TabIndex = 52;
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
            this.groupBoxTemp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxTemp.Location = new System.Drawing.Point(4, 4);
            this.groupBoxTemp.Name = "groupBoxTemp";
            this.groupBoxTemp.Size = new System.Drawing.Size(169, 430);
            this.groupBoxTemp.TabIndex = 27;
            this.groupBoxTemp.TabStop = false;
            this.groupBoxTemp.Text = "温度监测";
            // 
            // labelTemp10
            // 
            this.labelTemp10.BackColor = System.Drawing.Color.White;
            this.labelTemp10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp10.Location = new System.Drawing.Point(81, 346);
            this.labelTemp10.Name = "labelTemp10";
            this.labelTemp10.Size = new System.Drawing.Size(50, 20);
            this.labelTemp10.TabIndex = 94;
            this.labelTemp10.Text = "-";
            this.labelTemp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp9
            // 
            this.labelTemp9.BackColor = System.Drawing.Color.White;
            this.labelTemp9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp9.Location = new System.Drawing.Point(81, 311);
            this.labelTemp9.Name = "labelTemp9";
            this.labelTemp9.Size = new System.Drawing.Size(50, 20);
            this.labelTemp9.TabIndex = 93;
            this.labelTemp9.Text = "-";
            this.labelTemp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp8.Location = new System.Drawing.Point(81, 276);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(50, 20);
            this.labelTemp8.TabIndex = 92;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp7.Location = new System.Drawing.Point(81, 241);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(50, 20);
            this.labelTemp7.TabIndex = 91;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp6.Location = new System.Drawing.Point(81, 206);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(50, 20);
            this.labelTemp6.TabIndex = 90;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmLampTemp10Alarm
            // 
            this.alarmLampTemp10Alarm.AlarmStatus = false;
            this.alarmLampTemp10Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp10Alarm.Location = new System.Drawing.Point(137, 344);
            this.alarmLampTemp10Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp10Alarm.Name = "alarmLampTemp10Alarm";
            this.alarmLampTemp10Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp10Alarm.TabIndex = 89;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(7, 350);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 88;
            this.label24.Text = "温度10(℃):";
            // 
            // alarmLampTemp9Alarm
            // 
            this.alarmLampTemp9Alarm.AlarmStatus = false;
            this.alarmLampTemp9Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp9Alarm.Location = new System.Drawing.Point(137, 309);
            this.alarmLampTemp9Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp9Alarm.Name = "alarmLampTemp9Alarm";
            this.alarmLampTemp9Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp9Alarm.TabIndex = 85;
            // 
            // alarmLampTemp8Alarm
            // 
            this.alarmLampTemp8Alarm.AlarmStatus = false;
            this.alarmLampTemp8Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp8Alarm.Location = new System.Drawing.Point(137, 274);
            this.alarmLampTemp8Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp8Alarm.Name = "alarmLampTemp8Alarm";
            this.alarmLampTemp8Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp8Alarm.TabIndex = 84;
            // 
            // alarmLampTemp7Alarm
            // 
            this.alarmLampTemp7Alarm.AlarmStatus = false;
            this.alarmLampTemp7Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp7Alarm.Location = new System.Drawing.Point(137, 239);
            this.alarmLampTemp7Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp7Alarm.Name = "alarmLampTemp7Alarm";
            this.alarmLampTemp7Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp7Alarm.TabIndex = 82;
            // 
            // alarmLampTemp6Alarm
            // 
            this.alarmLampTemp6Alarm.AlarmStatus = false;
            this.alarmLampTemp6Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp6Alarm.Location = new System.Drawing.Point(137, 204);
            this.alarmLampTemp6Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp6Alarm.Name = "alarmLampTemp6Alarm";
            this.alarmLampTemp6Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp6Alarm.TabIndex = 81;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(14, 210);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 87;
            this.label26.Text = "温度6(℃):";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(14, 315);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 86;
            this.label28.Text = "温度9(℃):";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(14, 245);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 83;
            this.label31.Text = "温度7(℃):";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(14, 280);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 80;
            this.label32.Text = "温度8(℃):";
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp5.Location = new System.Drawing.Point(81, 171);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(50, 20);
            this.labelTemp5.TabIndex = 79;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp4.Location = new System.Drawing.Point(81, 136);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(50, 20);
            this.labelTemp4.TabIndex = 78;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp3.Location = new System.Drawing.Point(81, 101);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(50, 20);
            this.labelTemp3.TabIndex = 77;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp2.Location = new System.Drawing.Point(81, 66);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(50, 20);
            this.labelTemp2.TabIndex = 76;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp1.Location = new System.Drawing.Point(81, 31);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(50, 20);
            this.labelTemp1.TabIndex = 75;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmLampTemp5Alarm
            // 
            this.alarmLampTemp5Alarm.AlarmStatus = false;
            this.alarmLampTemp5Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp5Alarm.Location = new System.Drawing.Point(137, 169);
            this.alarmLampTemp5Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp5Alarm.Name = "alarmLampTemp5Alarm";
            this.alarmLampTemp5Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp5Alarm.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(14, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = "温度5(℃):";
            // 
            // alarmLampTemp4Alarm
            // 
            this.alarmLampTemp4Alarm.AlarmStatus = false;
            this.alarmLampTemp4Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp4Alarm.Location = new System.Drawing.Point(137, 134);
            this.alarmLampTemp4Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp4Alarm.Name = "alarmLampTemp4Alarm";
            this.alarmLampTemp4Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp4Alarm.TabIndex = 35;
            // 
            // alarmLampTemp3Alarm
            // 
            this.alarmLampTemp3Alarm.AlarmStatus = false;
            this.alarmLampTemp3Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp3Alarm.Location = new System.Drawing.Point(137, 99);
            this.alarmLampTemp3Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp3Alarm.Name = "alarmLampTemp3Alarm";
            this.alarmLampTemp3Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp3Alarm.TabIndex = 34;
            // 
            // alarmLampTemp2Alarm
            // 
            this.alarmLampTemp2Alarm.AlarmStatus = false;
            this.alarmLampTemp2Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp2Alarm.Location = new System.Drawing.Point(137, 64);
            this.alarmLampTemp2Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp2Alarm.Name = "alarmLampTemp2Alarm";
            this.alarmLampTemp2Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp2Alarm.TabIndex = 33;
            // 
            // alarmLampTemp1Alarm
            // 
            this.alarmLampTemp1Alarm.AlarmStatus = false;
            this.alarmLampTemp1Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp1Alarm.Location = new System.Drawing.Point(137, 29);
            this.alarmLampTemp1Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp1Alarm.Name = "alarmLampTemp1Alarm";
            this.alarmLampTemp1Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp1Alarm.TabIndex = 32;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label100.Location = new System.Drawing.Point(14, 35);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 12);
            this.label100.TabIndex = 37;
            this.label100.Text = "温度1(℃):";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label103.Location = new System.Drawing.Point(14, 140);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(65, 12);
            this.label103.TabIndex = 35;
            this.label103.Text = "温度4(℃):";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label101.Location = new System.Drawing.Point(14, 70);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(65, 12);
            this.label101.TabIndex = 33;
            this.label101.Text = "温度2(℃):";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label102.Location = new System.Drawing.Point(14, 105);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(65, 12);
            this.label102.TabIndex = 31;
            this.label102.Text = "温度3(℃):";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(9, 71);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(272, 152);
            this.panel2.TabIndex = 51;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonMore);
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
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 144);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监测";
            // 
            // buttonMore
            // 
            this.buttonMore.Location = new System.Drawing.Point(202, 115);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(56, 23);
            this.buttonMore.TabIndex = 81;
            this.buttonMore.Text = "更多";
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // labelPdLaserPower
            // 
            this.labelPdLaserPower.BackColor = System.Drawing.Color.White;
            this.labelPdLaserPower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPdLaserPower.Location = new System.Drawing.Point(187, 60);
            this.labelPdLaserPower.Name = "labelPdLaserPower";
            this.labelPdLaserPower.Size = new System.Drawing.Size(66, 34);
            this.labelPdLaserPower.TabIndex = 80;
            this.labelPdLaserPower.Text = "1500";
            this.labelPdLaserPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPdLaserPower.Visible = false;
            // 
            // labelPwPdVolt
            // 
            this.labelPwPdVolt.BackColor = System.Drawing.Color.White;
            this.labelPwPdVolt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPwPdVolt.Location = new System.Drawing.Point(104, 118);
            this.labelPwPdVolt.Name = "labelPwPdVolt";
            this.labelPwPdVolt.Size = new System.Drawing.Size(46, 20);
            this.labelPwPdVolt.TabIndex = 79;
            this.labelPwPdVolt.Text = "-";
            this.labelPwPdVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPd4Volt
            // 
            this.labelPd4Volt.BackColor = System.Drawing.Color.White;
            this.labelPd4Volt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPd4Volt.Location = new System.Drawing.Point(104, 93);
            this.labelPd4Volt.Name = "labelPd4Volt";
            this.labelPd4Volt.Size = new System.Drawing.Size(46, 20);
            this.labelPd4Volt.TabIndex = 78;
            this.labelPd4Volt.Text = "-";
            this.labelPd4Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPd3Volt
            // 
            this.labelPd3Volt.BackColor = System.Drawing.Color.White;
            this.labelPd3Volt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPd3Volt.Location = new System.Drawing.Point(104, 68);
            this.labelPd3Volt.Name = "labelPd3Volt";
            this.labelPd3Volt.Size = new System.Drawing.Size(46, 20);
            this.labelPd3Volt.TabIndex = 77;
            this.labelPd3Volt.Text = "-";
            this.labelPd3Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPd2Volt
            // 
            this.labelPd2Volt.BackColor = System.Drawing.Color.White;
            this.labelPd2Volt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPd2Volt.Location = new System.Drawing.Point(104, 43);
            this.labelPd2Volt.Name = "labelPd2Volt";
            this.labelPd2Volt.Size = new System.Drawing.Size(46, 20);
            this.labelPd2Volt.TabIndex = 76;
            this.labelPd2Volt.Text = "-";
            this.labelPd2Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPd1Volt
            // 
            this.labelPd1Volt.BackColor = System.Drawing.Color.White;
            this.labelPd1Volt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPd1Volt.Location = new System.Drawing.Point(104, 18);
            this.labelPd1Volt.Name = "labelPd1Volt";
            this.labelPd1Volt.Size = new System.Drawing.Size(46, 20);
            this.labelPd1Volt.TabIndex = 75;
            this.labelPd1Volt.Text = "-";
            this.labelPd1Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(196, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "光功率";
            this.label9.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(8, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "功率PD电压(mV):";
            // 
            // alarmLampPd4Alarm
            // 
            this.alarmLampPd4Alarm.AlarmStatus = false;
            this.alarmLampPd4Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd4Alarm.Location = new System.Drawing.Point(156, 91);
            this.alarmLampPd4Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampPd4Alarm.Name = "alarmLampPd4Alarm";
            this.alarmLampPd4Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampPd4Alarm.TabIndex = 48;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(26, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 49;
            this.label6.Text = "PD4电压(mV):";
            // 
            // alarmLampPd3Alarm
            // 
            this.alarmLampPd3Alarm.AlarmStatus = false;
            this.alarmLampPd3Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd3Alarm.Location = new System.Drawing.Point(156, 66);
            this.alarmLampPd3Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampPd3Alarm.Name = "alarmLampPd3Alarm";
            this.alarmLampPd3Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampPd3Alarm.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(26, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "PD3电压(mV):";
            // 
            // alarmLampPd2Alarm
            // 
            this.alarmLampPd2Alarm.AlarmStatus = false;
            this.alarmLampPd2Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd2Alarm.Location = new System.Drawing.Point(156, 41);
            this.alarmLampPd2Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampPd2Alarm.Name = "alarmLampPd2Alarm";
            this.alarmLampPd2Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampPd2Alarm.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(26, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "PD2电压(mV):";
            // 
            // alarmLampPd1Alarm
            // 
            this.alarmLampPd1Alarm.AlarmStatus = false;
            this.alarmLampPd1Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampPd1Alarm.Location = new System.Drawing.Point(156, 16);
            this.alarmLampPd1Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampPd1Alarm.Name = "alarmLampPd1Alarm";
            this.alarmLampPd1Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampPd1Alarm.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(26, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "PD1电压(mV):";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.Location = new System.Drawing.Point(9, 227);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(272, 55);
            this.panel4.TabIndex = 50;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxMachineTime);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 47);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "机器时间";
            // 
            // textBoxMachineTime
            // 
            this.textBoxMachineTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxMachineTime.Location = new System.Drawing.Point(21, 17);
            this.textBoxMachineTime.Name = "textBoxMachineTime";
            this.textBoxMachineTime.ReadOnly = true;
            this.textBoxMachineTime.Size = new System.Drawing.Size(231, 21);
            this.textBoxMachineTime.TabIndex = 38;
            this.textBoxMachineTime.Text = "-";
            this.textBoxMachineTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(9, 285);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 108);
            this.panel1.TabIndex = 49;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelSoftwareRev);
            this.groupBox5.Controls.Add(this.labelSn);
            this.groupBox5.Controls.Add(this.labelPn);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(264, 98);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设备信息";
            // 
            // labelSoftwareRev
            // 
            this.labelSoftwareRev.BackColor = System.Drawing.Color.White;
            this.labelSoftwareRev.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSoftwareRev.Location = new System.Drawing.Point(57, 72);
            this.labelSoftwareRev.Name = "labelSoftwareRev";
            this.labelSoftwareRev.Size = new System.Drawing.Size(199, 20);
            this.labelSoftwareRev.TabIndex = 7;
            this.labelSoftwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSn
            // 
            this.labelSn.BackColor = System.Drawing.Color.White;
            this.labelSn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSn.Location = new System.Drawing.Point(57, 47);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(199, 20);
            this.labelSn.TabIndex = 5;
            this.labelSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPn
            // 
            this.labelPn.BackColor = System.Drawing.Color.White;
            this.labelPn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPn.Location = new System.Drawing.Point(57, 20);
            this.labelPn.Name = "labelPn";
            this.labelPn.Size = new System.Drawing.Size(199, 20);
            this.labelPn.TabIndex = 4;
            this.labelPn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(8, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "版本号：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(22, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "SN码：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(22, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "PN码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageRevInfo);
            this.tabControlSurface.Controls.Add(this.tabPageAlarmRecord);
            this.tabControlSurface.Controls.Add(this.tabPage1);
            this.tabControlSurface.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(7, 131);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(968, 478);
            this.tabControlSurface.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.powerMapSettingPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(960, 452);
            this.tabPage1.TabIndex = 13;
            this.tabPage1.Text = "功率映射";
            // 
            // labelWarn
            // 
            this.labelWarn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelWarn.Location = new System.Drawing.Point(56, 39);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(239, 20);
            this.labelWarn.TabIndex = 52;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // innerControlSettingPannel
            // 
            this.innerControlSettingPannel.BackColor = System.Drawing.SystemColors.Control;
            this.innerControlSettingPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.innerControlSettingPannel.Location = new System.Drawing.Point(324, 16);
            this.innerControlSettingPannel.Margin = new System.Windows.Forms.Padding(4);
            this.innerControlSettingPannel.Name = "innerControlSettingPannel";
            this.innerControlSettingPannel.Size = new System.Drawing.Size(280, 108);
            this.innerControlSettingPannel.TabIndex = 43;
            // 
            // laserStatusDisplayPannel
            // 
            this.laserStatusDisplayPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserStatusDisplayPannel.Location = new System.Drawing.Point(606, 16);
            this.laserStatusDisplayPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserStatusDisplayPannel.Name = "laserStatusDisplayPannel";
            this.laserStatusDisplayPannel.Size = new System.Drawing.Size(250, 108);
            this.laserStatusDisplayPannel.TabIndex = 42;
            // 
            // laserPowerAdjustPanel
            // 
            this.laserPowerAdjustPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.laserPowerAdjustPanel.CommandSystem = null;
            this.laserPowerAdjustPanel.CommInterface = null;
            this.laserPowerAdjustPanel.DevAddr = ((byte)(1));
            this.laserPowerAdjustPanel.Location = new System.Drawing.Point(0, 385);
            this.laserPowerAdjustPanel.MainSoftwareVersion = 0;
            this.laserPowerAdjustPanel.ModelVersion = 0;
            this.laserPowerAdjustPanel.Name = "laserPowerAdjustPanel";
            this.laserPowerAdjustPanel.PcbVersion = 0;
            this.laserPowerAdjustPanel.Size = new System.Drawing.Size(177, 50);
            this.laserPowerAdjustPanel.SubSoftwareVersion = 0;
            this.laserPowerAdjustPanel.TabIndex = 36;
            // 
            // basePowerSetPanel
            // 
            this.basePowerSetPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.basePowerSetPanel.CommandSystem = null;
            this.basePowerSetPanel.CommInterface = null;
            this.basePowerSetPanel.DevAddr = ((byte)(1));
            this.basePowerSetPanel.Location = new System.Drawing.Point(0, 313);
            this.basePowerSetPanel.MainSoftwareVersion = 0;
            this.basePowerSetPanel.ModelVersion = 0;
            this.basePowerSetPanel.Name = "basePowerSetPanel";
            this.basePowerSetPanel.PcbVersion = 0;
            this.basePowerSetPanel.Size = new System.Drawing.Size(177, 70);
            this.basePowerSetPanel.SubSoftwareVersion = 0;
            this.basePowerSetPanel.TabIndex = 35;
            // 
            // fianlDriverMonitorPanelTab
            // 
            this.fianlDriverMonitorPanelTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.fianlDriverMonitorPanelTab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fianlDriverMonitorPanelTab.Location = new System.Drawing.Point(287, 8);
            this.fianlDriverMonitorPanelTab.Name = "fianlDriverMonitorPanelTab";
            this.fianlDriverMonitorPanelTab.Size = new System.Drawing.Size(223, 438);
            this.fianlDriverMonitorPanelTab.TabIndex = 48;
            // 
            // interfaceControlPannel
            // 
            this.interfaceControlPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.interfaceControlPannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.interfaceControlPannel.Location = new System.Drawing.Point(9, 8);
            this.interfaceControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.interfaceControlPannel.Name = "interfaceControlPannel";
            this.interfaceControlPannel.Size = new System.Drawing.Size(272, 60);
            this.interfaceControlPannel.TabIndex = 44;
            // 
            // useTimeLimited
            // 
            this.useTimeLimited.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.useTimeLimited.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimited.Location = new System.Drawing.Point(6, 8);
            this.useTimeLimited.Margin = new System.Windows.Forms.Padding(4);
            this.useTimeLimited.Name = "useTimeLimited";
            this.useTimeLimited.Size = new System.Drawing.Size(945, 370);
            this.useTimeLimited.TabIndex = 9;
            // 
            // alarmRecordPanel
            // 
            this.alarmRecordPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.alarmRecordPanel.CommInterface = null;
            this.alarmRecordPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmRecordPanel.Location = new System.Drawing.Point(9, 7);
            this.alarmRecordPanel.Margin = new System.Windows.Forms.Padding(4);
            this.alarmRecordPanel.Name = "alarmRecordPanel";
            this.alarmRecordPanel.Size = new System.Drawing.Size(945, 440);
            this.alarmRecordPanel.TabIndex = 0;
            // 
            // powerMapSettingPanel
            // 
            this.powerMapSettingPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.powerMapSettingPanel.CommandSystem = null;
            this.powerMapSettingPanel.CommInterface = null;
            this.powerMapSettingPanel.DevAddr = ((byte)(1));
            this.powerMapSettingPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.powerMapSettingPanel.Location = new System.Drawing.Point(5, 6);
            this.powerMapSettingPanel.MainSoftwareVersion = 0;
            this.powerMapSettingPanel.ModelVersion = 0;
            this.powerMapSettingPanel.Name = "powerMapSettingPanel";
            this.powerMapSettingPanel.PcbVersion = 0;
            this.powerMapSettingPanel.PowerMapCommAddr = ((ushort)(5631));
            this.powerMapSettingPanel.Size = new System.Drawing.Size(335, 420);
            this.powerMapSettingPanel.SubSoftwareVersion = 0;
            this.powerMapSettingPanel.TabIndex = 0;
            // 
            // MainFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(984, 651);
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.labelProductModel);
            this.Controls.Add(this.innerControlSettingPannel);
            this.Controls.Add(this.laserStatusDisplayPannel);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelRunMode);
            this.Controls.Add(this.tabControlSurface);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFormV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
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
            this.panel3.ResumeLayout(false);
            this.groupBoxTemp.ResumeLayout(false);
            this.groupBoxTemp.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControlSurface.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelRunMode;
        private UserControls.LaserStatusDisplayPannel laserStatusDisplayPannel;
        private UserControls.InnerControlSettingPannel innerControlSettingPannel;
        private System.Windows.Forms.Label labelProductModel;
        private System.Windows.Forms.Label labelAlarmReset;
        private System.Windows.Forms.Button buttonErrorReset;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDeviceRestart;
        private System.Windows.Forms.TabPage tabPageAlarmRecord;
        private UserControls.AlarmRecordPanel alarmRecordPanel;
        private System.Windows.Forms.TabPage tabPageRevInfo;
        private ControlUtility_T105_T106.Controls.UseTimeLimited useTimeLimited;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private UserControls.InterfaceControlPannel interfaceControlPannel;
        private System.Windows.Forms.TabControl tabControlSurface;
        private System.Windows.Forms.Label labelWarn;
        private UserControls.FianlDriverMonitorPanelTab fianlDriverMonitorPanelTab;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelPdLaserPower;
        private System.Windows.Forms.Label labelPwPdVolt;
        private System.Windows.Forms.Label labelPd4Volt;
        private System.Windows.Forms.Label labelPd3Volt;
        private System.Windows.Forms.Label labelPd2Volt;
        private System.Windows.Forms.Label labelPd1Volt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private FentaRen.AlarmLamp alarmLampPd4Alarm;
        private System.Windows.Forms.Label label6;
        private FentaRen.AlarmLamp alarmLampPd3Alarm;
        private System.Windows.Forms.Label label5;
        private FentaRen.AlarmLamp alarmLampPd2Alarm;
        private System.Windows.Forms.Label label4;
        private FentaRen.AlarmLamp alarmLampPd1Alarm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxMachineTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelSoftwareRev;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.Label labelPn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button buttonUnlock;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelExDutyCycle;
        private System.Windows.Forms.Label labelExFreq;
        private System.Windows.Forms.Label labelExPower;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBoxTemp;
        private System.Windows.Forms.Label labelTemp10;
        private System.Windows.Forms.Label labelTemp9;
        private System.Windows.Forms.Label labelTemp8;
        private System.Windows.Forms.Label labelTemp7;
        private System.Windows.Forms.Label labelTemp6;
        private FentaRen.AlarmLamp alarmLampTemp10Alarm;
        private System.Windows.Forms.Label label24;
        private FentaRen.AlarmLamp alarmLampTemp9Alarm;
        private FentaRen.AlarmLamp alarmLampTemp8Alarm;
        private FentaRen.AlarmLamp alarmLampTemp7Alarm;
        private FentaRen.AlarmLamp alarmLampTemp6Alarm;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label labelTemp5;
        private System.Windows.Forms.Label labelTemp4;
        private System.Windows.Forms.Label labelTemp3;
        private System.Windows.Forms.Label labelTemp2;
        private System.Windows.Forms.Label labelTemp1;
        private FentaRen.AlarmLamp alarmLampTemp5Alarm;
        private System.Windows.Forms.Label label8;
        private FentaRen.AlarmLamp alarmLampTemp4Alarm;
        private FentaRen.AlarmLamp alarmLampTemp3Alarm;
        private FentaRen.AlarmLamp alarmLampTemp2Alarm;
        private FentaRen.AlarmLamp alarmLampTemp1Alarm;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
        private UserControls.BasePowerSetPanel basePowerSetPanel;
        private UserControls.LaserPowerAdjustPanel laserPowerAdjustPanel;
        private System.Windows.Forms.Button buttonMore;
        private System.Windows.Forms.TabPage tabPage1;
        private UserControls.PowerMapSettingPanel powerMapSettingPanel;
    }
}
