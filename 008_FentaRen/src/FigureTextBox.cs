/*
 * Decimal text box that shows "min ~ max" placeholder text through a child label while it is
 * empty; MinValue and MaxValue only set that label's text. Keystrokes are limited to digits,
 * backspace and a single decimal point that cannot start an empty box. No minus sign passes, so
 * negative values cannot be typed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
namespace FentaRen
{
    public class FigureTextBox : TextBox
    {

        /// <summary>
        /// Child label laid over the text area. Its text is rebuilt whenever either bound changes;
        /// for example, MinValue 0.5 and MaxValue 10 show "0.5 ~ 10".
        /// </summary>
        Label labelWaterText = new Label();

        private  double maxValue = 1000000;

        public double MaxValue
        {
            set { maxValue = value;
                labelWaterText.Text = String.Format("{0} ~ {1}", minValue, maxValue);
                labelWaterText.Invalidate();
            }
            get { return maxValue; }
        }
        private double minValue = 0;

        public double MinValue
        {
            set { minValue = value;
                labelWaterText.Text = String.Format("{0} ~ {1}", minValue, maxValue);
                labelWaterText.Invalidate();
            }
            get { return minValue; }
        }
        
        public override string Text
        {
            set
            {
                labelWaterText.Visible = value == String.Empty;
                base.Text = value;
            }
            get
            {
                return base.Text;
            }
        }
        public FigureTextBox()
        {
            labelWaterText.BorderStyle = BorderStyle.None;
            labelWaterText.Enabled = false;
            labelWaterText.BackColor = Color.White;
            labelWaterText.AutoSize = false;
            labelWaterText.Top = 1;
            labelWaterText.Left = 2;
            labelWaterText.FlatStyle = FlatStyle.System;
            labelWaterText.Text = String.Format("{0} ~ {1}", minValue, maxValue);
            this.Controls.Add(labelWaterText);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.Multiline && (ScrollBars == ScrollBars.Vertical || ScrollBars == ScrollBars.Both))
            {
                // Leaves 20 pixels for the vertical scroll bar.
                labelWaterText.Width = this.Width - 20;
            }
            else
            {
                labelWaterText.Width = this.Width;
            }
            labelWaterText.Height = this.Height - 2;
            base.OnSizeChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // base.Text is read directly, so the placeholder reappears whenever the text is
            // cleared, including by backspace.
            labelWaterText.Visible = base.Text == String.Empty;
            base.OnTextChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The label is hidden on click; OnMouseLeave restores it only while the text is empty.
            labelWaterText.Visible = false;
            base.OnMouseDown(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            labelWaterText.Visible = base.Text == String.Empty;
            base.OnMouseLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                if (e.KeyChar == '.')
                {
                    // A point is refused in an empty box or when the text already holds one, so
                    // typing "." first or typing a second point does nothing.
                    if ((Text.Length ==0) || (Text.Contains(".")))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
                
            }
            base.OnKeyPress(e);
        }
    }
}
