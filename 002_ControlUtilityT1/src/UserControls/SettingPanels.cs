/*
 * The setting panels of the T1 window. Each reads on the polling thread (ReadInitData, only
 * storing), shows on the UI timer (FrenshInitData/FrenshInitUI) and writes from its own button,
 * telling the user the result in a message box.
 *   BasePowerSetPanel      base power, parameter .basepw (status page)
 *   InterfaceControlPannel serial/external control of each laser input, parameter .interfaceset
 *                          (the mask polled at 0x0B00), edited with InterfaceSetForm (config page)
 *   UserAlarmSetPanel      which external alarms the user enables, u8 bits at 0x0B01 (config page)
 *   NetworkSettingsPanel   IP address, mask and gateway, 4 bytes each at 0x0A00-0x0A02 (info page)
 *   SimmerSetPannel        a list of values named CommandPrefix + 1..10, each at most MaxValue
 *   AdvancedSettingPannel  power limit and lowest frequency, parameters .maxpw and .minfq
 *   DeviceResetPanel       alarm reset (.reset 1) and device restart (.restart 238), confirmed first
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// Rows of caption + text box for named parameters, read together and applied together.
    /// </summary>
    public class ParameterListPanel : UserControl
    {
        /// <summary>
        /// Parallel arrays indexed by row: names[i] is written with the text of textBoxes[i], and
        /// values[i] holds the last value read or written.
        /// </summary>
        protected string[] names = new string[0];
        protected string[] values = new string[0];
        protected TextBox[] textBoxes = new TextBox[0];
        protected GroupBox groupBox = new GroupBox { Dock = DockStyle.Fill };
        protected Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Size = new Size(60, 23) };

        public CommandSystem CommandSystem { get; set; }

        /// <summary>
        /// Rows are placed rowHeight pixels apart. captions must have at least as many entries as
        /// parameterNames.
        /// </summary>
        protected void BuildRows(string[] parameterNames, string[] captions, int captionWidth, int rowHeight)
        {
            names = parameterNames;
            values = new string[names.Length];
            textBoxes = new TextBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                groupBox.Controls.Add(new Label { Text = captions[i], Location = new Point(6, 22 + i * rowHeight), Size = new Size(captionWidth, 20), TextAlign = ContentAlignment.MiddleRight });
                // The box name is the parameter without its leading dots: ".maxpw" gives
                // "textBoxmaxpw".
                textBoxes[i] = new TextBox { Name = "textBox" + names[i].TrimStart('.'), Location = new Point(captionWidth + 10, 21 + i * rowHeight), Size = new Size(70, 21) };
                groupBox.Controls.Add(textBoxes[i]);
            }
            // The button sits one row below the last text box.
            buttonApply.Location = new Point(captionWidth + 10, 22 + names.Length * rowHeight);
            buttonApply.Click += (s, e) => Apply();
            groupBox.Controls.Add(buttonApply);
            Controls.Add(groupBox);
        }

        protected bool ReadRows()
        {
            string err;
            for (int i = 0; i < names.Length; i++)
            {
                // Up to three attempts per name. The loop stops at the first name that fails all
                // three, and values already read for earlier names are kept.
                if (!CommandSystem.ReadParameter(names[i], out values[i], out err) &&
                    !CommandSystem.ReadParameter(names[i], out values[i], out err) &&
                    !CommandSystem.ReadParameter(names[i], out values[i], out err))
                    return false;
            }
            return true;
        }

        public void FrenshInitData()
        {
            // Called on the UI side after ReadRows. It shows whatever values holds, "" or null for
            // rows not yet read.
            for (int i = 0; i < names.Length; i++) textBoxes[i].Text = values[i];
        }

        /// <summary>
        /// Checks every field first, then writes them in order; the first failure stops.
        /// </summary>
        protected virtual void Apply()
        {
            string err;
            for (int i = 0; i < names.Length; i++)
            {
                // An empty field stops Apply before anything is written.
                if (textBoxes[i].Text.Trim().Length == 0)
                {
                    MessageBoxEx.Show(this, string.Format("请输入{0}的值！", names[i]), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            for (int i = 0; i < names.Length; i++)
            {
                // Each write is the command "name value". A failure part way leaves the earlier
                // rows already written.
                if (!CommandSystem.WriteParameter(names[i] + " " + textBoxes[i].Text.Trim(), out err))
                {
                    MessageBoxEx.Show(this, string.Format("{0}设置失败：{1}", names[i], err), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Recording the written value keeps the next FrenshInitData from showing the old
                // one.
                values[i] = textBoxes[i].Text.Trim();
            }
            MessageBoxEx.Show(this, "设置成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class BasePowerSetPanel : AlbeLioUserControl
    {
        private string basePower = "";
        private TextBox textBoxBasePower = new TextBox { Name = "textBoxBasePower", Location = new Point(80, 24), Size = new Size(50, 21) };

        public BasePowerSetPanel()
        {
            GroupBox box = new GroupBox { Text = "基础功率", Dock = DockStyle.Fill };
            Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Location = new Point(136, 23), Size = new Size(55, 23) };
            buttonApply.Click += buttonApply_Click;
            box.Controls.Add(new Label { Text = "功率(%):", Location = new Point(6, 27), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleRight });
            box.Controls.Add(textBoxBasePower);
            box.Controls.Add(buttonApply);
            Controls.Add(box);
        }

        protected override bool _ReadInitData()
        {
            string err;
            // Short-circuit || gives up to three attempts and stops at the first success.
            return CommandSystem.ReadParameter(".basepw", out basePower, out err) ||
                   CommandSystem.ReadParameter(".basepw", out basePower, out err) ||
                   CommandSystem.ReadParameter(".basepw", out basePower, out err);
        }

        public void FrenshInitData()
        {
            textBoxBasePower.Text = basePower;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            string err;
            // The text is sent without local checks, so the laser's answer decides whether the
            // value is accepted.
            if (!CommandSystem.WriteParameter(".basepw " + textBoxBasePower.Text.Trim(), out err))
            {
                MessageBoxEx.Show(this, "基础功率设置失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Stored only after success, so a refresh shows the accepted value.
            basePower = textBoxBasePower.Text.Trim();
            MessageBoxEx.Show(this, "基础功率设置成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class InterfaceControlPannel : UserControl
    {
        /// <summary>
        /// captions[i] labels bit i of the .interfaceset mask.
        /// </summary>
        private static readonly string[] captions = { "脉宽", "频率", "功率", "MO", "PA", "红光" };
        private byte interfaceSet;
        private Label[] labels = new Label[6];

        public CommandSystem CommandSystem { get; set; }

        public InterfaceControlPannel()
        {
            GroupBox box = new GroupBox { Text = "接口控制模式", Dock = DockStyle.Fill };
            for (int i = 0; i < labels.Length; i++)
            {
                box.Controls.Add(new Label { Text = captions[i] + ":", Location = new Point(10, 22 + i * 24), Size = new Size(50, 20), TextAlign = ContentAlignment.MiddleRight });
                labels[i] = new Label { Name = "labelMode" + i, Text = "-", Location = new Point(64, 22 + i * 24), Size = new Size(90, 20), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
                box.Controls.Add(labels[i]);
            }
            Button buttonSet = new Button { Name = "buttonSet", Text = "设置", Location = new Point(250, 140), Size = new Size(80, 23) };
            buttonSet.Click += buttonSet_Click;
            box.Controls.Add(buttonSet);
            Controls.Add(box);
        }

        public bool ReadInitData()
        {
            string str, err;
            if (!CommandSystem.ReadParameter(".interfaceset", out str, out err) &&
                !CommandSystem.ReadParameter(".interfaceset", out str, out err) &&
                !CommandSystem.ReadParameter(".interfaceset", out str, out err))
                return false;
            // Fails on text outside 0..255. For "5", bits 0 and 2 are set, so the first and third
            // inputs show serial control.
            return byte.TryParse(str, out interfaceSet);
        }

        public void FrenshInitData()
        {
            for (int i = 0; i < labels.Length; i++)
                labels[i].Text = (interfaceSet & (1 << i)) != 0 ? "串口控制" : "外部控制";
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            string err;
            InterfaceSetForm form = new InterfaceSetForm(interfaceSet);
            // Anything other than OK leaves the laser and the panel unchanged.
            if (form.ShowDialog(this) != DialogResult.OK) return;
            if (!CommandSystem.WriteParameter(".interfaceset " + form.InterfaceData, out err))
            {
                MessageBoxEx.Show(this, "接口模式设置失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Updated only after the laser accepted the value, then shown at once, without waiting
            // for the next poll.
            interfaceSet = form.InterfaceData;
            FrenshInitData();
        }
    }

    public class UserAlarmSetPanel : UserControl
    {
        /// <summary>
        /// One byte whose bits 0..2 match the three check boxes.
        /// </summary>
        private const ushort UserAlarmEnAddr = 0x0B01;
        private byte userAlarmEn;
        private CheckBox[] checkBoxes = new CheckBox[3];
        private static readonly string[] captions = { "水流量报警", "QBH报警", "急停报警" };

        public bool CommEnable { get; set; }
        public ICommProtocol CommInterface { get; set; }

        public UserAlarmSetPanel()
        {
            GroupBox box = new GroupBox { Text = "用户报警使能", Dock = DockStyle.Fill };
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                checkBoxes[i] = new CheckBox { Name = "checkBoxAlarm" + i, Text = captions[i], Location = new Point(10, 18 + i * 20), Size = new Size(120, 20) };
                box.Controls.Add(checkBoxes[i]);
            }
            Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Location = new Point(10, 76), Size = new Size(60, 22) };
            buttonApply.Click += buttonApply_Click;
            box.Controls.Add(buttonApply);
            Controls.Add(box);
        }

        public bool ReadInitData()
        {
            // When communication is off, reads are skipped and reported as successful, so polling
            // carries on.
            if (!CommEnable) return true;
            // Up to three attempts; a failed attempt leaves userAlarmEn at 0.
            return CommInterface.Read(UserAlarmEnAddr, out userAlarmEn) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(UserAlarmEnAddr, out userAlarmEn) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(UserAlarmEnAddr, out userAlarmEn) == CommProtocolErrorCode.NoError;
        }

        public void FrenshInitData()
        {
            if (!CommEnable) return;
            for (int i = 0; i < checkBoxes.Length; i++) checkBoxes[i].Checked = (userAlarmEn & (1 << i)) != 0;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (!CommEnable) return;
            byte value = 0;
            // For example, with the first and third boxes checked, value is 0x05.
            for (int i = 0; i < checkBoxes.Length; i++) if (checkBoxes[i].Checked) value |= (byte)(1 << i);
            // A one-byte write to device 1. A nonzero device status comes back as RomWriteErr.
            CommProtocolErrorCode err = CommInterface.Write(UserAlarmEnAddr, value);
            if (err != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this, "用户报警设置失败：" + CommProtocolErrorCodeParse.ToString(err), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            userAlarmEn = value;
            MessageBoxEx.Show(this, "用户报警设置成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class NetworkSettingsPanel : UserControl
    {
        /// <summary>
        /// The IP address, mask and gateway sit at 0x0A00, 0x0A01 and 0x0A02, one register each.
        /// </summary>
        private const ushort IpAddr = 0x0A00;
        private static readonly string[] captions = { "IP地址:", "子网掩码:", "默认网关:" };
        private byte[][] settings = { new byte[4], new byte[4], new byte[4] };
        private TextBox[] textBoxes = new TextBox[3];

        public ICommProtocol CommInterface { get; set; }

        public NetworkSettingsPanel()
        {
            GroupBox box = new GroupBox { Text = "网络设置", Dock = DockStyle.Fill };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                box.Controls.Add(new Label { Text = captions[i], Location = new Point(6, 20 + i * 26), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleRight });
                textBoxes[i] = new TextBox { Name = "textBoxNet" + i, Location = new Point(80, 19 + i * 26), Size = new Size(130, 21) };
                box.Controls.Add(textBoxes[i]);
            }
            Button buttonApply = new Button { Name = "buttonApply", Text = "应用", Location = new Point(220, 70), Size = new Size(70, 23) };
            buttonApply.Click += buttonApply_Click;
            box.Controls.Add(buttonApply);
            Controls.Add(box);
        }

        public bool ReadInitData()
        {
            for (int i = 0; i < settings.Length; i++)
            {
                // Each register must answer with exactly 4 bytes, and each gets up to three
                // attempts.
                if (CommInterface.Read((ushort)(IpAddr + i), settings[i], 4) != CommProtocolErrorCode.NoError &&
                    CommInterface.Read((ushort)(IpAddr + i), settings[i], 4) != CommProtocolErrorCode.NoError &&
                    CommInterface.Read((ushort)(IpAddr + i), settings[i], 4) != CommProtocolErrorCode.NoError)
                    return false;
            }
            return true;
        }

        public void FrenshInitUI()
        {
            // Four bytes become dotted text: C0 A8 01 64 shows as 192.168.1.100.
            for (int i = 0; i < textBoxes.Length; i++) textBoxes[i].Text = new IPAddress(settings[i]).ToString();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[][] values = new byte[3][];
            for (int i = 0; i < textBoxes.Length; i++)
            {
                IPAddress address;
                if (!IPAddress.TryParse(textBoxes[i].Text.Trim(), out address) || textBoxes[i].Text.Trim().Split('.').Length != 4)
                {
                    MessageBoxEx.Show(this, string.Format("请输入正确的{0}", captions[i].TrimEnd(':')), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An IPv4 address gives exactly the 4 bytes each register holds.
                values[i] = address.GetAddressBytes();
            }
            for (int i = 0; i < values.Length; i++)
            {
                // The three registers are written in order. A failure leaves the earlier ones
                // already written.
                if (CommInterface.Write((ushort)(IpAddr + i), values[i], 4) != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(this, "网络设置失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                settings[i] = values[i];
            }
            MessageBoxEx.Show(this, "网络设置成功，设备重启后生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class SimmerSetPannel : ParameterListPanel
    {
        /// <summary>
        /// Every prefix produces this many rows, numbered 1..10.
        /// </summary>
        private const int ValueCount = 10;
        private string commandPrefix = "";

        public string GroupName { get { return groupBox.Text; } set { groupBox.Text = value; } }
        public int MaxValue { get; set; }
        public string CommandPrefix
        {
            get { return commandPrefix; }
            // Setting a prefix rebuilds the rows. Prefix "x" gives parameters "x1" to "x10" with
            // captions "1:" to "10:".
            set
            {
                commandPrefix = value;
                string[] parameterNames = new string[ValueCount], captions = new string[ValueCount];
                for (int i = 0; i < ValueCount; i++)
                {
                    parameterNames[i] = commandPrefix + (i + 1);
                    captions[i] = string.Format("{0}:", i + 1);
                }
                // Removes the previous rows and button before BuildRows adds the new ones.
                groupBox.Controls.Clear();
                BuildRows(parameterNames, captions, 40, 34);
            }
        }

        public bool ReadInitData()
        {
            return ReadRows();
        }

        protected override void Apply()
        {
            for (int i = 0; i < textBoxes.Length; i++)
            {
                int value;
                // Every row must be an integer from 0 to MaxValue. MaxValue starts at 0, so until
                // it is set only 0 passes.
                if (!int.TryParse(textBoxes[i].Text.Trim(), out value) || value < 0 || value > MaxValue)
                {
                    MessageBoxEx.Show(this, string.Format("第{0}项应为0~{1}的整数！", i + 1, MaxValue), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Only after all rows pass does the base Apply check for empty fields and write.
            base.Apply();
        }
    }

    public class AdvancedSettingPannel : ParameterListPanel
    {
        public bool CommEnable { get; set; }

        public AdvancedSettingPannel()
        {
            groupBox.Text = "高级设置";
            // Two rows, power limit and lowest frequency, 30 pixels apart.
            BuildRows(new[] { ".maxpw", ".minfq" }, new[] { "功率上限(%):", "最低频率(kHz):" }, 96, 30);
        }

        public bool ReadInitData()
        {
            // When communication is off, the read is skipped and reported as successful.
            if (!CommEnable) return true;
            return ReadRows();
        }

        /// <summary>
        /// This hides the base method rather than overriding it. A call through a
        /// ParameterListPanel reference runs the base version, which has no CommEnable check.
        /// </summary>
        public new void FrenshInitData()
        {
            if (!CommEnable) return;
            base.FrenshInitData();
        }

        protected override void Apply()
        {
            // When communication is off, the button does nothing.
            if (!CommEnable) return;
            base.Apply();
        }
    }

    public class DeviceResetPanel : UserControl
    {
        public CommandSystem CommandSystem { get; set; }

        public DeviceResetPanel()
        {
            GroupBox box = new GroupBox { Text = "设备复位", Dock = DockStyle.Fill };
            Button buttonReset = new Button { Name = "buttonAlarmReset", Text = "报警复位", Location = new Point(14, 24), Size = new Size(86, 30) };
            Button buttonRestart = new Button { Name = "buttonRestart", Text = "设备重启", Location = new Point(14, 64), Size = new Size(86, 30) };
            // Each button asks first, then sends its fixed command: ".reset 1" for the alarm
            // reset, ".restart 238" for the restart.
            buttonReset.Click += (s, e) => execute("确定复位激光器报警？", ".reset 1", "报警复位");
            buttonRestart.Click += (s, e) => execute("确定重启激光器？", ".restart 238", "设备重启");
            box.Controls.Add(buttonReset);
            box.Controls.Add(buttonRestart);
            Controls.Add(box);
        }

        private void execute(string question, string command, string name)
        {
            string err;
            // Anything but Yes cancels without contacting the laser.
            if (MessageBoxEx.Show(this, question, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (!CommandSystem.WriteParameter(command, out err))
            {
                MessageBoxEx.Show(this, name + "失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Success only means WriteParameter returned true for the command.
            MessageBoxEx.Show(this, name + "指令已发送。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
