/*
 * Licence and time limit (密钥与升级 page). ReadInitData reads the identity parameters through
 * CommandSystem; ReadStatus (poll thread) reads the machine clock (0x0100, yy MM dd HH mm ss), the
 * run mode (0x0108: 0 production, else ex-factory), the lock state (0x0109: 0 unlocked for good,
 * 1 time-limited, else locked) and the remaining seconds (0x010A, u32, 0xFFFFFFFF unlimited);
 * FrenshUI shows them. Sync writes the PC clock to 0x0100; the key button sends a 16-byte key typed
 * in Base64KeyInputForm to 0x010B, and the device decides whether it unlocks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Shows identity and time-limit information in ten labels fed from one shared values array.
    /// The identity slots 0–5 are filled by _ReadInitData and shown by _FrenshInitUI. The status
    /// slots 6–9 are filled by _ReadStaus and shown by _FrenshStatusUI. The two buttons write
    /// straight through the protocol and only report the result.
    /// </summary>
    public class UseTimeLimited : AlbeLioUserControl
    {
        /// <summary>
        /// Each name fills the values slot at the same index. names.Length (6) is also the split
        /// point: labels below it are identity, labels from it up to 9 are status.
        /// </summary>
        private static readonly string[] names = { ".pm", ".pn", ".sn", ".softwarerev", ".cpuid", ".deadtime" };
        private static readonly string[] captions = { "设备型号:", "PN码:", "SN码:", "软件版本号:", "CPU_ID:", "限时期限:", "机器时间:", "运行模式:", "限时状态:", "剩余时间:" };
        /// <summary>
        /// Shared between the read methods and the refresh methods, one slot per label.
        /// </summary>
        private string[] values = new string[10];
        private Label[] labels = new Label[10];
        /// <summary>
        /// Buffer reused on every status poll for the six clock bytes.
        /// </summary>
        private byte[] machineTime = new byte[6];

        public UseTimeLimited()
        {
            GroupBox group = new GroupBox { Text = "硬件限时", Location = new Point(4, 4), Size = new Size(845, 170) };
            for (int i = 0; i < labels.Length; i++)
            {
                // Two columns of five rows: i 0–4 sit at x 10 and i 5–9 at x 430. For example, i=7
                // gives x=430 and y=22+2·28=78.
                int x = 10 + (i / 5) * 420, y = 22 + (i % 5) * 28;
                group.Controls.Add(new Label { Text = captions[i], Location = new Point(x, y), Size = new Size(90, 22), TextAlign = ContentAlignment.MiddleRight });
                labels[i] = new Label { Name = "labelInfo" + i, Location = new Point(x + 95, y), Size = new Size(300, 22), TextAlign = ContentAlignment.MiddleLeft };
                group.Controls.Add(labels[i]);
            }
            Button buttonSync = new Button { Text = "同步时间", Location = new Point(4, 180), Size = new Size(100, 30) };
            Button buttonKey = new Button { Text = "输入密钥", Location = new Point(114, 180), Size = new Size(100, 30) };
            buttonSync.Click += buttonSync_Click;
            buttonKey.Click += buttonKey_Click;
            this.Controls.AddRange(new Control[] { group, buttonSync, buttonKey });
        }

        protected override bool _ReadInitData()
        {
            string info;
            for (int i = 0; i < names.Length; i++)
            {
                // Stops at the first failing parameter and returns false; slots read before it
                // already hold their new values.
                if (!CommandSystem.ReadParameter(names[i], out values[i], out info))
                {
                    return false;
                }
            }
            return true;
        }

        protected override bool _ReadStaus()
        {
            byte mode, lockStatus;
            uint remain;
            // || short-circuits, so the first failed read skips the rest and leaves slots 6–9 as
            // they were.
            if (CommInterface.Read(0x0100, machineTime, 6) != CommProtocolErrorCode.NoError ||
                CommInterface.Read(0x0108, out mode) != CommProtocolErrorCode.NoError ||
                CommInterface.Read(0x0109, out lockStatus) != CommProtocolErrorCode.NoError ||
                CommInterface.Read(0x010A, out remain) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // Each byte is shown as a two-digit decimal, and the year byte is given a "20" prefix.
            values[6] = string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", machineTime[0], machineTime[1], machineTime[2], machineTime[3], machineTime[4], machineTime[5]);
            values[7] = mode == 0 ? "生产模式" : "出厂模式";
            values[8] = lockStatus == 0 ? "永久解锁" : lockStatus == 1 ? "限时使用" : "禁止使用";
            // Seconds are split into whole days and leftover hours, and minutes are dropped. For
            // example, 90061 s is 25 h, which shows as 1天1时.
            values[9] = remain == uint.MaxValue ? "永久可用" : string.Format("{0}天{1}时", remain / 3600 / 24, remain / 3600 % 24);
            return true;
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < names.Length; i++)
            {
                labels[i].Text = values[i];
            }
        }

        protected override void _FrenshStatusUI()
        {
            for (int i = names.Length; i < labels.Length; i++)
            {
                labels[i].Text = values[i];
            }
        }

        private void buttonSync_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // The year is stored as an offset from 2000, matching the "20" prefix used when
            // showing it; the fields are in the same order as the status read.
            byte[] dat = { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second };
            if (CommInterface.Write(0x0100, dat, 6) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "时间同步失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.ParentForm, "时间同步成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonKey_Click(object sender, EventArgs e)
        {
            using Base64KeyInputForm keyForm = new Base64KeyInputForm();
            if (keyForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The key is written as 16 bytes. Any code other than NoError is shown through
            // CommProtocolErrorCodeParse in the failure message.
            CommProtocolErrorCode result = CommInterface.Write(0x010B, keyForm.Key, 16);
            if (result != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, string.Format("解锁失败，{0}, 请检查密钥！", CommProtocolErrorCodeParse.ToString(result)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
