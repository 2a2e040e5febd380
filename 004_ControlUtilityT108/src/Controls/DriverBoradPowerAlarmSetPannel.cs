/*
 * Keeps the laser driver board's alarm settings in step with the on-screen controls. ReadParameter
 * and the Apply click talk to the device only through the four public delegates, which the host
 * must assign before either runs. Both methods store each device value in cached strings and in
 * the alarmEn bitmask. The change handlers compare the screen against those caches, colouring
 * edited text boxes yellow and mismatched check boxes with yellow text. The cache is updated
 * before each control, so a fresh read or a successful write returns it to white or black.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommunicationLibrary;
using FentaRen;

namespace ControlUtility_T108.Controls
{
    public partial class DriverBoradPowerAlarmSetPannel : UserControl
    {
        /// <summary>
        /// Last value read from or written to the device for each supply, index 0 being PowerA and
        /// 1 PowerB; textBox_TextChanged uses it as the baseline for highlighting.
        /// </summary>
        private string[] maxVoltStr = new string[2];    // 最高压原始字符
        private string[] minVoltStr = new string[2];    // 最低压原始字符
        private string[] maxCurrentStr = new string[6]; // 最大电流原始字符
        /// <summary>
        /// Each array index must line up with its bit in alarmEn, because the loops in
        /// ReadParameter and buttonWrite_Click derive the bit from the index.
        /// </summary>
        private System.Windows.Forms.CheckBox[] enableVoltCheckBox = new CheckBox[2];    // 过压使能复选框对象
        private FentaRen.FigureTextBox[] maxVoltInput = new FentaRen.FigureTextBox[2];    // 最大电压输入文本框
        private FentaRen.FigureTextBox[] minVoltInput = new FentaRen.FigureTextBox[2];    // 最小电压输入文本框
        private System.Windows.Forms.CheckBox[] enableCurentCheckBox = new CheckBox[6]; // 过流使能复选框对象
        private FentaRen.FigureTextBox[] maxCurrentInput = new FentaRen.FigureTextBox[6];   // 最大电流输入文本框

        /// <summary>
        /// Device copy of the enable register: bits 0–1 are PowerA and PowerB, bits 2–7 are
        /// CH1–CH6; for example 0x0D enables PowerA, CH1 and CH2.
        /// </summary>
        private ushort alarmEn;
        /// <summary>
        /// Invoked without null checks, so all four must be set before ReadParameter is called or
        /// Apply is clicked.
        /// </summary>
        public WriteParameter WriteParameterDelegate;
        public ReadParameter ReadParameterDelegate;
        public ReadUint16 ReadUint16Delegate;
        public WritUint16 WritUint16Delegate;

        public DriverBoradPowerAlarmSetPannel()
        {
            // Must run first, because the arrays below are filled from fields that
            // InitializeComponent creates.
            InitializeComponent();

            //界面部件填充，方便循环设置控件属性
            enableVoltCheckBox[0] = checkBoxPowerAAlarmEn;		//过压1使能
            enableVoltCheckBox[1] = checkBoxPowerBAlarmEn;		//过压2使能
            maxVoltInput[0] = figureTextBoxPowerAMaxVolt;		//最大电压1输入
            maxVoltInput[1] = figureTextBoxPowerBMaxVolt;		//最大电压2输入
            minVoltInput[0] = figureTextBoxPowerAMinVolt;		//最小电压1输入
            minVoltInput[1] = figureTextBoxPowerBMinVolt;		//最小电压2输入
            enableCurentCheckBox[0] = checkBoxOverCurrentEn1;	//过流1使能
            enableCurentCheckBox[1] = checkBoxOverCurrentEn2;	//过流2使能
            enableCurentCheckBox[2] = checkBoxOverCurrentEn3;	//过流3使能
            enableCurentCheckBox[3] = checkBoxOverCurrentEn4;	//过流4使能
            enableCurentCheckBox[4] = checkBoxOverCurrentEn5;	//过流5使能
            enableCurentCheckBox[5] = checkBoxOverCurrentEn6;	//过流6使能
            maxCurrentInput[0] = figureTextBoxMaxCurrent1;	    //过流1输入
            maxCurrentInput[1] = figureTextBoxMaxCurrent2;	    //过流2输入
            maxCurrentInput[2] = figureTextBoxMaxCurrent3;	    //过流3输入
            maxCurrentInput[3] = figureTextBoxMaxCurrent4;	    //过流4输入
            maxCurrentInput[4] = figureTextBoxMaxCurrent5;	    //过流5输入
            maxCurrentInput[5] = figureTextBoxMaxCurrent6;	    //过流6输入
        }

        /// <summary>
        /// 从设备读取设置和参数
        /// </summary>
        public void ReadParameter()
        {
            string name;
            string val;

            // A failed read is treated as all alarms disabled, so every enable box ends up
            // unchecked.
            if (ReadUint16Delegate(0x1900, out alarmEn) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                alarmEn = 0;
            }

            for (int i = 0; i < 2; i++)
            {
                // alarmEn is already updated, so the CheckedChanged handler fired by each
                // assignment compares against the new device state.
                if ((alarmEn & (1 << i)) != 0)
                {
                    enableVoltCheckBox[i].Checked = true;
                }
                else
                {
                    enableVoltCheckBox[i].Checked = false;
                }
            }

            for (int i = 0; i < 6; i++)
            {
                // Channels start at bit 2; for example i = 3 (CH4) tests mask 1 << 5 = 0x20.
                if ((alarmEn & (1 << (i + 2))) != 0)
                {
                    enableCurentCheckBox[i].Checked = true;
                }
                else
                {
                    enableCurentCheckBox[i].Checked = false;
                }
            }


            for (int i = 0; i < 2; i++)
            {
                //读取最大电压值
                name = string.Format(".drpw{0}hr", (char)('a' + i));
                // The supply letter comes from 'a' + i, giving ".drpwahr" and ".drpwbhr", with
                // "lr" for the low limit. The cache is set before Text, so the TextChanged it
                // fires finds a match and leaves the box white. On failure both are cleared to ""
                // so they still match.
                if (ReadParameterDelegate(name, out maxVoltStr[i], out val))
                {
                    maxVoltInput[i].Text = maxVoltStr[i];
                }
                else
                {
                    maxVoltStr[i] = "";
                    maxVoltInput[i].Text = "";
                }

                //读取最小电压值
                name = string.Format(".drpw{0}lr", (char)('a' + i));
                if (ReadParameterDelegate(name, out minVoltStr[i], out val))
                {
                    minVoltInput[i].Text = minVoltStr[i];
                }
                else
                {
                    minVoltStr[i] = "";
                    minVoltInput[i].Text = "";
                }
            }

            for (int i = 0; i < 6; i++)
            {
                //读取最大电流值
                name = string.Format(".drcst{0}hr", i + 1);
                // Channel numbers are one-based in the name, so ".drcst1hr" through ".drcst6hr".
                if (ReadParameterDelegate(name, out maxCurrentStr[i], out val))
                {
                    maxCurrentInput[i].Text = maxCurrentStr[i];
                }
                else
                {
                    maxCurrentStr[i] = "";
                    maxCurrentInput[i].Text = "";
                }
            }
        }

        /// <summary>
        /// 写入设置参数到设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Built with the same bit layout that ReadParameter decodes.
            UInt16 enableValTemp = 0x0000;

            // Every return path below restores the arrow cursor.
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < 2; i++ )
            {
                if (enableVoltCheckBox[i].Checked)
                {
                    enableValTemp |= (UInt16)(1 << i);
                }
            }
            for (int i = 0; i < 6; i++)
            {
                if (enableCurentCheckBox[i].Checked)
                {
                    enableValTemp |= (UInt16)(1 << (i + 2));
                }
            }
            // The enable register is written first, and a failure returns before any limit is
            // sent.
            if (WritUint16Delegate(0x1900, enableValTemp) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("参数设置失败。");
                this.Cursor = Cursors.Arrow;
                return;
            }

            // Set only after success, so later CheckedChanged comparisons use the written mask.
            // The colours are reset by hand because writing does not change Checked, so the
            // handler does not run.
            alarmEn = enableValTemp;
            enableVoltCheckBox[0].ForeColor = Color.Black;
            enableVoltCheckBox[1].ForeColor = Color.Black;
            enableCurentCheckBox[0].ForeColor = Color.Black;
            enableCurentCheckBox[1].ForeColor = Color.Black;
            enableCurentCheckBox[2].ForeColor = Color.Black;
            enableCurentCheckBox[3].ForeColor = Color.Black;
            enableCurentCheckBox[4].ForeColor = Color.Black;
            enableCurentCheckBox[5].ForeColor = Color.Black;

            string name;
            string errorInfo;

            for (int i = 0; i < 2; i++)
            {
                //设置最大电压值
                name = string.Format(".drpw{0}hr {1}", (char)('a' + i), maxVoltInput[i].Text);
                // The command is the name, a space and the box text, e.g. ".drpwahr 48". Writing
                // stops at the first failure: limits already sent keep their updated cache and
                // white background, and later ones stay yellow.
                if (!WriteParameterDelegate(name, out errorInfo))
                {
                    MessageBox.Show("参数设置失败：" + errorInfo);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                // The cache changes only after the device accepts the value, so highlighting keeps
                // tracking the device.
                maxVoltStr[i] = maxVoltInput[i].Text;
                maxVoltInput[i].BackColor = Color.White;

                //设置最小电压值
                name = string.Format(".drpw{0}lr {1}", (char)('a' + i), minVoltInput[i].Text);
                if (!WriteParameterDelegate(name, out errorInfo))
                {
                    MessageBox.Show("参数设置失败：" + errorInfo);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                minVoltStr[i] = minVoltInput[i].Text;
                minVoltInput[i].BackColor = Color.White;
            }
            for (int i = 0; i < 6; i++)
            {
                //设置最大电流值
                name = string.Format(".drcst{0}hr {1}", i + 1, maxCurrentInput[i].Text);
                if (!WriteParameterDelegate(name, out errorInfo))
                {
                    MessageBox.Show("参数设置失败：" + errorInfo);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                maxCurrentStr[i] = maxCurrentInput[i].Text;
                maxCurrentInput[i].BackColor = Color.White;
            }

            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// 文本编辑状态发生变化时执行的回调函数，用于变化数值出来界面显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // The cast assumes only FigureTextBox controls subscribe. Tag picks which cached value
            // to compare with, and an unmatched Tag leaves oriVal as "".
            FigureTextBox tb = (FigureTextBox)sender;

            string oriVal = "";
            switch ((string)tb.Tag)
            {
                case "PowerAMinVolt":                    
                    oriVal = minVoltStr[0];
                    break;
                case "PowerBMinVolt":
                    oriVal = minVoltStr[1];
                    break;
                case "PowerAMaxVolt":                    
                    oriVal = maxVoltStr[0];
                    break;
                case "PowerBMaxVolt":
                    oriVal = maxVoltStr[1];
                    break;
                case "Cst1MaxCurrent":
                    oriVal = maxCurrentStr[0];
                    break;
                case "Cst2MaxCurrent":
                    oriVal = maxCurrentStr[1];
                    break;
                case "Cst3MaxCurrent":
                    oriVal = maxCurrentStr[2];
                    break;
                case "Cst4MaxCurrent":
                    oriVal = maxCurrentStr[3];
                    break;
                case "Cst5MaxCurrent":
                    oriVal = maxCurrentStr[4];
                    break;
                case "Cst6MaxCurrent":
                    oriVal = maxCurrentStr[5];
                    break;
            }
            // This is a text comparison, not a numeric one, so "48" and "48.0" differ and the box
            // turns yellow.
            if (string.Compare(oriVal, tb.Text) == 0)
            {
                tb.BackColor = Color.White;
            }
            else
            {
                tb.BackColor = Color.Yellow;
            }
        }

        private void checkBoxPowerAAlarmEn_CheckedChanged(object sender, EventArgs e)
        {
            // Tag holds a one-based bit number: "1"–"2" for the supplies and "3"–"8" for CH1–CH6.
            // bitNum - 1 gives the bit index in alarmEn.
            CheckBox chkbox = (CheckBox)sender;
            string chName = (string)chkbox.Tag;
            int bitNum = Convert.ToInt32(chName);

            // != binds tighter than ^, so this is (device bit set) XOR Checked. For example, with
            // alarmEn = 0x04 and CH1 (Tag "3") unchecked, true ^ false marks the box as changed.
            if ((alarmEn & (1 << (bitNum - 1))) != 0 ^ chkbox.Checked)
            {
                chkbox.ForeColor = Color.Yellow;
            }
            else
            {
                chkbox.ForeColor = Color.Black;
            }
        }
    }
}
