/*
 * Draws a round indicator lamp as a picture stretched over the whole control, choosing the image
 * from two colour settings and two flags. When Enable is true the lamp shows OnStatusColor or
 * OffStatusColor depending on Status, and when Enable is false it is always gray. Status and
 * Enable repaint immediately, while the two colour properties only store their value. The designer
 * makes the control double-buffered and 24 by 24 pixels.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace FentaRen
{
    public partial class RoundLamp : UserControl
    {
        //指示灯关闭时颜色
        private LampColor offStatusColor;
        /// <summary>
        /// Colour used while Status is false. Setting it does not repaint, so the change appears at
        /// the next paint, for example after Status or Enable is assigned.
        /// </summary>
        public LampColor OffStatusColor
        {
            get { return offStatusColor; }
            set { this.offStatusColor = value; }
        }
        //指示灯打开时的颜色
        private LampColor onStatusColor;
        public LampColor OnStatusColor
        {
            get { return onStatusColor; }
            set { this.onStatusColor = value; }
        }
        //指示灯状态
        private bool status;
        /// <summary>
        /// Lamp on or off. The setter invalidates so the new image is drawn at once.
        /// </summary>
        public bool Status
        {
            get { return this.status; }
            set 
            {
                this.status = value;
                this.Invalidate();
            }
        }
        //指示灯是否可用
        private bool enable;
        /// <summary>
        /// Separate from the control's Enabled property and false by default, so a new lamp draws
        /// gray until Enable is set to true.
        /// </summary>
        public bool Enable
        {
            get { return this.enable; }
            set 
            {
                this.enable = value;
                this.Invalidate();
            }
        }
        public RoundLamp()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The base paint is not called, so this clear and at most one image make up the whole
            // lamp. If the colour holds a value that none of the cases below match, only the
            // cleared background remains.
            g.Clear(this.BackColor);
            if (this.Enable == true)
            {
                if (this.Status == true)
                {
                    switch (this.onStatusColor)
                    {
                        case LampColor.Red:
                            // Each case copies the top-left region sized by the Alarm image and
                            // stretches it into (0, 0, Width, Height), which is 24x24 at the
                            // designer size. It then returns, so nothing else is drawn over it.
                            g.DrawImage(Properties.Resources.RedRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Green:
                            g.DrawImage(Properties.Resources.GreenLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Blue:
                            g.DrawImage(Properties.Resources.BlueRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Gray:
                            g.DrawImage(Properties.Resources.GrayRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Yellow:
                            g.DrawImage(Properties.Resources.YellowRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                    }
                }
                else
                {
                    // The off state uses the same five images as the on state, so choosing the
                    // same colour for both gives a lamp whose look does not change with Status.
                    switch (this.offStatusColor)
                    {
                        case LampColor.Red:
                            g.DrawImage(Properties.Resources.RedRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Green:
                            g.DrawImage(Properties.Resources.GreenLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Blue:
                            g.DrawImage(Properties.Resources.BlueRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Gray:
                            g.DrawImage(Properties.Resources.GrayRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                        case LampColor.Yellow:
                            g.DrawImage(Properties.Resources.YellowRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
                            return;
                    }
                }
            }
            else
            {
                // Disabled lamps ignore both colours and Status.
                g.DrawImage(Properties.Resources.GrayRoundLamp, new Rectangle(0, 0, this.Width, this.Height), 0, 0, Properties.Resources.Alarm.Width, Properties.Resources.Alarm.Height, GraphicsUnit.Pixel);
            }
        }
    }
}
