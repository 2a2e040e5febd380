/*
 * A small modal window that shows Tips while a long operation runs on another thread. Setting EndShow
 * to true, from any thread, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class WaitingForm : Form
    {
        private Label labelTips = new Label();
        private Timer timer = new Timer();
        private volatile bool endShow;

        public WaitingForm()
        {
            this.Text = "请稍候";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 80);
            labelTips.Dock = DockStyle.Fill;
            labelTips.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(labelTips);
            timer.Interval = 100;
            // A message box above this form disables it and Close does nothing then: the timer
            // keeps trying until the form has closed.
            timer.Tick += (s, e) => { if (endShow) Close(); };
            this.Shown += (s, e) => timer.Start();
            this.FormClosed += (s, e) => timer.Stop();
        }

        public string Tips
        {
            get { return labelTips.Text; }
            set { labelTips.Text = value; }
        }

        public bool EndShow
        {
            get { return endShow; }
            set { endShow = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
