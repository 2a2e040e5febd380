/*
 * Runs an engineering window whose tab pages hold panels derived from AlbeLioUserControl. The
 * constructor hands the shared comm interface, device address and version numbers to every panel.
 * On Load, a background thread keeps reading productModel: each failure marks the link down and
 * retries every second. The first success after that shows the loading dialog, loads every panel's
 * settings through ReadInitData, and closes the dialog. After that the thread calls ReadStatus on
 * the current tab's panels every 500 ms, while a UI timer calls FrenshUI on the selected tab's
 * panels.
 */
using FentaRen;
using System;
using System.Threading;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6
{
    public partial class AdvancedForm : Form
    {
        /// <summary>
        /// Used directly by the read thread and copied into every panel by albeLioUserControlInit,
        /// so the panels and the form talk through one protocol object.
        /// </summary>
        ICommProtocol commProtocolInterface;

        /// <summary>
        /// Stays false until every panel's ReadInitData has succeeded, and goes back to false on
        /// any failed product read, so each reconnect reloads all settings.
        /// </summary>
        private bool connectStatus;
        private bool readThreadLoopFlag;
        private Thread readThread;
        //机器型号
        private int modelVersion;
        //设计版本
        private int pcbVersion;
        //上位机软件版本
        private int mainSoftwareVersion;
        //下位机软件版本
        private int subSoftwareVersion;

        private byte devAddr = 0x01;

        public byte DevAddr
        {
            get { return devAddr; }
            set { devAddr = value; }
        }

        //生产型号
        private String productModel;
        //副模块状态
        private bool isSubmodule;

        //等待窗口
        LoadForm loadForm = new LoadForm();


        /// <summary>
        /// The page that the read thread polls; it starts at the main control page and follows
        /// tabControlSurface_Selected.
        /// </summary>
        private TabPage currentTabPage; 

        /// <summary>
        /// The fields must be stored before the walk over Controls, because albeLioUserControlInit
        /// copies them into the panels and replaces the designer's values (DevAddr 1, versions 0,
        /// CommInterface null).
        /// </summary>
        public AdvancedForm(ICommProtocol commProtocol,int modelVersion, int pcbVersion, int mainSoftwareVersion, int subSoftwareVersion,byte devAddr = 0x01, bool isSubmodule = false)
        {
            InitializeComponent();


            DoubleBuffered = true;

            AutoScaleMode = AutoScaleMode.Dpi;

            currentTabPage = tabPageMainControl;

            this.isSubmodule = isSubmodule;
            this.devAddr = devAddr;
            this.modelVersion = modelVersion;
            this.pcbVersion = pcbVersion;
            this.mainSoftwareVersion = mainSoftwareVersion;
            this.subSoftwareVersion = subSoftwareVersion;
            this.commProtocolInterface = commProtocol;

            foreach (Control control in this.Controls)
            {
                albeLioUserControlInit(control);
            }

            // When power adjustment ends, the temperature-control settings are read again from the
            // device.
            laserPowerAdjustSettingsPanel.PowerAdjustExit += laserPowerAdjustSettingsPanel_PowerAdjustExit;

            // These four handlers pair each monitor panel with its setting panel, so picking an
            // inner tab in one selects the same index in the other.
            this.multiTempFurnaceMonitorPanel1.TabSelectEvent += multiTempFurnaceMonitorPanel1_TabSelectEvent;
            this.multiTempFurnaceSettingPanel1.TabSelectEvent += multiTempFurnaceSettingPanel1_TabSelectEvent;
            this.multiTecControllerMonitorPanel1.TabSelectEvent += multiTecControllerMonitorPanel1_TabSelectEvent;
            this.multiTecControllerSettingPanel1.TabSelectEvent += multiTecControllerSettingPanel1_TabSelectEvent;
        }

        private void multiTecControllerSettingPanel1_TabSelectEvent(object sender, UserControls.TabSelectEventArgs eventArgs)
        {
            multiTecControllerMonitorPanel1.TabSetSelectIndex(eventArgs.SelectIndex);
        }

        private void multiTecControllerMonitorPanel1_TabSelectEvent(object sender, UserControls.TabSelectEventArgs eventArgs)
        {
            multiTecControllerSettingPanel1.TabSetSelectIndex(eventArgs.SelectIndex);
        }

        private void multiTempFurnaceSettingPanel1_TabSelectEvent(object sender, UserControls.TabSelectEventArgs eventArgs)
        {
            multiTempFurnaceMonitorPanel1.TabSetSelectIndex(eventArgs.SelectIndex);
        }

        private void multiTempFurnaceMonitorPanel1_TabSelectEvent(object sender, UserControls.TabSelectEventArgs eventArgs)
        {
            multiTempFurnaceSettingPanel1.TabSetSelectIndex(eventArgs.SelectIndex);
        }

        void laserPowerAdjustSettingsPanel_PowerAdjustExit(object sender, EventArgs e)
        {
            //重新读取温控设置
            multiTempFurnaceSettingPanel1.ReadInitData();
        }


        //控件初始化
        private void albeLioUserControlInit(Control control)
        {
            // The walk stops at the first AlbeLioUserControl and does not visit its children; any
            // other control that has children is searched further.
            if (control is AlbeLioUserControl)
            {
                AlbeLioUserControl albeLioUserControl = (AlbeLioUserControl)control;
                albeLioUserControl.CommInterface = this.commProtocolInterface;
                albeLioUserControl.CommandSystem = null;
                albeLioUserControl.ModelVersion = this.modelVersion;
                albeLioUserControl.PcbVersion = this.pcbVersion;
                albeLioUserControl.MainSoftwareVersion = this.mainSoftwareVersion;
                albeLioUserControl.SubSoftwareVersion = this.subSoftwareVersion;
                albeLioUserControl.DevAddr = this.devAddr;
            }
            else if (control.Controls.Count > 0)
            {
                foreach (Control childControl in control.Controls)
                {
                    albeLioUserControlInit(childControl);
                }
            }

        }

        //读取初始化数据
        private bool readInitData()
        {
            // Only the direct children of each tab page are checked, in tab order and then in
            // control order; the first panel that fails ends the pass and returns false, so later
            // panels are not read.
            foreach (TabPage page in tabControlSurface.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    if (control is AlbeLioUserControl)
                    {
                        AlbeLioUserControl albeLioUserControl = (AlbeLioUserControl)control;
                        if (!albeLioUserControl.ReadInitData())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

     
        /// <summary>
        /// 读取激光器设置状态
        /// </summary>
        private void readLaserStatus()
        {
            //主循环
            readThreadLoopFlag = true;
            connectStatus = false;
            while (readThreadLoopFlag)
            {
                //读取产品
                CommProtocolErrorCode result = commProtocolInterface.Read(devAddr, 0x0101, out productModel, 20);
                // On a failed read, productModel becomes "-" and the loop waits 1 s before trying
                // again.
                if (result != CommProtocolErrorCode.NoError)
                {
                    connectStatus = false;
                    productModel = "-";
                    Thread.Sleep(1000);
                    continue;
                }

                if (!connectStatus)
                {
                    //初始化
                    if (!connectStatus)
                    {
                        // BeginInvoke puts the modal dialog on the UI thread, so this thread does
                        // not wait for it; the Visible check keeps it from being shown twice.
                        this.BeginInvoke(new Action(() =>
                        {
                            if (!loadForm.Visible)
                            {
                                loadForm.ShowDialog();
                            }
                        }));
                    }

                    // If loading fails, the dialog is closed and the whole cycle starts again
                    // after 2 s, beginning with the product read.
                    if (!readInitData())
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            if (loadForm.Visible)
                            {
                                loadForm.Close();
                            }
                        }));
                        Thread.Sleep(2000);
                        continue;
                    }

                    this.BeginInvoke(new Action(() =>
                    {
                        if (loadForm.Visible)
                        {
                            loadForm.Close();
                        }
                    }));

                    // This is set only after every panel has loaded, so the status polling below
                    // never runs ahead of the initial load.
                    connectStatus = true;
                }

                // Only the current page's direct-child panels are polled; the first ReadStatus
                // that fails skips the rest of that page for this cycle.
                foreach (Control control in currentTabPage.Controls)
                {
                    
                    if (control is AlbeLioUserControl)
                    {
                        AlbeLioUserControl albeLioUserControl = (AlbeLioUserControl)control;
                        if (!albeLioUserControl.ReadStatus())
                        {
                            break;
                        }
                    }
                }

                Thread.Sleep(500);

            }

        }

        private void tabControlSurface_Selected(object sender, TabControlEventArgs e)
        {
            this.currentTabPage = tabControlSurface.SelectedTab;
        }

        private void AdvancedForm_Load(object sender, EventArgs e)
        {
            // The thread starts in Load, after the constructor has given the panels their comm
            // interface.
            readThread = new Thread(new ThreadStart(readLaserStatus));
            readThread.Start();
        }

        private void AdvancedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form ends polling by aborting the read thread and waiting for it, so the
            // main window may close the shared link right after.
            readThread.Abort();
            readThread.Join();
        }

        private void timerUIFrensh_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 200 ms (the designer's interval), apart from the read
            // thread's 500 ms cycle, and only for the selected tab's direct-child panels.
            foreach (Control control in tabControlSurface.SelectedTab.Controls)
            {
                if (control is AlbeLioUserControl)
                {
                    AlbeLioUserControl albeLioUserControl = (AlbeLioUserControl)control;
                    albeLioUserControl.FrenshUI();
                }
            }
        }
    }
}
