/*
 * Polls a laser on a dedicated thread and mirrors its state into a set of monitor panels, using a
 * read of the ".pm" product-model parameter as the connection check. The loop handles three cases.
 * A second failed check in a row marks every panel disconnected. The first success after a failure
 * loads the panels' editable parameters on the UI thread. Otherwise all panels refresh and show
 * data together. The reconnect and firmware-upgrade buttons abort and join that thread before
 * touching the device. Closing the form ends the whole process unless the close was started by a
 * reconnect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

using FentaRen;

using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary.CommandSystem;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;
using ControlUtility_T105_T106.Controls;
using IAP;

namespace ControlUtility_T105_T106.T105
{
    public partial class T105MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// Raised by buttonConnect_Click after the device is closed; it is invoked directly, so a
        /// handler must be attached before that button can be clicked.
        /// </summary>
        public event EventHandler ReconnetRequst;

        /// <summary>
        /// Supplies the device that is closed on reconnect and handed to the upgrader.
        /// </summary>
        private ICommProtocol communication;
        /// <summary>
        /// Every heartbeat read in the poll loop goes through this.
        /// </summary>
        private CommunicationLibrary.CommandSystem.CommandSystem commandSystem;
        /// <summary>
        /// Result of the latest heartbeat, copied into each panel's connection property.
        /// </summary>
        private bool networkStatus;
        private Thread readThread;
        private bool readThreadLoopFlag;
        /// <summary>
        /// Set only by the reconnect button, so FormClosed knows not to exit the process.
        /// </summary>
        private bool reconnectFlag;
        private Dictionary<string, ParameterInfo> parameterDict;
        /// <summary>
        /// Filled by reference by the ".pm" read and then written to labelPm.
        /// </summary>
        private string productModel;

        /// <summary>
        /// Loads the embedded XML list of ParameterInfo and keys it by Name; Dictionary.Add throws
        /// on a duplicate name, so names in the resource must be unique.
        /// </summary>
        private void paraInfoDcitInit()
        {
            XmlSerializer xmlDeserializer = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();

            using Stream fs = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T105_T106.T105.T105ParameterInfo.xml");
            List<ParameterInfo> prmTable = (List<ParameterInfo>)xmlDeserializer.Deserialize(fs);
            foreach (ParameterInfo pi in prmTable)
            {
                parameterDict.Add(pi.Name, pi);
            }
        }

        private void readLaserStatusThread()
        {

        }


        /// <summary>
        /// Runs until the thread is aborted or an InvalidNetworkExcepition is thrown. There is no
        /// delay between rounds, so the polling rate is set only by how long the reads take. The
        /// ThreadAbortException caught at the end is rethrown by the runtime, so this only keeps it
        /// from surfacing as an error.
        /// </summary>
        private void readLaserStatus()
        {
            // Lets one failed heartbeat pass silently. Trace: first failure, 0 becomes 1 and the
            // loop retries; second failure, 1 is not below 1, so the panels go offline. The count
            // is not reset on failure, so later failures go offline at once.
            int netErrorCount = 0;
            // Cleared on every failed read, so the one-time parameter load runs again after each
            // reconnection.
            bool initFlag = false;
            string message = null;

            readThreadLoopFlag = true;

            //读取周期性执行
            try
            {
                while (readThreadLoopFlag)
                {
                    try
                    {
                        if (!commandSystem.ReadParameter(".pm", out productModel, out message))
                        {
                            initFlag = false;
                            if (netErrorCount < 1)
                            {
                                netErrorCount++;
                                continue;
                            }
                            else
                            {

                                showDisconnected();

                               
                                // Skips the refresh below, which needs a live link.
                                continue;
                            }
                        }
                        else
                        {
                            //一开始连上
                            networkStatus = true;
                            pdMonitorPanel.ConnetedStatus = networkStatus;
                            tempMonitorPanel.ConnetedStatus = networkStatus;
                            machineTimePanel.ConnetedStatus =networkStatus;
                            pwM_EN_MonitorPanel.ConnectStatus = networkStatus;
                            alarmInfoPanel.ConnectStatus = networkStatus;
                            laserPowerMonitorPanel.ConnetedStatus = networkStatus;
                            compressorMonitorPanel.ConnetedStatus = networkStatus;

                            netErrorCount = 0;

                            if (initFlag == false)
                            {
                               
                                // Invoke blocks until the UI thread has finished these reads, so
                                // the loop does not poll while they run.
                                Invoke(new Action(() =>
                                    {
                                        useTimeLimitedSetPannel.Init();
                                        laserControlPannel.ReadParameter(); 
                                        redControlPannel.ReadParameter(); 
                                        interfaceSetPanel.ReadParameter();
                                        compressorSettingPannel.ReadParameter();
                                        tempAlarmSettingsPanel.Read();
                                        laserPowerSettingPanel.ReadParameter();
                                    }));
                                initFlag = true;
                            }
                        }
                    }
                    catch (InvalidNetworkExcepition)
                    {
                        showDisconnected();
                        // Returning ends the thread for good; only a reconnect or an upgrade
                        // starts a new one.
                        return;
                    }


                    Invoke(new Action(() => { labelPm.Text = productModel; }));

                    // && short-circuits, so the first panel whose refresh fails stops the rest
                    // from refreshing, and no panel shows data this round.
                    if (tempMonitorPanel.Frensh() &&
                        pdMonitorPanel.Frensh() &&
                        machineTimePanel.Frensh() &&
                        pwM_EN_MonitorPanel.Frensh()&&
                        alarmInfoPanel.Frensh() &&
                        laserControlPannel.Frensh() &&
                        laserPowerMonitorPanel.Frensh() &&
                        compressorMonitorPanel.Frensh())
                    {
                        tempMonitorPanel.ShowData();
                        pdMonitorPanel.ShowData();
                        machineTimePanel.ShowData();
                        useTimeLimitedSetPannel.FrenshMachineTime(machineTimePanel.GetMachineTime());
                        pwM_EN_MonitorPanel.ShowData();
                        alarmInfoPanel.ShowData();
                        laserControlPannel.ShowData();
                        laserPowerMonitorPanel.ShowData();
                        compressorMonitorPanel.ShowData();
                    }
                }
            }
            catch (ThreadAbortException)
            {
                
            }
            
        }

        /// <summary>
        /// Marks every panel offline and shows the product model as unknown.
        /// </summary>
        private void showDisconnected()
        {
            networkStatus = false;
            pdMonitorPanel.ConnetedStatus = networkStatus;
            tempMonitorPanel.ConnetedStatus = networkStatus;
            machineTimePanel.ConnetedStatus = networkStatus;
            pwM_EN_MonitorPanel.ConnectStatus = networkStatus;
            alarmInfoPanel.ConnectStatus = networkStatus;
            laserPowerMonitorPanel.ConnetedStatus = networkStatus;
            compressorMonitorPanel.ConnetedStatus = networkStatus;

            // labelPm belongs to the UI thread, so the write must go through
            // Invoke.
            Invoke(new Action(() => { labelPm.Text = "?"; }));

            tempMonitorPanel.ShowData();
            pdMonitorPanel.ShowData();
            machineTimePanel.ShowData();
            pwM_EN_MonitorPanel.ShowData();
            alarmInfoPanel.ShowData();
            laserControlPannel.ShowData();
            laserPowerMonitorPanel.ShowData();
            compressorMonitorPanel.ShowData();
            useTimeLimitedSetPannel.FrenshMachineTime(machineTimePanel.GetMachineTime());
        }

        #region Event Hanlder


        private void T105MainForm_Load(object sender, EventArgs e)
        {
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        /// <summary>
        /// The thread is joined before the device is closed, so no read is in flight. reconnectFlag
        /// is set before Close so that FormClosed keeps the process alive.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            readThread.Abort();
            readThread.Join();

            reconnectFlag = true;
            communication.CommDevice.Close();
            ReconnetRequst(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// Polling stops so the upgrader has sole use of the device. A Thread cannot be restarted,
        /// so a new one is created after Exec returns.
        /// </summary>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            readThread.Abort();
            readThread.Join();

            IAPProgrammingExec.Exec(textBoxProgramPath.Text,
                                     communication.CommDevice,
                                         this,
                                         null);

            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDialog.Multiselect = false;

            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            textBoxProgramPath.Text = openFileDialog.FileName;
        }

        #endregion



        #region Dsipose

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Environment.Exit is needed because the poll thread is a foreground thread and would
        /// otherwise keep the process running.
        /// </summary>
        private void T105MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //如果不是窗体切换引起的关闭，则彻底关闭
            if (reconnectFlag == false)
            {
                Environment.Exit(0);
            }
        }

        #region 初始化部分

        /// <summary>
        /// Each panel gets the device addresses it reads or writes through its Addr properties.
        /// alarmInfoPanel, laserControlPannel, labelPm and buttonConnect sit on the form itself,
        /// outside the tabs, so they stay visible on every tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(T105MainForm));
            this.labelPm = new System.Windows.Forms.Label();
            this.tabControlSurface = new System.Windows.Forms.TabControl();
            this.tabPageMainControl = new System.Windows.Forms.TabPage();
            this.laserPowerMonitorPanel = new ControlUtility_T105_T106.Controls.LaserPower.LaserPowerMonitorPanel();
            this.resetPanel = new ControlUtility_T105_T106.Controls.ResetPanel();
            this.redControlPannel = new ControlUtility_T105_T106.Controls.RedControlPannel();
            this.pwM_EN_MonitorPanel = new ControlUtility_T105_T106.Controls.PWM_EN_MonitorPanel();
            this.machineTimePanel = new ControlUtility_T105_T106.Controls.MachineTimePanel();
            this.interfaceSetPanel = new ControlUtility_T105_T106.Controls.InterfaceSetPanel();
            this.pdMonitorPanel = new ControlUtility_T105_T106.Controls.PDMonitorPanel();
            this.tempMonitorPanel = new ControlUtility_T105_T106.Controls.TempMonitorPanel();
            this.tabPageKey = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonProgrammerExec = new System.Windows.Forms.Button();
            this.buttonProgramBrowse = new System.Windows.Forms.Button();
            this.textBoxProgramPath = new System.Windows.Forms.TextBox();
            this.useTimeLimitedSetPannel = new ControlUtility_T105_T106.Controls.UseTimeLimited();
            this.tabPageRecord = new System.Windows.Forms.TabPage();
            this.recordPannel = new ControlUtility_T105_T106.Controls.AlarmRecordPanel();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.alarmInfoPanel = new ControlUtility_T105_T106.Controls.AlarmInfoPanel();
            this.laserControlPannel = new ControlUtility_T105_T106.Controls.LaserControlPannel();
            this.tabControlSurface.SuspendLayout();
            this.tabPageMainControl.SuspendLayout();
            this.tabPageKey.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPm
            // 
            this.labelPm.BackColor = System.Drawing.SystemColors.Control;
            this.labelPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPm.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPm.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.labelPm.Location = new System.Drawing.Point(85, 102);
            this.labelPm.Name = "labelPm";
            this.labelPm.Size = new System.Drawing.Size(205, 33);
            this.labelPm.TabIndex = 45;
            this.labelPm.Text = "GD_CWLaser";
            this.labelPm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.tabControlSurface.TabIndex = 40;
            // 
            // tabPageMainControl
            // 
            this.tabPageMainControl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageMainControl.Controls.Add(this.laserPowerMonitorPanel);
            this.tabPageMainControl.Controls.Add(this.resetPanel);
            this.tabPageMainControl.Controls.Add(this.redControlPannel);
            this.tabPageMainControl.Controls.Add(this.pwM_EN_MonitorPanel);
            this.tabPageMainControl.Controls.Add(this.machineTimePanel);
            this.tabPageMainControl.Controls.Add(this.interfaceSetPanel);
            this.tabPageMainControl.Controls.Add(this.pdMonitorPanel);
            this.tabPageMainControl.Controls.Add(this.tempMonitorPanel);
            this.tabPageMainControl.Location = new System.Drawing.Point(4, 26);
            this.tabPageMainControl.Name = "tabPageMainControl";
            this.tabPageMainControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMainControl.Size = new System.Drawing.Size(895, 470);
            this.tabPageMainControl.TabIndex = 0;
            this.tabPageMainControl.Text = "监控";
            // 
            // laserPowerMonitorPanel
            // 
            this.laserPowerMonitorPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.laserPowerMonitorPanel.ConnetedStatus = false;
            this.laserPowerMonitorPanel.Location = new System.Drawing.Point(491, 8);
            this.laserPowerMonitorPanel.Name = "laserPowerMonitorPanel";
            this.laserPowerMonitorPanel.Size = new System.Drawing.Size(216, 454);
            this.laserPowerMonitorPanel.TabIndex = 38;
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
            // tabPageKey
            // 
            this.tabPageKey.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageKey.Controls.Add(this.panel7);
            this.tabPageKey.Controls.Add(this.useTimeLimitedSetPannel);
            this.tabPageKey.Location = new System.Drawing.Point(4, 26);
            this.tabPageKey.Name = "tabPageKey";
            this.tabPageKey.Size = new System.Drawing.Size(192, 70);
            this.tabPageKey.TabIndex = 8;
            this.tabPageKey.Text = "密钥与升级";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Location = new System.Drawing.Point(8, 297);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(880, 68);
            this.panel7.TabIndex = 18;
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
            this.useTimeLimitedSetPannel.Size = new System.Drawing.Size(880, 286);
            this.useTimeLimitedSetPannel.TabIndex = 17;
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageRecord.Controls.Add(this.recordPannel);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 26);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRecord.Size = new System.Drawing.Size(192, 70);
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
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.SystemColors.Control;
            this.buttonConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConnect.BackgroundImage")));
            this.buttonConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonConnect.FlatAppearance.BorderSize = 0;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.Location = new System.Drawing.Point(162, 67);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(50, 32);
            this.buttonConnect.TabIndex = 44;
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // alarmInfoPanel
            // 
            this.alarmInfoPanel.AlarmFlagCommAddr = ((ushort)(1029));
            this.alarmInfoPanel.ConnectStatus = false;
            this.alarmInfoPanel.CtrlModeCommAddr = ((ushort)(768));
            this.alarmInfoPanel.Location = new System.Drawing.Point(91, 2);
            this.alarmInfoPanel.Name = "alarmInfoPanel";
            this.alarmInfoPanel.Size = new System.Drawing.Size(193, 62);
            this.alarmInfoPanel.TabIndex = 46;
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
            this.laserControlPannel.TabIndex = 42;
            // 
            // T105MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 651);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.alarmInfoPanel);
            this.Controls.Add(this.labelPm);
            this.Controls.Add(this.tabControlSurface);
            this.Controls.Add(this.laserControlPannel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "T105MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.T105MainForm_FormClosed);
            this.Load += new System.EventHandler(this.T105MainForm_Load);
            this.tabControlSurface.ResumeLayout(false);
            this.tabPageMainControl.ResumeLayout(false);
            this.tabPageKey.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageRecord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
