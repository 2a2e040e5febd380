using ControlUtility_V1_V2.Controls;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_V1_V2.T107
{
    #region 设计器
    partial class T107MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabelSerialStatus;
        private ControlUtility_T108.Controls.LaserControlPannel laserControlPannel;

        /// <summary>
        /// 通讯接口
        /// </summary>
        private ICommProtocol commProtocolInterface;

        /// <summary>
        /// 命令执行器
        /// </summary>
        private CommunicationLibrary.CommandSystem.CommandSystem commandSystem;

        /// <summary>
        /// 网络状态标志
        /// </summary>
        private bool networkStatus;

        /// <summary>
        /// 读取数据
        /// </summary>
        private System.Threading.Thread readThread;

        /// <summary>
        /// 读取循环标志
        /// </summary>
        private bool readThreadLoopFlag;

        /// <summary>
        /// 参数信息字典
        /// </summary>
        private Dictionary<string, CommunicationLibrary.CommandSystem.ParameterInfo> parameterDict;

        /// <summary>
        /// 产品型号
        /// </summary>
        private string productModel;
        private string freqRunStatus;
        private string dutyCycleStatus;
        private string powerRunStatus;
        private byte statusFlag;
        private string pdAVolt;
        private string pdBVolt;
        private string pdCVolt;
        private string pdPowVolt;
        private string temp1;
        private string temp2;
        private string temp3;
        private string temp4;
        private string temp5;
        private string temp6;
        private string temp7;
        private string temp8;
        private string powera;
        private string powerb;
        private string cst1;
        private string cst2;
        private string cst3;
        private string cst4;
        private string cst5;
        private string cst6;
        private string compressorTemp;
        private string compressorSpeed;
        private byte valveStatus;
        private byte runMode;
        private uint alarmFlag;
        private byte warnFlag;
        private byte[] machineTime;
        private ushort pdPower;
        private byte emitStatus;

        /// <summary>
        /// 重新连接标志
        /// </summary>
        private bool reconnectFlag;

        /// <summary>
        /// 激光器运行模式显示
        /// </summary>
        private Label labelRunMode;
        private Label labelWarn;
        /// <summary>
        /// 串口检测
        /// </summary>
        private System.Timers.Timer serialDetectionTimer;
        private Timer timerFrensh;

        /// <summary>
        /// 连接设备按钮
        /// </summary>
        private Button buttonConnect;
        /// <summary>
        /// 窗口尺寸自动调整
        /// </summary>
        private AutoFormSize autoFormSize;

        /// <summary>
        /// 型号描述
        /// </summary>
        private Label labelPm;

        private TabPage tabPageRecord;
        private ControlUtility_T108.Controls.RecordPannel recordPannel;

        private TabPage tabPageKey;
        private Panel panel7;
        private GroupBox groupBox1;
        private Button buttonProgrammerExec;
        private Button buttonProgramBrowse;
        private TextBox textBoxProgramPath;
        private UseTimeLimited useTimeLimitedSetPannel;

        private TabPage tabPageMainControl;
        private Panel panel4;
        private GroupBox groupBox5;
        private Button buttonErrorReset;
        private Button buttonUnlock;
        private Label label2;
        private Label label1;
        private GroupBox groupBoxLaserStatus;
        private Label labelDutyCycleStatus;
        private Label labelBoxFreqStatus;
        private Label labelFreqStatusText;
        private Label labelPulseWidthStatusText;
        private Panel panel2;
        private GroupBox groupBox3;
        private Label labelCstCh6;
        private Label labelCstCh4;
        private Label labelCstCh3;
        private Label labelCstCh5;
        private Label labelCstCh2;
        private Label labelCstCh1;
        private Label labelPowerB;
        private Label labelPowerA;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Panel panel1;
        private GroupBox groupBox4;
        private Label labelTemp8;
        private Label labelTemp7;
        private Label labelTemp6;
        private Label labelTemp5;
        private Label labelTemp4;
        private Label labelTemp3;
        private Label labelTemp2;
        private Label labelTemp1;
        private Label labelTemp8Str;
        private Label labelTemp7Str;
        private Label labelTemp6Str;
        private Label labelTemp5Str;
        private Label labelTemp4Str;
        private Label labelTemp3Str;
        private Label labelTemp2Str;
        private Label labelTemp1Str;
        private Panel panel3;
        private GroupBox groupBox8;
        private Label labelTime;
        private GroupBox groupBox2;
        private Label labelPDPowVolt;
        private Label labelPDCVolt;
        private Label labelPDBVolt;
        private Label labelPDAVolt;
        private Label labelPDPowVoltStr;
        private Label labelPDCVoltStr;
        private Label labelPDBVoltStr;
        private Label labelPDAVoltStr;

        private TabControl tabControlSurface;
        private InterfaceSetPanel interfaceSetPanel;
        private RedControlPannelSP redControlPannelSP;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T107MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSerialStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.labelWarn = new System.Windows.Forms.Label();
            this.timerFrensh = new System.Windows.Forms.Timer(this.components);
            this.labelPm = new System.Windows.Forms.Label();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.recordPannel = new ControlUtility_T108.Controls.RecordPannel();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.useTimeLimitedSetPannel = new ControlUtility_V1_V2.Controls.UseTimeLimited();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonErrorReset = new System.Windows.Forms.Button();
            this.buttonUnlock = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxLaserStatus = new System.Windows.Forms.GroupBox();
            this.labelDutyCycleStatus = new System.Windows.Forms.Label();
            this.labelBoxFreqStatus = new System.Windows.Forms.Label();
            this.labelFreqStatusText = new System.Windows.Forms.Label();
            this.labelPulseWidthStatusText = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelCstCh6 = new System.Windows.Forms.Label();
            this.labelCstCh4 = new System.Windows.Forms.Label();
            this.labelCstCh3 = new System.Windows.Forms.Label();
            this.labelCstCh5 = new System.Windows.Forms.Label();
            this.labelCstCh2 = new System.Windows.Forms.Label();
            this.labelCstCh1 = new System.Windows.Forms.Label();
            this.labelPowerB = new System.Windows.Forms.Label();
            this.labelPowerA = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelTemp8 = new System.Windows.Forms.Label();
            this.labelTemp7 = new System.Windows.Forms.Label();
            this.labelTemp6 = new System.Windows.Forms.Label();
            this.labelTemp5 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.labelTemp8Str = new System.Windows.Forms.Label();
            this.labelTemp7Str = new System.Windows.Forms.Label();
            this.labelTemp6Str = new System.Windows.Forms.Label();
            this.labelTemp5Str = new System.Windows.Forms.Label();
            this.labelTemp4Str = new System.Windows.Forms.Label();
            this.labelTemp3Str = new System.Windows.Forms.Label();
            this.labelTemp2Str = new System.Windows.Forms.Label();
            this.labelTemp1Str = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.redControlPannelSP = new ControlUtility_V1_V2.Controls.RedControlPannelSP();
            this.interfaceSetPanel = new ControlUtility_V1_V2.Controls.InterfaceSetPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPDPowVolt = new System.Windows.Forms.Label();
            this.labelPDCVolt = new System.Windows.Forms.Label();
            this.labelPDBVolt = new System.Windows.Forms.Label();
            this.labelPDAVolt = new System.Windows.Forms.Label();
            this.labelPDPowVoltStr = new System.Windows.Forms.Label();
            this.labelPDCVoltStr = new System.Windows.Forms.Label();
            this.labelPDBVoltStr = new System.Windows.Forms.Label();
            this.labelPDAVoltStr = new System.Windows.Forms.Label();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.laserControlPannel = new ControlUtility_T108.Controls.LaserControlPannel();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            this.tabPageRecord.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxLaserStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControlSurface.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSerialStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(894, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelSerialStatus
            // 
            this.toolStripStatusLabelSerialStatus.Name = "toolStripStatusLabelSerialStatus";
            this.toolStripStatusLabelSerialStatus.Size = new System.Drawing.Size(191, 17);
            this.toolStripStatusLabelSerialStatus.Text = "toolStripStatusLabelSerialStatus";
            this.toolStripStatusLabelSerialStatus.Visible = false;
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new System.Drawing.Point(141, 10);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(174, 23);
            this.labelRunMode.TabIndex = 34;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRunMode.UseCompatibleTextRendering = true;
            // 
            // labelWarn
            // 
            this.labelWarn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelWarn.Location = new System.Drawing.Point(141, 34);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(174, 18);
            this.labelWarn.TabIndex = 35;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerFrensh
            // 
            this.timerFrensh.Enabled = true;
            this.timerFrensh.Interval = 500;
            this.timerFrensh.Tick += new System.EventHandler(this.timerFrensh_Tick);
            // 
            // labelPm
            // 
            this.labelPm.BackColor = System.Drawing.SystemColors.Control;
            this.labelPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPm.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPm.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.labelPm.Location = new System.Drawing.Point(130, 93);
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
            this.tabPageRecord.Size = new System.Drawing.Size(862, 366);
            this.tabPageRecord.TabIndex = 13;
            this.tabPageRecord.Text = "报警记录";
            // 
            // recordPannel
            // 
            this.recordPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.recordPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.recordPannel.Location = new System.Drawing.Point(6, 5);
            this.recordPannel.Name = "recordPannel";
            this.recordPannel.Size = new System.Drawing.Size(848, 356);
            this.recordPannel.TabIndex = 0;
            // 
            // tabPageKey
            // 
            this.tabPageKey.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageKey.Controls.Add(this.panel7);
            this.tabPageKey.Controls.Add(this.useTimeLimitedSetPannel);
            this.tabPageKey.Location = new System.Drawing.Point(4, 26);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Size = new System.Drawing.Size(862, 366);
            this.tabPageKey.TabIndex = 8;
            this.tabPageKey.Text = "密钥与升级";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(8, 297);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(846, 63);
            this.panel7.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonProgrammerExec);
            this.groupBox1.Controls.Add(this.buttonProgramBrowse);
            this.groupBox1.Controls.Add(this.textBoxProgramPath);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(830, 51);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "程序升级";
            // 
            // buttonProgrammerExec
            // 
            this.buttonProgrammerExec.Location = new System.Drawing.Point(737, 20);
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
            this.buttonProgramBrowse.Location = new System.Drawing.Point(656, 20);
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
            this.textBoxProgramPath.Size = new System.Drawing.Size(631, 23);
            this.textBoxProgramPath.TabIndex = 0;
            // 
            // useTimeLimitedSetPannel
            // 
            this.useTimeLimitedSetPannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.useTimeLimitedSetPannel.commProtocolInterface = null;
            this.useTimeLimitedSetPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.useTimeLimitedSetPannel.Location = new System.Drawing.Point(8, 7);
            this.useTimeLimitedSetPannel.Name = "useTimeLimitedSetPannel";
            this.useTimeLimitedSetPannel.Size = new System.Drawing.Size(846, 286);
            this.useTimeLimitedSetPannel.TabIndex = 17;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.panel4);
            this.tabPageMainControl.Controls.Add(this.panel2);
            this.tabPageMainControl.Controls.Add(this.panel1);
            this.tabPageMainControl.Controls.Add(this.panel3);
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 26);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(862, 366);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "监控";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBoxLaserStatus);
            this.panel4.Location = new System.Drawing.Point(685, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 342);
            this.panel4.TabIndex = 29;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonErrorReset);
            this.groupBox5.Controls.Add(this.buttonUnlock);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(4, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(163, 111);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "锁机解除";
            // 
            // buttonErrorReset
            // 
            this.buttonErrorReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonErrorReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonErrorReset.BackgroundImage")));
            this.buttonErrorReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonErrorReset.FlatAppearance.BorderSize = 0;
            this.buttonErrorReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonErrorReset.Location = new System.Drawing.Point(87, 19);
            this.buttonErrorReset.Name = "buttonErrorReset";
            this.buttonErrorReset.Size = new System.Drawing.Size(40, 40);
            this.buttonErrorReset.TabIndex = 46;
            this.buttonErrorReset.UseVisualStyleBackColor = false;
            this.buttonErrorReset.Click += new System.EventHandler(this.buttonErrorReset_Click);
            // 
            // buttonUnlock
            // 
            this.buttonUnlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUnlock.BackgroundImage")));
            this.buttonUnlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnlock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.buttonUnlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnlock.Location = new System.Drawing.Point(81, 65);
            this.buttonUnlock.Name = "buttonUnlock";
            this.buttonUnlock.Size = new System.Drawing.Size(52, 39);
            this.buttonUnlock.TabIndex = 25;
            this.buttonUnlock.UseVisualStyleBackColor = false;
            this.buttonUnlock.Click += new System.EventHandler(this.buttonUnlock_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 48;
            this.label2.Text = "解除锁机：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 47;
            this.label1.Text = "报警复位：";
            // 
            // groupBoxLaserStatus
            // 
            this.groupBoxLaserStatus.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxLaserStatus.Controls.Add(this.labelDutyCycleStatus);
            this.groupBoxLaserStatus.Controls.Add(this.labelBoxFreqStatus);
            this.groupBoxLaserStatus.Controls.Add(this.labelFreqStatusText);
            this.groupBoxLaserStatus.Controls.Add(this.labelPulseWidthStatusText);
            this.groupBoxLaserStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxLaserStatus.Location = new System.Drawing.Point(4, 9);
            this.groupBoxLaserStatus.Name = "groupBoxLaserStatus";
            this.groupBoxLaserStatus.Size = new System.Drawing.Size(163, 71);
            this.groupBoxLaserStatus.TabIndex = 24;
            this.groupBoxLaserStatus.TabStop = false;
            this.groupBoxLaserStatus.Text = "PWM&&EN测量";
            // 
            // labelDutyCycleStatus
            // 
            this.labelDutyCycleStatus.BackColor = System.Drawing.Color.White;
            this.labelDutyCycleStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDutyCycleStatus.Location = new System.Drawing.Point(80, 43);
            this.labelDutyCycleStatus.Name = "labelDutyCycleStatus";
            this.labelDutyCycleStatus.Size = new System.Drawing.Size(67, 20);
            this.labelDutyCycleStatus.TabIndex = 19;
            this.labelDutyCycleStatus.Text = "-";
            this.labelDutyCycleStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBoxFreqStatus
            // 
            this.labelBoxFreqStatus.BackColor = System.Drawing.Color.White;
            this.labelBoxFreqStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBoxFreqStatus.Location = new System.Drawing.Point(80, 18);
            this.labelBoxFreqStatus.Name = "labelBoxFreqStatus";
            this.labelBoxFreqStatus.Size = new System.Drawing.Size(67, 20);
            this.labelBoxFreqStatus.TabIndex = 18;
            this.labelBoxFreqStatus.Text = "-";
            this.labelBoxFreqStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFreqStatusText
            // 
            this.labelFreqStatusText.AutoSize = true;
            this.labelFreqStatusText.Location = new System.Drawing.Point(17, 20);
            this.labelFreqStatusText.Name = "labelFreqStatusText";
            this.labelFreqStatusText.Size = new System.Drawing.Size(58, 17);
            this.labelFreqStatusText.TabIndex = 4;
            this.labelFreqStatusText.Text = "频率(Hz):";
            this.labelFreqStatusText.UseMnemonic = false;
            // 
            // labelPulseWidthStatusText
            // 
            this.labelPulseWidthStatusText.AutoSize = true;
            this.labelPulseWidthStatusText.Location = new System.Drawing.Point(9, 45);
            this.labelPulseWidthStatusText.Name = "labelPulseWidthStatusText";
            this.labelPulseWidthStatusText.Size = new System.Drawing.Size(66, 17);
            this.labelPulseWidthStatusText.TabIndex = 0;
            this.labelPulseWidthStatusText.Text = "占空比(%):";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Location = new System.Drawing.Point(290, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 342);
            this.panel2.TabIndex = 28;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelCstCh6);
            this.groupBox3.Controls.Add(this.labelCstCh4);
            this.groupBox3.Controls.Add(this.labelCstCh3);
            this.groupBox3.Controls.Add(this.labelCstCh5);
            this.groupBox3.Controls.Add(this.labelCstCh2);
            this.groupBox3.Controls.Add(this.labelCstCh1);
            this.groupBox3.Controls.Add(this.labelPowerB);
            this.groupBox3.Controls.Add(this.labelPowerA);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(11, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(172, 321);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "驱动监控";
            // 
            // labelCstCh6
            // 
            this.labelCstCh6.BackColor = System.Drawing.Color.White;
            this.labelCstCh6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh6.Location = new System.Drawing.Point(99, 222);
            this.labelCstCh6.Name = "labelCstCh6";
            this.labelCstCh6.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh6.TabIndex = 44;
            this.labelCstCh6.Text = "-";
            this.labelCstCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh4
            // 
            this.labelCstCh4.BackColor = System.Drawing.Color.White;
            this.labelCstCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh4.Location = new System.Drawing.Point(99, 168);
            this.labelCstCh4.Name = "labelCstCh4";
            this.labelCstCh4.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh4.TabIndex = 43;
            this.labelCstCh4.Text = "-";
            this.labelCstCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh3
            // 
            this.labelCstCh3.BackColor = System.Drawing.Color.White;
            this.labelCstCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh3.Location = new System.Drawing.Point(99, 141);
            this.labelCstCh3.Name = "labelCstCh3";
            this.labelCstCh3.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh3.TabIndex = 42;
            this.labelCstCh3.Text = "-";
            this.labelCstCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh5
            // 
            this.labelCstCh5.BackColor = System.Drawing.Color.White;
            this.labelCstCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh5.Location = new System.Drawing.Point(99, 195);
            this.labelCstCh5.Name = "labelCstCh5";
            this.labelCstCh5.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh5.TabIndex = 42;
            this.labelCstCh5.Text = "-";
            this.labelCstCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh2
            // 
            this.labelCstCh2.BackColor = System.Drawing.Color.White;
            this.labelCstCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh2.Location = new System.Drawing.Point(99, 114);
            this.labelCstCh2.Name = "labelCstCh2";
            this.labelCstCh2.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh2.TabIndex = 41;
            this.labelCstCh2.Text = "-";
            this.labelCstCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCstCh1
            // 
            this.labelCstCh1.BackColor = System.Drawing.Color.White;
            this.labelCstCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCstCh1.Location = new System.Drawing.Point(99, 87);
            this.labelCstCh1.Name = "labelCstCh1";
            this.labelCstCh1.Size = new System.Drawing.Size(60, 20);
            this.labelCstCh1.TabIndex = 40;
            this.labelCstCh1.Text = "-";
            this.labelCstCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPowerB
            // 
            this.labelPowerB.BackColor = System.Drawing.Color.White;
            this.labelPowerB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPowerB.Location = new System.Drawing.Point(99, 60);
            this.labelPowerB.Name = "labelPowerB";
            this.labelPowerB.Size = new System.Drawing.Size(60, 20);
            this.labelPowerB.TabIndex = 39;
            this.labelPowerB.Text = "-";
            this.labelPowerB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPowerA
            // 
            this.labelPowerA.BackColor = System.Drawing.Color.White;
            this.labelPowerA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPowerA.Location = new System.Drawing.Point(99, 33);
            this.labelPowerA.Name = "labelPowerA";
            this.labelPowerA.Size = new System.Drawing.Size(60, 20);
            this.labelPowerA.TabIndex = 38;
            this.labelPowerA.Text = "-";
            this.labelPowerA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 17);
            this.label7.TabIndex = 16;
            this.label7.Text = "CH6电流(A)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "CH5电流(A)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "CH4电流(A)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "CH3电流(A)：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "CH2电流(A)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "CH1电流(A)：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "PowerB(V)：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "PowerA(V)：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Location = new System.Drawing.Point(491, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 342);
            this.panel1.TabIndex = 27;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelTemp8);
            this.groupBox4.Controls.Add(this.labelTemp7);
            this.groupBox4.Controls.Add(this.labelTemp6);
            this.groupBox4.Controls.Add(this.labelTemp5);
            this.groupBox4.Controls.Add(this.labelTemp4);
            this.groupBox4.Controls.Add(this.labelTemp3);
            this.groupBox4.Controls.Add(this.labelTemp2);
            this.groupBox4.Controls.Add(this.labelTemp1);
            this.groupBox4.Controls.Add(this.labelTemp8Str);
            this.groupBox4.Controls.Add(this.labelTemp7Str);
            this.groupBox4.Controls.Add(this.labelTemp6Str);
            this.groupBox4.Controls.Add(this.labelTemp5Str);
            this.groupBox4.Controls.Add(this.labelTemp4Str);
            this.groupBox4.Controls.Add(this.labelTemp3Str);
            this.groupBox4.Controls.Add(this.labelTemp2Str);
            this.groupBox4.Controls.Add(this.labelTemp1Str);
            this.groupBox4.Location = new System.Drawing.Point(12, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(165, 328);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "温度监控";
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp8.Location = new System.Drawing.Point(89, 215);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(60, 20);
            this.labelTemp8.TabIndex = 24;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp7.Location = new System.Drawing.Point(89, 188);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(60, 20);
            this.labelTemp7.TabIndex = 23;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp6.Location = new System.Drawing.Point(89, 161);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(60, 20);
            this.labelTemp6.TabIndex = 22;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp5.Location = new System.Drawing.Point(89, 134);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(60, 20);
            this.labelTemp5.TabIndex = 21;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp4.Location = new System.Drawing.Point(89, 107);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(60, 20);
            this.labelTemp4.TabIndex = 20;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp3.Location = new System.Drawing.Point(89, 80);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(60, 20);
            this.labelTemp3.TabIndex = 19;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp2.Location = new System.Drawing.Point(89, 53);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(60, 20);
            this.labelTemp2.TabIndex = 18;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp1.Location = new System.Drawing.Point(89, 26);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(60, 20);
            this.labelTemp1.TabIndex = 17;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp8Str
            // 
            this.labelTemp8Str.AutoSize = true;
            this.labelTemp8Str.Location = new System.Drawing.Point(18, 217);
            this.labelTemp8Str.Name = "labelTemp8Str";
            this.labelTemp8Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp8Str.TabIndex = 16;
            this.labelTemp8Str.Text = "温度8(℃)：";
            // 
            // labelTemp7Str
            // 
            this.labelTemp7Str.AutoSize = true;
            this.labelTemp7Str.Location = new System.Drawing.Point(18, 190);
            this.labelTemp7Str.Name = "labelTemp7Str";
            this.labelTemp7Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp7Str.TabIndex = 14;
            this.labelTemp7Str.Text = "温度7(℃)：";
            // 
            // labelTemp6Str
            // 
            this.labelTemp6Str.AutoSize = true;
            this.labelTemp6Str.Location = new System.Drawing.Point(18, 163);
            this.labelTemp6Str.Name = "labelTemp6Str";
            this.labelTemp6Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp6Str.TabIndex = 12;
            this.labelTemp6Str.Text = "温度6(℃)：";
            // 
            // labelTemp5Str
            // 
            this.labelTemp5Str.AutoSize = true;
            this.labelTemp5Str.Location = new System.Drawing.Point(18, 136);
            this.labelTemp5Str.Name = "labelTemp5Str";
            this.labelTemp5Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp5Str.TabIndex = 10;
            this.labelTemp5Str.Text = "温度5(℃)：";
            // 
            // labelTemp4Str
            // 
            this.labelTemp4Str.AutoSize = true;
            this.labelTemp4Str.Location = new System.Drawing.Point(18, 109);
            this.labelTemp4Str.Name = "labelTemp4Str";
            this.labelTemp4Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp4Str.TabIndex = 4;
            this.labelTemp4Str.Text = "温度4(℃)：";
            // 
            // labelTemp3Str
            // 
            this.labelTemp3Str.AutoSize = true;
            this.labelTemp3Str.Location = new System.Drawing.Point(18, 82);
            this.labelTemp3Str.Name = "labelTemp3Str";
            this.labelTemp3Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp3Str.TabIndex = 3;
            this.labelTemp3Str.Text = "温度3(℃)：";
            // 
            // labelTemp2Str
            // 
            this.labelTemp2Str.AutoSize = true;
            this.labelTemp2Str.Location = new System.Drawing.Point(18, 55);
            this.labelTemp2Str.Name = "labelTemp2Str";
            this.labelTemp2Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp2Str.TabIndex = 2;
            this.labelTemp2Str.Text = "温度2(℃)：";
            // 
            // labelTemp1Str
            // 
            this.labelTemp1Str.AutoSize = true;
            this.labelTemp1Str.Location = new System.Drawing.Point(18, 28);
            this.labelTemp1Str.Name = "labelTemp1Str";
            this.labelTemp1Str.Size = new System.Drawing.Size(71, 17);
            this.labelTemp1Str.TabIndex = 1;
            this.labelTemp1Str.Text = "温度1(℃)：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel3.Controls.Add(this.redControlPannelSP);
            this.panel3.Controls.Add(this.interfaceSetPanel);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Location = new System.Drawing.Point(11, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 342);
            this.panel3.TabIndex = 26;
            // 
            // redControlPannelSP
            // 
            this.redControlPannelSP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.redControlPannelSP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.redControlPannelSP.Location = new System.Drawing.Point(1, 58);
            this.redControlPannelSP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.redControlPannelSP.Name = "redControlPannelSP";
            this.redControlPannelSP.Size = new System.Drawing.Size(268, 106);
            this.redControlPannelSP.TabIndex = 33;
            // 
            // interfaceSetPanel
            // 
            this.interfaceSetPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.interfaceSetPanel.Location = new System.Drawing.Point(1, 0);
            this.interfaceSetPanel.Name = "interfaceSetPanel";
            this.interfaceSetPanel.Size = new System.Drawing.Size(272, 60);
            this.interfaceSetPanel.TabIndex = 32;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelTime);
            this.groupBox8.Location = new System.Drawing.Point(10, 287);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(256, 49);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "机器时间";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.White;
            this.labelTime.Location = new System.Drawing.Point(9, 19);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(234, 23);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "-";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelPDPowVolt);
            this.groupBox2.Controls.Add(this.labelPDCVolt);
            this.groupBox2.Controls.Add(this.labelPDBVolt);
            this.groupBox2.Controls.Add(this.labelPDAVolt);
            this.groupBox2.Controls.Add(this.labelPDPowVoltStr);
            this.groupBox2.Controls.Add(this.labelPDCVoltStr);
            this.groupBox2.Controls.Add(this.labelPDBVoltStr);
            this.groupBox2.Controls.Add(this.labelPDAVoltStr);
            this.groupBox2.Location = new System.Drawing.Point(10, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 119);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监控";
            // 
            // labelPDPowVolt
            // 
            this.labelPDPowVolt.BackColor = System.Drawing.Color.White;
            this.labelPDPowVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDPowVolt.Location = new System.Drawing.Point(132, 92);
            this.labelPDPowVolt.Name = "labelPDPowVolt";
            this.labelPDPowVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDPowVolt.TabIndex = 13;
            this.labelPDPowVolt.Text = "-";
            this.labelPDPowVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDCVolt
            // 
            this.labelPDCVolt.BackColor = System.Drawing.Color.White;
            this.labelPDCVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDCVolt.Location = new System.Drawing.Point(132, 68);
            this.labelPDCVolt.Name = "labelPDCVolt";
            this.labelPDCVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDCVolt.TabIndex = 12;
            this.labelPDCVolt.Text = "-";
            this.labelPDCVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDBVolt
            // 
            this.labelPDBVolt.BackColor = System.Drawing.Color.White;
            this.labelPDBVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDBVolt.Location = new System.Drawing.Point(132, 45);
            this.labelPDBVolt.Name = "labelPDBVolt";
            this.labelPDBVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDBVolt.TabIndex = 11;
            this.labelPDBVolt.Text = "-";
            this.labelPDBVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDAVolt
            // 
            this.labelPDAVolt.BackColor = System.Drawing.Color.White;
            this.labelPDAVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDAVolt.Location = new System.Drawing.Point(132, 21);
            this.labelPDAVolt.Name = "labelPDAVolt";
            this.labelPDAVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDAVolt.TabIndex = 10;
            this.labelPDAVolt.Text = "-";
            this.labelPDAVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDPowVoltStr
            // 
            this.labelPDPowVoltStr.AutoSize = true;
            this.labelPDPowVoltStr.Location = new System.Drawing.Point(21, 94);
            this.labelPDPowVoltStr.Name = "labelPDPowVoltStr";
            this.labelPDPowVoltStr.Size = new System.Drawing.Size(116, 17);
            this.labelPDPowVoltStr.TabIndex = 4;
            this.labelPDPowVoltStr.Text = "PDPOW电压(mV)：";
            // 
            // labelPDCVoltStr
            // 
            this.labelPDCVoltStr.AutoSize = true;
            this.labelPDCVoltStr.Location = new System.Drawing.Point(42, 70);
            this.labelPDCVoltStr.Name = "labelPDCVoltStr";
            this.labelPDCVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDCVoltStr.TabIndex = 3;
            this.labelPDCVoltStr.Text = "PDC电压(mV)：";
            // 
            // labelPDBVoltStr
            // 
            this.labelPDBVoltStr.AutoSize = true;
            this.labelPDBVoltStr.Location = new System.Drawing.Point(42, 47);
            this.labelPDBVoltStr.Name = "labelPDBVoltStr";
            this.labelPDBVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDBVoltStr.TabIndex = 2;
            this.labelPDBVoltStr.Text = "PDB电压(mV)：";
            // 
            // labelPDAVoltStr
            // 
            this.labelPDAVoltStr.AutoSize = true;
            this.labelPDAVoltStr.Location = new System.Drawing.Point(42, 23);
            this.labelPDAVoltStr.Name = "labelPDAVoltStr";
            this.labelPDAVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDAVoltStr.TabIndex = 1;
            this.labelPDAVoltStr.Text = "PDA电压(mV)：";
            // 
            // tabControlSurface
            // 
            this.tabControlSurface.Controls.Add(this.tabPageMainControl);
            this.tabControlSurface.Controls.Add(this.tabPageKey);
            this.tabControlSurface.Controls.Add(this.tabPageRecord);
            this.tabControlSurface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlSurface.Location = new System.Drawing.Point(12, 134);
            this.tabControlSurface.Multiline = true;
            this.tabControlSurface.Name = "tabControlSurface";
            this.tabControlSurface.SelectedIndex = 0;
            this.tabControlSurface.Size = new System.Drawing.Size(870, 396);
            this.tabControlSurface.TabIndex = 0;
            // 
            // laserControlPannel
            // 
            this.laserControlPannel.CommandSystem = null;
            this.laserControlPannel.CommInterface = null;
            this.laserControlPannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laserControlPannel.Location = new System.Drawing.Point(432, 17);
            this.laserControlPannel.MainSoftwareVersion = 0;
            this.laserControlPannel.Margin = new System.Windows.Forms.Padding(4);
            this.laserControlPannel.ModelVersion = 0;
            this.laserControlPannel.Name = "laserControlPannel";
            this.laserControlPannel.PcbVersion = 0;
            this.laserControlPannel.Size = new System.Drawing.Size(447, 120);
            this.laserControlPannel.SubSoftwareVersion = 0;
            this.laserControlPannel.TabIndex = 31;
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Location = new System.Drawing.Point(203, 55);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(50, 32);
            this.buttonConnect.TabIndex = 37;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // T107MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 561);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.labelRunMode);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.laserControlPannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "T107MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.T107MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabPageRecord.ResumeLayout(false);
            this.tabPageKey.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageMainControl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxLaserStatus.ResumeLayout(false);
            this.groupBoxLaserStatus.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControlSurface.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
    #endregion

}
