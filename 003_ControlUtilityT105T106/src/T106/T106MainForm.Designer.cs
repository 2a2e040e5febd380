namespace ControlUtility_T105_T106.T106
{
    partial class T106MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T106MainForm));
            this.laserControlPannel = new ControlUtility_T105_T106.Controls.LaserControlPannel();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelPm = new System.Windows.Forms.Label();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.recordPannel = new ControlUtility_T105_T106.Controls.AlarmRecordPanel();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.useTimeLimitedSetPannel = new ControlUtility_T105_T106.Controls.UseTimeLimited();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.resetPanel = new ControlUtility_T105_T106.Controls.ResetPanel();
            this.redControlPannel = new ControlUtility_T105_T106.Controls.RedControlPannel();
            this.pwM_EN_MonitorPanel = new ControlUtility_T105_T106.Controls.PWM_EN_MonitorPanel();
            this.machineTimePanel = new ControlUtility_T105_T106.Controls.MachineTimePanel();
            this.interfaceSetPanel = new ControlUtility_T105_T106.Controls.InterfaceSetPanel();
            this.pdMonitorPanel = new ControlUtility_T105_T106.Controls.PDMonitorPanel();
            this.tempMonitorPanel = new ControlUtility_T105_T106.Controls.TempMonitorPanel();
            this.cwDriverBoardV1_1_MonitorPanel_TypeA = new ControlUtility_T105_T106.Controls.CWDriverBoardV1_1.CWDriverBoardV1_1_MonitorPanel_TypeA();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.alarmInfoPanel = new ControlUtility_T105_T106.Controls.AlarmInfoPanel();
            this.tabPageRecord.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.SuspendLayout();
            // 
            // laserControlPannel
            // 
            this.laserControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserControlPannel.InnerCtrlDutyCommAddr = ((ushort)(514));
            this.laserControlPannel.InnerCtrlFreqCommAddr = ((ushort)(513));
            this.laserControlPannel.InnerCtrlLaserEmitCommAddr = ((ushort)(515));
            this.laserControlPannel.InnerCtrlPowerCommAddr = ((ushort)(512));
            this.laserControlPannel.Location = new System.Drawing.Point(464, 24);
            this.laserControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserControlPannel.Name = "laserControlPannel";
            this.laserControlPannel.RunPowerCommAddr = ((ushort)(1027));
            this.laserControlPannel.Size = new System.Drawing.Size(447, 120);
            this.laserControlPannel.StatusFlagCommAddr = ((ushort)(1024));
            this.laserControlPannel.TabIndex = 31;
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Location = new System.Drawing.Point(160, 67);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(50, 32);
            this.buttonConnect.TabIndex = 37;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelPm
            // 
            this.labelPm.BackColor = System.Drawing.SystemColors.Control;
            this.labelPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPm.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPm.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.labelPm.Location = new System.Drawing.Point(83, 101);
            this.labelPm.Name = "labelPm";
            this.labelPm.Size = new System.Drawing.Size(205, 33);
            this.labelPm.TabIndex = 38;
            this.labelPm.Text = "GD_CWLaser";
            this.labelPm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRecord.Controls.Add(this.recordPannel);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 26);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecord.Size = new System.Drawing.Size(895, 470);
            this.tabPageRecord.TabIndex = 13;
            this.tabPageRecord.Text = "报警记录";
            // 
            // recordPannel
            // 
            this.recordPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.recordPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.recordPannel.Location = new System.Drawing.Point(7, 9);
            this.recordPannel.Name = "recordPannel";
            this.recordPannel.Size = new System.Drawing.Size(880, 450);
            this.recordPannel.TabIndex = 0;
            // 
            // tabPageKey
            // 
            this.tabPageKey.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageKey.Controls.Add(this.panel7);
            this.tabPageKey.Controls.Add(this.useTimeLimitedSetPannel);
            this.tabPageKey.Location = new System.Drawing.Point(4, 26);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Size = new System.Drawing.Size(895, 470);
            this.tabPageKey.TabIndex = 8;
            this.tabPageKey.Text = "密钥与升级";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(7, 298);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(880, 68);
            this.panel7.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(864, 52);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Location = new System.Drawing.Point(778, 20);
            this.buttonProgrammerExec.Name = "buttonProgrammerExec";
            this.buttonProgrammerExec.Size = new System.Drawing.Size(75, 23);
            this.buttonProgrammerExec.TabIndex = 1;
            this.buttonProgrammerExec.Text = "执行升级";
            this.buttonProgrammerExec.UseVisualStyleBackColor = true;
            this.buttonProgrammerExec.Click += new System.EventHandler(this.buttonProgrammerExec_Click);
            // 
            // buttonProgramBrowse
            // 
            this.buttonProgramBrowse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonProgramBrowse.Location = new System.Drawing.Point(697, 20);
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
            this.textBoxProgramPath.Location = new System.Drawing.Point(15, 20);
            this.textBoxProgramPath.Name = "textBoxProgramPath";
            this.textBoxProgramPath.ReadOnly = true;
            this.textBoxProgramPath.Size = new System.Drawing.Size(676, 23);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // useTimeLimitedSetPannel
            // 
            this.useTimeLimitedSetPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.useTimeLimitedSetPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimitedSetPannel.Location = new System.Drawing.Point(8, 7);
            this.useTimeLimitedSetPannel.Name = "useTimeLimitedSetPannel";
            this.useTimeLimitedSetPannel.Size = new System.Drawing.Size(846, 286);
            this.useTimeLimitedSetPannel.TabIndex = 17;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.resetPanel);
            this.tabPageMainControl.Controls.Add(this.redControlPannel);
            this.tabPageMainControl.Controls.Add(this.pwM_EN_MonitorPanel);
            this.tabPageMainControl.Controls.Add(this.machineTimePanel);
            this.tabPageMainControl.Controls.Add(this.interfaceSetPanel);
            this.tabPageMainControl.Controls.Add(this.pdMonitorPanel);
            this.tabPageMainControl.Controls.Add(this.tempMonitorPanel);
            this.tabPageMainControl.Controls.Add(this.cwDriverBoardV1_1_MonitorPanel_TypeA);
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 26);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(895, 470);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "监控";
            // 
            // resetPanel
            // 
            this.resetPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.resetPanel.Location = new System.Drawing.Point(714, 116);
            this.resetPanel.Name = "resetPanel";
            this.resetPanel.ResetCommAddr = ((ushort)(3840));
            this.resetPanel.Size = new System.Drawing.Size(174, 189);
            this.resetPanel.TabIndex = 37;
            // 
            // redControlPannel
            // 
            this.redControlPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.redControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.redControlPannel.Location = new System.Drawing.Point(714, 8);
            this.redControlPannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.redControlPannel.Name = "redControlPannel";
            this.redControlPannel.RedCtrlSigCommAddr = ((ushort)(516));
            this.redControlPannel.RedModeCommAddr = ((ushort)(517));
            this.redControlPannel.Size = new System.Drawing.Size(174, 104);
            this.redControlPannel.TabIndex = 36;
            // 
            // pwM_EN_MonitorPanel
            // 
            this.pwM_EN_MonitorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.pwM_EN_MonitorPanel.ConnectStatus = false;
            this.pwM_EN_MonitorPanel.DutyCycleCommAddr = ((ushort)(1026));
            this.pwM_EN_MonitorPanel.FreqCommAddr = ((ushort)(1025));
            this.pwM_EN_MonitorPanel.Location = new System.Drawing.Point(8, 196);
            this.pwM_EN_MonitorPanel.Name = "pwM_EN_MonitorPanel";
            this.pwM_EN_MonitorPanel.Size = new System.Drawing.Size(272, 96);
            this.pwM_EN_MonitorPanel.TabIndex = 35;
            // 
            // machineTimePanel
            // 
            this.machineTimePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.machineTimePanel.ConnetedStatus = false;
            this.machineTimePanel.Location = new System.Drawing.Point(8, 389);
            this.machineTimePanel.MachineTimeCommAddr = ((ushort)(256));
            this.machineTimePanel.Name = "machineTimePanel";
            this.machineTimePanel.Size = new System.Drawing.Size(272, 73);
            this.machineTimePanel.TabIndex = 34;
            // 
            // interfaceSetPanel
            // 
            this.interfaceSetPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.interfaceSetPanel.Location = new System.Drawing.Point(8, 8);
            this.interfaceSetPanel.Name = "interfaceSetPanel";
            this.interfaceSetPanel.Size = new System.Drawing.Size(272, 60);
            this.interfaceSetPanel.TabIndex = 33;
            // 
            // pdMonitorPanel
            // 
            this.pdMonitorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.pdMonitorPanel.ConnetedStatus = false;
            this.pdMonitorPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdMonitorPanel.LaserPowerAddr = ((ushort)(1028));
            this.pdMonitorPanel.Location = new System.Drawing.Point(8, 72);
            this.pdMonitorPanel.Name = "pdMonitorPanel";
            this.pdMonitorPanel.PDAVoltAddr = ((ushort)(1030));
            this.pdMonitorPanel.PWPDVoltAddr = ((ushort)(1031));
            this.pdMonitorPanel.Size = new System.Drawing.Size(272, 118);
            this.pdMonitorPanel.TabIndex = 32;
            // 
            // tempMonitorPanel
            // 
            this.tempMonitorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tempMonitorPanel.ConnetedStatus = false;
            this.tempMonitorPanel.Location = new System.Drawing.Point(288, 8);
            this.tempMonitorPanel.Name = "tempMonitorPanel";
            this.tempMonitorPanel.Size = new System.Drawing.Size(196, 454);
            this.tempMonitorPanel.TabIndex = 31;
            this.tempMonitorPanel.TempAddr = ((ushort)(3327));
            this.tempMonitorPanel.Version = 0;
            // 
            // cwDriverBoardV1_1_MonitorPanel_TypeA
            // 
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.DriverMonitorCommAddr = ((ushort)(2047));
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.Location = new System.Drawing.Point(491, 8);
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.Name = "cwDriverBoardV1_1_MonitorPanel_TypeA";
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.Size = new System.Drawing.Size(217, 454);
            this.cwDriverBoardV1_1_MonitorPanel_TypeA.TabIndex = 30;
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageKey);
            this.tabControlSurface.Controls.Add(this.tabPageRecord);
            this.tabControlSurface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(14, 138);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(903, 500);
            this.tabControlSurface.TabIndex = 0;
            // 
            // alarmInfoPanel
            // 
            this.alarmInfoPanel.AlarmFlagCommAddr = ((ushort)(1029));
            this.alarmInfoPanel.ConnectStatus = false;
            this.alarmInfoPanel.CtrlModeCommAddr = ((ushort)(768));
            this.alarmInfoPanel.Location = new System.Drawing.Point(89, 3);
            this.alarmInfoPanel.Name = "alarmInfoPanel";
            this.alarmInfoPanel.Size = new System.Drawing.Size(193, 62);
            this.alarmInfoPanel.TabIndex = 39;
            // 
            // T106MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(924, 651);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.alarmInfoPanel);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.laserControlPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "T106MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.T106MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabPageRecord.ResumeLayout(false);
            this.tabPageKey.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMainControl.ResumeLayout(false);
            this.tabControlSurface.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlUtility_T105_T106.Controls.LaserControlPannel laserControlPannel;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelPm;
        private System.Windows.Forms.TabPage tabPageRecord;
        private ControlUtility_T105_T106.Controls.AlarmRecordPanel recordPannel;
        private System.Windows.Forms.TabPage tabPageKey;
        private ControlUtility_T105_T106.Controls.UseTimeLimited useTimeLimitedSetPannel;
        private System.Windows.Forms.TabPage tabPageMainControl;
        private System.Windows.Forms.TabControl tabControlSurface;
        private Controls.CWDriverBoardV1_1.CWDriverBoardV1_1_MonitorPanel_TypeA cwDriverBoardV1_1_MonitorPanel_TypeA;
        private Controls.TempMonitorPanel tempMonitorPanel;
        private Controls.PDMonitorPanel pdMonitorPanel;
        private Controls.InterfaceSetPanel interfaceSetPanel;
        private Controls.MachineTimePanel machineTimePanel;
        private Controls.PWM_EN_MonitorPanel pwM_EN_MonitorPanel;
        private Controls.AlarmInfoPanel alarmInfoPanel;
        private Controls.RedControlPannel redControlPannel;
        private Controls.ResetPanel resetPanel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonProgrammerExec;
        private System.Windows.Forms.Button buttonProgramBrowse;
        private System.Windows.Forms.TextBox textBoxProgramPath;
    }
}
