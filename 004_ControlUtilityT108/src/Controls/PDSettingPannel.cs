/*
 * Edits four photodiode channels, indexed 0 to 3 as A, B, C and POW, against baseline values kept
 * from the last device read or successful write. ReadParameter pulls two alarm bit masks and each
 * channel's pot and reference strings into those baselines and then into the controls. The change
 * handlers compare each control with its baseline and colour it yellow when they differ. The Apply
 * button writes the masks and then the per-channel strings in a fixed order, advancing each
 * baseline only after its write succeeds, which turns the matching controls back to normal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T108.Controls
{
    public partial class PDSettingPannel : UserControl
    {

        /// <summary>
        /// Baseline strings per channel index; the TextChanged handler compares box text against
        /// these to decide the highlight.
        /// </summary>
        private string[] pdResStr       =   new string[4];
        private string[] pdRefStr       =   new string[4];
        /// <summary>
        /// Bit masks where bit i belongs to channel index i, matching checkbox Tag i+1; the
        /// checkbox handlers use them as the baseline.
        /// </summary>
        private byte alarmEn            =   0;
        private byte lockEn             =   0;

        /// <summary>
        /// Each array's index order must match the mask bit order and the ".pd{i+1}" parameter
        /// names used in reads and writes.
        /// </summary>
        private CheckBox[] enbaleCheckBox               =   new CheckBox[4];
        private CheckBox[] lockCheckBox                 =   new CheckBox[4];
        private FigureTextBox[] pdResInput              =   new FigureTextBox[4];
        private FigureTextBox[] pdRefInput              =   new FigureTextBox[4];

        public PDSettingPannel()
        {
            InitializeComponent();

            enbaleCheckBox[0]                           =   this.checkBoxPDAEn;
            enbaleCheckBox[1]                           =   this.checkBoxPDBEn;
            enbaleCheckBox[2]                           =   this.checkBoxPDCEn;
            enbaleCheckBox[3]                           =   this.checkBoxPDPowEn;

            lockCheckBox[0]                             =   this.checkBoxPDALock;
            lockCheckBox[1]                             =   this.checkBoxPDBLock;
            lockCheckBox[2]                             =   this.checkBoxPDCLock;
            lockCheckBox[3]                             =   this.checkBoxPDPowLock;

            pdResInput[0]                               =   this.figureTextBoxPDARes;
            pdResInput[1]                               =   this.figureTextBoxPDBRes;
            pdResInput[2]                               =   this.figureTextBoxPDCRes;
            pdResInput[3]                               =   this.figureTextBoxPDPowRes;

            pdRefInput[0]                               =   this.figureTextBoxPDARef;
            pdRefInput[1]                               =   this.figureTextBoxPDBRef;
            pdRefInput[2]                               =   this.figureTextBoxPDCRef;
            pdRefInput[3]                               =   this.figureTextBoxPDPowRef;

        }


        /// <summary>
        /// Delegate that is used to write parameter.
        /// </summary>
        public WriteParameter WriteParameterDelegate                        =   null;

        /// <summary>
        /// Delegate that is used to read parameter.
        /// </summary>
        public ReadParameter ReadParameterDelegate                          =   null;

        /// <summary>
        /// Delegate that is used to read process data.
        /// </summary>
        public ReadByte ReadByteDelegate                                    =   null;

        /// <summary>
        /// Delegate that is used to write process data.
        /// </summary>
        public WriteByte WriteByteDelegate                                  =   null;

        /// <summary>
        /// The delegates must be assigned before this runs, since they are invoked directly.
        /// </summary>
        public void ReadParameter()
        {
            // A failed read leaves the mask at zero, so every box for that mask shows unchecked.
            if (ReadByteDelegate(0x1200, out alarmEn) != CommProtocolErrorCode.NoError)                 //读取PD报警使能标志
            {
                alarmEn = 0;
            }

            if (ReadByteDelegate(0x3600, out lockEn) != CommProtocolErrorCode.NoError)                  //读取PD报警锁机使能
            {
                lockEn = 0;
            }

            for (int i = 0; i < 4; ++i)
            {
                // Example: alarmEn 0x05 checks index 0 and index 2 (A and C). The mask is stored
                // first, so the CheckedChanged handler raised here sees matching state and paints
                // black.
                enbaleCheckBox[i].Checked = (alarmEn & (1 << i)) != 0 ? true : false;
                lockCheckBox[i].Checked = (lockEn & (1 << i)) != 0 ? true : false;

                string sName = "", result = "";

                // Gives ".pd1res" through ".pd4res" for indices 0 to 3.
                sName = string.Format(".pd{0}res", i + 1);

                // The delegate writes straight into the baseline array before Text is set, so the
                // TextChanged handler finds them equal and leaves the box white.
                if (ReadParameterDelegate(sName, out pdResStr[i], out result))    //读取PD通道电位器
                {
                    pdResInput[i].Text = pdResStr[i];
                }
                else
                {
                    // On failure both baseline and box are emptied, keeping them equal so the box
                    // is not highlighted.
                    pdResStr[i] = "";
                    pdResInput[i].Text = "";
                }

                sName = string.Format(".pd{0}ref", i + 1);
                if (ReadParameterDelegate(sName, out pdRefStr[i], out result))    //读取PD通道Ref电压
                {
                    pdRefInput[i].Text = pdRefStr[i];
                }
                else
                {
                    pdRefStr[i] = "";
                    pdRefInput[i].Text = "";
                }
            }
        }

        /// <summary>
        /// 应用显示参数
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            string cmd, result;
            byte aen = 0;
            byte len = 0;

            // Every return path below resets the cursor to Arrow.
            Cursor = Cursors.WaitCursor;

            for (int i = 0; i < 4; ++i)
            {
                if (enbaleCheckBox[i].Checked)
                {
                    // Example: A and POW checked give aen = 0x01 | 0x08 = 0x09.
                    aen |= (byte)(1 << i);
                }
                if (lockCheckBox[i].Checked)
                {
                    len |= (byte)(1 << i);
                }
            }

            // Writes run in a fixed order: alarm mask, lock mask, then each channel's pot and ref.
            // The first failure stops the sequence, and earlier successful writes keep their new
            // baselines and normal colours.
            if (WriteByteDelegate ( 0x1200,  aen) != CommProtocolErrorCode.NoError)                     //写PD报警使能标志
            {
                Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败.");
                return;
            }
            // Updating the baseline does not raise CheckedChanged, so the colours are reset
            // explicitly below.
            alarmEn     =   aen;

            for (int i = 0; i < 4; ++i)
            {
                enbaleCheckBox[i].ForeColor     =   Color.Black;
            }

            if (WriteByteDelegate(0x3600, len) != CommProtocolErrorCode.NoError)                        //写PD报警锁机使能
            {
                Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败.");
                return;
            }
            lockEn      =   len;

            for (int i = 0; i < 4; ++i)
            {
                lockCheckBox[i].ForeColor       =   Color.Black;
            }

            for (int i = 0; i < 4; ++i)
            {
                // Example command: ".pd2res 128" for index 1 with box text "128"; the box text is
                // sent as typed.
                cmd     =   string.Format(".pd{0}res {1}", i + 1, pdResInput[i].Text);
                if (WriteParameterDelegate.Invoke(cmd, out result) != true)
                {
                    Cursor  =   Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + result);
                    return;
                }
                // The baseline advances only after the device accepts the value, so a failed
                // channel stays yellow.
                pdResStr[i]     =   pdResInput[i].Text;
                pdResInput[i].BackColor     =   Color.White;

                cmd     =   string.Format(".pd{0}ref {1}", i + 1, pdRefInput[i].Text);
                if (WriteParameterDelegate.Invoke(cmd, out result) != true)
                {
                    Cursor  =   Cursors.Arrow;
                    MessageBox.Show("参数设置失败：" + result);
                    return;
                }
                pdRefStr[i]     =   pdRefInput[i].Text;
                pdRefInput[i].BackColor     =   Color.White;
            }
            Cursor = Cursors.Arrow;
        }

        private void figureTextBox_TextChanged(object sender, EventArgs e)
        {
            FigureTextBox tb    =   (FigureTextBox)sender;
            string str          =   "";

            // Tags for the fourth channel are "PDDRes" and "PDDRef", which map to index 3. An
            // unmatched tag leaves str empty.
            switch ( (string)tb.Tag)
            {
                case "PDARes":
                    str         =   pdResStr[0];
                    break;
                case "PDBRes":
                    str         =   pdResStr[1];
                    break;
                case "PDCRes":
                    str         =   pdResStr[2];
                    break;
                case "PDDRes":
                    str         =   pdResStr[3];
                    break;
                case "PDARef":
                    str         =   pdRefStr[0];
                    break;
                case "PDBRef":
                    str         =   pdRefStr[1];
                    break;
                case "PDCRef":
                    str         =   pdRefStr[2];
                    break;
                case "PDDRef":
                    str         =   pdRefStr[3];
                    break;
            }

            // A zero result means the text matches the baseline, so the box is white; any other
            // result paints it yellow.
            if( string.Compare(str, tb.Text)  == 0)
            {
                tb.BackColor    =   Color.White;
            }
            else
            {
                tb.BackColor    =   Color.Yellow;
            }
        }

        private void checkBoxPDEn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb     =   (CheckBox)sender;
            string str      =   (string)cb.Tag;
            // Tag "1" to "4" selects mask bit num - 1.
            int num         =   Convert.ToInt32(str);

            // The XOR is true when the checkbox state differs from the stored bit. Example: Tag
            // "3", alarmEn 0x04, unchecked gives true ^ false, so yellow.
            if (( (alarmEn & (1 << (num - 1))) != 0 )  ^ (cb.Checked == true))
            {
                cb.ForeColor    =   Color.Yellow;
            }
            else
            {
                cb.ForeColor    =   Color.Black;
            }
        }

        private void checkBoxPDALock_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb     =   (CheckBox)sender;
            string str      =   (string)cb.Tag;
            int num         =   Convert.ToInt32(str);

            // Uses the same XOR rule against lockEn; every lock checkbox, not only A, is wired to
            // this handler.
            if (((lockEn & (1 << (num - 1))) != 0) ^ (cb.Checked == true))
            {
                cb.ForeColor = Color.Yellow;
            }
            else
            {
                cb.ForeColor = Color.Black;
            }
        }

    }
}
