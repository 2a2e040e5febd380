/*
 * Shows the running power, frequency and duty cycle the FPGA reports, whether power and modulation
 * come from the external interface, and whether the laser emits. InputStaus is called from the
 * poll thread, so it hands the values to the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_T4.UserControls
{
    public class LaserStatusDisplayPannel : UserControl
    {
        private Label labelPower = new Label();
        private Label labelFreq = new Label();
        private Label labelDuty = new Label();
        private Label labelMode = new Label();
        private Label labelEmitting = new Label();

        public LaserStatusDisplayPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "出光状态", Dock = DockStyle.Fill };
            Label[] labels = { labelPower, labelFreq, labelDuty, labelMode, labelEmitting };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(10, 18 + i * 17);
                groupBox.Controls.Add(labels[i]);
            }
            Controls.Add(groupBox);
            Size = new Size(250, 108);
            // Zeros are shown at construction, so every label has text before the first poll.
            show(0, 0, 0, false, false, false);
        }

        /// <summary>
        /// 输入出光状态
        /// </summary>
        public void InputStaus(float runPower, ushort runFreq, byte runDuty, bool exPowMode, bool exPolMode, bool emitting)
        {
            // InvokeRequired is true when the call comes from a thread other than the one that
            // owns the control.
            if (InvokeRequired)
            {
                // BeginInvoke needs a handle. Before the handle exists or after disposal, these
                // values are dropped, and the next poll supplies fresh ones.
                if (IsHandleCreated && !IsDisposed)
                {
                    // BeginInvoke queues the update without blocking the caller. The lambda
                    // captures this call's parameters.
                    BeginInvoke(new Action(() => show(runPower, runFreq, runDuty, exPowMode, exPolMode, emitting)));
                }
                return;
            }
            show(runPower, runFreq, runDuty, exPowMode, exPolMode, emitting);
        }

        /// <summary>
        /// Formats all five labels. For example, runPower 50 shows as "运行功率: 50%", and 37.26 as
        /// "37.3".
        /// </summary>
        private void show(float runPower, ushort runFreq, byte runDuty, bool exPowMode, bool exPolMode, bool emitting)
        {
            labelPower.Text = string.Format("运行功率: {0}%", runPower.ToString("0.#"));
            labelFreq.Text = string.Format("运行频率: {0}Hz", runFreq);
            labelDuty.Text = string.Format("占空比: {0}%", runDuty);
            // Power and modulation modes are shown independently: 外控 when the flag is true, 内控
            // otherwise.
            labelMode.Text = string.Format("功率: {0}  调制: {1}", exPowMode ? "外控" : "内控", exPolMode ? "外控" : "内控");
            labelEmitting.Text = emitting ? "正在出光" : "未出光";
            // The emitting text turns green only while emitting is true.
            labelEmitting.ForeColor = emitting ? Color.Green : Color.Black;
        }
    }
}
