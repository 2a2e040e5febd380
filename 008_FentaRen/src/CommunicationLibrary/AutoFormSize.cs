/*
 * Rescales a form's whole control tree in proportion to the form's size. The first ControlAutoSize
 * call records a baseline in oldCtrl: the form first, then every descendant in depth-first order.
 * Each later call divides the form's current size by the baseline at index 0. It then walks the
 * tree in the same order and rebuilds every control's bounds and font from that control's recorded
 * entry. The tree must not change after the baseline is taken, or entries pair with the wrong
 * controls or run out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CommunicationLibrary
{
    public class AutoFormSize
    {
        private float _WidthScale = 1f;
        private float _HeigthScale = 1f;
        private int ctrlNo;
        private readonly Dictionary<Control, System.Drawing.Font> scaledFonts = new Dictionary<Control, System.Drawing.Font>();
        public List<controlRect> oldCtrl = new List<controlRect>();
        public struct controlRect
        {
            public float Left;
            public float Top;
            public float Width;
            public float Height;
            public float FontSize;
            public System.Drawing.FontStyle FontB;
        }
        public float WidthScale { get { return _WidthScale; } }
        public float HeigthScale { get { return _HeigthScale; } }

        /// <summary>
        /// Records the form's actual bounds rather than its PreferredSize, and clears any earlier
        /// baseline first.
        /// </summary>
        public void ControllInitializeSize(Control mForm)
        {
            controlRect cR;
            cR.Left = mForm.Left;
            cR.Top = mForm.Top;
            cR.Width = mForm.Width;
            cR.Height = mForm.Height;
            cR.FontSize = mForm.Font.Size;
            cR.FontB = mForm.Font.Style;
            oldCtrl.Clear();
            oldCtrl.Add(cR);
            AddControl(mForm);
        }
        /// <summary>
        /// Appends each child before its own children, which is the same pre-order that
        /// AutoScaleControl reads back by index.
        /// </summary>
        private void AddControl(Control ctl)
        {
            controlRect cR;
            foreach (Control c in ctl.Controls)
            {
                cR.Left = c.Left;
                cR.Top = c.Top;
                cR.Width = c.Width;
                cR.Height = c.Height;
                cR.FontSize = c.Font.Size;
                cR.FontB = c.Font.Style;
                oldCtrl.Add(cR);
                if (c.Controls.Count > 0)
                    AddControl(c);
            }
        }
        public void ControlAutoSize(Control mForm)
        {
            // 遍历窗体中的控件，重新设置控件的值
            if (ctrlNo == 0)
            {
                controlRect cR;
                cR.Left = 0;
                cR.Top = 0;

                //窗口大小改变为0时，Width、Height值始终为0，，改成为PreferredSize大小，这样窗口改变为0时，Width、Height值始终为原始大小，
                System.Drawing.Size strSize = mForm.PreferredSize;
                cR.Width = strSize.Width;
                cR.Height = mForm.PreferredSize.Height;

                cR.FontSize = mForm.Font.Size;
                cR.FontB = mForm.Font.Style;
                oldCtrl.Add(cR);
                AddControl(mForm);
            }

            // For example, a baseline width of 800 and a current width of 1200 give wScale 1.5.
            float wScale = (float)mForm.Width / oldCtrl[0].Width;
            _WidthScale = wScale;
            float hScale = (float)mForm.Height / oldCtrl[0].Height;
            _HeigthScale = hScale;
            System.Drawing.FontStyle HFont = mForm.Font.Style;
            ctrlNo = 1;//第一个为窗体本身的记录，所以从1开始
            AutoScaleControl(mForm, wScale, hScale, HFont);
        }
        private void AutoScaleControl(Control ctl, float wScale, float hScale, System.Drawing.FontStyle hFont)
        {
            foreach (Control c in ctl.Controls)
            {
                float left = oldCtrl[ctrlNo].Left;
                float top = oldCtrl[ctrlNo].Top;
                float width = oldCtrl[ctrlNo].Width;
                float height = oldCtrl[ctrlNo].Height;
                float fontsize = oldCtrl[ctrlNo].FontSize;
                System.Drawing.FontStyle fontbold = oldCtrl[ctrlNo].FontB;

                // Positions and sizes are computed from the baseline, not from the current values,
                // so rounding errors do not build up over repeated resizes. With wScale 1.5, a
                // control recorded at Left 100 and Width 200 becomes 150 and 300.
                c.Left = (int)Math.Round((left * wScale), 0);//new left
                c.Top = (int)Math.Round((top * hScale), 0);//new top
                c.Width = (int)Math.Round((width * wScale), 0);//new width
                c.Height = (int)Math.Round((height * hScale), 0);//new height
                // Font size follows only the height ratio, damped by 0.95. A 9 pt baseline with
                // hScale 1.2 gives 9 × 1.14 = 10.26 pt.
                System.Drawing.Font oldFont;
                scaledFonts.TryGetValue(c, out oldFont);
                c.Font = new System.Drawing.Font(c.Font.Name, ((float)(fontsize * (hScale*0.95))), fontbold);
                scaledFonts[c] = c.Font;
                if (oldFont != null && !ReferenceEquals(oldFont, c.Font))
                    oldFont.Dispose();
                ctrlNo += 1;
                if (c.Controls.Count > 0)
                    AutoScaleControl(c, wScale, hScale, hFont);
            }
        }
    }
}
