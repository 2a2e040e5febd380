/*
 * Draws a button as a picture of a switch, chosen from Status and Enabled and stretched over the
 * control in place of the standard button look. Nothing in the class flips Status, so the shown
 * state changes only when code assigns it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace FentaRen
{
    public class SwitchButton : Button
    {
        private bool status;
        private bool mouseEnter;
        #region 属性定义区(Property***)
        /// <summary>
        /// On or off state, false by default, so a new button shows the off image. The setter
        /// invalidates so the next paint picks the matching image.
        /// </summary>
        public bool Status
        {
            get { return status; }
            set
            {
                status = value;
                this.Invalidate();
            }
        }
        #endregion
        public SwitchButton()
            : base()
        {
            this.Text = "";
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The base paint is never called, so this clear plus one DrawImage is the whole look
            // of the control.
            g.Clear(this.BackColor);
            if (this.Enabled)
            {
                if (status == true)
                {
                    // The destination starts at (1,1) and is Width-1 by Height-1, so a 60x30
                    // button fills x 1..59 and y 1..29 and leaves the top row and left column in
                    // BackColor. The source is the top-left region the size of the SwitchOn image.
                    if(mouseEnter==true)
                        g.DrawImage(Properties.Resources.SwitchOn_V2, new Rectangle(1, 1, this.Width - 1, this.Height - 1), 0, 0, Properties.Resources.SwitchOn.Width, Properties.Resources.SwitchOn.Height, GraphicsUnit.Pixel);
                    else
                        g.DrawImage(Properties.Resources.SwitchOn_V2, new Rectangle(1, 1, this.Width - 1, this.Height - 1), 0, 0, Properties.Resources.SwitchOn.Width, Properties.Resources.SwitchOn.Height, GraphicsUnit.Pixel);
                }
                else
                {
                    if (mouseEnter == true)
                        g.DrawImage(Properties.Resources.SwitchOff_V2, new Rectangle(1, 1, this.Width - 1, this.Height - 1), 0, 0, Properties.Resources.SwitchOff.Width, Properties.Resources.SwitchOff.Height, GraphicsUnit.Pixel);
                    else
                        g.DrawImage(Properties.Resources.SwitchOff_V2, new Rectangle(1, 1, this.Width - 1, this.Height - 1), 0, 0, Properties.Resources.SwitchOff.Width, Properties.Resources.SwitchOff.Height, GraphicsUnit.Pixel);
                }
            }
            else
            {
                // When Enabled is false this image is drawn whatever Status holds.
                g.DrawImage(Properties.Resources.SwitchDisable, new Rectangle(1, 1, this.Width - 1, this.Height - 1), 0, 0, Properties.Resources.SwitchOff.Width, Properties.Resources.SwitchOff.Height, GraphicsUnit.Pixel); 
            }    
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            mouseEnter = true;
            base.OnMouseEnter(e);

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseEnter = false;
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }
    }
}
