/*
 * Draws an alarm lamp by stretching one of two resource images to fill the control. While
 * AlarmStatus is true, a 500 ms timer flips alarmDisp and repaints, so the alarm image shows on
 * alternate ticks and the lamp blinks. When AlarmStatus is false, the timer stops and the idle
 * image stays steady.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FentaRen
{
    public partial class AlarmLamp : UserControl
    {
        private System.Timers.Timer freshenTimer = new System.Timers.Timer(500);
        /// <summary>
        /// Blink phase. It is read only while the alarm is on, and it is not reset when the alarm
        /// stops, so a new alarm may start in either phase.
        /// </summary>
        private bool alarmDisp = false;

        public AlarmLamp()
        {
            InitializeComponent();
            freshenTimer.Elapsed += new System.Timers.ElapsedEventHandler(freshenTimer_Elapsed);
            this.Disposed += new EventHandler(AlarmLamp_Disposed);
        }

        private void AlarmLamp_Disposed(object sender, EventArgs e)
        {
            freshenTimer.Stop();
            freshenTimer.Dispose();
        }

        private bool alarmStatus = false;

        public bool AlarmStatus
        {
            set
            {
                // Assigning the current value again does nothing, so the timer is not restarted
                // and no repaint is requested.
                if (alarmStatus != value)
                {
                    alarmStatus = value;
                    if (alarmStatus)
                    {
                        freshenTimer.Start();
                    }
                    else
                    {
                        freshenTimer.Stop();
                    }
                    this.Invalidate();
                }
            }
            get
            {
                return alarmStatus;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(this.BackColor);
            if (alarmStatus)
            {
                // In the off phase nothing is drawn after the clear, which leaves only the
                // background colour.
                if (alarmDisp)
                {
                    g.DrawImage(Properties.Resources.Alarm, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                }
            }
            else
            {
                g.DrawImage(Properties.Resources.AlarmFree, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.AlarmFree.Width, Properties.Resources.AlarmFree.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }
        private void freshenTimer_Elapsed(object sender, EventArgs e)
        {
            if (alarmStatus)
            {
                alarmDisp = !alarmDisp;
                this.Invalidate();
            }
        }
    }
}
