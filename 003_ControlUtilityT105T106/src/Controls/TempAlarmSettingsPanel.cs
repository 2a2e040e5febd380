/*
 * A user control that puts the designer's sixteen SingleBoolSetBox controls and twenty
 * SingleParameterInputBox controls into two arrays, so that it can loop over them instead of
 * naming each one. Setting ReadCommand or WriteCommand passes the same delegate to every box, so
 * both must be assigned before Read or Write is called. Read and Write walk the arrays in the same
 * order, all switches first and then all numeric boxes, passing one shared reply string from call
 * to call.
 */
using System;
using System.Windows.Forms;
using FentaRen;

namespace ControlUtility_T105_T106.Controls
{
 /// <summary>
    /// 温度报警配置面板类
    /// </summary>
    public partial class TempAlarmSettingsPanel : UserControl
    {

        #region 字段

        /// <summary>
        /// Holds singleBoolSetBox1 to singleBoolSetBox16 in order, so index 0 is box 1; the
        /// constructor fills it.
        /// </summary>
        SingleBoolSetBox[] singleBoolSetBoxs;
        SingleParameterInputBox[] singleParameterInputBoxs;
        /// <summary>
        /// Kept so that the getter returns what was last set; every box also holds this same
        /// delegate.
        /// </summary>
        ReadCommandDelegate readCommand;
        WriteCommandDelegate writeCommand;

        #endregion



        #region 属性

        /// <summary>
        /// 读取委托
        /// </summary>
        public ReadCommandDelegate ReadCommand
        {
            get { return readCommand; }
            set
            {
                readCommand = value;
                // The counts 16 and 20 match the array lengths set in the constructor. A box added
                // there must also be counted here, in WriteCommand, in Read and in Write, or it is
                // skipped.
                for (int i = 0; i < 16; i++)
                {
                    singleBoolSetBoxs[i].ReadCommand = readCommand;
                }
                for (int i = 0; i < 20; i++)
                {
                    singleParameterInputBoxs[i].ReadCommand = readCommand;
                }

            }
        }

        /// <summary>
        /// 写命令委托
        /// </summary>
        public WriteCommandDelegate WriteCommand
        {
            get { return writeCommand; }
            set
            {
                writeCommand = value;
                for (int i = 0; i < 16; i++)
                {
                    singleBoolSetBoxs[i].WriteCommand = writeCommand;
                }
                for (int i = 0; i < 20; i++)
                {
                    singleParameterInputBoxs[i].WriteCommand = writeCommand;
                }

            }
        }
        #endregion


        /// <summary>
        /// 构造函数
        /// </summary>
        public TempAlarmSettingsPanel()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because before it the box fields are still null
            // and the arrays would hold nulls.
            this.singleBoolSetBoxs = new SingleBoolSetBox[] {
                this.singleBoolSetBox1,
                this.singleBoolSetBox2,
                this.singleBoolSetBox3,
                this.singleBoolSetBox4,
                this.singleBoolSetBox5,
                this.singleBoolSetBox6,
                this.singleBoolSetBox7,
                this.singleBoolSetBox8,
                this.singleBoolSetBox9,
                this.singleBoolSetBox10,
                this.singleBoolSetBox11,
                this.singleBoolSetBox12,
                this.singleBoolSetBox13,
                this.singleBoolSetBox14,
                this.singleBoolSetBox15,
                this.singleBoolSetBox16,
                };
                       

            this.singleParameterInputBoxs = new SingleParameterInputBox[]{
                this.singleParameterInputBox1,
                this.singleParameterInputBox2,
                this.singleParameterInputBox3,
                this.singleParameterInputBox4,
                this.singleParameterInputBox5,
                this.singleParameterInputBox6,
                this.singleParameterInputBox7,
                this.singleParameterInputBox8,
                this.singleParameterInputBox9,
                this.singleParameterInputBox10,
                this.singleParameterInputBox11,
                this.singleParameterInputBox12,
                this.singleParameterInputBox13,
                this.singleParameterInputBox14,
                this.singleParameterInputBox15,
                this.singleParameterInputBox16,
                this.singleParameterInputBox17,
                this.singleParameterInputBox18,
                this.singleParameterInputBox19,
                this.singleParameterInputBox20,
                };

        }

        /// <summary>
        /// 读取开关状态及参数
        /// </summary>
        public void Read()
        {

            // One reply string is passed by ref through all 36 calls, so each box starts with
            // whatever the previous box left in it. Nothing here stops the loop, so every box is
            // asked in turn.
            string recv = null;
            for (int i = 0; i < 16; i++)
            {
                singleBoolSetBoxs[i].Read(ref recv);
            }
            for (int i = 0; i < 20; i++)
            {
                singleParameterInputBoxs[i].Read(ref recv);
            }
        }


        /// <summary>
        /// 写配置
        /// </summary>
        public void Write()
        {
            // The cursor is set back to Arrow on every exit path: both early returns and the
            // normal end.
            this.Cursor = Cursors.WaitCursor;
            string recv = null;

            for (int i = 0; i < 16; i++)
            {
                // Stops at the first box whose Write returns false, and recv carries that box's
                // text into the message. For example, if box 3 fails, boxes 1 and 2 have already
                // been sent and boxes 4 onward are not.
                if (!singleBoolSetBoxs[i].Write(ref recv))
                {
                    MessageBoxEx.Show(this.Parent, "参数写入失败：" + recv, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }

            // Numeric boxes are written only after all sixteen switches succeed.
            for (int i = 0; i < 20; i++)
            {
                if (!singleParameterInputBoxs[i].Write(ref recv))
                {
                    MessageBoxEx.Show(this.Parent, "参数写入失败：" + recv, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
            }


            this.Cursor = Cursors.Arrow;

        }


        #region 点击writeButton事件处理
        /// <summary>
        /// The apply button only writes; nothing in this control calls Read.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            Write();
        }
        #endregion
                
    }
}
