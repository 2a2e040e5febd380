/*
 * Licence and use-time limit of the device (the registers of the other families' panel, on this
 * device address): identity strings 0x0101-0x0104, CPU ID 0x0105 (12 bytes), device clock
 * 0x0100 (6 bytes yy MM dd HH mm ss, written by 同步时间), ex-factory time 0x0107 and deadline
 * 0x010B (6 bytes each), mode 0x0108 (0 生产模式, else 出厂模式), lock state 0x0109 (0 永久解锁,
 * 1 限时使用, else 禁止使用). 记录出厂时间 writes 255 to 0x0106 (production mode only) and
 * 密钥解锁 writes a 16-byte key to 0x010A; the device decides whether a key unlocks it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.Controls
{
    /// <summary>
    /// Reads the licence registers and shows them in ten value labels beside three action buttons.
    /// _ReadInitData reads the four identity strings and the CPU ID, then calls _ReadStaus for the
    /// clock, time and lock registers, which the status path also uses on its own. _FrenshInitUI
    /// fills labels 0 to 4 and then calls _FrenshStatusUI for labels 5 to 9, which also works out
    /// the remaining time. Each button sends one register write. Only the key unlock reloads and
    /// redraws the panel afterwards. The expiry warning appears at most once per instance.
    /// </summary>
    public class UseTimeLimited : AlbeLioUserControl
    {
        /// <summary>
        /// Slot i holds the string read from register 0x0101 + i.
        /// </summary>
        private string[] identity = new string[4];
        private byte[] cpuId = new byte[12];
        private byte[] machineTime = new byte[6];
        private byte[] exFactoryTime = new byte[6];
        private byte[] deadlineTime = new byte[6];
        private byte mode;
        private byte lockStatus;
        /// <summary>
        /// Set to true after the first expiry warning, so later refreshes don't open the message
        /// box again.
        /// </summary>
        private bool showUseStateTip = false;
        /// <summary>
        /// Order matches names: 0 to 3 identity, 4 CPU ID, 5 device clock, 6 ex-factory time, 7
        /// mode, 8 lock state, 9 deadline.
        /// </summary>
        private Label[] labelValues = new Label[10];

        public UseTimeLimited()
        {
            GroupBox groupBox = new GroupBox() { Text = "设备信息与限时", Dock = DockStyle.Fill };
            string[] names = { "设备型号:", "PN码:", "SN码:", "软件版本号:", "CPU_ID:", "机器时间:", "出厂时间:", "运行模式:", "限时状态:", "限时期限:" };
            for (int i = 0; i < names.Length; i++)
            {
                groupBox.Controls.Add(new Label() { Text = names[i], Location = new Point(15, 25 + 24 * i), AutoSize = true });
                labelValues[i] = new Label();
                labelValues[i].SetBounds(110, 25 + 24 * i, 300, 18);
                groupBox.Controls.Add(labelValues[i]);
            }
            string[] buttons = { "同步时间", "记录出厂时间", "密钥解锁" };
            // Paired by index with the button texts above, so the two arrays must stay in the same
            // order.
            EventHandler[] handlers = { buttonSync_Click, buttonExFactoryTimeSet_Click, buttonKeyInput_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                Button button = new Button() { Text = buttons[i], Location = new Point(450, 25 + 40 * i), Size = new Size(110, 30) };
                button.Click += handlers[i];
                groupBox.Controls.Add(button);
            }
            this.Controls.Add(groupBox);
            this.Size = new Size(840, 282);
        }

        private bool read(ushort addr, byte[] data)
        {
            // Short-circuits at the first read that succeeds, so it is false only after three
            // failures.
            return CommInterface.Read(DevAddr, addr, data, data.Length) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(DevAddr, addr, data, data.Length) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(DevAddr, addr, data, data.Length) == CommProtocolErrorCode.NoError;
        }

        private static string timeString(byte[] dat)
        {
            // The year byte is an offset from 2000, and each field is padded to two digits, so a
            // byte of 7 prints as 07.
            return string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", dat[0], dat[1], dat[2], dat[3], dat[4], dat[5]);
        }

        protected override bool _ReadInitData()
        {
            for (int i = 0; i < 4; i++)
            {
                // Each identity string gets a single try of 20 bytes; any failure aborts the whole
                // init read.
                if (CommInterface.Read(DevAddr, (ushort)(0x0101 + i), out identity[i], 20) != CommProtocolErrorCode.NoError)
                    return false;
            }
            // _ReadStaus runs only when the CPU ID read has succeeded.
            return read(0x0105, cpuId) && _ReadStaus();
        }

        protected override bool _ReadStaus()
        {
            // One byte buffer is reused for both the mode and the lock state.
            byte[] dat = new byte[1];
            // The reads run in order and stop at the first failure, so later fields keep their old
            // values.
            if (!read(0x0100, machineTime) || !read(0x0107, exFactoryTime) || !read(0x010B, deadlineTime))
                return false;
            if (!read(0x0108, dat))
                return false;
            mode = dat[0];
            if (!read(0x0109, dat))
                return false;
            lockStatus = dat[0];
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 4; i++)
            {
                // Strips the NUL padding of the fixed 20-byte strings.
                labelValues[i].Text = identity[i].TrimEnd('\0');
            }
            // BitConverter gives hyphen-separated hex pairs; removing the hyphens leaves 24 hex
            // characters for the 12 bytes.
            labelValues[4].Text = BitConverter.ToString(cpuId).Replace("-", "");
            _FrenshStatusUI();
        }

        protected override void _FrenshStatusUI()
        {
            labelValues[5].Text = timeString(machineTime);
            labelValues[6].Text = timeString(exFactoryTime);
            labelValues[7].Text = (mode == 0x00) ? "生产模式" : "出厂模式";
            labelValues[9].Text = timeString(deadlineTime);

            if (lockStatus == 0x00)
            {
                labelValues[8].Text = "永久解锁";
            }
            else if (lockStatus == 0x01)
            {
                TimeSpan remindUseTime = TimeSpan.Zero;
                try
                {
                    // The remaining time is the deadline minus the device clock, not the PC clock.
                    // If either time isn't a valid date, such as month 0, the empty catch leaves
                    // zero: the label shows 0天0小时 and no warning appears.
                    remindUseTime = DateTime.ParseExact(timeString(deadlineTime), "yyyy/MM/dd HH:mm:ss", null)
                                  - DateTime.ParseExact(timeString(machineTime), "yyyy/MM/dd HH:mm:ss", null);
                }
                catch
                {
                }
                // Days and Hours are components of the span: 2.5 days shows as 2天12小时. After the
                // deadline both are negative.
                labelValues[8].Text = string.Format("限时使用 (剩余{0}天{1}小时)", remindUseTime.Days, remindUseTime.Hours);

                // Warns only while the remaining time is strictly between 0 and 5 days.
                if (!showUseStateTip && remindUseTime.TotalDays < 5 && remindUseTime.TotalDays > 0)
                {
                    showUseStateTip = true;
                    MessageBoxEx.Show(this, string.Format("激光器处于限时使用状态，剩余可使用时间为：{0}天{1}小时，请及时联系销售处理！", remindUseTime.Days, remindUseTime.Hours), "提示");
                }
            }
            else
            {
                labelValues[8].Text = "禁止使用";
            }
        }

        private void buttonSync_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Sends the PC's local time with the year stored as Year - 2000.
            byte[] dat = { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };

            if (CommInterface.Write(DevAddr, 0x0100, dat, 6) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, "时间同步失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this, "时间同步成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonExFactoryTimeSet_Click(object sender, EventArgs e)
        {
            byte[] dat = new byte[1];
            // Reads the mode fresh from the device instead of using the cached mode field.
            if (!read(0x0108, dat))
            {
                MessageBoxEx.Show(this, "当前限时模式读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (dat[0] != 0)
            {
                MessageBoxEx.Show(this, "出厂模式禁止修改出厂时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only the one byte is sent; the PC supplies no time, and the success text says the
            // device's own clock is recorded.
            if (CommInterface.Write(DevAddr, 0x0106, (byte)255) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, "出厂时间设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this, "已记录当前机器时间为出厂时间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonKeyInput_Click(object sender, EventArgs e)
        {
            using Base64KeyInputForm keyDlg = new Base64KeyInputForm();
            // When the dialog is cancelled, nothing is sent.
            if (keyDlg.ShowDialog() != DialogResult.OK)
                return;

            // Sends exactly 16 bytes of the key. A key the device rejects comes back as an error
            // code, which appears in the message.
            CommProtocolErrorCode err = CommInterface.Write(DevAddr, 0x010A, keyDlg.Key, 16);
            if (err != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, string.Format("解锁失败，{0}, 请检查密钥！", CommProtocolErrorCodeParse.ToString(err)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After an unlock, reloads everything so the new lock state and deadline appear.
            if (ReadInitData())
                FrenshUI();
        }
    }
}
