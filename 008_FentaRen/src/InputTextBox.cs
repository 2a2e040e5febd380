/*
 * Text box that filters keystrokes to build a number. Digits and backspace always pass. A decimal
 * point passes only when AllowDecimal is set, and a minus sign only when AllowNeg is set. Every
 * other character is dropped by setting Handled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
namespace FentaRen
{
    public class InputTextBox : TextBox
    {
        public bool AllowNeg { get; set; }
        public bool AllowDecimal { get; set; }

        private double maxValue = 1000.0;

        public double MaxValue
        {
            set { maxValue = value; }
            get { return maxValue; }
        }
        private double minValue;

        public double MinValue
        {
            set { minValue = value; }
            get { return minValue; }
        }

        public override string Text
        {
            set
            {
                base.Text = value;
            }
            get
            {
                return base.Text;
            }
        }
        public InputTextBox()
        {

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                switch (e.KeyChar)
                {
                    case '.':
                        // A point is refused as the first character or when the text already holds
                        // one, so a second point cannot be typed.
                        if ((!AllowDecimal) || (Text.Length == 0) || (Text.Contains(".")))
                        {
                            e.Handled = true;
                        }
                        break;
                    case '-':
                        // The minus sign is accepted only with the caret at position 0, and only
                        // once.
                        if ((!AllowNeg) || (this.SelectionStart != 0) || (Text.Contains("-")))
                        {
                            e.Handled = true;
                        }
                        break;
                    default:
                        e.Handled = true;
                        break;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
