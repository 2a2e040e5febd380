/*
 * Polls the laser on a background thread and keeps the monitoring panels and the product-model
 * label up to date. Every 500 ms the thread reads the product model. Two failed reads in a row
 * mark every panel as disconnected. The first good read after a failure loads the settable
 * parameters. Every good read then refreshes the monitor panels. The reconnect and upgrade buttons
 * stop that thread before they use the device, and closing the form ends the process unless a
 * reconnect was requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary.CommandSystem;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using IAP;
using System.Reflection;

namespace ControlUtility_T105_T106.T106
{
    public partial class T106MainForm : AlbeLioMainForm
    {
        /// <summary>
        /// 监控页面构造函数
        /// </summary>
        public T106MainForm()
        {
            InitializeComponent();                          
        }

        /// <summary>
        /// 参数表初始化。
        /// 从嵌入的资源文件中，载入XML格式的《参数信息表》，
        /// 参数信息表载入之后将放入“参数-内存地址”查找字典，提供给界面，供用户操作。
        /// </summary>
        private void paraInfoDcitInit()
        {
            XmlSerializer s = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();

            // The resource name must match the XML file's namespace-qualified embedded name, or no
            // table is loaded.
            List<ParameterInfo> prmTable;
            using (Stream xmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T105_T106.T106.T106ParameterInfo.xml"))
            {
                prmTable = (List<ParameterInfo>)s.Deserialize(xmlStream);
            }

            //生成参数表
            foreach (ParameterInfo p in prmTable)
            {
                // Dictionary.Add throws on a repeated key, so every parameter Name in the XML
                // table must be unique.
                parameterDict.Add(p.Name, p);
            }

        }
        public event EventHandler ReconnetRequst;
        private CommunicationLibrary.CommunicationProtocol.ICommProtocol communication;
        private CommunicationLibrary.CommandSystem.CommandSystem commandSystem;
        /// <summary>
        /// 获取设备连接状态，并读取一些参数
        /// </summary>
        private void readLaserStatus()
        {
            // A single failed read only raises this to 1 and skips the round; the second failure
            // in a row (count >= 1) marks the link down. With the 500 ms sleep, that is roughly
            // one second after the first miss. Any good read resets it to 0.
            int networkTimeoutCount = 0;    //连续出现网络超时的次数
            bool firstReadSuccessed = false; //第一次读取是否成功
         
            // Abort from the button handlers raises ThreadAbortException in this thread; the outer
            // catch lets it end without an unhandled-exception report.
            try
            {
                readThreadLoopFlag = true;
                while (readThreadLoopFlag)
                {
                    Thread.Sleep(500);
                    try
                    {
                        bool success = commandSystem.ReadParameter(".pm", out productModel, out _);

                        if (false == success)
                        {
                            // Cleared on every failed read, so the next good read reloads the
                            // panel parameters through readPanelParameters.
                            firstReadSuccessed = false;

                            if (networkTimeoutCount >= 1)
                            {
                                showDisconnected();
                            }
                            else
                            {
                                networkTimeoutCount++;
                            }

                            // Skips the refresh below, so panels are not read while the device is
                            // not answering.
                            continue;
                        }

                        networkStatus = true;
                        pdMonitorPanel.ConnetedStatus = networkStatus;
                        tempMonitorPanel.ConnetedStatus = networkStatus;
                        machineTimePanel.ConnetedStatus = networkStatus;
                        pwM_EN_MonitorPanel.ConnectStatus = networkStatus;
                        alarmInfoPanel.ConnectStatus = networkStatus;
                        compressorMonitorPanel.ConnetedStatus = networkStatus;
                        networkTimeoutCount = 0;
                                                
                        // Parameters are read once per connection, not every 500 ms round.
                        if (false == firstReadSuccessed)
                        {
                            this.Invoke(new Action(readPanelParameters));
                            firstReadSuccessed = true;
                        }
                    }
                    catch (InvalidNetworkExcepition)
                    {
                        // Ends the polling thread for good; polling resumes only when a new thread
                        // is started, as in MainForm_Load or buttonProgrammerExec_Click.
                        showDisconnected();
                        return;
                    }
                    
                    this.Invoke(new Action(showProductModel));

                    // The && chain stops at the first Frensh that returns false. The later panels
                    // are then not read this round, and nothing is shown, including the
                    // driver-board panel.
                    if (tempMonitorPanel.Frensh() && pdMonitorPanel.Frensh() && machineTimePanel.Frensh() 
                        && pwM_EN_MonitorPanel.Frensh() && alarmInfoPanel.Frensh() && laserControlPannel.Frensh() && compressorMonitorPanel.Frensh())
                    {
                        tempMonitorPanel.ShowData();
                        pdMonitorPanel.ShowData();
                        machineTimePanel.ShowData();
                        useTimeLimitedSetPannel.FrenshMachineTime(machineTimePanel.GetMachineTime());
                        pwM_EN_MonitorPanel.ShowData();
                        alarmInfoPanel.ShowData();
                        laserControlPannel.ShowData();
                        compressorMonitorPanel.ShowData();

                        cwDriverBoardV1_1_MonitorPanel_TypeA.Frensh();

                        
                    }                    
                }
            }
            catch (ThreadAbortException)
            {

            }            
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Started on Load rather than in the constructor, so all designer controls exist
            // before the first refresh.
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        private Dictionary<string, ParameterInfo> parameterDict;
        private bool networkStatus;
        private Thread readThread;
        private bool readThreadLoopFlag;
        private string productModel;
        private bool reconnectFlag;
        
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Polling must stop before the device is closed. Join waits until the thread has
            // actually ended.
            readThread.Abort();
            readThread.Join();

            // Must be set before Close, because T106MainForm_FormClosed checks it to decide
            // whether to exit the process.
            reconnectFlag = true;
            communication.CommDevice.Close();
            ReconnetRequst(this, new EventArgs());
            this.Close();
        }

        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            // The upgrade uses the same CommDevice, so polling is stopped first to keep the two
            // from talking to the device at once.
            readThread.Abort();
            readThread.Join();
            IAPProgrammingExec.Exec(textBoxProgramPath.Text, communication.CommDevice, this, null);
            
            // A finished Thread cannot be started again, so a new one is created to resume polling
            // after Exec returns.
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDialog.Multiselect = false;
            // Cancelling keeps whatever path was chosen before.
            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            textBoxProgramPath.Text = openFileDialog.FileName;
        }

        private void T106MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form any way other than through the connect button ends the whole
            // application, including any running threads.
            if (!reconnectFlag)
            {
                Environment.Exit(0);
            }
        }


        private void showUnknownProductModel()
        {
            labelPm.Text = "?";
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
            compressorMonitorPanel.ConnetedStatus = networkStatus;
            // Invoke is needed because labelPm belongs to the UI thread and
            // this runs on readThread.
            this.Invoke(new Action(showUnknownProductModel));
            tempMonitorPanel.ShowData();
            pdMonitorPanel.ShowData();
            machineTimePanel.ShowData();
            pwM_EN_MonitorPanel.ShowData();
            alarmInfoPanel.ShowData();
            laserControlPannel.ShowData();
            compressorMonitorPanel.ShowData();
            useTimeLimitedSetPannel.FrenshMachineTime(machineTimePanel.GetMachineTime());
        }

        /// <summary>
        /// Called through Invoke from readLaserStatus on the first good read after startup or after
        /// a lost connection.
        /// </summary>
        private void readPanelParameters()
        {
            useTimeLimitedSetPannel.Init();
            laserControlPannel.ReadParameter();
            redControlPannel.ReadParameter();
            interfaceSetPanel.ReadParameter();
            compressorSettingPannel.ReadParameter();
            tempAlarmSettingsPanel.Read();
        }

        private void showProductModel()
        {
            labelPm.Text = productModel;
        }
    }
}
