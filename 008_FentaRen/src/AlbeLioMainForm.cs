/*
 * Base form whose controls stretch with the window. InitAutoFormSize takes the layout baseline and
 * applies the first scaling. Only after it has run does OnSizeChanged rescale on every resize.
 * OnLoad first shrinks the window to fit the working area of its screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary;
namespace FentaRen
{
    public class AlbeLioMainForm : Form
    {
        public string Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        #region Load与Resize自适应相关代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbeLioMainForm));
            this.SuspendLayout();
            // 
            // AlbeLioMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AlbeLioMainForm";
            this.ResumeLayout(false);

        }
        AutoFormSize AutoFormSize = new AutoFormSize();
        private bool firstSizeChangedEventTrigger = true;
        //因为Load事件会在SizeChange之前出发，所以会造成自适应失效的问题，所以应该在显示窗口前显示调用这个函数进行初始化
        public void InitAutoFormSize()
        {
            // This guard makes repeat calls do nothing, so the baseline is recorded only once.
            if (firstSizeChangedEventTrigger)
            {
                AutoFormSize.ControlAutoSize(this);
                firstSizeChangedEventTrigger = false;
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            if (!firstSizeChangedEventTrigger)
            {
                // Layout is suspended so the many bound and font changes are applied in one pass.
                this.SuspendLayout();
                AutoFormSize.ControlAutoSize(this);
                this.ResumeLayout();
            }
            base.OnSizeChanged(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            //窗口宽高自动跳转到父窗口宽高大小之外解决办法
            Rectangle sc = Screen.GetWorkingArea(this);//当前显示器屏幕
            if (sc.Width < this.Width)
            {
                this.Width = sc.Width;
            }
            if (sc.Height < this.Height)
            {
                this.Height = sc.Height;
            }
            base.OnLoad(e);
        }
        #endregion
    }
}
