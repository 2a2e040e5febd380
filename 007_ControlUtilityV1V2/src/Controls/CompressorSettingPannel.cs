/*
 * Keeps one cached string per compressor parameter. ReadParameter fills the caches through
 * ReadParameterDelegate, and the apply button refreshes them through WriteParameterDelegate. Each
 * FigureTextBox carries a Tag that figureTextBox_TextChanged maps back to its cache, painting the
 * box yellow when its text differs from the cached value and white when it matches. The owner must
 * assign both delegates before ReadParameter is called or the button is clicked. The constructor
 * gathers the seven temperature boxes and six speed boxes into arrays, so that index i pairs the
 * box, the cache slot and the command suffix i + 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;

namespace ControlUtility_V1_V2.Controls
{
    /// <summary>
    /// 压缩机参数设置
    /// </summary>
    public  partial class CompressorSettingPannel : UserControl
    {
        public CompressorSettingPannel()
        {
            InitializeComponent();

            // The arrays can only be filled after InitializeComponent, which creates the boxes.
            // Index order must match the Tag names, so tempInput[2] is the box tagged temp3 and
            // uses the command .motemp3.
            tempInput[0] = figureTextBoxTemp1;
            tempInput[1] = figureTextBoxTemp2;
            tempInput[2] = figureTextBoxTemp3;
            tempInput[3] = figureTextBoxTemp4;
            tempInput[4] = figureTextBoxTemp5;
            tempInput[5] = figureTextBoxTemp6;
            tempInput[6] = figureTextBoxTemp7;

            speedInput[0] = figureTextBoxSpeed1;
            speedInput[1] = figureTextBoxSpeed2;
            speedInput[2] = figureTextBoxSpeed3;
            speedInput[3] = figureTextBoxSpeed4;
            speedInput[4] = figureTextBoxSpeed5;
            speedInput[5] = figureTextBoxSpeed6;
        }

        /// <summary>
        /// Queries each parameter in turn and mirrors the reply into both the cache and the box. A
        /// failed query clears both and discards strError, so the operator sees only an empty
        /// field.
        /// </summary>
        public void ReadParameter()
        {
            //////////////////////////////////////////////////////////////////////////
            //压缩机系统
            string strCmd;
            string strResult;
            string strError;

            for (int i = 0; i < 7; i++)//温度
            {
                strCmd = string.Format(".motemp{0}", i + 1);//读温度

                // The out argument stores the reply in tempStr[i] before Text is set, so the
                // TextChanged handler compares the new text with an already updated cache and
                // leaves the box white. For i = 0 the command is .motemp1.
                if (ReadParameterDelegate(strCmd, out tempStr[i], out strError))
                {
                    tempInput[i].Text = tempStr[i];
                }
                else
                {
                    // Clearing the cache before the box keeps the two equal, so an unreadable
                    // value shows empty without being flagged as edited.
                    tempStr[i] = "";
                    tempInput[i].Text = "";
                }
            }


            // Six speeds against seven temperatures; each loop bound must match the size of its
            // cache and box arrays.
            for (int i = 0; i < 6;i++)//速度
            {
                strCmd = string.Format(".mospeed{0}", i + 1);//读速度

                if (ReadParameterDelegate(strCmd, out speedStr[i], out strError))
                {
                    speedInput[i].Text = speedStr[i];
                }
                else
                {
                    speedStr[i] = "";
                    speedInput[i].Text = "";
                }
            }
            //temploop

            strCmd = ".motemploop";//读回滞参数

            // Hysteresis, the valve delays and the temperature points each use a single command
            // with no index suffix, but follow the same cache-then-display order.
            if (ReadParameterDelegate(strCmd, out temploopStr, out strError))
            {
                figureTextBoxTempLoop.Text = temploopStr;
            }
            else
            {
                temploopStr = "";
                figureTextBoxTempLoop.Text = "";
            }

            //vaondelay
            strCmd = ".vaondelay";//读阀开启延时

            if (ReadParameterDelegate(strCmd, out vaondelayStr, out strError))
            {
                figureTextBoxTempOnDelay.Text = vaondelayStr;
            }
            else
            {
                vaondelayStr = "";
                figureTextBoxTempOnDelay.Text = "";
            }

            //vaoffdelay

            strCmd = ".vaoffdelay";//读阀关闭延时

            if (ReadParameterDelegate(strCmd, out vaoffdelayStr, out strError))
            {
                figureTextBoxTempOffDelay.Text = vaoffdelayStr;
            }
            else
            {
                vaoffdelayStr = "";
                figureTextBoxTempOffDelay.Text = "";
            }
            strCmd = ".motemp1sap";//读首温度点

            if (ReadParameterDelegate(strCmd, out firstTempSa, out strError))
            {
                figureTextBoxFirstTemp.Text = firstTempSa;
            }
            else
            {
                firstTempSa = "";
                figureTextBoxFirstTemp.Text = "";
            }

            strCmd = ".motemp2sap";//读次温度点

            if (ReadParameterDelegate(strCmd, out secondTempSa, out strError))
            {
                figureTextBoxSecondTemp.Text = secondTempSa;
            }
            else
            {
                secondTempSa = "";
                figureTextBoxSecondTemp.Text = "";
            }
        }

        /// <summary>
        /// Last values read from or written to the device, indexed like tempInput and speedInput;
        /// they stay null until ReadParameter runs.
        /// </summary>
        string[] tempStr = new string[7];
        string[] speedStr = new string[6];
        FigureTextBox[] tempInput = new FigureTextBox[7];
        FigureTextBox[] speedInput = new FigureTextBox[6];

        private string temploopStr;
        private string vaondelayStr;
        private string vaoffdelayStr;

        private string firstTempSa;
        private string secondTempSa;

        /// <summary>
        /// The owner of the panel supplies both delegates. Each returns true on success, and the
        /// last out argument carries the error text shown to the operator.
        /// </summary>
        public WriteParameter WriteParameterDelegate;   //设置绑定的函数　
        public ReadParameter ReadParameterDelegate;     //查询绑定的函数

        /// <summary>
        /// Sends every field in a fixed order: temperatures, speeds, hysteresis, valve on delay,
        /// valve off delay, then the two temperature points. Each command is the read name, a space
        /// and the box text, so i = 2 with text 25 gives .motemp3 25.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Every exit path below resets the cursor to Arrow, and on failure this happens before
            // the message box appears.
            this.Cursor = Cursors.WaitCursor;
            string strCmd;
            string strError;


            for (int i = 0; i < 7; i++)//温度
            {
                strCmd = string.Format(".motemp{0} {1}", i + 1, tempInput[i].Text);

                // The first false return aborts the whole apply. Commands already sent stay
                // applied with white boxes, while later fields keep their yellow highlight.
                if (!WriteParameterDelegate(strCmd, out strError))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // After a successful write the box text becomes the new cached value, so later
                    // edits are compared against what was last sent.
                    tempStr[i] = tempInput[i].Text;
                    // Set explicitly because updating the cache alone does not raise TextChanged.
                    tempInput[i].BackColor = Color.White;
                }
            }


            for (int i = 0; i < 6; i++)//速度
            {
                // Speeds are written only after all seven temperatures succeeded.
                strCmd = string.Format(".mospeed{0} {1}", i + 1, speedInput[i].Text);

                if (!WriteParameterDelegate(strCmd, out strError))
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    speedStr[i] = speedInput[i].Text;
                    speedInput[i].BackColor = Color.White;
                }
            }


            //////////////////////////////////////////////////////////////////////////
            //压缩机系统
            //回滞
            strCmd = string.Format(".motemploop {0}", figureTextBoxTempLoop.Text);
            // Each single-valued setting repeats the same write, cache, then whiten sequence,
            // stopping at the first failure.
            if (!WriteParameterDelegate(strCmd, out strError))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                temploopStr = figureTextBoxTempLoop.Text;
                figureTextBoxTempLoop.BackColor = Color.White;
            }
          
            //阀开启延时
            strCmd = string.Format(".vaondelay {0}", figureTextBoxTempOnDelay.Text);
            if (!WriteParameterDelegate(strCmd, out strError))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                vaondelayStr = figureTextBoxTempOnDelay.Text;
                figureTextBoxTempOnDelay.BackColor = Color.White;
            }
            //阀关闭延时
            strCmd = string.Format(".vaoffdelay {0}", figureTextBoxTempOffDelay.Text);
            if (!WriteParameterDelegate(strCmd, out strError))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                vaoffdelayStr = figureTextBoxTempOffDelay.Text;
                figureTextBoxTempOffDelay.BackColor = Color.White;
            }

            //首温度点
            strCmd = string.Format(".motemp1sap {0}", figureTextBoxFirstTemp.Text);
            if (!WriteParameterDelegate(strCmd, out strError))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                firstTempSa = figureTextBoxFirstTemp.Text;
                figureTextBoxFirstTemp.BackColor = Color.White;
            }

            strCmd = string.Format(".motemp2sap {0}", figureTextBoxSecondTemp.Text);
            if (!WriteParameterDelegate(strCmd, out strError))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + strError + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                secondTempSa = figureTextBoxSecondTemp.Text;
                figureTextBoxSecondTemp.BackColor = Color.White;
            }

            // Reached only when every write succeeded, at which point all boxes are white and all
            // caches match the box texts.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shared TextChanged handler for every FigureTextBox; the Tag set in InitializeComponent
        /// selects which cache entry to compare with.
        /// </summary>
        private void figureTextBox_TextChanged(object sender, EventArgs e)
        {
            //先检验
            FigureTextBox obj = (FigureTextBox)sender;

             // Stays empty for an unrecognised Tag, so such a box is white only while its text is
             // empty.
             string strRead = "";

            // Tag is cast to string, and the case labels must match the Tag values set in
            // InitializeComponent exactly.
            switch ((string)obj.Tag)
            {
                case "temp1":
                     strRead = tempStr[0];
                    break;
                case "temp2":
                    strRead = tempStr[1];
                    break;
                case "temp3":
                    strRead = tempStr[2];
                    break;
                case "temp4":
                    strRead= tempStr[3];
                    break;
                case "temp5":
                    strRead = tempStr[4];
                    break;
                case "temp6":
                    strRead = tempStr[5];
                    break;
                case "temp7":
                    strRead = tempStr[6];
                    break;

                case "speed1":
                    strRead = speedStr[0];
                    break;
                case "speed2":
                    strRead = speedStr[1];
                    break;
                case "speed3":
                    strRead = speedStr[2];
                    break;
                case "speed4":
                    strRead = speedStr[3];
                    break;
                case "speed5":
                    strRead = speedStr[4];
                    break;
                case "speed6":
                    strRead = speedStr[5];
                    break;

                case "vaondelay":
                    strRead = vaondelayStr;
                    break;
                 
                case "vaoffdelay":
                    strRead = vaoffdelayStr;
                    break;
                case "temploop":
                    strRead = temploopStr;
                    break;


                case "motemp1sap":
                    strRead = firstTempSa;
                    break;
                case "motemp2sap":
                    strRead = secondTempSa;
                    break;
                
            }

            //没有改变
            if (string.Compare(strRead, obj.Text) == 0)
            {
                // string.Compare returns zero only when the text equals the cached value. A null
                // cache, before ReadParameter has run, compares unequal to any text, even an empty
                // one, so edits made then always turn yellow.
                obj.BackColor = Color.White;
            }
            else
            {
                // Yellow marks an edit not yet sent; buttonWrite_Click turns the box white again
                // once its write succeeds.
                obj.BackColor = Color.Yellow;
            }
        }
    }
}
