/*
 * The two dialogs of an update. ProgrammerStartForm asks the running program to restart into its
 * bootloader (Restart, which may be null), enters the bootloader of every board and closes with OK.
 * ProgrammerProgressForm runs Programmer.Exec on a worker thread and shows its progress, record
 * and error until it ends.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace IAP
{
    public class ProgrammerStartForm : Form
    {
        private Programmer programmer;
        private Label labelInfo = new Label();
        private Button buttonStart = new Button();

        public RestartDelegate Restart { get; set; }

        public ProgrammerStartForm(Programmer programmer)
        {
            this.programmer = programmer;
            this.Text = "在线升级";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 110);
            labelInfo.Text = "正在进入升级模式，请稍候...";
            labelInfo.SetBounds(10, 10, 340, 50);
            buttonStart.Text = "开始";
            buttonStart.SetBounds(140, 70, 80, 27);
            buttonStart.Click += buttonStart_Click;
            this.Controls.Add(labelInfo);
            this.Controls.Add(buttonStart);
            this.Shown += (s, e) => BeginInvoke(new EventHandler(buttonStart_Click), this, EventArgs.Empty);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            buttonStart.Enabled = false;
            labelInfo.Text = "正在进入升级模式，请稍候...";
            labelInfo.Refresh();
            if (Restart != null)
            {
                Restart();
            }
            if (!programmer.EnterBootLoader())
            {
                labelInfo.Text = "进入升级模式失败，请重试。";
                buttonStart.Enabled = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }

    public class ProgrammerProgressForm : Form
    {
        private Programmer programmer;
        private ProgressBar progressBar = new ProgressBar();
        private TextBox textBoxRecord = new TextBox();
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private Thread execThread;
        private volatile bool finished;
        private ProgrammerExecStatus result;

        public ProgrammerProgressForm(Programmer programmer)
        {
            this.programmer = programmer;
            this.Text = "正在升级";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 240);
            progressBar.SetBounds(10, 10, 400, 23);
            textBoxRecord.Multiline = true;
            textBoxRecord.ReadOnly = true;
            textBoxRecord.ScrollBars = ScrollBars.Vertical;
            textBoxRecord.SetBounds(10, 40, 400, 190);
            this.Controls.Add(progressBar);
            this.Controls.Add(textBoxRecord);
            timer.Interval = 200;
            timer.Tick += timer_Tick;
            this.Shown += (s, e) =>
            {
                execThread = new Thread(() => { result = programmer.Exec(); finished = true; });
                execThread.IsBackground = true;
                execThread.Start();
                timer.Start();
            };
            // 升级过程中不允许关闭
            this.FormClosing += (s, e) => { if (execThread != null && !finished) e.Cancel = true; };
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            progressBar.Value = Math.Max(0, Math.Min(100, programmer.Progress));
            textBoxRecord.Text = programmer.ExecRecordInfo;
            if (!finished)
            {
                return;
            }
            timer.Stop();
            if (result == ProgrammerExecStatus.Complete)
            {
                MessageBoxEx.Show(this, "升级完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBoxEx.Show(this, "升级失败：" + programmer.ErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Abort;
            }
        }
    }
}
