using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace CommunicationLibrary
{
    /// <summary>
    /// 窗体自动缩放类.
    /// 示例：
    /// 在主程序代码中定义对象：AutoFormSize oldFrmsize = new AutoFormSize();
    /// 在窗口加载事件中添加：oldFrmsize.ControllInitializeSize(this);//this代表窗口本身
    /// 在窗体变化时添加：oldFrmsize.ControlAutoSize(this);
    /// </summary>
    /// 
    public class AutoFormSize
    {
        private int ctrlNo = 0; //act as enumerator 

        private float _WidthScale = 1f;
        /// <summary>
        /// 窗口宽度比例
        /// </summary>
        public float WidthScale
        {
            get
            {
                 return _WidthScale;
            }
        }

        private float _HeigthScale = 1f; 
        /// <summary>
        /// 窗口高度比例
        /// </summary>
        public float HeigthScale
        {
            get
            {
                return _HeigthScale;
            }
        }

        /// <summary>
        /// 控制对象结构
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

        public List<controlRect> oldCtrl = new List<controlRect>();
        
        /// <summary>
        /// 获取控件坐标等信息
        /// </summary>
        /// <param name="mForm">窗体本身</param>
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
        /// 递归添加子控件尺寸数据
        /// </summary>
        /// <param name="ctl">控件</param>
        private void AddControl(Control ctl)
        {
            foreach (Control oC in ctl.Controls)
            {
                controlRect cR;
                cR.Left = oC.Left;
                cR.Top = oC.Top;
                cR.Width = oC.Width;
                cR.Height = oC.Height;
                cR.FontSize = oC.Font.Size;
                cR.FontB = oC.Font.Style;

                oldCtrl.Add(cR);
                if (oC.Controls.Count > 0)
                {
                    AddControl(oC);
                }
            }
        }

        /// <summary>
        /// 控件自适应
        /// </summary>
        ///  <param name="mForm">窗体本身</param>
        public void ControlAutoSize(Control mForm)
        {
            if (ctrlNo == 0)
            {
                controlRect cR;
                cR.Left = 0.0f;
                cR.Top = 0.0f;
                cR.Width = mForm.PreferredSize.Width; ;
                cR.Height = mForm.PreferredSize.Height;
                cR.FontSize = mForm.Font.Size;
                cR.FontB = mForm.Font.Style;
                oldCtrl.Add(cR);
                
                AddControl(mForm);
            }


            float wScale =_WidthScale =  mForm.Width / (float)(oldCtrl[0].Width);
            float hScale = _HeigthScale = mForm.Height / (float)(oldCtrl[0].Height);
            FontStyle hFont = mForm.Font.Style;
            ctrlNo = 1; //begin with 1,﻿0 is Controll it self.

            AutoScaleControl(mForm, wScale, hScale, hFont);
        }

        /// <summary>
        /// 自动缩放控件
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="wScale"></param>
        /// <param name="hScale"></param>
        private void AutoScaleControl(Control ctl, float wScale, float hScale, FontStyle hFont)
        {
            //遍历窗体中的控件，重新设置控件的值
            float left0 = 0;
            float top0 = 0;
            float width0 = 0;
            float height0 = 0;
            float fontSize0 = 0;
            FontStyle fontstyle0;
            foreach (Control oC in ctl.Controls)
            {
                //根据窗体缩放的比例确定控件的值
                left0 = oldCtrl[ctrlNo].Left;
                top0 = oldCtrl[ctrlNo].Top;
                width0 = oldCtrl[ctrlNo].Width;
                height0 = oldCtrl[ctrlNo].Height;
                fontSize0 = oldCtrl[ctrlNo].FontSize;
                fontstyle0 = oldCtrl[ctrlNo].FontB;
                //以下是根据比例设置控件的大小，位置，和字体大小
                oC.Left = (int)(Math.Round((float)(left0 * wScale), 0));//Left
                oC.Top = (int)(Math.Round((float)(top0 * hScale), 0));//Top
                oC.Width = (int)(Math.Round((float)(width0 * wScale), 0));//Width
                oC.Height = (int)(Math.Round((float)(height0 * hScale), 0));//Height
                oC.Font = new Font(oC.Font.Name, (float)(fontSize0 * (hScale*0.95)), fontstyle0);//FontSize
                
                ctrlNo = ctrlNo + 1;
             
                if (oC.Controls.Count > 0)
                {
                    AutoScaleControl(oC,wScale,hScale,hFont);
                }
            }
        }
    }
}
