/*
 * Shows a bit mask as six serial/parallel radio pairs and rebuilds the mask from them when OK is
 * clicked. A set bit means serial and a clear bit means parallel: 0x01 pulse width, 0x02
 * frequency, 0x04 power, 0x08 MO, 0x10 PA, 0x20 Light. The caller constructs the form with the
 * current mask, shows it as a dialog and reads InterfaceData after OK. After Cancel, the property
 * still returns the mask that was passed in.
 */
using System;
using System.Windows.Forms;

namespace ControlUtility_T1
{
    public partial class InterfaceSetForm : Form
    {
        private byte interfaceData = 0;
        public byte InterfaceData
        { 
            get 
            {
                return interfaceData; 
            }
        }
        public InterfaceSetForm(byte interfaceData)
        {
            InitializeComponent();
            this.interfaceData = interfaceData;

            // Each pair sits in its own group box, so checking one button clears the other; mask
            // 0x05 selects serial for pulse width and power and parallel for the other four.
            if ((interfaceData & 0x01) != 0)
            {
                this.radioButtonPulseWidthSerial.Checked = true;
            }
            else
            {
                this.radioButtonPulseWidthLpt.Checked = true;
            }
            if ((interfaceData & 0x02) != 0)
            {
                this.radioButtonFreqSerial.Checked = true;
            }
            else
            {
                this.radioButtonFreqLpt.Checked = true;
            }
            if ((interfaceData & 0x04) != 0)
            {
                this.radioButtonPowerSerial.Checked = true;
            }
            else
            {
                this.radioButtonPowerLpt.Checked = true;
            }
            if ((interfaceData & 0x08) != 0)
            {
                this.radioButtonMOSerial.Checked = true;
            }
            else
            {
                this.radioButtonMOLpt.Checked = true;
            }
            if ((interfaceData & 0x10) != 0)
            {
                this.radioButtonPASerial.Checked = true;
            }
            else
            {
                this.radioButtonPALpt.Checked = true;
            }
            if ((interfaceData & 0x20) != 0)
            {
                this.radioButtonLightSerial.Checked = true;
            }
            else
            {
                this.radioButtonLightLpt.Checked = true;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Starts from 0 so every unchecked serial button means parallel; bits 0x40 and 0x80 of
            // the constructor's mask are not carried into the result.
            byte interfaceData = 0;

            if (this.radioButtonPulseWidthSerial.Checked)
            {
                interfaceData |= 0x01;
            }

            if (this.radioButtonFreqSerial.Checked)
            {
                interfaceData |= 0x02;
            }

            if (this.radioButtonPowerSerial.Checked)
            {
                interfaceData |= 0x04;
            }

            if (this.radioButtonMOSerial.Checked)
            {
                interfaceData |= 0x08;
            }

            if (this.radioButtonPASerial.Checked)
            {
                interfaceData |= 0x10;
            }

            if (this.radioButtonLightSerial.Checked)
            {
                interfaceData |= 0x20;
            }

            this.interfaceData = interfaceData;

            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return this value.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancle_Click(object sender, EventArgs e)
        {
            // interfaceData is left untouched, so InterfaceData still reports the mask given to
            // the constructor.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
