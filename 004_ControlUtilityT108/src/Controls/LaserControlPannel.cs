/*
 * The internal-control laser panel of the window header: power (%), PWM frequency (Hz) and duty
 * cycle (%) applied to the device, and the internal emission switch. Apply writes the three
 * set-point registers and raises ParameterApplied with the applied texts, which the window keeps
 * as its apply record. Init (UI thread, once a connection) and ReadData (poll thread) read the
 * emission switch and the status byte (bit 0x08 emitting); FrenshUI shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>
    /// Each register address can be set by the host before use. Every device access goes through
    /// CommInterface at the address alone, not DevAddr as the driver panel uses.
    /// </summary>
    public class LaserControlPannel : AlbeLioUserControl
    {
        /// <summary>功率设定（u8，%）</summary>
        public ushort PowerSetAddr { get; set; } = 0x2E00;
        /// <summary>频率设定（u32，Hz）</summary>
        public ushort FreqSetAddr { get; set; } = 0x2E01;
        /// <summary>占空比设定（u8，%）</summary>
        public ushort DutyCycleSetAddr { get; set; } = 0x2E02;
        /// <summary>内控出光开关（u8，1开 0关）</summary>
        public ushort EmitSetAddr { get; set; } = 0x2E03;

        /// <summary>应用成功后：功率、频率、占空比</summary>
        public event Action<string, string, string> ParameterApplied;

        /// <summary>
        /// Filled by _ReadStaus and shown by _FrenshStatusUI. emitSet also decides which way
        /// buttonEmit_Click toggles, so it stays at its last read value when a read fails.
        /// </summary>
        private byte emitSet;
        private byte statusFlag;

        /// <summary>
        /// Created in field initializers because the constructor builds the whole layout by hand.
        /// </summary>
        private TextBox textBoxPower = new TextBox();
        private TextBox textBoxFreq = new TextBox();
        private TextBox textBoxDutyCycle = new TextBox();
        private Button buttonApply = new Button();
        private Button buttonEmit = new Button();
        private Label labelStatus = new Label();

        public LaserControlPannel()
        {
            GroupBox group = new GroupBox { Text = "内控参数", Location = new Point(2, 0), Size = new Size(446, 118) };
            string[] names = { "功率(%):", "频率(Hz):", "占空比(%):" };
            TextBox[] boxes = { textBoxPower, textBoxFreq, textBoxDutyCycle };
            // Row i puts its label at y = 24 + 30i and its box at y = 22 + 30i. For i = 0, 1, 2
            // that gives labels at 24, 54 and 84, so each box sits 2 pixels above its label.
            for (int i = 0; i < 3; i++)
            {
                group.Controls.Add(new Label { Text = names[i], Location = new Point(10, 24 + i * 30), Size = new Size(75, 20), TextAlign = ContentAlignment.MiddleRight });
                boxes[i].Location = new Point(90, 22 + i * 30);
                boxes[i].Size = new Size(90, 23);
                group.Controls.Add(boxes[i]);
            }
            buttonApply.Text = "应用";
            buttonApply.SetBounds(200, 80, 80, 27);
            buttonApply.Click += buttonApply_Click;
            buttonEmit.Text = "开启激光";
            buttonEmit.SetBounds(300, 80, 100, 27);
            buttonEmit.Click += buttonEmit_Click;
            labelStatus.Text = "未出光";
            labelStatus.SetBounds(300, 30, 130, 23);
            labelStatus.TextAlign = ContentAlignment.MiddleCenter;
            group.Controls.AddRange(new Control[] { buttonApply, buttonEmit, labelStatus });
            this.Controls.Add(group);
            this.Size = new Size(452, 125);
        }

        /// <summary>
        /// 预填输入框
        /// </summary>
        public void SetLastInput(string power, string freq, string dutyCycle)
        {
            // Fills the boxes only; nothing reaches the device until Apply is clicked.
            textBoxPower.Text = power;
            textBoxFreq.Text = freq;
            textBoxDutyCycle.Text = dutyCycle;
        }

        public void Init()
        {
            // The read comes first so FrenshUI shows the values just fetched.
            ReadData();
            FrenshUI();
        }

        public bool ReadData()
        {
            return ReadStatus();
        }

        protected override bool _ReadStaus()
        {
            // The && stops at the first failed read. If the emit switch read fails, statusFlag
            // keeps its old value and the result is false.
            return CommInterface.Read(EmitSetAddr, out emitSet) == CommProtocolErrorCode.NoError
                && CommInterface.Read((ushort)LaserMonitorRegs.StatusFlag, out statusFlag) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshStatusUI()
        {
            buttonEmit.Text = emitSet != 0 ? "关闭激光" : "开启激光";
            // Only bit 0x08 of the status byte counts. For example, 0x0C has it set and shows
            // green "正在出光", while 0x04 shows black "未出光".
            labelStatus.ForeColor = (statusFlag & 0x08) != 0 ? Color.Green : Color.Black;
            labelStatus.Text = (statusFlag & 0x08) != 0 ? "正在出光" : "未出光";
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            uint power, freq, duty;
            // Fields are checked in order, and only the first bad one is reported; nothing is
            // written then. Power and duty are at most 100, so the byte casts below lose nothing.
            // Frequency is written as a full uint.
            if (!uint.TryParse(textBoxPower.Text, out power) || power > 100)
            {
                MessageBoxEx.Show(this.Parent, "功率输入范围0~100%！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!uint.TryParse(textBoxFreq.Text, out freq) || freq < 1 || freq > 100000)
            {
                MessageBoxEx.Show(this.Parent, "频率输入范围1~100000Hz！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!uint.TryParse(textBoxDutyCycle.Text, out duty) || duty > 100)
            {
                MessageBoxEx.Show(this.Parent, "占空比输入范围0~100%！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The || stops at the first failed write. Registers written before it keep their new
            // values, and ParameterApplied is not raised.
            if (CommInterface.Write(PowerSetAddr, (byte)power) != CommProtocolErrorCode.NoError ||
                CommInterface.Write(FreqSetAddr, freq) != CommProtocolErrorCode.NoError ||
                CommInterface.Write(DutyCycleSetAddr, (byte)duty) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "参数应用失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Handlers get the box texts as typed, not the parsed numbers. For example, "050"
            // passes as 50, but the event carries "050".
            if (ParameterApplied != null)
            {
                ParameterApplied(textBoxPower.Text, textBoxFreq.Text, textBoxDutyCycle.Text);
            }
        }

        private void buttonEmit_Click(object sender, EventArgs e)
        {
            // Writes the opposite of the last read switch: nonzero writes 0, zero writes 1. Init
            // then re-reads so the button text follows the device.
            if (CommInterface.Write(EmitSetAddr, (byte)(emitSet != 0 ? 0 : 1)) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "激光开关设置失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Init();
        }
    }
}
