/*
 * Records the position, size and font of a control and of every nested child into one flat list in
 * depth-first order, then on each resize scales each child from that record by the ratio of the
 * control's current size to the first entry. ControllInitializeSize records the root's real
 * bounds; if ControlAutoSize runs first, it records a root entry from PreferredSize instead.
 * Either way, AutoScaleControl walks the same tree with the shared ctrlNo index and reads entries
 * in the same order they were written, so the control tree must not change after recording.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ControlUtility_T1
{
    /// <summary>
    /// 自动缩放窗体字体与界面尺寸相关的类
    /// </summary>
    public class AutoFormSize
    {
        private float _WidthScale = 1f;
        private float _HeigthScale = 1f;
        /// <summary>
        /// Position in oldCtrl during a scaling pass; zero means nothing has been scaled yet, and
        /// ControlAutoSize sets it to 1 on each call so entry 0, the root, is skipped.
        /// </summary>
        private int ctrlNo;

        /// <summary>
        /// 宽度缩放比例
        /// </summary>
        public float WidthScale
        {
            get { return _WidthScale; }
        }
        /// <summary>
        /// 高度缩放比例
        /// </summary>
        public float HeigthScale
        {
            get { return _HeigthScale; }
        }

        /// <summary>
        /// 读取所有子控件的大小并和窗体的大小作为比例保存下来。
        /// </summary>
        /// <param name="mForm">Form.</param>
        /// <remarks>请在窗时Load后马上调用本函数。</remarks>
        public void ControllInitializeSize(Control mForm)
        {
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
        /// 所有控件列表
        /// </summary>
        public List<controlRect> oldCtrl = new List<controlRect>();
        /// <summary>
        /// 尺寸矩形
        /// </summary>
        public struct controlRect
        {
            /// <summary>
            /// 左边竖线
            /// </summary>
            public float Left;
            /// <summary>
            /// 顶线
            /// </summary>
            public float Top;
            /// <summary>
            /// 宽度
            /// </summary>
            public float Width;
            /// <summary>
            /// 高度
            /// </summary>
            public float Height;
            /// <summary>
            /// 字体大小
            /// </summary>
            public float FontSize;
            /// <summary>
            /// 字体样式
            /// </summary>
            public System.Drawing.FontStyle FontB;
        }
        /// <summary>
        /// Appends one entry per child in pre-order, recursing into any child that has children of
        /// its own; AutoScaleControl depends on exactly this order.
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
                {
                    AddControl(c);
                }
            }

        }
        /// <summary>
        /// 根据原来的尺寸记录列表重新调整窗体内部各控件的大小和位置以及字体大小.
        /// </summary>
        /// <param name="mForm">Form.</param>
        /// <remarks>必须每次Resize时都调用本函数。</remarks>
        public void ControlAutoSize(Control mForm)
        {
            // Only on the first resize, and only if nothing reset ctrlNo; the root entry takes its
            // size from PreferredSize at origin 0,0.
            if (ctrlNo == 0)
            {
                controlRect cR;
                cR.Left = 0f;
                cR.Top = 0f;
                Size size = mForm.PreferredSize;
                cR.Width = size.Width;
                cR.Height = mForm.PreferredSize.Height;
                cR.FontSize = mForm.Font.Size;
                cR.FontB = mForm.Font.Style;
                oldCtrl.Add(cR);
                AddControl(mForm);
            }
            // Example: root recorded 400 wide, form now 600, so wScale is 1.5; a child recorded at
            // Left 20, Width 100 becomes Left 30, Width 150.
            float wScale = _WidthScale = (float)mForm.Width / oldCtrl[0].Width;
            float hScale = _HeigthScale = (float)mForm.Height / oldCtrl[0].Height;
            System.Drawing.FontStyle hFont = mForm.Font.Style;
            ctrlNo = 1;
            AutoScaleControl(mForm, wScale, hScale, hFont);
        }
        private void AutoScaleControl(Control ctl, float wScale, float hScale, System.Drawing.FontStyle hFont)
        {
            float iTop;
            float iLeft;
            float iWidth;
            float iHeight;
            float iFontSize;
            FontStyle iFontB;
            foreach (Control c in ctl.Controls)
            {
                iLeft = oldCtrl[ctrlNo].Left;
                iTop = oldCtrl[ctrlNo].Top;
                iWidth = oldCtrl[ctrlNo].Width;
                iHeight = oldCtrl[ctrlNo].Height;
                iFontSize = oldCtrl[ctrlNo].FontSize;
                iFontB = oldCtrl[ctrlNo].FontB;
                // Values always come from the recorded originals, never from the current bounds,
                // so rounding does not build up over repeated resizes.
                c.Left = (int)System.Math.Round((double)(iLeft * wScale), 0);
                c.Top = (int)System.Math.Round((double)(iTop * hScale), 0);
                c.Width = (int)System.Math.Round((double)(iWidth * wScale), 0);
                c.Height = (int)System.Math.Round((double)(iHeight * hScale), 0);

                // Font follows the height ratio only, shrunk by 0.95; a recorded 9pt font at
                // hScale 2 becomes 17.1pt, keeping the current font name and the recorded style.
                c.Font = new System.Drawing.Font(c.Font.Name, (float)(iFontSize * (hScale * 0.95)), iFontB);

                // Advanced before recursing so a child's own children read the entries that follow
                // it, matching the order AddControl wrote.
                ctrlNo++;
                if (c.Controls.Count > 0)
                {
                    AutoScaleControl(c, wScale, hScale, hFont);
                }
            }
        }
    }



}
