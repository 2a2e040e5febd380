/*
 * Integer-only text box that shows its allowed range as placeholder text through a child label,
 * visible only while the box is empty. Keystrokes are limited to digits and backspace. Every text
 * change is checked against MinValue and MaxValue, and out-of-range values are rewritten in place.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
namespace FentaRen
{
    public class IntegerInputBox:TextBox
    {
        /// <summary>
        /// Child label laid over the text area. It shows "min ~ max", for example "0 ~ 1000000"
        /// with the defaults.
        /// </summary>
        Label labelWaterText=new Label();

        private int maxValue = 1000000;

        public int MaxValue
        {
            set
            {
                maxValue = value;
                labelWaterText.Text = String.Format("{0} ~ {1}", minValue, maxValue);
                labelWaterText.Invalidate();
            }
            get { return maxValue; }
        }
        private int minValue = 0;

        public int MinValue
        {
            set
            {
                minValue = value;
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
        public IntegerInputBox()
        {
            labelWaterText.BorderStyle = BorderStyle.None;
            labelWaterText.Enabled = false;
            labelWaterText.BackColor = Color.White;
            labelWaterText.AutoSize = false;
            labelWaterText.Top = 1;
            labelWaterText.Left = 2;
            labelWaterText.FlatStyle = FlatStyle.System;
            labelWaterText.Text = String.Format("{0} ~ {1}",minValue,maxValue);
            this.Controls.Add(labelWaterText);
            Text = "";
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.Multiline && (ScrollBars == ScrollBars.Vertical || ScrollBars == ScrollBars.Both))
            {
                // Leaves 20 pixels for the vertical scroll bar so the label does not cover it.
                labelWaterText.Width = this.Width-20;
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
            labelWaterText.Visible = base.Text == String.Empty;
            if (Text != "")
            {
                int tmp;
                // Text that does not fit an int, such as eleven digits, fails to parse and is left
                // unchanged.
                if (int.TryParse(Text, out tmp))
                {
                    // Dropping the last digit undoes the keystroke that went over the limit. With
                    // MaxValue 500, typing "50" then "7" gives 507, which becomes 50. Setting Text
                    // re-enters this method, which repeats the cut until the value fits.
                    if (tmp > maxValue)
                    {
                        tmp /= 10;
                        Text = String.Format("{0}", tmp);
                        this.Select(Text.Length, 0);
                    }
                    // Values below the minimum snap to it once the box is not being edited. With
                    // MinValue 10, typing 5 and then leaving the box gives "10".
                    if (tmp < minValue && !Focused)
                    {
                        Text = String.Format("{0}", minValue);
                        this.Select(Text.Length, 0);
                    }

                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The label is hidden as soon as the box is clicked. OnMouseLeave shows it again only
            // if the text is still empty.
            labelWaterText.Visible = false;
            base.OnMouseDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            int tmp;
            if (int.TryParse(Text, out tmp) && tmp < minValue)
            {
                Text = String.Format("{0}", minValue);
            }
            base.OnLeave(e);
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
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
