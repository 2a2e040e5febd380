/*
 * The read-only panels of the T1 status page. Each one follows the page's pattern: ReadStatus runs
 * on the polling thread and only stores what it read, FrenshUI runs on the UI timer and shows it
 * (or "?"/lamps off while ConnectStatus is false).
 *   AlarmStatusPanel            the alarm word (0x0900, handed in through AlarmStatus), one lamp a bit
 *   PinStatusPanel              levels of the external (DB25) interface pins, u16 at 0x0306
 *   MainPowerStatusPanel        main supply voltage, parameter .mainvol
 *   MachineTimePanel            device clock, 6 bytes yy MM dd hh mm ss at 0x0100
 *   RedCtrlAbnormalStatusPanel  red (guide) light control faults, u8 bits at 0x0307
 *   ElapsedTimePanel            laser run time in minutes, u32 at 0x0308
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// A group box with one alarm lamp and caption per bit; the status panels below are built on it.
    /// </summary>
    public class LampListPanel : UserControl
    {
        protected AlarmLamp[] lamps;

        protected GroupBox BuildLamps(string title, string[] captions, int rowHeight)
        {
            GroupBox box = new GroupBox { Text = title, Dock = DockStyle.Fill };
            lamps = new AlarmLamp[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                lamps[i] = new AlarmLamp { Location = new Point(8, 18 + i * rowHeight), Size = new Size(20, 20) };
                box.Controls.Add(lamps[i]);
                box.Controls.Add(new Label { Text = captions[i], Location = new Point(32, 20 + i * rowHeight), AutoSize = true });
            }
            Controls.Add(box);
            return box;
        }

        protected void ShowBits(uint bits, bool connected)
        {
            for (int i = 0; i < lamps.Length; i++)
                lamps[i].AlarmStatus = connected && (bits & (1u << i)) != 0;
        }
    }

    public class AlarmStatusPanel : LampListPanel
    {
        private static readonly string[] captions = { "PD1报警", "PD2报警", "PD3报警", "PD4报警", "电压报警", "水流量报警", "QBH报警", "急停报警",
            "配置失败", "CPUID非法", "温度报警", "时钟故障", "限时锁机", "模块通信", "模块报警", "正在暖机" };

        /// <summary>
        /// Set from the polling thread, so it only stores.
        /// </summary>
        public ushort AlarmStatus { get; set; }
        public bool ConnectStatus { get; set; }

        public AlarmStatusPanel()
        {
            BuildLamps("报警状态", captions, 26);
        }

        public void FrenshUI()
        {
            ShowBits(AlarmStatus, ConnectStatus);
        }
    }

    public class PinStatusPanel : LampListPanel
    {
        private const ushort PinStatusAddr = 0x0306;
        private static readonly string[] captions = { "功率D0", "功率D1", "功率D2", "功率D3", "功率D4", "功率D5", "功率D6", "功率D7",
            "锁存", "MO", "PA(频率)", "红光" };
        private ushort pinStatus;

        public ICommProtocol CommInterface { get; set; }
        public bool ConnectStatus { get; set; }

        public PinStatusPanel()
        {
            BuildLamps("接口引脚电平", captions, 30);
        }

        public bool ReadStatus()
        {
            return CommInterface.Read(PinStatusAddr, out pinStatus) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(PinStatusAddr, out pinStatus) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(PinStatusAddr, out pinStatus) == CommProtocolErrorCode.NoError;
        }

        public void FrenshUI()
        {
            ShowBits(pinStatus, ConnectStatus);
        }
    }

    /// <summary>
    /// One caption and one value label in a group box.
    /// </summary>
    public class ValuePanel : UserControl
    {
        protected Label labelValue = new Label { Name = "labelValue", Text = "?", Location = new Point(10, 22), Size = new Size(180, 22),
            BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
        protected GroupBox groupBox = new GroupBox { Dock = DockStyle.Fill };

        protected ValuePanel(string title)
        {
            groupBox.Text = title;
            groupBox.Controls.Add(labelValue);
            Controls.Add(groupBox);
        }
    }

    public class MainPowerStatusPanel : ValuePanel
    {
        private string mainVoltage = "";

        public CommandSystem CommandSystem { get; set; }
        public bool ConnectStatus { get; set; }

        public MainPowerStatusPanel() : base("主电源电压") { }

        public bool ReadStatus()
        {
            string err;
            return CommandSystem.ReadParameter(".mainvol", out mainVoltage, out err) ||
                   CommandSystem.ReadParameter(".mainvol", out mainVoltage, out err) ||
                   CommandSystem.ReadParameter(".mainvol", out mainVoltage, out err);
        }

        public void FrenshUI()
        {
            labelValue.Text = ConnectStatus ? mainVoltage + " V" : "?";
        }
    }

    public class MachineTimePanel : ValuePanel
    {
        private const ushort MachineTimeAddr = 0x0100;
        private byte[] machineTime = new byte[6];

        public ICommProtocol CommInterface { get; set; }
        public bool ConnectStatus { get; set; }

        public MachineTimePanel() : base("机器时间") { }

        public bool ReadStatus()
        {
            byte[] buf = new byte[6];
            if (CommInterface.Read(MachineTimeAddr, buf, 6) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(MachineTimeAddr, buf, 6) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(MachineTimeAddr, buf, 6) != CommProtocolErrorCode.NoError)
                return false;
            machineTime = buf;
            return true;
        }

        public void FrenshUI()
        {
            labelValue.Text = ConnectStatus ? string.Format("20{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                machineTime[0], machineTime[1], machineTime[2], machineTime[3], machineTime[4], machineTime[5]) : "?";
        }
    }

    public class RedCtrlAbnormalStatusPanel : LampListPanel
    {
        private const ushort RedCtrlStatusAddr = 0x0307;
        private byte redCtrlStatus;

        public bool CommEnable { get; set; }
        public ICommProtocol CommInterface { get; set; }
        public bool ConnectStatus { get; set; }

        public RedCtrlAbnormalStatusPanel()
        {
            BuildLamps("红光控制状态", new[] { "红光开路", "红光短路", "红光控制异常" }, 28);
        }

        /// <summary>
        /// Polled on every revision; without CommEnable there is nothing to read.
        /// </summary>
        public bool ReadStatus()
        {
            if (!CommEnable) return true;
            return CommInterface.Read(RedCtrlStatusAddr, out redCtrlStatus) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(RedCtrlStatusAddr, out redCtrlStatus) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(RedCtrlStatusAddr, out redCtrlStatus) == CommProtocolErrorCode.NoError;
        }

        public void FrenshUI()
        {
            ShowBits(redCtrlStatus, ConnectStatus && CommEnable);
        }
    }

    public class ElapsedTimePanel : AlbeLioUserControl
    {
        private const ushort ElapsedTimeAddr = 0x0308;
        private uint minutes;
        private Label labelValue = new Label { Name = "labelValue", Text = "?", Location = new Point(10, 22), Size = new Size(180, 22),
            BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };

        public bool ConnectStatus { get; set; }

        public ElapsedTimePanel()
        {
            GroupBox box = new GroupBox { Text = "累计运行时间", Dock = DockStyle.Fill };
            box.Controls.Add(labelValue);
            Controls.Add(box);
        }

        protected override bool _ReadStaus()
        {
            return CommInterface.Read(ElapsedTimeAddr, out minutes) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(ElapsedTimeAddr, out minutes) == CommProtocolErrorCode.NoError ||
                   CommInterface.Read(ElapsedTimeAddr, out minutes) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshStatusUI()
        {
            labelValue.Text = string.Format("{0}小时{1}分", minutes / 60, minutes % 60);
        }

        public override void FrenshUI()
        {
            if (!ConnectStatus)
            {
                labelValue.Text = "?";
                return;
            }
            base.FrenshUI();
        }
    }
}
