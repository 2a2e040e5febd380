/*
 * Shows a machine's identity, run mode and lock status, and lets a service user change them
 * through four delegates the host assigns. Init reads text parameters by name, plus the status
 * bytes at 264 and 265, into labels. The mode switch, factory-time record and both key-entry
 * buttons write bytes or 16-byte keys to numbered addresses, and call Init again where the device
 * state changes. Parameter reset runs its command on a worker thread and posts the wait dialog and
 * result messages back with BeginInvoke. Only Init and the time sync check the delegates for null,
 * so the other buttons need them assigned first.
 */
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ControlUtility_T105_T106.Controls
{
    public partial class UseTimeLimited : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Worker that runs initParameter; a new thread replaces it each time the reset is
        /// confirmed.
        /// </summary>
        private Thread initThread;

        /// <summary>
        /// 命令执行委托
        /// </summary>
        public CommandExecute CommandExecuteDelegate;

        /// <summary>
        /// 写数据委托
        /// </summary>
        public WriteByteArray WriteByteArrayDelegate;

        /// <summary>
        /// 读数据委托
        /// </summary>
        public ReadByteArray ReadByteArrayDelegate;

        /// <summary>
        /// 读参数委托
        /// </summary>
        public ReadParameter ReadParameterDelegate;

        #endregion

        public UseTimeLimited()
        {
            InitializeComponent();

            // The timer is created inside InitializeComponent, so it can only be started after
            // that call; its 800 ms interval comes from the designer.
            timerFrensh.Start();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public void Init()
        {
            // uiInfo is filled by every read but never shown; only paramValue reaches the labels.
            string uiInfo;
            string paramValue;
            // Only the first byte is used, and both status reads share it, so the second read
            // overwrites the run-mode byte after it has been shown.
            byte[] ardata = new byte[10];
            if(ReadParameterDelegate != null)
            {
                // Each value is read on the caller's thread and written straight to a label, so
                // Init must run on the UI thread.
                ReadParameterDelegate.Invoke(".pm", out paramValue, out uiInfo);
                this.labelProductModel.Text = paramValue;
                ReadParameterDelegate.Invoke(".pn", out paramValue, out uiInfo);
                this.labelPn.Text = paramValue;
                ReadParameterDelegate.Invoke(".sn", out paramValue, out uiInfo);
                this.labelSn.Text = paramValue;
                ReadParameterDelegate.Invoke(".softwarerev", out paramValue, out uiInfo);
                this.labelSoftwareRev.Text = paramValue;
                ReadParameterDelegate.Invoke(".cpuid", out paramValue, out uiInfo);
                this.labelCpuId.Text = paramValue;

                ReadParameterDelegate.Invoke(".exfactime", out paramValue, out uiInfo);
                this.labelExFactoryTime.Text = paramValue;
                ReadParameterDelegate.Invoke(".deadtime", out paramValue, out uiInfo);
                this.labelDeadlineTime.Text = paramValue;
            }
            if(ReadByteArrayDelegate != null)
            {
                // One byte at 264 gives the run mode: 0 shows production mode and any other value
                // shows factory mode. The switch and factory-time handlers test the same byte.
                ReadByteArrayDelegate.Invoke(264, ardata, 1);
                if (ardata[0] == 0)
                {
                    this.labelModel.Text = "生产模式";
                }
                else
                {
                    this.labelModel.Text = "出厂模式";
                }

                // The byte at 265 maps 0 to permanently unlocked and 1 to time-limited. Every
                // other value, for example 2 or 0xFF, maps to disabled.
                ReadByteArrayDelegate.Invoke(265, ardata, 1);
                if (ardata[0] == 0)
                {
                    this.labelStatus.Text = "永久解锁";
                }
                else if(ardata[0] == 1)
                {
                    this.labelStatus.Text = "限时使用";
                }
                else
                {
                    this.labelStatus.Text = "禁止使用";
                }
            }
        }

        /// <summary>
        /// 刷新机器时间
        /// </summary>
        /// <param name="timeStr"></param>
        public void FrenshMachineTime(string timeStr)
        {
            // Invoke marshals to the UI thread and waits, so a background thread can call this;
            // the caller is held until the label is set.
            this.Invoke(new Action(() =>
                {
                    this.labelMachineTime.Text = timeStr;
                }));
        }

        /// <summary>
        /// 同步时间按键
        /// </summary>
        private void buttonSync_Click(object sender, EventArgs e)
        {
            // Six bytes in the order year, month, day, hour, minute, second, taken from the PC's
            // local clock. The year is sent as its offset from 2000 so that it fits one byte.
            byte[] ardata = new byte[6];
            ardata[0] = (byte)(DateTime.Now.Year - 2000);
            ardata[1] = (byte)DateTime.Now.Month;
            ardata[2] = (byte)DateTime.Now.Day;
            ardata[3] = (byte)DateTime.Now.Hour;
            ardata[4] = (byte)DateTime.Now.Minute;
            ardata[5] = (byte)DateTime.Now.Second;
            if (WriteByteArrayDelegate != null)
            {
                // All six bytes go out in one write starting at 256; any code other than NoError
                // counts as failure.
                if (WriteByteArrayDelegate.Invoke(256, ardata, 6) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("时间同步失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("时间同步成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 定时器到
        /// </summary>
        private void timerFrensh_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 切换“运行模式”
        /// </summary>
        private void buttonSwitchMode_Click(object sender, EventArgs e)
        {
            // Sixteen bytes are allocated, but the mode path reads and writes only the first.
            byte[] ardata = new byte[16];
            using Base64KeyInputForm keyForm = new Base64KeyInputForm();

            // The mode byte is read fresh from the device rather than taken from labelModel, so a
            // stale display cannot pick the wrong branch.
            if (ReadByteArrayDelegate.Invoke(264, ardata, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, "当前限时模式读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (ardata[0] == 0)
            {
                if (MessageBoxEx.Show(this, "确定切换为出厂模式？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // After confirmation, production mode (0) moves to factory mode by writing
                    // 0xFF to the same byte; Init then redraws every label from the device.
                    ardata[0] = 0xFF;
                    if (WriteByteArrayDelegate.Invoke(264, ardata, 1) != CommProtocolErrorCode.NoError)
                    {
                        MessageBoxEx.Show(this, "切换失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this.Init();
                    }
                }
            }
            else
            {
                // From any nonzero mode, the way back is a 16-byte key written to address 264. The
                // device's result code decides success, and CommProtocolErrorCodeParse turns a
                // failure into text for the message. The labels are not refreshed on this path.
                keyForm.ShowDialog();
                if (keyForm.DialogResult == DialogResult.OK)
                {
                    // A key of any other length is refused before anything is sent; a 15-byte key,
                    // for example, never reaches the device.
                    if (keyForm.Key.Length != 16)
                    {
                        MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        CommProtocolErrorCode result = WriteByteArrayDelegate.Invoke(264, keyForm.Key, 16);
                        if (result != CommProtocolErrorCode.NoError)
                        {
                            MessageBoxEx.Show(this.ParentForm, string.Format("解锁失败，{0}, 请检查密钥！", CommProtocolErrorCodeParse.ToString(result)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 复制当前信息
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Copies the label text as last shown, not fresh device reads: ten label:value lines
            // joined with CRLF, the last one without a trailing break.
            string infoStr = string.Format("运行模式:{0}\r\n", this.labelModel.Text);
            infoStr += string.Format("限时状态:{0}\r\n", this.labelStatus.Text);
            infoStr += string.Format("限时期限:{0}\r\n", this.labelDeadlineTime.Text);
            infoStr += string.Format("机器时间:{0}\r\n", this.labelMachineTime.Text);
            infoStr += string.Format("出厂时间:{0}\r\n", this.labelExFactoryTime.Text);
            infoStr += string.Format("设备型号:{0}\r\n", this.labelProductModel.Text);
            infoStr += string.Format("PN码:{0}\r\n", this.labelPn.Text);
            infoStr += string.Format("SN码:{0}\r\n", this.labelSn.Text);
            infoStr += string.Format("软件版本号:{0}\r\n", this.labelSoftwareRev.Text);
            infoStr += string.Format("CPU_ID:{0}", this.labelCpuId.Text);
            // Clipboard calls need an STA thread, which the UI thread raising this click provides.
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, infoStr);
            MessageBox.Show("已复制设备信息到剪切板。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        private void buttonInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作会将所有参数设定为默认值，确定初始化参数吗？", "初始化参数", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The command runs off the UI thread so the wait dialog stays responsive while the
                // device works.
                this.initThread = new Thread(this.initParameter);
                this.initThread.Start();
            }
        }

        public void initParameter()
        {
            string uiInfo;
            WaitingForm waitForm = new WaitingForm();
            // BeginInvoke queues the modal wait dialog without blocking this worker, so the
            // command below starts at once.
            this.BeginInvoke(new Action(() =>
            {
                waitForm.ShowDialog();
            }));
            if (CommandExecuteDelegate != null)
            {
                // The delegate's bool alone decides success or failure; the command string is sent
                // exactly as written.
                if (!CommandExecuteDelegate.Invoke(".format 1A2B3C", out uiInfo))
                {
                    // This is posted after ShowDialog, so it runs inside the dialog's message
                    // loop. The message box appears over the wait form, and the form closes only
                    // after the user dismisses the box.
                    this.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("初始化失败，请重试！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        waitForm.Close();
                    }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("初始化成功，初始化参数在重启电源后生效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        waitForm.Close();
                    }));
                }
            }
        }

        /// <summary>
        /// 记录出厂时间按键
        /// </summary>
        private void buttonExFactoryTimeSet_Click(object sender, EventArgs e)
        {
            byte[] ardata = new byte[1];
            // Only production mode (byte 0 at 264) may record the factory time; a read failure or
            // any nonzero mode stops here without writing.
            if (ReadByteArrayDelegate.Invoke(264, ardata, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show("当前限时模式读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ardata[0] != 0)
            {
                MessageBoxEx.Show("出厂模式禁止修改出厂时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Writing 0xFF at 262 has the device store its own current clock as the factory
                // time, per the success message, so sync the clock first if the PC time is wanted.
                // Init then reloads labelExFactoryTime.
                ardata[0] = 0xFF;
                if (WriteByteArrayDelegate.Invoke(262, ardata, 1) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("出厂时间设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("已记录当前机器时间为出厂时间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Init();
                }
            }
        }

        /// <summary>
        /// 密钥输入（新编码）
        /// </summary>
        private void buttonBase64KeyInput_Click(object sender, EventArgs e)
        {
            using Base64KeyInputForm keyForm = new Base64KeyInputForm();
            keyForm.ShowDialog();
            if (keyForm.DialogResult == DialogResult.OK)
            {
                if (keyForm.Key.Length != 16)
                {
                    MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Uses the same 16-byte length rule as the unlock in buttonSwitchMode_Click,
                    // but writes to 266 and is offered in either run mode.
                    CommProtocolErrorCode result = WriteByteArrayDelegate.Invoke(266, keyForm.Key, 16);
                    if (result != CommProtocolErrorCode.NoError)
                    {
                        MessageBoxEx.Show(this.ParentForm, string.Format("解锁失败，{0}, 请检查密钥！", CommProtocolErrorCodeParse.ToString(result)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

    }
}
