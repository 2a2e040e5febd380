/*
 * Lets the user find a device over Ethernet and serial ports, or name one port or IP by hand, then
 * opens the control window that matches the device's interface, protocol revision and firmware
 * prefix. Both searchers report into one grid through a single handler, and the auto-connect path
 * reads that grid back by column index. Baud rates are stored in settings as combo indexes and
 * turned into bit rates by get_SerialBaudrate before each search or connection. Once a control
 * window opens, this form hides; that window's ReconnetRequst brings it back and restarts the
 * search, and closing this form ends the process.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvvaVik.DeviceSearch;
using CommunicationLibrary.CommunicationProtocol;

namespace EvvaVik
{
    public partial class ConnectForm : Form
    {
        /// <summary>
        /// Both searchers live as long as the form, so the search button, the timer and the
        /// reconnect handler all read and drive the same Searching state.
        /// </summary>
        EthernetSearch ethernetSearch = new EthernetSearch();
        SerialSearch serialSearch = new SerialSearch();
        public ConnectForm()
        {
            InitializeComponent();

            // Primes the serial searcher from the saved auto-search index before Load sets the
            // combo; get_SerialBaudrate maps any saved index outside 0..4 to 115200.
            serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.SerialBaudrate);

            // Both searchers share one handler, so Ethernet and serial results land in the same
            // grid in the order they arrive.
            ethernetSearch.DeviceFoundEvent += ethernetSearch_EthernetDeviceFoundEvent;
            serialSearch.DeviceFoundEvent += ethernetSearch_EthernetDeviceFoundEvent;
        }

        /// <summary>
        /// Acts as a toggle: a click while either search runs cancels both, otherwise it clears the
        /// grid and starts both. The caption change is left to timer_Tick.
        /// </summary>
        private void buttonDeviceSearch_Click(object sender, EventArgs e)
        {
            if (!serialSearch.Searching && !ethernetSearch.Searching)
            {
                dataGridViewSerial.Rows.Clear();
                ethernetSearch.StartOneSearchOnAllNetInterface();
                // Re-read on each start because the auto-search rate can change between searches
                // through comboBoxSerialBaudrate.
                serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.SerialBaudrate);
                serialSearch.StartOneSearchOnAllCom();
            }
            else
            {
                ethernetSearch.CancleSearch();
                serialSearch.CancleSearch();
            }
        }

        /// <summary>
        /// Appends one grid row per found device. Cells follow the designer column order
        /// (interface, address, PN, SN, firmware, protocol), and buttonDeviceConnect_Click reads
        /// cells 0, 1, 4 and 5 by index, so that order must be kept.
        /// </summary>
        void ethernetSearch_EthernetDeviceFoundEvent(object sender, DeviceFoundEventArg e)
        {
            // Invoke runs the append on the thread that owns the grid and blocks the caller until
            // it finishes, so the searchers may raise the event from other threads.
            this.Invoke(new Action(() =>
                {
                    lock (this)
                    {
                        // AllowUserToAddRows is false, so there is no blank entry row at the end
                        // and Count - 1 is always the row just added.
                        dataGridViewSerial.Rows.Add(1);
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[0].Value = e.DeviceInfo.InterfaceType;
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[1].Value = e.DeviceInfo.Address;
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[2].Value = e.DeviceInfo.PN;
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[3].Value = e.DeviceInfo.SN;
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[4].Value = e.DeviceInfo.SoftwareRev;
                        dataGridViewSerial.Rows[dataGridViewSerial.Rows.Count - 1].Cells[5].Value = e.DeviceInfo.ProtocolRev;
                    }
                }));
        }

        /// <summary>
        /// Restores saved choices, fills the port list and starts the first search with no click
        /// needed. The timer starts here so the buttons reflect the search state from the outset.
        /// </summary>
        private void ConnectForm_Load(object sender, EventArgs e)
        {
            string[] portName = System.IO.Ports.SerialPort.GetPortNames();
            // Setting the index raises SelectedIndexChanged, which saves the setting again and
            // updates the serial searcher's rate. The saved index must lie within the combo's six
            // items (0..5).
            comboBoxSerialBaudrate.SelectedIndex = Settings.Default.SerialBaudrate;
            comboBoxManualSerialBaudrate.SelectedIndex = Settings.Default.ManualBaudrate;

            // With no ports the name combo stays empty and unselected, which
            // buttonSerialConnect_Click rejects. Otherwise the saved port is chosen if it still
            // exists, else the first one listed.
            if (portName != null && portName.Length > 0)
            {
                comboBoxSerialName.Items.AddRange(portName);
                if (portName.Contains(Settings.Default.ManualComName))
                {
                    comboBoxSerialName.SelectedItem = Settings.Default.ManualComName;
                }
                else
                {
                    comboBoxSerialName.SelectedIndex = 0;
                }
            }
            textBoxIP.Text = Settings.Default.ManualIPAddr;

            timer.Start();
            dataGridViewSerial.Rows.Clear();
            ethernetSearch.StartOneSearchOnAllNetInterface();
            serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.SerialBaudrate);
            serialSearch.StartOneSearchOnAllCom();
        }

        /// <summary>
        /// Connects to the selected grid row; MultiSelect is false, so SelectedRows[0] is the only
        /// selection. The interface comes from cell 0, the protocol from cell 5, the address from
        /// cell 1 and the firmware from cell 4.
        /// </summary>
        private void buttonDeviceConnect_Click(object sender, EventArgs e)
        {
            if (dataGridViewSerial.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show(this,"请选择连接的目标设备！","请选择", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ICommInterface iComm;
            if ((string)dataGridViewSerial.SelectedRows[0].Cells[0].Value == "Serial")
            {
                // Serial rows are opened at the auto-search rate, the same setting the search
                // used, not at the manual rate.
                iComm = new SerialCommInterface();
                (iComm as SerialCommInterface).SerialBaudRate = get_SerialBaudrate(Settings.Default.SerialBaudrate);
            }
            else if ((string)dataGridViewSerial.SelectedRows[0].Cells[0].Value == "Ethernet")
            {
                iComm = new TcpCommInterface();
            }
            else
            {
                MessageBoxEx.Show(this,string.Format("不支持通信接口类型{0}",
                    (string)dataGridViewSerial.SelectedRows[0].Cells[0].Value),
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            ICommProtocol iProt;
            // An unknown protocol revision returns before any link is opened, so nothing needs
            // closing.
            switch ((string)dataGridViewSerial.SelectedRows[0].Cells[5].Value)
            {
                case "ProtocolV0":
                    iProt = new CommProtocolV0(); break;
                case "ProtocolV1":
                    iProt = new CommProtocolV1(); break;
                case "ProtocolV2":
                    iProt = new CommProtocolV2(); break;
                default:
                    {
                        MessageBoxEx.Show(this,string.Format("不支持该类型的通信协议{0}",
                            (string)dataGridViewSerial.SelectedRows[0].Cells[5].Value),
                            "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
            }

            iProt.CommDevice = iComm;
            // The address is a port name for serial rows and an IP for Ethernet rows. The protocol
            // timeout is set only once the link is up.
            if (!iComm.Connect((string)dataGridViewSerial.SelectedRows[0].Cells[1].Value))
            {
                MessageBoxEx.Show(this,"接口连接失败!", "连接失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iProt.Timeout = 1000;

            // ProtocolV1 devices pick one of four windows by the first four firmware characters.
            // string.Compare with length 4 and ignoreCase false is a case-sensitive prefix test:
            // "104.2.3" opens the T104 window. Any other firmware opens the general V1/V2 window,
            // so this branch never rejects a device.
            if ((string)dataGridViewSerial.SelectedRows[0].Cells[5].Value == "ProtocolV1")
            {
                if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "107.", 0, 4, false) == 0)
                {
                    // Every opening branch follows this pattern. The window takes iProt (some also
                    // take the firmware string) and is titled with the executing assembly's name.
                    // It is wired so ReconnetRequst returns here, shown modeless, and then this
                    // form hides; this form keeps no reference to the window or the link.
                    ControlUtility_V1_V2.T107.T107MainForm mainForm = new ControlUtility_V1_V2.T107.T107MainForm(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "104.", 0, 4, false) == 0)
                {
                    ControlUtility_V1_V2.T104.T104MainForm mainForm = new ControlUtility_V1_V2.T104.T104MainForm(iProt,
                        (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "108.", 0, 4, false) == 0)
                {
                    ControlUtility_T108.T108MainForm mainForm = new ControlUtility_T108.T108MainForm(iProt,
                        (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else
                {
                    ControlUtility_V1_V2.MainForm mainForm = new ControlUtility_V1_V2.MainForm(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
            }
            else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "106.", 0, 4, false) == 0)
            {
                // Other protocol revisions are routed by firmware prefix alone, tested in the
                // order 106., 105., 4., 6., 1.; the first match wins.
                ControlUtility_T105_T106.T106.T106MainForm t106MainForm = new ControlUtility_T105_T106.T106.T106MainForm(iProt);
                t106MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t106MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t106MainForm.Show();
                this.Hide();
            }
            else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "105.", 0, 4, false) == 0)
            {
                ControlUtility_T105_T106.T105.T105MainForm t105MainForm = new ControlUtility_T105_T106.T105.T105MainForm(iProt);
                t105MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t105MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t105MainForm.Show();
                this.Hide();
            }
            else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "4.", 0, 2, false) == 0)
            {
                if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "4.4.0", 0, 5, false) == 0)
                {
                    ControlUtility_T4.MainFormV1 mainForm = new ControlUtility_T4.MainFormV1(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else
                {
                    ControlUtility_T4.MainFormV2 mainForm = new ControlUtility_T4.MainFormV2(iProt,
                        (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
            }
            else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "6.", 0, 2, false) == 0)
            {
                ControlUtility_T6.MainForm t6MainForm = new ControlUtility_T6.MainForm(iProt,
                (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 1, false);
                t6MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t6MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t6MainForm.Show();
                this.Hide();
            }
            else if (string.Compare((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value, 0, "1.", 0, 2, false) == 0)
            {
                // For 1.x firmware the T1 window decides support. When it refuses, the already
                // connected link is closed before returning, so the port or socket is not left
                // open.
                if (ControlUtility_T1.MainForm.CheckSupportSoftwareRev((string)dataGridViewSerial.SelectedRows[0].Cells[4].Value) == false)
                {
                    MessageBoxEx.Show(this,string.Format("本上位机软件不支持固件版本（{0}）的激光器，请更新！",
                        (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value), "兼容性检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    iComm.Close();
                    return;
                }

                ControlUtility_T1.MainForm t1MainForm = new ControlUtility_T1.MainForm(iProt,
                    (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value);
                t1MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t1MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t1MainForm.Show();
                this.Hide();
            }
            else
            {
                // Any other firmware prefix is refused, and the link opened above is closed first.
                MessageBoxEx.Show(this,string.Format("本上位机软件不支持固件版本（{0}）的激光器，请更新！",
                    (string)dataGridViewSerial.SelectedRows[0].Cells[4].Value), "兼容性检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                iComm.Close();
                return;
            }
        }

        /// <summary>
        /// Runs when a control window raises ReconnetRequst. It shows this form again, empties the
        /// grid and starts both searches, so the user comes back to a fresh device list.
        /// </summary>
        void mainForm_ReconnetRequst(object sender, EventArgs e)
        {
            this.Show();
            // The clear runs on the form's thread and finishes before the searches restart, so
            // stale rows are gone before new results are appended.
            this.Invoke(new Action(() =>
            {
                dataGridViewSerial.Rows.Clear();
            }));

            ethernetSearch.StartOneSearchOnAllNetInterface();
            serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.SerialBaudrate);
            serialSearch.StartOneSearchOnAllCom();
        }

        /// <summary>
        /// Ends the whole process rather than only this form, so no search thread or other window
        /// keeps the application running.
        /// </summary>
        private void ConnectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Maps a combo index to a bit rate in the same order as both baud combos' items: 0→4800,
        /// 1→9600, 2→19200, 3→38400, 4→57600. Index 5 and any other value, including -1, give
        /// 115200; for example, saved index 3 yields 38400.
        /// </summary>
        private int get_SerialBaudrate(int baudrateLevel)
        {
            switch (baudrateLevel)
            {
                case 0: return 4800;
                case 1: return 9600;
                case 2: return 19200;
                case 3: return 38400;
                case 4: return 57600;
                default: return 115200;
            }
        }

        /// <summary>
        /// Persists the choice and applies it to the serial searcher at once, so the next search
        /// uses it. This also fires when Load assigns the saved index.
        /// </summary>
        private void comboBoxSerialBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.SerialBaudrate = comboBoxSerialBaudrate.SelectedIndex;
            Settings.Default.Save();
            serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.SerialBaudrate);
        }
        
        /// <summary>
        /// Polled by the designer timer, which sets no Interval and so uses the Windows Forms
        /// default of 100 ms. Connect is disabled while either search runs, and the search button's
        /// caption names what its next click will do: search, or stop searching.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            buttonDeviceConnect.Enabled = !serialSearch.Searching && !ethernetSearch.Searching;
            buttonDeviceSearch.Text = !serialSearch.Searching && !ethernetSearch.Searching ? "搜索" : "停止搜索";
        }

        /// <summary>
        /// Manual-connect counterpart of buttonDeviceConnect_Click. It uses the same dispatch, but
        /// on values returned by a single-target probe instead of grid cells, and serial links open
        /// at the manual rate. portName carries the address, a COM name or an IP. Auto and manual
        /// connects open the same window for a device only while both dispatch chains stay alike.
        /// </summary>
        private void deviceConnect(string interfaceType,
                                    string portName,
                                    string protocolRev,
                                    string sotfwareRev)
        {
            ICommInterface iComm;
            if (interfaceType == "Serial")
            {
                iComm = new SerialCommInterface();
                (iComm as SerialCommInterface).SerialBaudRate = get_SerialBaudrate(Settings.Default.ManualBaudrate);
            }
            else if(interfaceType == "Ethernet")
            {
                iComm = new TcpCommInterface();
            }else
            {
                MessageBoxEx.Show(this,string.Format("不支持通信接口类型{0}",interfaceType),
                    "兼容性检查",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            ICommProtocol iProt;
            // An unsupported protocol is rejected before the link is opened, so no Close is needed
            // here.
            switch(protocolRev)
            {
                case "ProtocolV0": 
                    iProt = new CommProtocolV0(); break;
                case "ProtocolV1": 
                    iProt = new CommProtocolV1(); break;
                case "ProtocolV2": 
                    iProt = new CommProtocolV2(); break;
                default:
                    {
                        MessageBoxEx.Show(this,string.Format("本上位机软件不支持该类型的通信协议（{0}），请更新！",protocolRev),
                            "兼容性检查",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
                    }
            }

            iProt.CommDevice = iComm;
            if (!iComm.Connect(portName))
            {
                MessageBoxEx.Show(this,"接口连接失败，请检查!", "连接失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iProt.Timeout = 1000;

            // Same prefix rules as the auto path: ProtocolV1 always opens some window, and other
            // revisions depend on the firmware prefix.
            if (protocolRev == "ProtocolV1")
            {
                if (string.Compare(sotfwareRev, 0, "107.", 0, 4, false) == 0)
                {
                    ControlUtility_V1_V2.T107.T107MainForm mainForm = new ControlUtility_V1_V2.T107.T107MainForm(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else if (string.Compare(sotfwareRev, 0, "104.", 0, 4, false) == 0)
                {
                    ControlUtility_V1_V2.T104.T104MainForm mainForm = new ControlUtility_V1_V2.T104.T104MainForm(iProt,
                        sotfwareRev);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else if (string.Compare(sotfwareRev, 0, "108.", 0, 4, false) == 0)
                {
                    ControlUtility_T108.T108MainForm mainForm = new ControlUtility_T108.T108MainForm(iProt,
                        sotfwareRev);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else
                {
                    ControlUtility_V1_V2.MainForm mainForm = new ControlUtility_V1_V2.MainForm(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
            }
            else if (string.Compare(sotfwareRev, 0, "106.", 0, 4, false) == 0)
            {
                ControlUtility_T105_T106.T106.T106MainForm t106MainForm = new ControlUtility_T105_T106.T106.T106MainForm(iProt);
                t106MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t106MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t106MainForm.Show();
                this.Hide();
            }
            else if (string.Compare(sotfwareRev, 0, "105.", 0, 4, false) == 0)
            {
                ControlUtility_T105_T106.T105.T105MainForm t105MainForm = new ControlUtility_T105_T106.T105.T105MainForm(iProt);
                t105MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t105MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t105MainForm.Show();
                this.Hide();
            }
            else if (string.Compare(sotfwareRev, 0, "4.", 0, 2, false) == 0)
            {
                if (string.Compare(sotfwareRev, 0, "4.4.0", 0, 5, false) == 0)
                {
                    ControlUtility_T4.MainFormV1 mainForm = new ControlUtility_T4.MainFormV1(iProt);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
                else
                {
                    ControlUtility_T4.MainFormV2 mainForm = new ControlUtility_T4.MainFormV2(iProt,
                        sotfwareRev);
                    mainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                    mainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                    mainForm.Show();
                    this.Hide();
                }
            }
            else if (string.Compare(sotfwareRev, 0, "6.", 0, 2, false) == 0)
            {
                ControlUtility_T6.MainForm t6MainForm = new ControlUtility_T6.MainForm(iProt,
                sotfwareRev, 1, false);
                t6MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t6MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t6MainForm.Show();
                this.Hide();
            }
            else if (string.Compare(sotfwareRev, 0, "1.", 0, 2, false) == 0)
            {
                // An unsupported 1.x firmware closes the open link before returning.
                if (ControlUtility_T1.MainForm.CheckSupportSoftwareRev(sotfwareRev) == false)
                {
                    MessageBoxEx.Show(this,string.Format("本上位机软件不支持固件版本（{0}）的激光器，请更新！",
                        sotfwareRev), "兼容性检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    iComm.Close();
                    return;
                }

                ControlUtility_T1.MainForm t1MainForm = new ControlUtility_T1.MainForm(iProt,
                    sotfwareRev);
                t1MainForm.Title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                t1MainForm.ReconnetRequst += new EventHandler(mainForm_ReconnetRequst);
                t1MainForm.Show();
                this.Hide();
            }
            else
            {
                MessageBoxEx.Show(this,string.Format("本上位机软件不支持固件版本（{0}）的激光器，请更新！",
                    sotfwareRev), "兼容性检查", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An unmatched firmware prefix closes the open link before returning.
                iComm.Close();
                return;
            }
        }

        /// <summary>
        /// Requires a selected port and saves its name before probing, so the choice persists even
        /// when no device answers.
        /// </summary>
        private void buttonSerialConnect_Click(object sender, EventArgs e)
        {
            DeviceInfo info = new DeviceInfo();
            if (comboBoxSerialName.SelectedIndex < 0)
            {
                MessageBoxEx.Show(this,"请选择目标串口！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Settings.Default.ManualComName = (string)comboBoxSerialName.SelectedItem;
            Settings.Default.Save();

            // A single port is probed, at the manual rate deviceConnect opens it with, to fill
            // info; on failure nothing is connected and info stays unused.
            serialSearch.SerialBaudrate = get_SerialBaudrate(Settings.Default.ManualBaudrate);
            if (!serialSearch.SearchOnOneCom((string)comboBoxSerialName.SelectedItem, ref info))
            {
                MessageBoxEx.Show(this,"未能在目标串口查找到设备！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The interface type, address and revisions all come from the probe's answer, not from
            // the combo.
            deviceConnect(info.InterfaceType, info.Address, info.ProtocolRev, info.SoftwareRev);
        }

        /// <summary>
        /// Validates the typed IP, saves it, probes that single address and, on an answer, connects
        /// through deviceConnect.
        /// </summary>
        private void buttonEthernetConnect_Click(object sender, EventArgs e)
        {
            DeviceInfo info = new DeviceInfo();

            try
            {
                // The parsed value is discarded; Parse serves only as a check, and every exception
                // is caught, so any text Parse rejects returns early. The original text, not a
                // normalised form, is what gets saved and probed.
                System.Net.IPAddress.Parse(textBoxIP.Text);
            }catch
            {
                MessageBoxEx.Show(this,"请输入正确的IP地址！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            // Saved only after validation and before the probe, so a valid address persists even
            // if no device answers.
            Settings.Default.ManualIPAddr = textBoxIP.Text;
            Settings.Default.Save();

            if (!ethernetSearch.SearchOnOneIp(textBoxIP.Text, ref info))
            {
                MessageBoxEx.Show(this,"未能在目标IP上查找到设备！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            deviceConnect(info.InterfaceType, info.Address, info.ProtocolRev, info.SoftwareRev);
        }

        /// <summary>
        /// Only persists the index. It is read when a manual serial probe or connect runs, and the
        /// auto-search rate is left untouched.
        /// </summary>
        private void comboBoxManualSerialBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.ManualBaudrate = comboBoxManualSerialBaudrate.SelectedIndex;
            Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the list on each open so ports attached after Load appear. The previous
        /// selection is restored if that port still exists; otherwise Items.Clear leaves nothing
        /// selected, and buttonSerialConnect_Click will ask for a port.
        /// </summary>
        private void comboBoxSerialName_DropDown(object sender, EventArgs e)
        {
            string selecteditem = (string)comboBoxSerialName.SelectedItem;
            string[] portName = System.IO.Ports.SerialPort.GetPortNames();
            comboBoxSerialName.Items.Clear();
            comboBoxSerialName.Items.AddRange(portName);
            if (selecteditem != null && portName.Contains(selecteditem))
            {
                comboBoxSerialName.SelectedItem = selecteditem;
            }
        }
    }
}
