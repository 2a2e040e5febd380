/*
 * Power-adjustment (calibration) settings: one 8-byte block at 0x1B01 with the target power and the
 * allowed deviation in 0.1 W, the furnace temperature step in 0.01 degC and the timeout in s.
 * The adjustment state is the byte at 0x1B00 (0 idle, 1 adjusting; T4 keeps its in-adjust flag
 * there too): 开始校准 writes 1, 退出校准 writes 0. The adjustment moves the furnace setpoints, so
 * PowerAdjustExit is raised when it ends, by the exit button or when polling sees the state fall
 * from 1 to 0, and AdvancedForm then reads the furnace settings again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    public class LaserPowerAdjustSettingsPanel : RegisterSettingsPanel
    {
        private const ushort PowerAdjustStateAddr = 0x1B00;

        public event EventHandler PowerAdjustExit;

        private byte powerAdjustState;
        private bool powerAdjustStateRead;
        private Label labelState;

        public LaserPowerAdjustSettingsPanel()
            : base("功率校准设置", 0x1B01,
                  new string[0],
                  new string[] { "目标功率(W)", "允许偏差(W)", "温度步长(℃)", "超时时间(s)" },
                  new float[] { 0.1f, 0.1f, 0.01f, 1 },
                  new float[] { 0, 0, 0, 1 },
                  new float[] { 1000, 100, 5, 3600 })
        {
            int y = groupBox.Height + 10;
            labelState = new Label { Text = "校准状态：-", Location = new Point(12, y + 4), Size = new Size(120, 16) };
            Button buttonStart = new Button { Text = "开始校准", Location = new Point(136, y), Size = new Size(64, 23) };
            Button buttonExit = new Button { Text = "退出校准", Location = new Point(206, y), Size = new Size(64, 23) };
            buttonStart.Click += buttonStart_Click;
            buttonExit.Click += buttonExit_Click;
            this.Controls.AddRange(new Control[] { labelState, buttonStart, buttonExit });
            this.Size = new Size(278, 308);
        }

        protected override bool _ReadStaus()
        {
            byte state;
            if (CommInterface.Read(DevAddr, PowerAdjustStateAddr, out state) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            bool ended = powerAdjustStateRead && powerAdjustState == 1 && state == 0;
            powerAdjustState = state;
            powerAdjustStateRead = true;
            if (ended)
            {
                OnPowerAdjustExit();
            }
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            labelState.Text = powerAdjustState == 1 ? "校准状态：校准中" : "校准状态：空闲";
            base._FrenshStatusUI();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (CommInterface.Write(DevAddr, PowerAdjustStateAddr, (byte)1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "开始校准失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            if (CommInterface.Write(DevAddr, PowerAdjustStateAddr, (byte)0) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, "退出校准失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The state is now idle, so the next poll does not raise the event a second time.
            powerAdjustState = 0;
            OnPowerAdjustExit();
        }

        private void OnPowerAdjustExit()
        {
            if (PowerAdjustExit != null)
            {
                PowerAdjustExit(this, EventArgs.Empty);
            }
        }
    }
}
