/*
 * Calibrates the power photodiode: Init reads the trim resistor, K and B values through
 * ReadParameterDelegate into the three input boxes, and Apply writes them back as text commands
 * through WriteParameterDelegate, then reads them again. InputPowPdStatus shows voltage and power
 * pushed from another thread. The host must assign both delegates before Init or Apply runs.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T4.UserControls
{
    public partial class PowPdSettingPanel : UserControl
    {
        /// <summary>
        /// On failure execInfo carries the text that Apply shows in its error box.
        /// </summary>
        public delegate bool WriteParameter(string commandAndParaStrs, out string execInfo);
        public WriteParameter WriteParameterDelegate;

        /// <summary>
        /// Init and Apply put the returned dataStr straight into an input box.
        /// </summary>
        public delegate bool ReadParameter(string commandAndParaStrs, out string dataStr, out string execInfo);
        public ReadParameter ReadParameterDelegate;

        public PowPdSettingPanel()
        {
            InitializeComponent();
        }

        public void Init()
        {
            string data;
            string err;
            this.ReadParameterDelegate(".pwpdres", out data, out err);
            integerInputBoxPdRes.Text = data;
            this.ReadParameterDelegate(".pwpdkcoe", out data, out err);
            integerInputBoxKCoe.Text = data;
            this.ReadParameterDelegate(".pwpdbcoe", out data, out err);
            integerInputBoxBCoe.Text = data;
        }

        public void InputPowPdStatus(ushort pdVolt, ushort pdLaserPower)
        {
            // BeginInvoke queues the label update onto the UI thread without blocking the caller,
            // and the control's handle must already exist.
            this.BeginInvoke(new Action(
                () =>
                {
                    labelPdVolt.Text = string.Format("{0}", pdVolt);
                    labelLaserPower.Text = string.Format("{0}", pdLaserPower);
                }
                ));
        }

        /// <summary>
        /// Writes the resistor, then K, then B, stopping at the first failure with the cursor
        /// restored; values written before that failure stay on the device.
        /// </summary>
        private void buttonAply_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string command = string.Format(".pwpdres {0}", integerInputBoxPdRes.Text);
            string err;
            if (!this.WriteParameterDelegate(command, out err))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("PD微调电阻应用失败："+err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            command = string.Format(".pwpdkcoe {0}", integerInputBoxKCoe.Text);
            if (!this.WriteParameterDelegate(command, out err))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("K系数应用失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            command = string.Format(".pwpdbcoe {0}", integerInputBoxBCoe.Text);
            if (!this.WriteParameterDelegate(command, out err))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("B系数应用失败：" + err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reading all three back shows what the device now holds rather than what was typed.
            string data;
            this.ReadParameterDelegate(".pwpdres", out data, out err);
            integerInputBoxPdRes.Text = data;
            this.ReadParameterDelegate(".pwpdkcoe", out data, out err);
            integerInputBoxKCoe.Text = data;
            this.ReadParameterDelegate(".pwpdbcoe", out data, out err);
            integerInputBoxBCoe.Text = data;
            this.Cursor = Cursors.Arrow;

        }

    }
}
