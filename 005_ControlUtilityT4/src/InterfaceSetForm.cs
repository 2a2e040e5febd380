/*
 * Modal dialog that edits a byte of four flags, one per laser signal, where a set bit selects the
 * serial port and a clear bit the parallel port. The constructor turns the bits into radio-button
 * choices, and the OK handler rebuilds the byte from them for callers to read through
 * InterfaceData once the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T4
{
    public partial class InterfaceSetForm : Form
    {
        /// <summary>
        /// Holds the value passed in until OK is pressed, so after Cancel InterfaceData still
        /// returns the caller's original byte.
        /// </summary>
        byte interfaceData;
        public byte InterfaceData
        {
            get { return interfaceData; }
        }

        public InterfaceSetForm(byte interfaceData)
        {
            InitializeComponent();
            this.interfaceData = interfaceData;
            // 0x01 is enable, 0x02 modulation, 0x04 power and 0x08 the guide light (the Red
            // buttons); for example 0x05 selects serial for enable and power and parallel for the
            // other two. Bits above 0x08 are not read.
            if ((interfaceData & 0x01) != 0)
            {
                this.radioButtonEnSerial.Checked = true;
                this.radioButtonEnLpt.Checked = false;
            }
            else
            {
                this.radioButtonEnSerial.Checked = false;
                this.radioButtonEnLpt.Checked = true;
            }

            if ((interfaceData & 0x02) != 0)
            {
                radioButtonModulateSerial.Checked = true;
                radioButtonModulateLpt.Checked = false;
            }
            else
            {
                radioButtonModulateSerial.Checked = false;
                radioButtonModulateLpt.Checked = true;
            }

            if ((interfaceData & 0x04) != 0)
            {
                radioButtonPowerSerial.Checked = true;
                radioButtonPowerLpt.Checked = false;
            }
            else
            {
                radioButtonPowerSerial.Checked = false;
                radioButtonPowerLpt.Checked = true;
            }

            if ((interfaceData & 0x08) != 0)
            {
                this.radioButtoRedSerial.Checked = true;
                this.radioButtonRedLpt.Checked = false;
            }
            else
            {
                this.radioButtoRedSerial.Checked = false;
                this.radioButtonRedLpt.Checked = true;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Built from zero, so only the four low bits can be set and any higher bits of the
            // original value are not kept.
            byte interfaceData = 0;
            if (this.radioButtonEnSerial.Checked)
            {
                interfaceData |= 0x01;
            }
            if (this.radioButtonModulateSerial.Checked)
            {
                interfaceData |= 0x02;
            }
            if (this.radioButtonPowerSerial.Checked)
            {
                interfaceData |= 0x04;
            }
            if (this.radioButtoRedSerial.Checked)
            {
                interfaceData |= 0x08;
            }
            this.interfaceData = interfaceData;
            // Setting DialogResult closes a form shown with ShowDialog and hands this result to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
