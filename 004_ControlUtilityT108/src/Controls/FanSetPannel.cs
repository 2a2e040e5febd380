/*
 * Reads a one-byte fan sensor mask from address 0x2200 through CommInterface, and three
 * temperature settings as text commands through ReadParameterDelegate, then shows them in eight
 * check boxes and three text boxes. Each string read is kept in a field as the known device value.
 * The shared TextChanged handler compares a box against that field and paints it yellow when they
 * differ. Applying writes the lower limit, the upper limit, the mask and then the cold-start
 * temperature, stopping at the first failure. Both delegates must be assigned before ReadParameter
 * runs or the button is clicked, because a null delegate call throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;

namespace ControlUtility_T108.Controls
{
    public class FanSetPannel : AlbeLioUserControl
    {
        #region ========变量========
        /// <summary>
        /// Bit n selects sensor n+1, so bit 0 is sensor 1 and bit 7 is sensor 8; buttonWrite_Click
        /// also rebuilds this field from the check boxes before writing it.
        /// </summary>
        byte fanctrlTempPoint;

        /// <summary>
        /// These three fields are the highlight baselines; they are set by a successful read or
        /// write, and set to empty after a failed read.
        /// </summary>
        string fanmintempStr;           //风扇温度下限温度：.fanmintemp
        string fanmaxtempStr;           //风扇温度上限温度：.fanmaxtemp
        string startTempStr;            //冷启动温度：.starttemp
        #endregion

        #region =====委托=====


        /// <summary>
        /// Both are called with a command text such as ".fanmintemp"; true means success, otherwise
        /// the out string carries the error text.
        /// </summary>
        public WriteParameter WriteParameterDelegate;
        public ReadParameter ReadParameterDelegate;
        #endregion

        #region ========构造函数 ========
        /// <summary>
        /// 构造函数
        /// </summary>
        public FanSetPannel()
        {
            this.InitializeComponent();
        }
        #endregion

        #region ========ReadParameter========
        /// <summary>
        /// A failed mask read leaves the check boxes as they were and still goes on to the text
        /// reads. A failed text read clears that value and returns, so the settings after it keep
        /// their old fields and boxes.
        /// </summary>
        public void ReadParameter()
        {
            //风扇温度控制点
            //byte
            //偏移地址：0x2200
            //1	    温度1
            //2	    温度2
            //3	    温度3
            //4	    温度4
            //5	    温度5
            //6	    温度6
            //7     温度7
            //8     温度8
            if (CommInterface.Read((ushort)0x2200, out fanctrlTempPoint) == CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                // Example: a mask of 0x05 checks sensors 1 and 3 and clears the other six.
                this.checkBoxTemp1Sel.Checked = (fanctrlTempPoint & 0x01) != 0;
                this.checkBoxTemp2Sel.Checked = (fanctrlTempPoint & 0x02) != 0;
                this.checkBoxTemp3Sel.Checked = (fanctrlTempPoint & 0x04) != 0;
                this.checkBoxTemp4Sel.Checked = (fanctrlTempPoint & 0x08) != 0;
                this.checkBoxTemp5Sel.Checked = (fanctrlTempPoint & 0x10) != 0;
                this.checkBoxTemp6Sel.Checked = (fanctrlTempPoint & 0x20) != 0;
                this.checkBoxTemp7Sel.Checked = (fanctrlTempPoint & 0x40) != 0;
                this.checkBoxTemp8Sel.Checked = (fanctrlTempPoint & 0x80) != 0;
            }
            // The error text from the reads is never shown.
            string errStr;

            //风扇温度下限
            //通过命令行查询 	.fanmintemp
            //显示风扇温度下限
            if (ReadParameterDelegate(".fanmintemp", out fanmintempStr, out errStr))
                this.figureTextBoxFanTemp2.Text = fanmintempStr;
            else
            {
                // The field is cleared before the box so the TextChanged handler compares empty
                // with empty and leaves the box white.
                fanmintempStr = "";
                this.figureTextBoxFanTemp2.Text = "";
                return;
            }

            //风扇温度上限
            //通过命令行查询 	.fanmaxtemp
            //显示风扇温度上限
            if (ReadParameterDelegate(".fanmaxtemp", out fanmaxtempStr, out errStr))
                this.figureTextBoxFanTemp1.Text = fanmaxtempStr;
            else
            {
                fanmaxtempStr = "";
                this.figureTextBoxFanTemp1.Text = "";
                return;
            }

            //冷启动温度
            //通过命令行查询 	.starttemp
            //显示冷启动温度
            if (ReadParameterDelegate(".starttemp", out startTempStr, out errStr))
            {
                this.figureTextBoxStartTemp.Text = startTempStr;
            }
            else
            {
                startTempStr = "";
                this.figureTextBoxStartTemp.Text = "";
                return;
            }
        }
        #endregion

        #region ========写设置的按钮处理========
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Every early return below restores the arrow cursor first, so the wait cursor does
            // not stay after an error.
            this.Cursor = Cursors.WaitCursor;

            // The box text is sent as typed, for example ".fanmintemp 30".
            string txtCmd = string.Format(".fanmintemp {0}", this.figureTextBoxFanTemp2.Text);
            string warnMessge;
            bool ret = this.WriteParameterDelegate(txtCmd, out warnMessge);
            if (ret != true)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + warnMessge + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The baseline is updated only after the device accepts the value, then the yellow
            // mark is cleared.
            this.fanmintempStr = this.figureTextBoxFanTemp2.Text;
            this.figureTextBoxFanTemp2.BackColor = Color.White;

            txtCmd = string.Format(".fanmaxtemp {0}", this.figureTextBoxFanTemp1.Text);
            ret = this.WriteParameterDelegate(txtCmd, out warnMessge);
            if (ret != true)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + warnMessge + "。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.fanmaxtempStr = this.figureTextBoxFanTemp1.Text;
            this.figureTextBoxFanTemp1.BackColor = Color.White;

            // Example: with sensors 2 and 8 checked the mask becomes 0x02 | 0x80 = 0x82.
            fanctrlTempPoint = 0;
            fanctrlTempPoint |= (byte)(this.checkBoxTemp1Sel.Checked ? 0x01 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp2Sel.Checked ? 0x02 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp3Sel.Checked ? 0x04 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp4Sel.Checked ? 0x08 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp5Sel.Checked ? 0x10 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp6Sel.Checked ? 0x20 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp7Sel.Checked ? 0x40 : 0x00);
            fanctrlTempPoint |= (byte)(this.checkBoxTemp8Sel.Checked ? 0x80 : 0x00);

            // If this write fails, both limits are already applied on the device and the
            // cold-start temperature is not sent; the check boxes have no edit highlight to reset.
            if (this.CommInterface.Write((ushort)0x2200, fanctrlTempPoint) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("风扇控温点设置失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtCmd = string.Format(".starttemp {0}", this.figureTextBoxStartTemp.Text);
            ret = this.WriteParameterDelegate(txtCmd, out warnMessge);
            if (ret != true)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("冷启动温度设置失败：" + warnMessge);
                return;
            }
            this.startTempStr = this.figureTextBoxStartTemp.Text;
            this.figureTextBoxStartTemp.BackColor = Color.White;

            // Reached only when all four writes succeed.
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region ========风扇NTC下限上限、冷启动参考温度文本框值改变处理事件=======
        /// <summary>
        /// One handler serves all three boxes; the Tag set in InitializeComponent picks the
        /// baseline, and an unmatched Tag compares against an empty string.
        /// </summary>
        private void figureTextBoxFanTemp1_TextChanged(object sender, EventArgs e)
        {
            FigureTextBox tb = (FigureTextBox)sender;

            string sourceValue = "";
            switch ((string)tb.Tag)
            {
                case "temp2":
                    sourceValue = this.fanmintempStr;
                    break;
                case "temp1":
                    sourceValue = this.fanmaxtempStr;
                    break;
                case "StartTemp":
                    sourceValue = this.startTempStr;
                    break;
            }

            // The match is on exact text, so "30.0" against a stored "30" still shows yellow.
            if (string.Compare(sourceValue, tb.Text) == 0)
                tb.BackColor = Color.White;
            else
                tb.BackColor = Color.Yellow;
        }
        #endregion

        #region ========组件设计器生成的代码========
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Button buttonWrite;
        private Label label3;
        private Label label5;
        private FigureTextBox figureTextBoxFanTemp1;
        private FigureTextBox figureTextBoxFanTemp2;
        private CheckBox checkBoxTemp8Sel;
        private Label label10;
        private CheckBox checkBoxTemp7Sel;
        private Label label8;
        private CheckBox checkBoxTemp6Sel;
        private Label label7;
        private CheckBox checkBoxTemp5Sel;
        private Label label6;
        private CheckBox checkBoxTemp4Sel;
        private Label label1;
        private CheckBox checkBoxTemp3Sel;
        private Label label4;
        private CheckBox checkBoxTemp2Sel;
        private Label label2;
        private CheckBox checkBoxTemp1Sel;
        private Label label9;
        private FigureTextBox figureTextBoxStartTemp;
        private Label label11;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag strings given to the text boxes here must match the cases in the TextChanged
        /// handler. The fan limits are bounded to -50..125 and the cold-start temperature to
        /// -50..100 through MinValue and MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.figureTextBoxStartTemp = new FigureTextBox();
            this.label11 = new Label();
            this.checkBoxTemp8Sel = new CheckBox();
            this.label10 = new Label();
            this.checkBoxTemp7Sel = new CheckBox();
            this.label8 = new Label();
            this.checkBoxTemp6Sel = new CheckBox();
            this.label7 = new Label();
            this.checkBoxTemp5Sel = new CheckBox();
            this.label6 = new Label();
            this.checkBoxTemp4Sel = new CheckBox();
            this.label1 = new Label();
            this.checkBoxTemp3Sel = new CheckBox();
            this.label4 = new Label();
            this.checkBoxTemp2Sel = new CheckBox();
            this.label2 = new Label();
            this.checkBoxTemp1Sel = new CheckBox();
            this.label9 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.figureTextBoxFanTemp1 = new FigureTextBox();
            this.figureTextBoxFanTemp2 = new FigureTextBox();
            this.buttonWrite = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.figureTextBoxStartTemp);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.checkBoxTemp8Sel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.checkBoxTemp7Sel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkBoxTemp6Sel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.checkBoxTemp5Sel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkBoxTemp4Sel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxTemp3Sel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBoxTemp2Sel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxTemp1Sel);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.figureTextBoxFanTemp1);
            this.groupBox1.Controls.Add(this.figureTextBoxFanTemp2);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Location = new Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(390, 160);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "风扇控制设置";
            // 
            // figureTextBoxStartTemp
            // 
            this.figureTextBoxStartTemp.Location = new Point(133, 126);
            this.figureTextBoxStartTemp.MaxValue = 100D;
            this.figureTextBoxStartTemp.MinValue = -50D;
            this.figureTextBoxStartTemp.Name = "figureTextBoxStartTemp";
            this.figureTextBoxStartTemp.Size = new Size(66, 23);
            this.figureTextBoxStartTemp.TabIndex = 100;
            this.figureTextBoxStartTemp.Tag = "StartTemp";
            this.figureTextBoxStartTemp.TextChanged += new EventHandler(this.figureTextBoxFanTemp1_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(28, 129);
            this.label11.Name = "label11";
            this.label11.Size = new Size(104, 17);
            this.label11.TabIndex = 99;
            this.label11.Text = "冷启动判断温度：";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp8Sel
            // 
            this.checkBoxTemp8Sel.AutoSize = true;
            this.checkBoxTemp8Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp8Sel.Location = new Point(348, 25);
            this.checkBoxTemp8Sel.Name = "checkBoxTemp8Sel";
            this.checkBoxTemp8Sel.Size = new Size(15, 14);
            this.checkBoxTemp8Sel.TabIndex = 98;
            this.checkBoxTemp8Sel.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(334, 42);
            this.label10.Name = "label10";
            this.label10.Size = new Size(39, 17);
            this.label10.TabIndex = 97;
            this.label10.Text = "温度8";
            // 
            // checkBoxTemp7Sel
            // 
            this.checkBoxTemp7Sel.AutoSize = true;
            this.checkBoxTemp7Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp7Sel.Location = new Point(305, 25);
            this.checkBoxTemp7Sel.Name = "checkBoxTemp7Sel";
            this.checkBoxTemp7Sel.Size = new Size(15, 14);
            this.checkBoxTemp7Sel.TabIndex = 96;
            this.checkBoxTemp7Sel.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(291, 42);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 17);
            this.label8.TabIndex = 95;
            this.label8.Text = "温度7";
            // 
            // checkBoxTemp6Sel
            // 
            this.checkBoxTemp6Sel.AutoSize = true;
            this.checkBoxTemp6Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp6Sel.Location = new Point(259, 25);
            this.checkBoxTemp6Sel.Name = "checkBoxTemp6Sel";
            this.checkBoxTemp6Sel.Size = new Size(15, 14);
            this.checkBoxTemp6Sel.TabIndex = 94;
            this.checkBoxTemp6Sel.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(245, 42);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 17);
            this.label7.TabIndex = 93;
            this.label7.Text = "温度6";
            // 
            // checkBoxTemp5Sel
            // 
            this.checkBoxTemp5Sel.AutoSize = true;
            this.checkBoxTemp5Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp5Sel.Location = new Point(213, 25);
            this.checkBoxTemp5Sel.Name = "checkBoxTemp5Sel";
            this.checkBoxTemp5Sel.Size = new Size(15, 14);
            this.checkBoxTemp5Sel.TabIndex = 92;
            this.checkBoxTemp5Sel.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(199, 42);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 17);
            this.label6.TabIndex = 91;
            this.label6.Text = "温度5";
            // 
            // checkBoxTemp4Sel
            // 
            this.checkBoxTemp4Sel.AutoSize = true;
            this.checkBoxTemp4Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp4Sel.Location = new Point(167, 25);
            this.checkBoxTemp4Sel.Name = "checkBoxTemp4Sel";
            this.checkBoxTemp4Sel.Size = new Size(15, 14);
            this.checkBoxTemp4Sel.TabIndex = 90;
            this.checkBoxTemp4Sel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(153, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 17);
            this.label1.TabIndex = 89;
            this.label1.Text = "温度4";
            // 
            // checkBoxTemp3Sel
            // 
            this.checkBoxTemp3Sel.AutoSize = true;
            this.checkBoxTemp3Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp3Sel.Location = new Point(121, 25);
            this.checkBoxTemp3Sel.Name = "checkBoxTemp3Sel";
            this.checkBoxTemp3Sel.Size = new Size(15, 14);
            this.checkBoxTemp3Sel.TabIndex = 88;
            this.checkBoxTemp3Sel.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(107, 42);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 17);
            this.label4.TabIndex = 87;
            this.label4.Text = "温度3";
            // 
            // checkBoxTemp2Sel
            // 
            this.checkBoxTemp2Sel.AutoSize = true;
            this.checkBoxTemp2Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp2Sel.Location = new Point(75, 25);
            this.checkBoxTemp2Sel.Name = "checkBoxTemp2Sel";
            this.checkBoxTemp2Sel.Size = new Size(15, 14);
            this.checkBoxTemp2Sel.TabIndex = 86;
            this.checkBoxTemp2Sel.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(61, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 17);
            this.label2.TabIndex = 85;
            this.label2.Text = "温度2";
            // 
            // checkBoxTemp1Sel
            // 
            this.checkBoxTemp1Sel.AutoSize = true;
            this.checkBoxTemp1Sel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxTemp1Sel.Location = new Point(29, 25);
            this.checkBoxTemp1Sel.Name = "checkBoxTemp1Sel";
            this.checkBoxTemp1Sel.Size = new Size(15, 14);
            this.checkBoxTemp1Sel.TabIndex = 84;
            this.checkBoxTemp1Sel.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(15, 42);
            this.label9.Name = "label9";
            this.label9.Size = new Size(39, 17);
            this.label9.TabIndex = 83;
            this.label9.Text = "温度1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 99);
            this.label3.Name = "label3";
            this.label3.Size = new Size(112, 17);
            this.label3.TabIndex = 79;
            this.label3.Text = "风扇温度下限(℃)：";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(112, 17);
            this.label5.TabIndex = 80;
            this.label5.Text = "风扇温度上限(℃)：";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // figureTextBoxFanTemp1
            // 
            this.figureTextBoxFanTemp1.Location = new Point(133, 72);
            this.figureTextBoxFanTemp1.MaxValue = 125D;
            this.figureTextBoxFanTemp1.MinValue = -50D;
            this.figureTextBoxFanTemp1.Name = "figureTextBoxFanTemp1";
            this.figureTextBoxFanTemp1.Size = new Size(66, 23);
            this.figureTextBoxFanTemp1.TabIndex = 81;
            this.figureTextBoxFanTemp1.Tag = "temp1";
            this.figureTextBoxFanTemp1.TextChanged += new EventHandler(this.figureTextBoxFanTemp1_TextChanged);
            // 
            // figureTextBoxFanTemp2
            // 
            this.figureTextBoxFanTemp2.Location = new Point(133, 99);
            this.figureTextBoxFanTemp2.MaxValue = 125D;
            this.figureTextBoxFanTemp2.MinValue = -50D;
            this.figureTextBoxFanTemp2.Name = "figureTextBoxFanTemp2";
            this.figureTextBoxFanTemp2.Size = new Size(66, 23);
            this.figureTextBoxFanTemp2.TabIndex = 82;
            this.figureTextBoxFanTemp2.Tag = "temp2";
            this.figureTextBoxFanTemp2.TextChanged += new EventHandler(this.figureTextBoxFanTemp1_TextChanged);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new Point(305, 123);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new Size(75, 23);
            this.buttonWrite.TabIndex = 78;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new EventHandler(this.buttonWrite_Click);
            // 
            // FanSetPannel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FanSetPannel";
            this.Size = new Size(398, 168);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
