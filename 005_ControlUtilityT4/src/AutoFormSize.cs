/*
 * Records the starting bounds and font of a container and every control nested in it, then
 * re-applies those values multiplied by the ratio of the container's current size to its recorded
 * size. AddControl and AutoScaleControl walk the control tree in the same depth-first order, so
 * the Nth entry in oldCtrl belongs to the Nth control visited, and ctrlNo is the cursor that keeps
 * them paired. Entry 0 always describes the container itself and supplies the baseline for both
 * ratios. The tree must keep the same controls in the same order between recording and scaling, or
 * entries pair with the wrong controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_T4
{

    /// <summary>
    /// 控件自动布局
    /// </summary>
    public class AutoFormSize
    {
        /// <summary>
        /// Bounds and font of one control as first recorded; every scaling pass starts from these
        /// values, so repeated resizes do not pile up rounding.
        /// </summary>
        public struct controlRect
        {
            public float Left;
            public float Top;
            public float Width;
            public float Height;
            public float FontSize;
            public FontStyle FontB;
        }

        /// <summary>
        /// Zero until ControlAutoSize first runs, which is how that method knows to record the
        /// baseline; during a pass it indexes the next oldCtrl entry to apply.
        /// </summary>
        private int ctrlNo;//计数器
        private float _WidthScale = 1;//横向缩放比例
        private float _HeigthScale = 1;//竖向缩放比例

        public float WidthScale
        {
            get { return _WidthScale; }
        }

        public float HeigthScale
        {
            get { return _HeigthScale; }
        }

        public List<controlRect> oldCtrl = new List<controlRect>();

        /// <summary>
        /// 读取窗体及控件的初始大小，保存到List里
        /// </summary>
        /// <param name="mForm"></param>
        public void ControllInitializeSize(Control mForm)
        {
            // Stores the container's own bounds as entry 0, then appends every descendant after
            // it.
            controlRect cR;
            cR.Left = mForm.Left;
            cR.Top = mForm.Top;
            cR.Width = mForm.Width;
            cR.Height = mForm.Height;
            cR.FontSize = mForm.Font.Size;
            cR.FontB = mForm.Font.Style;
            oldCtrl.Add(cR);
            AddControl(mForm);

        }
        /// <summary>
        /// 添加控件大小信息
        /// </summary>
        /// <param name="ctl"></param>
        private void AddControl(Control ctl)
        {
            controlRect objCtrl;
            // Each child is appended before its own children, giving the pre-order that
            // AutoScaleControl replays.
            foreach (Control c in ctl.Controls)
            {
                objCtrl.Left = c.Left;
                objCtrl.Top = c.Top;
                objCtrl.Width = c.Width;
                objCtrl.Height = c.Height;
                objCtrl.FontSize = c.Font.Size;
                objCtrl.FontB = c.Font.Style;
                oldCtrl.Add(objCtrl);
                if (c.Controls.Count > 0)
                {
                    AddControl(c);
                }
            }
        }


        /// <summary>
        /// 自动缩放控件大小
        /// </summary>
        /// <param name="mForm"></param>
        public void ControlAutoSize(Control mForm)
        {
            // On the first call the baseline size comes from PreferredSize, with position fixed at
            // zero, rather than from the current bounds.
            if (ctrlNo == 0)
            {
                controlRect cR;
                cR.Left = 0;
                cR.Top = 0;
                cR.Width = mForm.PreferredSize.Width;
                cR.Height = mForm.PreferredSize.Height;
                cR.FontSize = mForm.Font.Size;
                cR.FontB = mForm.Font.Style;
                oldCtrl.Add(cR);

                AddControl(mForm);

            }
            // A baseline width of 400 and a current width of 600 give wScale 1.5; the same ratio
            // is kept for the WidthScale property.
            float wScale = _WidthScale = (float)mForm.Width / oldCtrl[0].Width;
            float hScale = _HeigthScale = (float)mForm.Height / oldCtrl[0].Height;
            FontStyle hFont = mForm.Font.Style;

            // Skips entry 0, which belongs to the container rather than to a child.
            ctrlNo = 1;

            AutoScaleControl(mForm, wScale, hScale, hFont);


        }
        /// <summary>
        /// 缩放控件
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="wScale"></param>
        /// <param name="hScale"></param>
        /// <param name="hFont"></param>
        private void AutoScaleControl(Control ctl, float wScale, float hScale, FontStyle hFont)
        {
            float ctrLeft0, ctrTop0, ctrWidth0, ctrHeight0, ctrFontSize0;//获取控件的left、top、width、height
            FontStyle ctrFontStyle0;
            foreach (Control ctrl in ctl.Controls)
            {

                ctrLeft0 = oldCtrl[ctrlNo].Left;
                ctrTop0 = oldCtrl[ctrlNo].Top;
                ctrWidth0 = oldCtrl[ctrlNo].Width;
                ctrHeight0 = oldCtrl[ctrlNo].Height;
                ctrFontSize0 = oldCtrl[ctrlNo].FontSize;
                ctrFontStyle0 = oldCtrl[ctrlNo].FontB;

                // ToEven sends a midpoint to the even integer: Left 25 at wScale 0.5 gives 12.5,
                // which becomes 12.
                ctrl.Left = (int)Math.Round((ctrLeft0 * wScale), MidpointRounding.ToEven);//距离页面左边
                ctrl.Top = (int)Math.Round((ctrTop0 * hScale), MidpointRounding.ToEven);//距离页面上方


                ctrl.Width = (int)Math.Round((ctrWidth0 * wScale), MidpointRounding.ToEven);//控件宽度
                ctrl.Height = (int)Math.Round((ctrHeight0 * hScale), MidpointRounding.ToEven);




                // Font size follows only the vertical ratio, reduced by 5%: a recorded 9pt font at
                // hScale 1.2 becomes 9 × 1.14 = 10.26pt, and the recorded style is put back.
                ctrl.Font = new Font(ctrl.Font.Name, (float)(ctrFontSize0 * (hScale * 0.95)), ctrFontStyle0);//若该字体在电脑上不存在，则控件字体样式变成宋体
                // Advanced before recursing so the children read the entries recorded right after
                // their parent.
                ctrlNo = ctrlNo + 1;
                if (ctrl.Controls.Count > 0)
                {
                    AutoScaleControl(ctrl, wScale, hScale, hFont);

                }


            }


        }


    }



}
