/*
 * Lets an operator view and change the alarm enable bits and limits of eight temperature channels
 * through delegates that the host assigns. ReadParameter pulls the enable byte and each limit,
 * caches the raw strings and shows them. The two change handlers compare each control with that
 * cache and turn it yellow when it differs. buttonWrite_Click packs the check boxes into one byte
 * and writes it, then writes each channel's upper limit plus the shared lower limit and hysteresis
 * values, refreshing the cache after each accepted write. All four delegates must be assigned
 * before ReadParameter runs or the button is used, because each is called without a null check.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    public partial class TempAlarmSetPannel : UserControl
    {
        /// <summary>
        /// Index i holds the controls of channel i+1. The constructor fills both arrays, and the
        /// read and write loops and the bit positions in alarmEn rely on that order.
        /// </summary>
        private CheckBox[] enbaleCheckBox = new CheckBox[8];        //定义为一个checkbox数组
        private FentaRen.FigureTextBox[] tempUpperLimitInput = new FentaRen.FigureTextBox[8];//定义为一个FigureTextBox数组
        /// <summary>
        /// Last values read from or accepted by the controller, kept as text so the change handlers
        /// can compare them with what the boxes show.
        /// </summary>
        private string[] tempUpperLimitStr = new string[8];
        /// <summary>
        /// Bit i set means channel i+1's alarm is enabled, as last read or written;
        /// checkBox_CheckedChanged compares each box against it.
        /// </summary>
        private byte alarmEn;
        private string tempLowerLimitStr;
        private string tempUpperLimitLoopStr;
        private string tempLowerLimitLoopStr;

        public WriteParameter WriteParameterDelegate;
        public ReadParameter ReadParameterDelegate;
        public ReadByte ReadByteDelegate;
        public WriteByte WriteByteDelegate;


        /// <summary>
        /// 构造函数
        /// </summary>
        public TempAlarmSetPannel()
        {
            // Must run first, because the arrays below take references to controls it creates.
            InitializeComponent();

            enbaleCheckBox[0] = checkBoxTemp1;
            enbaleCheckBox[1] = checkBoxTemp2;
            enbaleCheckBox[2] = checkBoxTemp3;
            enbaleCheckBox[3] = checkBoxTemp4;
            enbaleCheckBox[4] = checkBoxTemp5;
            enbaleCheckBox[5] = checkBoxTemp6;
            enbaleCheckBox[6] = checkBoxTemp7;
            enbaleCheckBox[7] = checkBoxTemp8;

            tempUpperLimitInput[0] = figureTextBoxTemp1UpperLimit;
            tempUpperLimitInput[1] = figureTextBoxTemp2UpperLimit;
            tempUpperLimitInput[2] = figureTextBoxTemp3UpperLimit;
            tempUpperLimitInput[3] = figureTextBoxTemp4UpperLimit;
            tempUpperLimitInput[4] = figureTextBoxTemp5UpperLimit;
            tempUpperLimitInput[5] = figureTextBoxTemp6UpperLimit;
            tempUpperLimitInput[6] = figureTextBoxTemp7UpperLimit;
            tempUpperLimitInput[7] = figureTextBoxTemp8UpperLimit;
        }

        public void ReadParameter()
        {
            string errorString;

            //读上限使能
            if (ReadByteDelegate(3072, out alarmEn) != CommProtocolErrorCode.NoError)
            {
                // A failed read is treated as all channels disabled, so every box is cleared.
                alarmEn = 0;
            }

            // Example: alarmEn 0x05 checks channels 1 and 3 and clears the rest.
            for (int i = 0; i < 8; ++i)
            {
                if ((alarmEn & (1 << i)) != 0)
                {
                    enbaleCheckBox[i].Checked = true;
                }
                else
                {
                    enbaleCheckBox[i].Checked = false;
                }

                // Setting Checked raises CheckedChanged only when the state changes, so the color
                // is reset here for boxes whose state stayed the same.
                enbaleCheckBox[i].ForeColor = Color.Black;

                string cmd = string.Format(".temp{0}hr", i + 1);
                // The out argument updates the cache before Text is set, so the TextChanged
                // handler sees the two as equal and leaves the box white.
                if (ReadParameterDelegate(cmd, out tempUpperLimitStr[i], out errorString))
                {
                    tempUpperLimitInput[i].Text = tempUpperLimitStr[i];
                }
                else
                {
                    // The cache is cleared before the box for the same reason, so a failed read
                    // leaves the box unhighlighted.
                    tempUpperLimitStr[i] = "";
                    tempUpperLimitInput[i].Text = "";
                }


            }
            // The shared lower limit and both hysteresis values are written to every channel by
            // buttonWrite_Click, so they are read back from channel 1.
            if(ReadParameterDelegate(".temp1lr", out tempLowerLimitStr,out errorString))
            {
                figureTextBoxTempLowerLimit.Text = tempLowerLimitStr;
            }
            else
            {
                tempLowerLimitStr = "";
                figureTextBoxTempLowerLimit.Text = "";
            }


            if (ReadParameterDelegate(".temp1hs", out tempUpperLimitLoopStr, out errorString))
            {
                figureTextBoxTempUpperLoop.Text = tempUpperLimitLoopStr;
            }
            else
            {
                tempUpperLimitLoopStr = "";
                figureTextBoxTempUpperLoop.Text = "";
            }


            if (ReadParameterDelegate(".temp1ls", out tempLowerLimitLoopStr, out errorString))
            {
                figureTextBoxTempLowerLoop.Text = tempLowerLimitLoopStr;
            }
            else
            {
                tempLowerLimitLoopStr = "";
                figureTextBoxTempLowerLoop.Text = "";
            }
        }

        /*****************************************************************
 * 函数名：   buttonWrite_Click
 * 输  入：  object sender, EventArgs e
 * 输  出：  无
 * 返回值：  无
 * 功能描述：应用。
 *******************************************************************/
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            byte alarmEnTemp = 0;
            this.Cursor = Cursors.WaitCursor;
            string paraName, paraValueReturn;

            // Packs the boxes into one byte; for example, channels 1 and 4 checked gives 1 | 8 =
            // 9.
            for (int i = 0; i < 8; ++i)
            {
                if (enbaleCheckBox[i].Checked)
                {
                    alarmEnTemp |= (byte)(1 << i);
                }
            }

            // If the enable byte fails, nothing else is written and alarmEn keeps its old value.
            if (WriteByteDelegate(3072, alarmEnTemp) != CommProtocolErrorCode.NoError)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败。");
                return;
            }
            else
            {
                alarmEn = alarmEnTemp;
            }

            // Updating alarmEn raises no CheckedChanged, so the highlights are reset by hand.
            for (int i = 0; i < 8; ++i)
            {
                enbaleCheckBox[i].ForeColor = Color.Black;
            }

            //温度上限
            for (int i = 0; i < 8; i++)
            {
                // Sends the box text unchanged after the channel command, for example ".temp3hr
                // 80".
                paraName = string.Format(".temp{0}hr {1}", i + 1, tempUpperLimitInput[i].Text);
                if (WriteParameterDelegate(paraName, out paraValueReturn) == false)
                {
                    // A failure stops the loop. Channels written before it keep their new cache
                    // values and white boxes, while later ones stay highlighted.
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + paraValueReturn);
                    return;
                }
                else
                {
                    tempUpperLimitInput[i].BackColor = Color.White;
                    tempUpperLimitStr[i] = tempUpperLimitInput[i].Text;
                }

                //温度回滞上限
                paraName = string.Format(".temp{0}hs {1}", i + 1, figureTextBoxTempUpperLoop.Text);
                // The shared hysteresis, lower limit and lower hysteresis are written once per
                // channel, so each is sent eight times and its cache is set again on each pass.
                if (WriteParameterDelegate(paraName, out paraValueReturn) == false)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + paraValueReturn);
                    return;
                }
                else
                {
                    figureTextBoxTempUpperLoop.BackColor = Color.White;
                    tempUpperLimitLoopStr = figureTextBoxTempUpperLoop.Text;
                }

                //温度下限
                paraName = string.Format(".temp{0}lr {1}", i + 1, figureTextBoxTempLowerLimit.Text);
                if (WriteParameterDelegate(paraName, out paraValueReturn) == false)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + paraValueReturn);
                    return;
                }
                else
                {
                    figureTextBoxTempLowerLimit.BackColor = Color.White;
                    tempLowerLimitStr = figureTextBoxTempLowerLimit.Text;
                }

                //温度回滞下限
                paraName = string.Format(".temp{0}ls {1}", i + 1, figureTextBoxTempLowerLoop.Text);
                if (WriteParameterDelegate(paraName, out paraValueReturn) == false)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + paraValueReturn);
                    return;
                }
                else
                {
                    figureTextBoxTempLowerLoop.BackColor = Color.White;
                    tempLowerLimitLoopStr = figureTextBoxTempLowerLoop.Text;
                }
            }



            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Tag, not Name, selects which cached value the box is compared with; the designer sets
        /// each box's Tag to one of the strings matched below.
        /// </summary>
        private void figureTextBox_TextChanged(object sender, EventArgs e)
        {
            FentaRen.FigureTextBox textBox =
                (FentaRen.FigureTextBox)sender;

            string name = "";
            switch ((string)textBox.Tag)
            {
                case "Temp1UpperLimit":
                    name = tempUpperLimitStr[0];
                    break;
                case "Temp2UpperLimit":
                    name = tempUpperLimitStr[1];
                    break;
                case "Temp3UpperLimit":
                    name = tempUpperLimitStr[2];
                    break;
                case "Temp4UpperLimit":
                    name = tempUpperLimitStr[3];
                    break;
                case "Temp5UpperLimit":
                    name = tempUpperLimitStr[4];
                    break;
                case "Temp6UpperLimit":
                    name = tempUpperLimitStr[5];
                    break;
                case "Temp7UpperLimit":
                    name = tempUpperLimitStr[6];
                    break;
                case "Temp8UpperLimit":
                    name = tempUpperLimitStr[7];
                    break;
                case "TempLowerLimit":
                    name = tempLowerLimitStr;
                    break;
                case "TempUpperLoop":
                    name = tempUpperLimitLoopStr;
                    break;
                case "TempLowerLoop":
                    name = tempLowerLimitLoopStr;
                    break;
                default:
                    break;
            }

            // Equal to the cache means unchanged since the last read or apply and is shown white;
            // any difference stays yellow until applied or read again.
            if (String.Compare(name, textBox.Text) == 0)
            {
                textBox.BackColor = Color.White;
            }
            else
            {
                textBox.BackColor = Color.Yellow;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // Tag holds the one-based channel number as text, "1" to "8".
            string name = (string)checkBox.Tag;
            int tempNumber = Convert.ToInt32(name);


            // True when the box differs from the cached bit. Example: with alarmEn 0x05 and box 3
            // unchecked, bit 2 is set, true XOR false is true, so the text turns yellow.
            if ((((alarmEn & (1 << (tempNumber - 1))) != 0)) ^ (checkBox.Checked))
            {
                checkBox.ForeColor = Color.Yellow;
            }
            else
            {
                checkBox.ForeColor = Color.Black;
            }
        }
    }
}
