/*
 * Reads a laser device's identity strings, clock, work mode and lock state, shows them on labels,
 * and offers buttons that write the clock, mode, ex-factory mark and unlock keys. ReadStatus fills
 * the private parameters struct and the limit fields, using CommandSystem for named text
 * parameters and CommInterface for address reads. FrenshUI then copies that struct to the labels,
 * so callers must run ReadStatus first. Both properties must be assigned before use, and only the
 * sync handler checks CommInterface for null. The button handlers talk to the device directly and
 * never refresh the display themselves.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using CommunicationLibrary.CommandSystem;
using FentaRen;

namespace ControlUtility_T1.Controls
{
    public partial class UseTimeLimited : UserControl
    {
        /// <summary>
        /// Time left until the deadline. It is set only when the lock byte is 0x01 and both
        /// timestamps parse; otherwise it keeps its previous value, which starts at zero.
        /// </summary>
        TimeSpan remindUseTime = new TimeSpan();
        /// <summary>
        /// True only while the last ReadStatus saw lock byte 0x01, and FrenshUI requires it before
        /// it will warn.
        /// </summary>
        bool isLimitUseState = false;
        /// <summary>
        /// Once FrenshUI sets this it is never cleared, so the expiry warning appears at most once
        /// per control instance.
        /// </summary>
        bool showUseStateTip = false;

        /// <summary>
        /// Used for raw address reads and writes, and must be set before ReadStatus or the mode,
        /// ex-factory and key buttons run.
        /// </summary>
        public ICommProtocol CommInterface { get; set; }
        /// <summary>
        /// Supplies named text parameters, and only ReadStatus uses it.
        /// </summary>
        public CommandSystem CommandSystem { get; set; }

        public UseTimeLimited()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds everything ReadStatus collects as display-ready strings. FrenshUI copies these to
        /// labels, and the Copy button later reads them back from those labels.
        /// </summary>
        struct Parameters
        {
            public string Pm;
            public string Pn;
            public string Sn;
            public string SoftwareRev;
            public string CPUId;
            public string ExFactoryTime;
            public string DeadlineTime;
            public string MachineTime;
            public string Model;
            public string LockStatus;
        }
        /// <summary>
        /// This is a struct field, so the out arguments in ReadStatus write straight into its
        /// members.
        /// </summary>
        Parameters parameters = new Parameters();
         
        /// <summary>
        /// 通信读状态
        /// </summary>
        /// <returns></returns>
        public bool ReadStatus()
        {
            string info;

            // Shared buffer for the six-byte clock read and the one-byte mode and lock reads, and
            // each read overwrites its start.
            byte[] dat = new byte[10];

            // Each parameter gets up to three attempts. Because && short-circuits, a later call
            // runs only while earlier ones fail, and the method returns false when all three fail.
            // A false return leaves fields read so far updated and the rest holding earlier
            // values.
            if (!CommandSystem.ReadParameter(".pm", out parameters.Pm, out info)&&
                !CommandSystem.ReadParameter(".pm", out parameters.Pm, out info)&&
                !CommandSystem.ReadParameter(".pm", out parameters.Pm, out info))
                return false;

            if (!CommandSystem.ReadParameter(".pn", out parameters.Pn, out info) &&
                !CommandSystem.ReadParameter(".pn", out parameters.Pn, out info) &&
                !CommandSystem.ReadParameter(".pn", out parameters.Pn, out info))
                return false;

            if (!CommandSystem.ReadParameter(".sn", out parameters.Sn, out info) &&
                !CommandSystem.ReadParameter(".sn", out parameters.Sn, out info) &&
                !CommandSystem.ReadParameter(".sn", out parameters.Sn, out info))
                return false;

            if (!CommandSystem.ReadParameter(".softwarerev", out parameters.SoftwareRev, out info) &&
                !CommandSystem.ReadParameter(".softwarerev", out parameters.SoftwareRev, out info) &&
                !CommandSystem.ReadParameter(".softwarerev", out parameters.SoftwareRev, out info))
                return false;

            if (!CommandSystem.ReadParameter(".cpuid", out parameters.CPUId, out info) &&
                !CommandSystem.ReadParameter(".cpuid", out parameters.CPUId, out info) &&
                !CommandSystem.ReadParameter(".cpuid", out parameters.CPUId, out info))
                return false;

            if (!CommandSystem.ReadParameter(".exfactime", out parameters.ExFactoryTime, out info) &&
                !CommandSystem.ReadParameter(".exfactime", out parameters.ExFactoryTime, out info) &&
                !CommandSystem.ReadParameter(".exfactime", out parameters.ExFactoryTime, out info))
                return false;

            if (!CommandSystem.ReadParameter(".deadtime", out parameters.DeadlineTime, out info) &&
                !CommandSystem.ReadParameter(".deadtime", out parameters.DeadlineTime, out info) &&
                !CommandSystem.ReadParameter(".deadtime", out parameters.DeadlineTime, out info))
                return false;

            //readout machine time
            if (CommInterface.Read(256, dat, 6) != CommProtocolErrorCode.NoError)
                return false;
            // The six bytes are year within the century, month, day, hour, minute and second. The
            // year is prefixed with 20 and every field padded to two digits, giving the same
            // pattern that ParseExact expects below.
            parameters.MachineTime = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", dat[0], dat[1], dat[2], dat[3], dat[4], dat[5]);

            //readout work model
            if (CommInterface.Read(0x0108, dat, 1) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0108, dat, 1) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0108, dat, 1) != CommProtocolErrorCode.NoError)
                return false;

            // 0x00 is shown as production mode and any other value as ex-factory mode. The
            // mode-switch and ex-factory handlers test this byte the same way.
            if (dat[0] == 0x00)
                parameters.Model = "生产模式";
            else
                parameters.Model = "出厂模式";

            //readout lock status
            if (CommInterface.Read(0x0109, dat, 1) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0109, dat, 1) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x0109, dat, 1) != CommProtocolErrorCode.NoError)
                return false;

            // Lock byte values are 0x00 permanently unlocked, 0x01 time-limited and anything else
            // use forbidden, and only 0x01 computes a remaining time.
            if (dat[0] == 0x00)
            {
                parameters.LockStatus = "永久解锁";
                isLimitUseState = false;
            }
            else if (dat[0] == 0x01)
            {
                parameters.LockStatus = "限时使用";
                isLimitUseState = true;

                // The deadline text must match the same format as the built machine time. If
                // either parse fails, the exception is swallowed and remindUseTime keeps its prior
                // value.
                try
                {
                    DateTime machineTime = DateTime.ParseExact(parameters.MachineTime, "yyyy/MM/dd HH:mm:ss", null);
                    DateTime deadlineTime = DateTime.ParseExact(parameters.DeadlineTime, "yyyy/MM/dd HH:mm:ss", null);

                    // Measured against the device clock, not the PC clock. For example, a deadline
                    // 3 days 12 hours after machine time gives TotalDays 3.5, Days 3 and Hours 12.
                    remindUseTime = deadlineTime - machineTime;
                }
                catch 
                {
                    
                }
            }
            else
            {
                parameters.LockStatus = "禁止使用";
                isLimitUseState = false;
            }

            return true;
        }

        /// <summary>
        /// 界面更新
        /// </summary>
        public void FrenshUI()
        {
            // Shows whatever ReadStatus last stored, so calling this without a fresh read
            // redisplays old values.
            labelProductModel.Text = parameters.Pm;
            labelPn.Text = parameters.Pn;
            labelSn.Text = parameters.Sn;
            labelSoftwareRev.Text = parameters.SoftwareRev;
            labelCpuId.Text = parameters.CPUId;
            labelExFactoryTime.Text = parameters.ExFactoryTime;
            labelDeadlineTime.Text = parameters.DeadlineTime;

            labelModel.Text = parameters.Model;
            labelStatus.Text = parameters.LockStatus;
            labelMachineTime.Text = parameters.MachineTime;
            if (!showUseStateTip)
            {
                // Warns only when strictly between zero and five days remain. For example, 3.5
                // days shows "3 days 12 hours", while a passed deadline (a negative span) or
                // exactly 5.0 days shows nothing.
                if (isLimitUseState && remindUseTime.TotalDays < 5 && remindUseTime.TotalDays > 0)
                {
                    showUseStateTip = true;
                    MessageBoxEx.Show(this, string.Format("激光器处于限时使用状态，剩余可使用时间为：{0}天{1}小时，请及时联系销售处理！", remindUseTime.Days, remindUseTime.Hours), "提示");
                }
            }
        }

        /// <summary>
        /// Sends the PC's local time as six bytes in the same layout the clock read returns, with
        /// year minus 2000 first. With CommInterface null it does nothing and shows no message.
        /// </summary>
        private void buttonSync_Click(object sender, EventArgs e)
        {
            byte[] dat = new byte[6];
            dat[0] = (byte)(DateTime.Now.Year - 2000);
            dat[1] = (byte)DateTime.Now.Month;
            dat[2] = (byte)DateTime.Now.Day;
            dat[3] = (byte)DateTime.Now.Hour;
            dat[4] = (byte)DateTime.Now.Minute;
            dat[5] = (byte)DateTime.Now.Second;

            if (CommInterface != null)
            {
                if (CommInterface.Write(0x0100, dat, 6) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("时间同步失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("时间同步成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the mode byte first. At 0x00 (shown as production mode) it asks for confirmation
        /// and writes 255 to the same address; otherwise it takes a key from the dialog and writes
        /// it to that address instead. The display is not reread afterwards.
        /// </summary>
        private void buttonSwitchMode_Click(object sender, EventArgs e)
        {
            byte[] dat = new byte[16];
            using Base64KeyInputForm keyDlg = new Base64KeyInputForm();

            if (CommInterface.Read(0x0108, dat, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, "当前限时模式读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The decision rests on this fresh device read, not on the mode text last shown by
            // FrenshUI.
            if (dat[0] == 0x00)
            {
                if (MessageBoxEx.Show(this, "确定切换为出厂模式？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dat[0] = 255;
                    if (CommInterface.Write(0x0108, dat, 1) != CommProtocolErrorCode.NoError)
                    {
                        MessageBoxEx.Show(this, "切换失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            else
            {
                keyDlg.ShowDialog();
                if (keyDlg.DialogResult == DialogResult.OK)
                {
                    // The key must be exactly 16 long because the write always sends 16 bytes.
                    if (keyDlg.Key.Length != 16)
                    {
                        MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    CommProtocolErrorCode err = CommInterface.Write(0x0108, keyDlg.Key, 16);
                    if (err != CommProtocolErrorCode.NoError)
                    {
                        // The protocol error code is turned into text so the message shows why the
                        // write did not succeed.
                        MessageBoxEx.Show(this.ParentForm, string.Format("解锁失败，{0}, 请检查密钥！", CommProtocolErrorCodeParse.ToString(err)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Appends two padding characters before Base64 decoding, so 22 typed characters become 24
        /// and decode to 16 bytes, which are then written to 0x010A.
        /// </summary>
        private void buttonBase16KeyInput_Click(object sender, EventArgs e)
        {
            using KeyInputForm keyDlg = new KeyInputForm();
            keyDlg.ShowDialog();
            if (keyDlg.DialogResult == DialogResult.OK)
            {
                byte[] key;
                string keyText = keyDlg.Key + "==";
                key = Convert.FromBase64String(keyText);
                if (CommInterface.Write(0x010A, key, 16) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("解锁失败，请检查密钥！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Builds the text from the labels rather than from parameters, so it copies what is on
        /// screen. Lines end in CRLF except the last one.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            string info = string.Format("运行模式:{0}\r\n", labelModel.Text);
                info += string.Format("限时状态:{0}\r\n", labelStatus.Text);
                info += string.Format("限时期限:{0}\r\n", labelDeadlineTime.Text);
                info += string.Format("机器时间:{0}\r\n", labelMachineTime.Text);
                info += string.Format("出厂时间:{0}\r\n", labelExFactoryTime.Text);
                info += string.Format("设备型号:{0}\r\n", labelProductModel.Text);
                info += string.Format("PN码:{0}\r\n", labelPn.Text);
                info += string.Format("SN码:{0}\r\n", labelSn.Text);
                info += string.Format("软件版本号:{0}\r\n", labelSoftwareRev.Text);
                info += string.Format("CPU_ID:{0}", labelCpuId.Text);
                
            // Clears the clipboard first, then places the text in the plain text format.
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, info);
            MessageBox.Show("已复制设备信息到剪切板。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Proceeds only while the mode byte is 0x00. Writing 255 to 0x0106 is the request, and the
        /// success message says the device stores its own current time as the ex-factory time.
        /// </summary>
        private void buttonExFactoryTimeSet_Click(object sender, EventArgs e)
        {
            byte[] dat = new byte[1];
            if (CommInterface.Read(0x0108, dat, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show("当前限时模式读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dat[0] != 0)
            {
                MessageBoxEx.Show("出厂模式禁止修改出厂时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The one-byte buffer is reused to send the request value to 0x0106.
            dat[0] = 255;
            if (CommInterface.Write(0x0106, dat, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("出厂时间设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("已记录当前机器时间为出厂时间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Applies the same key-length check and 16-byte write as the non-zero branch of the mode
        /// switch, but targets 0x010A instead of 0x0108.
        /// </summary>
        private void buttonBase64KeyInput_Click(object sender, EventArgs e)
        {
            using Base64KeyInputForm keyDlg = new Base64KeyInputForm();
            keyDlg.ShowDialog();
            if (keyDlg.DialogResult == DialogResult.OK)
            {
                if (keyDlg.Key.Length != 16)
                {
                    MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var err = CommInterface.Write(0x010A, keyDlg.Key, 16);
                if (err != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(this.ParentForm, string.Format("解锁失败，{0}, 请检查密钥！",CommProtocolErrorCodeParse.ToString(err)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
