/*
 * One named device parameter: a label with ParameterName and an input box. Read fetches the value
 * of CommandStr through ReadCommand; Write checks the typed value (number, sign, MinValue..MaxValue)
 * and sends "CommandStr value" through WriteCommand. The label takes NameWidthScale of the width.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace FentaRen
{
    public class SingleParameterInputBox : UserControl
    {
        protected Label labelName = new Label();
        protected TextBox textBoxValue = new TextBox();
        private float nameWidthScale = 0.5F;

        public string CommandStr { get; set; }
        public bool AllowDecimal { get; set; }
        public bool AllowNeg { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public ReadCommandDelegate ReadCommand { get; set; }
        public WriteCommandDelegate WriteCommand { get; set; }

        public string ParameterName
        {
            get { return labelName.Text; }
            set { labelName.Text = value; }
        }

        public float NameWidthScale
        {
            get { return nameWidthScale; }
            set { nameWidthScale = value; layout(); }
        }

        public SingleParameterInputBox()
        {
            labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(labelName);
            this.Controls.Add(textBoxValue);
            textBoxValue.KeyPress += textBoxValue_KeyPress;
            this.SizeChanged += (s, e) => layout();
            layout();
        }

        protected virtual Control ValueControl
        {
            get { return textBoxValue; }
        }

        private void layout()
        {
            int nameWidth = (int)(this.Width * nameWidthScale);
            labelName.SetBounds(0, 0, nameWidth, this.Height);
            ValueControl.SetBounds(nameWidth, (this.Height - ValueControl.Height) / 2, this.Width - nameWidth, ValueControl.Height);
        }

        private void textBoxValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (AllowDecimal && e.KeyChar == '.') || (AllowNeg && e.KeyChar == '-'))
            {
                return;
            }
            e.Handled = true;
        }

        public virtual bool Read(ref string recv)
        {
            string info;
            if (ReadCommand == null || !ReadCommand(CommandStr, out recv, out info))
            {
                textBoxValue.Text = "";
                return false;
            }
            textBoxValue.Text = recv;
            return true;
        }

        public virtual bool Write(ref string recv)
        {
            double value;
            if (!double.TryParse(textBoxValue.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                || (!AllowNeg && value < 0) || (!AllowDecimal && value != Math.Floor(value))
                || value < MinValue || value > MaxValue)
            {
                recv = string.Format("{0}应在{1}~{2}之间", labelName.Text, MinValue, MaxValue);
                return false;
            }
            return WriteCommand != null && WriteCommand(CommandStr + " " + textBoxValue.Text, out recv);
        }
    }

    /// <summary>
    /// 单个开关参数：勾选为1，不勾选为0
    /// </summary>
    public class SingleBoolSetBox : SingleParameterInputBox
    {
        private CheckBox checkBoxValue = new CheckBox();

        public SingleBoolSetBox()
        {
            this.Controls.Remove(textBoxValue);
            this.Controls.Add(checkBoxValue);
            this.NameWidthScale = NameWidthScale;
        }

        protected override Control ValueControl
        {
            get { return checkBoxValue; }
        }

        public bool Checked
        {
            get { return checkBoxValue.Checked; }
            set { checkBoxValue.Checked = value; }
        }

        public override bool Read(ref string recv)
        {
            string info;
            if (ReadCommand == null || !ReadCommand(CommandStr, out recv, out info))
            {
                return false;
            }
            checkBoxValue.Checked = recv == "1";
            return true;
        }

        public override bool Write(ref string recv)
        {
            return WriteCommand != null && WriteCommand(CommandStr + (checkBoxValue.Checked ? " 1" : " 0"), out recv);
        }
    }
}
