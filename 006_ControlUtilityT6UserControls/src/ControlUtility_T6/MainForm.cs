/*
 * Hosts the laser service window. The constructor parses the version string and loads parameter
 * metadata from an embedded XML resource into a dictionary. It builds a CommandSystem over the
 * shared ICommProtocol, then pushes that protocol, the device address and the MCU version numbers
 * into every AlbeLioUserControl in the control tree. On load, a background thread reconnects the
 * device, probes a parameter to detect a live link, runs each panel's ReadInitData once per
 * connection behind a wait form, and then keeps polling ReadStatus. A 10 ms UI timer separately
 * calls FrenshUI on the same panels. The connect and upgrade buttons stop that thread first, and
 * three tabs ask for a password before staying open.
 */
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T6.Controls;
using ControlUtility_T6.UserControls;
using FentaRen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using IAP;

namespace ControlUtility_T6
{
    public partial class MainForm : AlbeLioMainForm
    {
        #region private 属性
        /// <summary>
        /// 重连请求事件
        /// </summary>
        public event EventHandler ReconnetRequst;


        /// <summary>
        /// Shared protocol object handed to the command system and to every panel, so all device
        /// traffic from this form goes through it.
        /// </summary>
        private ICommProtocol commProtocolInterface;

        /// <summary>
        /// Runs console commands and reads named parameters through parameterDict; the polling loop
        /// also uses it to probe the link.
        /// </summary>
        private CommandSystem commandSystem;

        /// <summary>
        /// True once ReadInitData has succeeded for the current connection; reset on every failed
        /// probe so initial data is read again after a reconnect.
        /// </summary>
        private bool connectStatus = false;

        /// <summary>
        /// Keeps readLaserStatus looping; clearing it lets the thread leave at the end of its
        /// current pass, which the upgrade button relies on before Join.
        /// </summary>
        private bool readThreadLoopFlag = false;

        private Thread readThread;

        /// <summary>
        /// Parameter name to metadata, filled once in the constructor from the embedded XML; a name
        /// repeated in the XML would make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, ParameterInfo> parameterDict;

        /// <summary>
        /// Filled by ParseSoftwareRev in the order of its doc comment; entries stay zero for any
        /// field that was not parsed.
        /// </summary>
        private int[] mcuSoftwareVersion = new int[4] { 0, 0, 0, 0 };

        /// <summary>
        /// Only filled when the second part of the version string has exactly four fields.
        /// </summary>
        private int[] fpgaSoftwareVersion = new int[4] { 0, 0, 0, 0 };

        private byte devAddr = 0x01;        // 设备地址

        /// <summary>
        /// Decides what closing does: a submodule form only stops its polling thread, while the
        /// main form exits the process.
        /// </summary>
        private bool isSubmodule = false;   // 是否是子模块

        /// <summary>
        /// Last value read for ".pm" by the polling loop, or "-" after a failed read.
        /// </summary>
        private string productModel;

        /// <summary>
        /// One wait form, reused for every connection while initial data loads.
        /// </summary>
        private LoadForm loadForm = new LoadForm();

        /// <summary>
        /// Page whose panels the polling loop reads; starts as the main control tab and follows the
        /// Selected event.
        /// </summary>
        private TabPage currentTabPage;

        /// <summary>
        /// Set by the connect button before Close so that FormClosed does not exit the process
        /// while a reconnect is requested.
        /// </summary>
        private bool reconnectFlag = false;

        /// <summary>
        /// Lets InitAutoFormSize run only on the first SizeChanged event.
        /// </summary>
        private bool firstChangedSize = true;

        /// <summary>
        /// Privilege 1 guards both the advanced tab and the alarm record tab, so unlocking one also
        /// unlocks the other for the life of the form.
        /// </summary>
        private bool havePrivileges1 = false;   // 权限1

        private bool havePrivileges2 = false;   // 权限2

        #endregion

        /// <summary>
        /// Depth-first walk: a AlbeLioUserControl is configured and its children are not visited,
        /// and any other container is searched through its Controls.
        /// </summary>
        private void albeLioUserControlInit(System.Windows.Forms.Control control)
        {
            if (control is AlbeLioUserControl)
            {
                AlbeLioUserControl albeLioUserControl = control as AlbeLioUserControl;
                albeLioUserControl.CommInterface = commProtocolInterface;
                // Panels get only the raw protocol interface and the version numbers, with index 0
                // as the model, 1 as the PCB, 2 as the main software and 3 as the sub software.
                albeLioUserControl.CommandSystem = null;
                albeLioUserControl.ModelVersion = mcuSoftwareVersion[0];
                albeLioUserControl.PcbVersion = mcuSoftwareVersion[1];
                albeLioUserControl.MainSoftwareVersion = mcuSoftwareVersion[2];
                albeLioUserControl.SubSoftwareVersion = mcuSoftwareVersion[3];
                albeLioUserControl.DevAddr = this.devAddr;
            }
            else if(control.Controls.Count > 0)
            {
                foreach(Control control1 in control.Controls)
                {
                    albeLioUserControlInit(control1);
                }
            }
        }

        /// <summary>
        /// Reads startup data from the three header panels, then from each AlbeLioUserControl
        /// placed directly on a tab page, and stops at the first failure. Panels nested deeper
        /// inside other containers are not read here. A false result makes the polling loop close
        /// the wait form and retry after 2 s.
        /// </summary>
        private bool readInitData()
        {
            if (!this.innerControlSettingPannel.ReadInitData())
            {
                return false;
            }

            if (!this.laserStatusDisplayPannel.ReadInitData())
            {
                return false;
            }

            if (!this.titlePanel.ReadInitData())
            {
                return false;
            }

            foreach (TabPage tabPage in this.tabControlSurface.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is AlbeLioUserControl)
                    {
                        AlbeLioUserControl albeLioUserControl = control as AlbeLioUserControl;
                        if (!albeLioUserControl.ReadInitData())
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Changing the address after construction does not reach panels, because
        /// albeLioUserControlInit copied it only once in the constructor.
        /// </summary>
        public byte DevAddr
        {
            get { return devAddr; }

            set
            {
                devAddr = value;
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent must create the terminal before its Printf is wired,
        /// and the version must be parsed before the panel walk copies mcuSoftwareVersion.
        /// </summary>
        public MainForm(ICommProtocol commProtocol,string versionStr, byte devAddr=1, bool isSubmodule=false)
        {
            InitializeComponent();
            this.currentTabPage = this.tabPageMainControl;

            this.isSubmodule = isSubmodule;
            this.devAddr = devAddr;

            // 如果是子模块，禁用连接按钮
            if (isSubmodule)
            {
                this.buttonConnect.Enabled = false;
                this.buttonConnect.Visible = false;
                // Masking with 0x7F drops the top bit for display, e.g. address 0x85 is shown as
                // 5.
                this.Title = string.Format("子模块, 地址: {0}", devAddr & 0x7F);
                // 子模块没有下级子模块
                this.tabControlSurface.TabPages.Remove(this.tabPageSubModule);
                this.tabControlSurface.TabPages.Remove(this.tabPageSubModuleSettings);
            }

            // 解析软件版本号
            ParseSoftwareRev(versionStr, mcuSoftwareVersion, fpgaSoftwareVersion);

            this.DoubleBuffered = true;     //双缓冲

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            // 参数字典初始化
            paraInfoDcitInit();

            commProtocolInterface = commProtocol;

            // 实例化命令系统
            commandSystem = new CommandSystem();
            commandSystem.CommProtocolInterface = commProtocolInterface;
            commandSystem.ParameterDict = parameterDict;
            commandSystem.Printf = terminal.Printf;

            commandSystem.ParameterDict = parameterDict;
            terminal.CommandSendEvent += console_CommandSend;

            // Hides the console for main software version 1, or for version 2 with a sub version
            // below 5; e.g. codes {x, x, 2, 4} hide it and {x, x, 2, 5} show it.
            if(((mcuSoftwareVersion[2]==1) || (mcuSoftwareVersion[2] == 2 && mcuSoftwareVersion[3] < 5)))
            {
                this.terminal.Visible = false;
            }
            else
            {
                this.terminal.Visible = true;
            }

            // 遍历Main窗体，初始化所有继承了AlbeLioUserControl是基类的用户控件"commProtocolInterface"
            foreach (Control control in this.Controls)
            {
                albeLioUserControlInit(control);
            }

            // Subscribes the record panel to the title panel's ready-status event and hands it the
            // three monitor panels from the main tab.
            this.titlePanel.LaserReadyStatusChange += tempRecordPanel1.LaserReadyStatusChange;
            this.tempRecordPanel1.PDMonitorPanel = this.pdMonitorPanel1;
            this.tempRecordPanel1.TempMonitorPanel = this.tempMonitorPanel1;
            this.tempRecordPanel1.WaterMonitorPanel = this.waterMonitorPanel1;
        }

        /// <summary>
        /// 控制台命令发送事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void console_CommandSend(object sender, CommandSendEventArgs e)
        {
            string answer;
            commandSystem.CommandExecute(e.Command, out answer);
            this.terminal.Printf(answer);
        }


        /// <summary>
        /// 解析软件版本信息
        /// </summary>
        /// <param name="softwareRev">软件版本字符串, 形如V3.3.1.6_V3.4.1.0</param>
        /// <param name="mcuSoftwareRevCodes">主机型号, 主控版本号, 主软件版本号, 次软件版本号</param>
        /// <param name="fpgaSoftwareRevCodes">频率控制板版本, 频率控制板频率, 频率控制板软件版本号</param>
        /// <returns></returns>
        public static bool ParseSoftwareRev(string softwareRev, int[] mcuSoftwareRevCodes, int[] fpgaSoftwareRevCodes)
        {
            string[] revs = softwareRev.Split('_');

            if (revs.Length != 2)
            {
                return false;
            }

            string[] mcuRevs = revs[0].Split('.');
            if (mcuRevs.Length < 4)
            {
                return false;
            }

            if (!int.TryParse(mcuRevs[0], out mcuSoftwareRevCodes[0])) 
            {
                return false;
            }

            if (!int.TryParse(mcuRevs[1], out mcuSoftwareRevCodes[1]))
            {
                return false;
            }

            if (!int.TryParse(mcuRevs[2], out mcuSoftwareRevCodes[2]))
            {
                return false;
            }

            if (!int.TryParse(mcuRevs[3], out mcuSoftwareRevCodes[3]))
            {
                return false;
            }

            string[] fpgaRevs = revs[1].Split('.');
            if (fpgaRevs.Length == 4)
            {
                if (!int.TryParse(fpgaRevs[0], out fpgaSoftwareRevCodes[0]))
                {
                    return false;
                }

                if (!int.TryParse(fpgaRevs[1], out fpgaSoftwareRevCodes[1]))
                {
                    return false;
                }

                if (!int.TryParse(fpgaRevs[2], out fpgaSoftwareRevCodes[2]))
                {
                    return false;
                }

                if (!int.TryParse(fpgaRevs[3], out fpgaSoftwareRevCodes[3]))
                {
                    return false;
                }
            }

            return true;
        }

        private void paraInfoDcitInit()
        {
            List<string> strKeyList = new List<string>();
            List<ParameterInfo> parameterInfoList;
            XmlSerializer xmlSerializer;
            xmlSerializer = new XmlSerializer(typeof(List<ParameterInfo>));
            parameterDict = new Dictionary<string, ParameterInfo>();
            // The resource is found by its manifest name, which is built from the default
            // namespace and folder, so renaming either makes this lookup fail.
            using Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ControlUtility_T6.ParameterInfoXml.ParaInfo.xml");       //将参数信息从嵌入的资源中读取
            parameterInfoList = (List<ParameterInfo>)xmlSerializer.Deserialize(stream);

            foreach (ParameterInfo para in parameterInfoList)
            {
                parameterDict.Add(para.Name, para);
                strKeyList.Add(para.Name);
            }
        }

        /// <summary>
        /// Casts each byte to the char with the same code point, so byte 0x41 becomes 'A' and
        /// values above 0x7F become Latin-1 characters.
        /// </summary>
        private string byteArrayToString(byte[] byteArray)
        {
            List<char> charList = new List<char>();
            foreach(byte b in byteArray)
            {
                charList.Add((char)b);
            }

            return new string(charList.ToArray());
        }

        /// <summary>
        /// 读激光器状态
        /// </summary>
        private void readLaserStatus()
        {
            // Set here so that a thread restarted after an upgrade loops again after the flag was
            // cleared.
            this.readThreadLoopFlag = true;
            // Starting disconnected forces ReadInitData on the first successful probe.
            connectStatus = false;
            while (readThreadLoopFlag)
            {
                // 如果设备未连接，尝试再次进行连接
                if (!commProtocolInterface.CommDevice.ConnectedStatus)
                {
                    // After a failed connect the loop waits 500 ms and still runs the probe, which
                    // then fails and adds the 1 s wait.
                    if(!commProtocolInterface.CommDevice.Connect())
                    {
                        Thread.Sleep(500);
                    }
                }

                string errorInfo;

                // 尝试读取产品型号，如果读取失败表示连接已断开
                if (!this.commandSystem.ReadParameter(".pm", out productModel, out errorInfo))
                {
                    this.connectStatus = false;
                    this.productModel = "-";
                    this.titlePanel.ConnectStatus = false;
                    this.titlePanel.ReadStatus();
                    Thread.Sleep(1000);
                    continue;
                }

                if (!connectStatus)
                {
                    if (!this.connectStatus)
                    {
                        // 打开waitForm
                        this.BeginInvoke(new Action(delegate
                        {
                            if (!this.loadForm.Visible)
                            {
                                this.loadForm.ShowDialog();
                            }
                        }));

                        // 读初始化数据
                        if (!readInitData())
                        {
                            // 关闭waitForm  
                            this.BeginInvoke(new Action(delegate
                            {
                                if(this.loadForm.Visible)
                                {
                                    this.loadForm.Close();
                                }                                
                            }));

                            System.Threading.Thread.Sleep(2 * 1000);
                            continue;
                        }

                        // 关闭waitForm  
                        this.BeginInvoke(new Action(delegate
                        {
                            if (this.loadForm.Visible)
                            {
                                this.loadForm.Close();
                            }
                        }));
                    }
                    connectStatus = true;
                }

                this.titlePanel.ConnectStatus = true;

                // The current tab's panels are read only when all three header panels read
                // successfully, and the tab loop stops at the first panel whose read fails.
                if (this.titlePanel.ReadStatus() && this.laserStatusDisplayPannel.ReadStatus() && this.innerControlSettingPannel.ReadStatus())
                {
                    foreach(Control control in this.currentTabPage.Controls)
                    {
                        if (control is AlbeLioUserControl)
                        {
                            AlbeLioUserControl albeLioUserControl = control as AlbeLioUserControl;
                            if (this.titlePanel.ReadStatus() && !albeLioUserControl.ReadStatus())
                                break;
                        }
                    }
                }
            }
        }

        #region 界面函数逻辑

        /// <summary>
        /// Keeps polling limited to the panels of the visible page.
        /// </summary>
        private void tabControlSurface_Selected(object sender, TabControlEventArgs e)
        {
            this.currentTabPage = this.tabControlSurface.SelectedTab;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The thread starts only on Load, after the constructor has configured every panel.
            this.readThread = new Thread(new ThreadStart(readLaserStatus));
            this.readThread.Start();
        }

        /// <summary>
        /// A submodule form stops its own polling thread and leaves the process running. The main
        /// form ends the whole process, and with it the thread, unless a reconnect was requested.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form form in this.OwnedForms.Where(f => f is AdvancedForm || f is MainForm)) form.Close();

            if(this.isSubmodule)
            {
                this.readThread.Abort();
                this.readThread.Join();
            }
            else
            {
                //执行退出
                if (this.reconnectFlag == false)
                {
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// The polling thread is stopped first, and reconnectFlag is set before Close so that
        /// FormClosed skips Environment.Exit. The device is closed and ReconnetRequst is raised
        /// before the form closes.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // 等待线程关闭
            this.readThread.Abort();
            this.readThread.Join();

            reconnectFlag = true;

            // 先关闭共用本连接的窗口（高级参数、子模块），使其停止各自的读取线程
            foreach (Form form in this.OwnedForms.Where(f => f is AdvancedForm || f is MainForm)) form.Close();
            commProtocolInterface.CommDevice.Close();

            // 调用重连事件
            this.ReconnetRequst(this, new EventArgs());

            this.Close();

        }

        private void buttonProgramBrowse_Click(object sender, EventArgs e)
        {
            // Only chooses the file; the path text box is read-only, so this dialog is the only
            // way to fill it.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "GD程序文件(*.gdpro)|*.gdpro";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            textBoxProgramPath.Text = dialog.FileName;
        }

        /// <summary>
        /// Passed to the programmer as a callback; writes the byte 0xEE to address 0x1101 of the
        /// current device.
        /// </summary>
        private void Restart()
        {
            this.commProtocolInterface.Write(DevAddr, 0x1101, (byte)0xEE);
        }
        /// <summary>
        /// Stops polling through the flag and Join so the programmer alone uses the link, then
        /// starts a fresh polling thread. On Ethernet a separate UdpCommInterface is opened on the
        /// same port name, and other interfaces reuse the existing device.
        /// </summary>
        private void buttonProgrammerExec_Click(object sender, EventArgs e)
        {
            this.readThreadLoopFlag = false; //线程关闭标志
            this.readThread.Join(); //等待线程关闭

            if (this.commProtocolInterface.CommDevice.InterfaceName == "Ethernet")
            {
                UdpCommInterface udpCommInterface = new UdpCommInterface();
                udpCommInterface.PortName = this.commProtocolInterface.CommDevice.PortName;
                udpCommInterface.Connect();
                IAPProgrammingExec.Exec(this.textBoxProgramPath.Text, udpCommInterface, this, this.Restart);
            }
            else
            {
                IAPProgrammingExec.Exec(this.textBoxProgramPath.Text, this.commProtocolInterface.CommDevice, this, this.Restart);
            }

            this.readThread = new Thread(new ThreadStart(readLaserStatus));
            this.readThread.Start();
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and refreshes the header panels and the selected tab's
        /// panels, while the polling thread does the device reads.
        /// </summary>
        private void timerUIFrensh_Tick(object sender, EventArgs e)
        {
            this.innerControlSettingPannel.FrenshUI();
            this.laserStatusDisplayPannel.FrenshUI();
            this.titlePanel.FrenshUI();
            foreach (Control control in this.tabControlSurface.SelectedTab.Controls)
            {
                if (control is AlbeLioUserControl)
                {
                    AlbeLioUserControl albeLioUserControl = control as AlbeLioUserControl;
                    albeLioUserControl.FrenshUI();
                }
            }
        }

        /// <summary>
        /// 窗体大小变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // 缩放界面控件，使其在高分辨率屏幕上显示正常
            if (firstChangedSize)
            {
                firstChangedSize = false;
                this.InitAutoFormSize();
            }        
        }

        /// <summary>
        /// Asks for the password only until privilege 1 is granted. A wrong password or a cancel
        /// sends the selection back to the first tab, so the page does not stay open.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            if (havePrivileges1)
            {
                return;
            }

            PasswordForm form = new PasswordForm();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                if (form.Password == "<PASSWORD_1>")
                {
                    havePrivileges1 = true;
                }
                else
                {
                    MessageBox.Show("密码错误!");
                    this.tabControlSurface.SelectedIndex = 0;
                }
            }
            else
            {
                this.tabControlSurface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Guards the console tab with privilege 2, which is separate from the one shared by the
        /// advanced and alarm tabs.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            if (havePrivileges2)
            {
                return;
            }

            PasswordForm form = new PasswordForm();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                if (form.Password == "<PASSWORD_2>")
                {
                    havePrivileges2 = true;
                }
                else
                {
                    MessageBox.Show("密码错误!");
                    this.tabControlSurface.SelectedIndex = 0;
                }
            }
            else
            {
                this.tabControlSurface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 进入报警记录页面，密码校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPageAlarmRecord_Enter(object sender, EventArgs e)
        {
            if (havePrivileges1)
            {
                return;
            }

            PasswordForm form = new PasswordForm();
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                if (form.Password == "<PASSWORD_1>")
                {
                    havePrivileges1 = true;
                }
                else
                {
                    MessageBox.Show("密码错误!");
                    this.tabControlSurface.SelectedIndex = 0;
                }
            }
            else
            {
                this.tabControlSurface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 打开密码修改界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonKeyAlter_Click(object sender, EventArgs e)
        {
            using PasswordAlterForm form = new PasswordAlterForm();
            form.CommandSystem = this.commandSystem;
            form.ShowDialog();
        }
        #endregion
    }
}
