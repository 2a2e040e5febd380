/*
 * Reads a 56-byte block at register 2815 from the device and decodes it into a 15-bit alarm enable
 * mask, fifteen upper limits, a shared lower limit and a hysteresis value. The numbers are stored
 * as big-endian 16-bit values in tenths of a degree. _ReadInitData fills the fields, and
 * _FrenshInitUI copies them into the checkboxes and text boxes, so the fields must be filled
 * before the UI refresh runs. The apply handler rebuilds the same byte layout from the controls
 * and writes it back in a single call.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class TempAlarmSettingPanel : AlbeLioUserControl
    {
        /// <summary>
        /// Bit i holds the enable flag for channel i+1, so bit 0 is the first checkbox.
        /// </summary>
        private ushort alarmEn = 0;
        /// <summary>
        /// Values are in degrees after scaling. The index matches the position in the control
        /// arrays built in the constructor.
        /// </summary>
        private float[] tempUpperLimit = new float[15];
        private float tempLowerLimit = 0;
        private float tempLoop = 0;
        private CheckBox[] enCheckboxs;
        private FigureTextBox[] temphrsFigureTextBox;

        public TempAlarmSettingPanel()
        {
            InitializeComponent();

            // The array order sets each channel's bit and byte slot in both directions. Reordering
            // these controls would swap channels on the device.
            enCheckboxs = new CheckBox[] { checkBoxTemp1En, checkBoxTemp2En, checkBoxTemp3En, checkBoxTemp4En, checkBoxTemp5En, checkBoxTemp6En, checkBoxTemp7En, checkBoxTemp8En, checkBoxTemp9En, checkBoxTemp10En,
                                            checkBoxTemp11En, checkBoxTemp12En,checkBoxTemp13En,checkBoxTemp14En,checkBoxTemp15En
            };


            temphrsFigureTextBox = new FigureTextBox[] { figureTextBoxTemp1UpperLimit, figureTextBoxTemp2UpperLimit, figureTextBoxTemp3UpperLimit, figureTextBoxTemp4UpperLimit, figureTextBoxTemp5UpperLimit,
                                                        figureTextBoxTemp6UpperLimit,figureTextBoxTemp7UpperLimit,figureTextBoxTemp8UpperLimit,figureTextBoxTemp9UpperLimit,figureTextBoxTemp10UpperLimit,
                                                        figureTextBoxTemp11UpperLimit, figureTextBoxTemp12UpperLimit, figureTextBoxTemp13UpperLimit, figureTextBoxTemp14UpperLimit, figureTextBoxTemp15UpperLimit
            };
        }

        protected override bool _ReadInitData()
        {
            byte[] data = new byte[56];
            // Tries the read up to three times. Because && short-circuits, a later read runs only
            // after the earlier one has failed, and the method returns false only if all three
            // fail.
            if (CommInterface.Read(DevAddr, (ushort)2815, data, (ushort)data.Length) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, (ushort)2815, data, (ushort)data.Length) != CommProtocolErrorCode.NoError
                && CommInterface.Read(DevAddr, (ushort)2815, data, (ushort)data.Length) != CommProtocolErrorCode.NoError)
            {
                return false;
            }

            // The high byte comes first. For example, bytes 0x00 and 0x05 give 5, which enables
            // channels 1 and 3.
            alarmEn = (ushort)(data[1] + (data[0] << 8));

            for (int i = 0; i < 15; i++)
            {
                // Channel i uses bytes 2+2i and 3+2i. The ushort cast reads the value as unsigned,
                // so bytes 0x02 and 0x58 give 600, which becomes 60.0.
                tempUpperLimit[i] = (ushort)(data[3 + i * 2] + (data[2 + i * 2] << 8));
                tempUpperLimit[i] *= 0.1f;
            }

            // These two use a signed short, so negative values survive. Bytes 0xFF and 0xEC give
            // -20, which becomes -2.0.
            tempLowerLimit = (short)(data[33] + (data[32] << 8));
            tempLowerLimit *= 0.1f;
            tempLoop = (short)(data[35] + (data[34] << 8));
            tempLoop *= 0.1f;

            return base._ReadInitData();
        }

        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 15; i++)
            {
                enCheckboxs[i].Checked = ((alarmEn & (1 << i)) == 0) ? false : true;
                temphrsFigureTextBox[i].Text = string.Format("{0}", tempUpperLimit[i]);
            }

            figureTextBoxTempLowerLimit.Text = string.Format("{0}", tempLowerLimit);
            figureTextBoxTempLoop.Text = string.Format("{0}", tempLoop);

            base._FrenshInitUI();
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[56];
            float temp;
            ushort ef = 0;
            short hrsValue;
            for (int i = 0; i < 15; i++)
            {
                // This is the inverse of the bit test used when the controls are filled.
                ef |= (ushort)(enCheckboxs[i].Checked ? (1 << i) : 0);
            }
            data[1] = (byte)(ef & 0xff);
            data[0] = (byte)(ef >> 8);

            for (int i = 0; i < 15; i++)
            {
                try
                {
                    temp = float.Parse(temphrsFigureTextBox[i].Text);
                    temp *= 10;
                    // The cast truncates toward zero, so an entry of 12.34 is sent as 123.
                    hrsValue = (short)temp;
                }
                catch
                {
                    // Any parse failure leaves the method before the write, so the device receives
                    // nothing.
                    MessageBoxEx.Show(Parent, "请输入正确的温度报警上限值！", "错误", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                data[3 + 2 * i] = (byte)(hrsValue & 0xff);
                data[2 + i * 2] = (byte)(hrsValue >> 8);
            }

            try
            {
                temp = float.Parse(figureTextBoxTempLowerLimit.Text);
                temp *= 10;
                hrsValue = (short)temp;
            }
            catch
            {
                MessageBoxEx.Show(Parent, "请输入正确的温度报警下限值！", "错误", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            data[33] = (byte)(hrsValue & 0xff);
            data[32] = (byte)(hrsValue >> 8);

            try
            {
                temp = float.Parse(figureTextBoxTempLoop.Text);
                temp *= 10;
                hrsValue = (short)temp;
            }
            catch
            {
                MessageBoxEx.Show(Parent, "请输入正确的温度报警回滞值！", "错误", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            data[35] = (byte)(hrsValue & 0xff);
            data[34] = (byte)(hrsValue >> 8);

            // The write is made once, without the retries used for reading. Bytes 36 to 55 are
            // never set and are sent as zeros.
            if (CommInterface.Write(DevAddr, (ushort)2815, data, (ushort)data.Length) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "参数写入失败！", "错误", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
