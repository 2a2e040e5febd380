/*
 * Writes one CSV line of sensor readings on each tick of a worker timer while recording, taking
 * the values from the three monitor panels assigned through its properties. Recording starts when
 * the laser is reported ready with auto-recording enabled. It stops when readiness is lost or the
 * option is switched off. Each start opens a new file, named by the current time, in the chosen
 * folder and writes a header row. The timer thread and the start and stop paths share the writer,
 * the running flag and the counter under one lock, and a UI timer shows the count once a second.
 */
using System;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;

namespace ControlUtility_T6.UserControls
{
    public partial class TempRecordPanel : AlbeLioUserControl
    {
        /// <summary>
        /// True only between a successful file open in startRecord and the matching endRecord; the
        /// tick handler checks it under the lock before touching the writer.
        /// </summary>
        private bool running;
        private int recordNum;
        /// <summary>
        /// Kept even while auto-recording is off, so that ticking the checkbox later can start
        /// recording at once if the laser is already ready.
        /// </summary>
        private bool laserReady;
        private object lockObj = new object();

        private System.IO.StreamWriter streamWriter;
        
        /// <summary>
        /// Elapsed on this timer is raised on a thread-pool thread, not the UI thread, which is why
        /// every use of the writer goes through lockObj.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        
        /// <summary>
        /// All three panels must be assigned before the first tick, because the tick handler calls
        /// them without a null check.
        /// </summary>
        public PdMonitorPanel PDMonitorPanel { get; set; }
        public TempMonitorPanel TempMonitorPanel { get; set; }
        public WaterMonitorPanel WaterMonitorPanel { get; set; }

        public TempRecordPanel()
            : base()
        {
            InitializeComponent();
            
            textBoxBrowse.Text = Settings.Default.RecordSavePath;
            // Setting Checked raises CheckedChanged, but the handler finds the value equal to the
            // saved setting and only saves; laserReady is still false, so nothing starts.
            checkBoxEnable.Checked = Settings.Default.RecordEnable;
            numericUpDownInterval.Value = Settings.Default.RecordTimeInterval;
            // The setting is in seconds and the timer takes milliseconds, so a value of 5 becomes
            // 5000.
            timer.Interval = 1000 * Settings.Default.RecordTimeInterval;

            timer.Elapsed += timer_Elapsed;
        }

        public void LaserReadyStatusChange(bool status)
        {
            laserReady = status;

            // With auto-recording off, only the readiness is stored; a readiness report that
            // matches the current state (ready while running, not ready while stopped) also does
            // nothing.
            if (!checkBoxEnable.Checked)
                return;

            if (status && !running) //就绪
            {
                startRecord();
            }
            else if (!status && running)
            {
                endRecord();
            }
        }

        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The time part ends with milliseconds after a colon, such as 14:05:09:042, and every
            // field, the last included, is followed by a comma.
            DateTime now = DateTime.Now;
            string str = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}:{6:D3},",
                    now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond);
            // Readings are taken before the lock, so a slow panel read never holds up endRecord.
            // Temperatures are formatted to one decimal place, and power is written as returned.
            str += string.Format("{0},{1},{2},{3},{4},", TempMonitorPanel.TempGet(0).ToString("0.0"),
                TempMonitorPanel.TempGet(1).ToString("0.0"), TempMonitorPanel.TempGet(2).ToString("0.0"),
                TempMonitorPanel.TempGet(13).ToString("0.0"), TempMonitorPanel.TempGet(14).ToString("0.0"));
            str += string.Format("{0},{1},", WaterMonitorPanel.GetWaterTemp().ToString("0.0"),
                WaterMonitorPanel.GetWaterFlow().ToString("0.0"));
            str += string.Format("{0},", PDMonitorPanel.GetPower());

            // A tick that arrives while endRecord holds the lock waits, then sees running false
            // and drops its line instead of writing to a closed writer.
            lock (lockObj)
            {
                if (!running)
                    return;
                try
                {
                    streamWriter.WriteLine(str);
                    streamWriter.Flush();
                    recordNum++;
                }
                catch
                {
                }
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Settings.Default.RecordSavePath = dialog.SelectedPath;
            Settings.Default.Save();
            textBoxBrowse.Text = dialog.SelectedPath;
        }

        /// <summary>
        /// UI-timer handler, running once a second on the UI thread; it only displays the flag and
        /// counter and takes no lock.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (running)
            {
                labelRecordNum.Text = string.Format("正在记录中，已记录个数:{0}", recordNum);
                labelRecordNum.ForeColor = Color.Green;
            }
            else
            {
                labelRecordNum.Text = string.Format("未进行记录", recordNum);
                labelRecordNum.ForeColor = Color.Red;
            }
        }

        private void startRecord()
        {
            // The time in the file name uses hyphens rather than colons, which Windows file names
            // cannot contain; if the folder text is empty, the name starts with a backslash.
            DateTime now = DateTime.Now;
            string fileName = string.Format("{0}\\{1:D4}-{2:D2}-{3:D2} {4:D2}-{5:D2}-{6:D2} 运行日志.csv",
                            textBoxBrowse.Text, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            lock (lockObj)
            {
                try
                {
                    // Opened in append mode with the system ANSI code page, so a second start in
                    // the same second adds a further header and more rows to the existing file.
                    streamWriter = new System.IO.StreamWriter(fileName, true, Encoding.Default);
                }
                catch (Exception ex)
                {
                    // Invoke runs the message box on the control's own thread, whichever thread
                    // called startRecord.
                    this.Invoke(new Action(() =>
                    {
                        MessageBoxEx.Show(this.Parent, "数据记录模块文件打开失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    // Leaving here skips starting the timer and setting running, so a failed open
                    // leaves recording stopped and the next readiness change can try again.
                    return;
                }
                try
                {
                    streamWriter.WriteLine("时间,温度1,温度2,温度3,温度14,温度15,水温,水流量,光功率");
                    streamWriter.Flush();
                }
                catch (Exception ex)
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBoxEx.Show(this.Parent, "数据记录模块文件写入失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }

                // The counter reset, timer start and flag set all happen under the lock, so a tick
                // that fires at once blocks until running is true and then writes.
                recordNum = 0;
                timer.Start();
                running = true;
            }
        }

        private void endRecord()
        {
            lock (lockObj)
            {
                // The timer is stopped and the flag cleared before the writer is closed, all under
                // the lock; a tick already waiting on the lock then finds running false.
                timer.Stop();
                running = false;
                streamWriter.Close();
            }
        }

        private void checkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Only a real change acts; when the checkbox is re-set to the value already saved, the
            // method just saves.
            if (Settings.Default.RecordEnable != checkBoxEnable.Checked)
            {
                Settings.Default.RecordEnable = checkBoxEnable.Checked;

                if (Settings.Default.RecordEnable)
                {
                    // Turning the option on applies the readiness last reported, starting
                    // immediately if the laser is already ready.
                    if (laserReady && !running)
                        startRecord();
                    else if (!laserReady && running)
                        endRecord();
                }
                else
                {
                    if (running)
                        endRecord();
                }
            }

            Settings.Default.Save();
        }

        private void numericUpDownInterval_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.RecordTimeInterval = (int)numericUpDownInterval.Value;
            // The designer limits the box to 1–9999, so the interval ranges from 1000 ms to
            // 9999000 ms.
            timer.Interval = 1000 * (int)numericUpDownInterval.Value;

            Settings.Default.Save();
        }
    }
}
