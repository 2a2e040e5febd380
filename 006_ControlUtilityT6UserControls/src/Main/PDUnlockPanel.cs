/*
 * PD alarm lock: shows whether the alarm word (0x0500) has the PD-alarm lock bit
 * (LaserAlarmType.LATCH_ERR_PD_ALARM_LOCK) and, while it is set, PD解锁 writes 0x01 to 0x0602
 * to release it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// _ReadStaus stores the alarm word, and both the label and the 解锁 handler test one bit of it
    /// through the locked property.
    /// </summary>
    public class PDUnlockPanel : AlbeLioUserControl
    {
        /// <summary>
        /// The whole alarm word is kept, but only the PD lock bit is used here.
        /// </summary>
        private ulong alarmFlag;
        private Label labelLockStatus = new Label();
        private Button buttonUnlock = new Button();

        public PDUnlockPanel()
        {
            GroupBox groupBox = new GroupBox() { Text = "PD锁机", Dock = DockStyle.Fill };
            labelLockStatus.SetBounds(10, 20, 140, 18);
            buttonUnlock.Text = "PD解锁";
            buttonUnlock.SetBounds(10, 44, 100, 27);
            buttonUnlock.Click += buttonUnlock_Click;
            groupBox.Controls.Add(labelLockStatus);
            groupBox.Controls.Add(buttonUnlock);
            this.Controls.Add(groupBox);
            this.Size = new Size(160, 80);
        }

        /// <summary>
        /// Computed on each access from the last alarm word read, so it reflects the last poll, not
        /// the device at the moment. Before any read, alarmFlag is 0 and this is false.
        /// </summary>
        private bool locked
        {
            get { return (alarmFlag & (ulong)LaserAlarmType.LATCH_ERR_PD_ALARM_LOCK) != 0; }
        }

        protected override bool _ReadStaus()
        {
            // The alarm word gets a single read attempt, with no retry.
            return CommInterface.Read(DevAddr, (ushort)ControlCommand.ALARM_FLAG, out alarmFlag) == CommProtocolErrorCode.NoError;
        }

        protected override void _FrenshStatusUI()
        {
            labelLockStatus.ForeColor = locked ? Color.Red : Color.Green;
            labelLockStatus.Text = locked ? "PD报警锁机" : "未锁机";
        }

        private void buttonUnlock_Click(object sender, EventArgs e)
        {
            // Uses the last polled state, so if the lock was set after the last poll, the handler
            // still refuses.
            if (!locked)
            {
                MessageBoxEx.Show(this.Parent, "当前未处于PD报警锁机状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A single write attempt is made. The handler does not reread the alarm word, so the
            // label changes only after a later poll.
            if (CommInterface.Write(DevAddr, 0x0602, (byte)0x01) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "PD解锁失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reports success as soon as the write returns NoError.
            MessageBoxEx.Show(this.Parent, "PD解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
