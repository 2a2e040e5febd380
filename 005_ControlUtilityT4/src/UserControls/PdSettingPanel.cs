/*
 * Configures one photodiode channel, numbered by pdNum, through text commands such as ".pd1en"
 * passed to the read and write parameter delegates. Init loads the alarm and lock enables plus the
 * trim and threshold values. Apply writes those four settings in a fixed order, stops at the first
 * failure, and then rereads trim and threshold. InputPdStatus moves live voltage, lock count and
 * alarm state onto the UI thread. PdNum should be set before Init so the commands address the
 * intended channel.
 */
using System;
using System.Windows.Forms;


namespace ControlUtility_T4.UserControls
{
    public partial class PdSettingPanel : UserControl
    {
        public PdSettingPanel()
        {
            InitializeComponent();
            // With the default pdNum of 1 the caption reads "PD1配置"; the PdNum setter rewrites it
            // later.
            groupBox1.Text = string.Format("PD{0}配置", pdNum);

        }

        public void Init()
        {
            string rData = "0";
            string exeInfo;
            ReadParameterDelegate(string.Format(".pd{0}en", pdNum), out rData, out exeInfo);
            // Any reply other than the exact string "0" checks the box.
            if (rData != "0")
            {
                checkBoxPdAlarmEn.Checked = true;
            }
            else 
            {
                checkBoxPdAlarmEn.Checked = false;
            }

            ReadParameterDelegate(string.Format(".pd{0}locken", pdNum), out rData, out exeInfo);
            if (rData != "0")
            {
                checkBoxPdLockEn.Checked = true;
            }
            else
            {
                checkBoxPdLockEn.Checked = false;
            }

            ReadParameterDelegate(string.Format(".pd{0}res", pdNum), out rData, out exeInfo);
            // The reply goes into the box as text, unparsed; the designer limits this box to 0 to
            // 255 and the threshold box to 0 to 3300.
            this.integerInputBoxPdRes.Text = rData;

            ReadParameterDelegate(string.Format(".pd{0}ref", pdNum), out rData, out exeInfo);
            this.integerInputBoxPdRef.Text = rData;
        }

        public void InputPdStatus(UInt16 pdVolt, byte pdLockNum, bool pdAlarm)
        {
            // BeginInvoke queues the update without blocking the caller, so any thread may call
            // this, but only once the control's handle has been created.
            this.BeginInvoke((Action)(() => 
            {
                this.labelPdVolt.Text = string.Format("{0}", pdVolt);
                this.labelPdLockNum.Text = string.Format("{0}", pdLockNum);
                this.RoundLampPdAlarm.Status = pdAlarm;
            }));
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            // Every exit path below sets the cursor back to the arrow before returning.
            this.Cursor = Cursors.WaitCursor;
            string commandAndParaStrs;
            string exeinfo;
            if (checkBoxPdAlarmEn.Checked)
            {
                commandAndParaStrs = string.Format(".pd{0}en 1", pdNum);
            }
            else
            {
                commandAndParaStrs = string.Format(".pd{0}en 0", pdNum);
            }
            // Writes go alarm enable, lock enable, trim, then threshold; when one fails, the
            // earlier writes stay on the device.
            if (!WriteParameterDelegate(commandAndParaStrs, out exeinfo))
            {
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("PD使能应用失败：" + exeinfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (checkBoxPdLockEn.Checked)
            {
                commandAndParaStrs = string.Format(".pd{0}locken 1", pdNum);
            }
            else
            {
                commandAndParaStrs = string.Format(".pd{0}locken 0", pdNum);
            }
            if (!WriteParameterDelegate(commandAndParaStrs, out exeinfo))
            {
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("PD锁机使能应用失败：" + exeinfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // For pdNum 2 and a box text of "128" this sends ".pd2res 128".
            commandAndParaStrs = string.Format("{0} {1}", string.Format(".pd{0}res", pdNum), this.integerInputBoxPdRes.Text);
            if (!WriteParameterDelegate(commandAndParaStrs, out exeinfo))
            {
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("PD微调电阻应用失败：" + exeinfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            commandAndParaStrs = string.Format("{0} {1}", string.Format(".pd{0}ref", pdNum), this.integerInputBoxPdRef.Text);
            if (!WriteParameterDelegate(commandAndParaStrs, out exeinfo))
            {
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("PD参考电压应用失败：" + exeinfo, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            string rData;
            // Trim and threshold are reread so the boxes show the device's stored values; the
            // enable checkboxes are not reread.
            ReadParameterDelegate(string.Format(".pd{0}res", pdNum), out rData, out exeinfo);
            this.integerInputBoxPdRes.Text = rData;

            ReadParameterDelegate(string.Format(".pd{0}ref", pdNum), out rData, out exeinfo);
            this.integerInputBoxPdRef.Text = rData;

            this.Cursor = Cursors.Arrow;
        }
    }
}
