namespace ControlUtility_T108.Controls
{
    partial class TempAlarmSetPannel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxTemp1;
        private FentaRen.FigureTextBox figureTextBoxTempLowerLoop;
        private FentaRen.FigureTextBox figureTextBoxTempUpperLoop;
        private FentaRen.FigureTextBox figureTextBoxTempLowerLimit;
        private FentaRen.FigureTextBox figureTextBoxTemp1UpperLimit;
        private System.Windows.Forms.Button buttonWrite;
        private FentaRen.FigureTextBox figureTextBoxTemp8UpperLimit;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox checkBoxTemp8;
        private FentaRen.FigureTextBox figureTextBoxTemp7UpperLimit;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBoxTemp7;
        private FentaRen.FigureTextBox figureTextBoxTemp6UpperLimit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox checkBoxTemp6;
        private FentaRen.FigureTextBox figureTextBoxTemp5UpperLimit;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxTemp5;
        private FentaRen.FigureTextBox figureTextBoxTemp4UpperLimit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBoxTemp4;
        private FentaRen.FigureTextBox figureTextBoxTemp3UpperLimit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxTemp3;
        private FentaRen.FigureTextBox figureTextBoxTemp2UpperLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxTemp2;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.figureTextBoxTemp8UpperLimit = new FentaRen.FigureTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.checkBoxTemp8 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp7UpperLimit = new FentaRen.FigureTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.checkBoxTemp7 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp6UpperLimit = new FentaRen.FigureTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.checkBoxTemp6 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp5UpperLimit = new FentaRen.FigureTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBoxTemp5 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp4UpperLimit = new FentaRen.FigureTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBoxTemp4 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp3UpperLimit = new FentaRen.FigureTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxTemp3 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp2UpperLimit = new FentaRen.FigureTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxTemp2 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTempLowerLoop = new FentaRen.FigureTextBox();
            this.figureTextBoxTempUpperLoop = new FentaRen.FigureTextBox();
            this.figureTextBoxTempLowerLimit = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp1UpperLimit = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxTemp1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp8UpperLimit);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.checkBoxTemp8);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp7UpperLimit);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.checkBoxTemp7);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp6UpperLimit);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.checkBoxTemp6);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp5UpperLimit);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.checkBoxTemp5);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp4UpperLimit);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.checkBoxTemp4);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp3UpperLimit);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.checkBoxTemp3);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp2UpperLimit);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkBoxTemp2);
            this.groupBox1.Controls.Add(this.figureTextBoxTempLowerLoop);
            this.groupBox1.Controls.Add(this.figureTextBoxTempUpperLoop);
            this.groupBox1.Controls.Add(this.figureTextBoxTempLowerLimit);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp1UpperLimit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxTemp1);
            this.groupBox1.Location = new System.Drawing.Point(10, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Size = new System.Drawing.Size(343, 334);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "温度报警配置";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(264, 293);
            this.buttonWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(60, 22);
            this.buttonWrite.TabIndex = 76;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // figureTextBoxTemp8UpperLimit
            // 
            this.figureTextBoxTemp8UpperLimit.Location = new System.Drawing.Point(139, 214);
            this.figureTextBoxTemp8UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp8UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp8UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp8UpperLimit.Name = "figureTextBoxTemp8UpperLimit";
            this.figureTextBoxTemp8UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp8UpperLimit.TabIndex = 71;
            this.figureTextBoxTemp8UpperLimit.Tag = "Temp8UpperLimit";
            this.figureTextBoxTemp8UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(52, 217);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(95, 17);
            this.label32.TabIndex = 67;
            this.label32.Text = "温度8上限(℃)：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp8
            // 
            this.checkBoxTemp8.AutoSize = true;
            this.checkBoxTemp8.Location = new System.Drawing.Point(234, 216);
            this.checkBoxTemp8.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp8.Name = "checkBoxTemp8";
            this.checkBoxTemp8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp8.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp8.TabIndex = 66;
            this.checkBoxTemp8.Tag = "8";
            this.checkBoxTemp8.Text = "：温度8使能";
            this.checkBoxTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp8.UseVisualStyleBackColor = true;
            this.checkBoxTemp8.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp7UpperLimit
            // 
            this.figureTextBoxTemp7UpperLimit.Location = new System.Drawing.Point(139, 187);
            this.figureTextBoxTemp7UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp7UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp7UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp7UpperLimit.Name = "figureTextBoxTemp7UpperLimit";
            this.figureTextBoxTemp7UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp7UpperLimit.TabIndex = 62;
            this.figureTextBoxTemp7UpperLimit.Tag = "Temp7UpperLimit";
            this.figureTextBoxTemp7UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(52, 190);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 17);
            this.label28.TabIndex = 58;
            this.label28.Text = "温度7上限(℃)：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp7
            // 
            this.checkBoxTemp7.AutoSize = true;
            this.checkBoxTemp7.Location = new System.Drawing.Point(234, 189);
            this.checkBoxTemp7.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp7.Name = "checkBoxTemp7";
            this.checkBoxTemp7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp7.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp7.TabIndex = 57;
            this.checkBoxTemp7.Tag = "7";
            this.checkBoxTemp7.Text = "：温度7使能";
            this.checkBoxTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp7.UseVisualStyleBackColor = true;
            this.checkBoxTemp7.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp6UpperLimit
            // 
            this.figureTextBoxTemp6UpperLimit.Location = new System.Drawing.Point(139, 160);
            this.figureTextBoxTemp6UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp6UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp6UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp6UpperLimit.Name = "figureTextBoxTemp6UpperLimit";
            this.figureTextBoxTemp6UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp6UpperLimit.TabIndex = 53;
            this.figureTextBoxTemp6UpperLimit.Tag = "Temp6UpperLimit";
            this.figureTextBoxTemp6UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(52, 163);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 17);
            this.label24.TabIndex = 49;
            this.label24.Text = "温度6上限(℃)：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp6
            // 
            this.checkBoxTemp6.AutoSize = true;
            this.checkBoxTemp6.Location = new System.Drawing.Point(234, 162);
            this.checkBoxTemp6.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp6.Name = "checkBoxTemp6";
            this.checkBoxTemp6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp6.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp6.TabIndex = 48;
            this.checkBoxTemp6.Tag = "6";
            this.checkBoxTemp6.Text = "：温度6使能";
            this.checkBoxTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp6.UseVisualStyleBackColor = true;
            this.checkBoxTemp6.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp5UpperLimit
            // 
            this.figureTextBoxTemp5UpperLimit.Location = new System.Drawing.Point(139, 133);
            this.figureTextBoxTemp5UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp5UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp5UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp5UpperLimit.Name = "figureTextBoxTemp5UpperLimit";
            this.figureTextBoxTemp5UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp5UpperLimit.TabIndex = 44;
            this.figureTextBoxTemp5UpperLimit.Tag = "Temp5UpperLimit";
            this.figureTextBoxTemp5UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(52, 136);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 17);
            this.label20.TabIndex = 40;
            this.label20.Text = "温度5上限(℃)：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp5
            // 
            this.checkBoxTemp5.AutoSize = true;
            this.checkBoxTemp5.Location = new System.Drawing.Point(234, 135);
            this.checkBoxTemp5.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp5.Name = "checkBoxTemp5";
            this.checkBoxTemp5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp5.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp5.TabIndex = 39;
            this.checkBoxTemp5.Tag = "5";
            this.checkBoxTemp5.Text = "：温度5使能";
            this.checkBoxTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp5.UseVisualStyleBackColor = true;
            this.checkBoxTemp5.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp4UpperLimit
            // 
            this.figureTextBoxTemp4UpperLimit.Location = new System.Drawing.Point(139, 106);
            this.figureTextBoxTemp4UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp4UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp4UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp4UpperLimit.Name = "figureTextBoxTemp4UpperLimit";
            this.figureTextBoxTemp4UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp4UpperLimit.TabIndex = 35;
            this.figureTextBoxTemp4UpperLimit.Tag = "Temp4UpperLimit";
            this.figureTextBoxTemp4UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(52, 109);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 17);
            this.label16.TabIndex = 31;
            this.label16.Text = "温度4上限(℃)：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp4
            // 
            this.checkBoxTemp4.AutoSize = true;
            this.checkBoxTemp4.Location = new System.Drawing.Point(234, 108);
            this.checkBoxTemp4.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp4.Name = "checkBoxTemp4";
            this.checkBoxTemp4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp4.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp4.TabIndex = 30;
            this.checkBoxTemp4.Tag = "4";
            this.checkBoxTemp4.Text = "：温度4使能";
            this.checkBoxTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp4.UseVisualStyleBackColor = true;
            this.checkBoxTemp4.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp3UpperLimit
            // 
            this.figureTextBoxTemp3UpperLimit.Location = new System.Drawing.Point(139, 79);
            this.figureTextBoxTemp3UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp3UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp3UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp3UpperLimit.Name = "figureTextBoxTemp3UpperLimit";
            this.figureTextBoxTemp3UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp3UpperLimit.TabIndex = 26;
            this.figureTextBoxTemp3UpperLimit.Tag = "Temp3UpperLimit";
            this.figureTextBoxTemp3UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(52, 82);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 17);
            this.label12.TabIndex = 22;
            this.label12.Text = "温度3上限(℃)：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp3
            // 
            this.checkBoxTemp3.AutoSize = true;
            this.checkBoxTemp3.Location = new System.Drawing.Point(234, 81);
            this.checkBoxTemp3.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp3.Name = "checkBoxTemp3";
            this.checkBoxTemp3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp3.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp3.TabIndex = 21;
            this.checkBoxTemp3.Tag = "3";
            this.checkBoxTemp3.Text = "：温度3使能";
            this.checkBoxTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp3.UseVisualStyleBackColor = true;
            this.checkBoxTemp3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTemp2UpperLimit
            // 
            this.figureTextBoxTemp2UpperLimit.Location = new System.Drawing.Point(139, 52);
            this.figureTextBoxTemp2UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp2UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp2UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp2UpperLimit.Name = "figureTextBoxTemp2UpperLimit";
            this.figureTextBoxTemp2UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp2UpperLimit.TabIndex = 17;
            this.figureTextBoxTemp2UpperLimit.Tag = "Temp2UpperLimit";
            this.figureTextBoxTemp2UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(52, 55);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "温度2上限(℃)：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp2
            // 
            this.checkBoxTemp2.AutoSize = true;
            this.checkBoxTemp2.Location = new System.Drawing.Point(234, 54);
            this.checkBoxTemp2.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp2.Name = "checkBoxTemp2";
            this.checkBoxTemp2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp2.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp2.TabIndex = 12;
            this.checkBoxTemp2.Tag = "2";
            this.checkBoxTemp2.Text = "：温度2使能";
            this.checkBoxTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp2.UseVisualStyleBackColor = true;
            this.checkBoxTemp2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // figureTextBoxTempLowerLoop
            // 
            this.figureTextBoxTempLowerLoop.Location = new System.Drawing.Point(139, 295);
            this.figureTextBoxTempLowerLoop.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempLowerLoop.MaxValue = 2D;
            this.figureTextBoxTempLowerLoop.MinValue = 0D;
            this.figureTextBoxTempLowerLoop.Name = "figureTextBoxTempLowerLoop";
            this.figureTextBoxTempLowerLoop.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTempLowerLoop.TabIndex = 11;
            this.figureTextBoxTempLowerLoop.Tag = "TempLowerLoop";
            this.figureTextBoxTempLowerLoop.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTempUpperLoop
            // 
            this.figureTextBoxTempUpperLoop.Location = new System.Drawing.Point(139, 268);
            this.figureTextBoxTempUpperLoop.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempUpperLoop.MaxValue = 5D;
            this.figureTextBoxTempUpperLoop.MinValue = 0D;
            this.figureTextBoxTempUpperLoop.Name = "figureTextBoxTempUpperLoop";
            this.figureTextBoxTempUpperLoop.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTempUpperLoop.TabIndex = 10;
            this.figureTextBoxTempUpperLoop.Tag = "TempUpperLoop";
            this.figureTextBoxTempUpperLoop.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTempLowerLimit
            // 
            this.figureTextBoxTempLowerLimit.Location = new System.Drawing.Point(139, 241);
            this.figureTextBoxTempLowerLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempLowerLimit.MaxValue = 125D;
            this.figureTextBoxTempLowerLimit.MinValue = -50D;
            this.figureTextBoxTempLowerLimit.Name = "figureTextBoxTempLowerLimit";
            this.figureTextBoxTempLowerLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTempLowerLimit.TabIndex = 9;
            this.figureTextBoxTempLowerLimit.Tag = "TempLowerLimit";
            this.figureTextBoxTempLowerLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp1UpperLimit
            // 
            this.figureTextBoxTemp1UpperLimit.Location = new System.Drawing.Point(139, 25);
            this.figureTextBoxTemp1UpperLimit.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp1UpperLimit.MaxValue = 125D;
            this.figureTextBoxTemp1UpperLimit.MinValue = -50D;
            this.figureTextBoxTemp1UpperLimit.Name = "figureTextBoxTemp1UpperLimit";
            this.figureTextBoxTemp1UpperLimit.Size = new System.Drawing.Size(70, 23);
            this.figureTextBoxTemp1UpperLimit.TabIndex = 8;
            this.figureTextBoxTemp1UpperLimit.Tag = "Temp1UpperLimit";
            this.figureTextBoxTemp1UpperLimit.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 298);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "温度报警下限回滞(℃)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 244);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "温度报警下限(℃)：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 271);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "温度报警上限回滞(℃)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 28);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "温度1上限(℃)：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTemp1
            // 
            this.checkBoxTemp1.AutoSize = true;
            this.checkBoxTemp1.Location = new System.Drawing.Point(234, 27);
            this.checkBoxTemp1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTemp1.Name = "checkBoxTemp1";
            this.checkBoxTemp1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTemp1.Size = new System.Drawing.Size(94, 21);
            this.checkBoxTemp1.TabIndex = 0;
            this.checkBoxTemp1.Tag = "1";
            this.checkBoxTemp1.Text = "：温度1使能";
            this.checkBoxTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp1.UseVisualStyleBackColor = true;
            this.checkBoxTemp1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // TempAlarmSetPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "TempAlarmSetPannel";
            this.Size = new System.Drawing.Size(362, 350);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
