namespace ControlUtility_V1_V2.Controls
{
    partial class CompressorSettingPannel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.figureTextBoxSecondTemp = new FentaRen.FigureTextBox();
            this.figureTextBoxFirstTemp = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp7 = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed6 = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed5 = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp6 = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp5 = new FentaRen.FigureTextBox();
            this.figureTextBoxTempOffDelay = new FentaRen.FigureTextBox();
            this.figureTextBoxTempOnDelay = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed4 = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed3 = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed2 = new FentaRen.FigureTextBox();
            this.figureTextBoxSpeed1 = new FentaRen.FigureTextBox();
            this.figureTextBoxTempLoop = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp4 = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp3 = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp2 = new FentaRen.FigureTextBox();
            this.figureTextBoxTemp1 = new FentaRen.FigureTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.figureTextBoxSecondTemp);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.figureTextBoxFirstTemp);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp7);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed5);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp6);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp5);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxTempOffDelay);
            this.groupBox1.Controls.Add(this.figureTextBoxTempOnDelay);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed4);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed3);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed2);
            this.groupBox1.Controls.Add(this.figureTextBoxSpeed1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.figureTextBoxTempLoop);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp4);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp3);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp2);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(367, 339);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "压缩机控制";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 182);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 17);
            this.label16.TabIndex = 91;
            this.label16.Text = "启动温度(℃):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(231, 159);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 17);
            this.label15.TabIndex = 89;
            this.label15.Text = "启动转速:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(231, 132);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 17);
            this.label14.TabIndex = 87;
            this.label14.Text = "待机转速:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 156);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 17);
            this.label12.TabIndex = 84;
            this.label12.Text = "预启动阈值(℃):";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 131);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 17);
            this.label13.TabIndex = 83;
            this.label13.Text = "停机温度(℃):";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(274, 301);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 82;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 257);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 20;
            this.label6.Text = "阀关闭延时(s):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 232);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 17);
            this.label11.TabIndex = 19;
            this.label11.Text = "阀开启延时(s):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(215, 105);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = ">温度4转速:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(215, 80);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = ">温度3转速:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(215, 55);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 17);
            this.label9.TabIndex = 11;
            this.label9.Text = ">温度2转速:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(215, 30);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 17);
            this.label10.TabIndex = 10;
            this.label10.Text = ">温度1转速:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 207);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "控制回滞(℃):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 106);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "温度阈值4(℃):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 81);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "温度阈值3(℃):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 56);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "温度阈值2(℃):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "温度阈值1(℃):";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(231, 213);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 17);
            this.label17.TabIndex = 95;
            this.label17.Text = "次温度点:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(231, 186);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 17);
            this.label18.TabIndex = 93;
            this.label18.Text = "首温度点:";
            // 
            // figureTextBoxSecondTemp
            // 
            this.figureTextBoxSecondTemp.Location = new System.Drawing.Point(293, 210);
            this.figureTextBoxSecondTemp.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSecondTemp.MaxValue = 8D;
            this.figureTextBoxSecondTemp.MinValue = 1D;
            this.figureTextBoxSecondTemp.Name = "figureTextBoxSecondTemp";
            this.figureTextBoxSecondTemp.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSecondTemp.TabIndex = 96;
            this.figureTextBoxSecondTemp.Tag = "motemp2sap";
            this.figureTextBoxSecondTemp.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxFirstTemp
            // 
            this.figureTextBoxFirstTemp.Location = new System.Drawing.Point(293, 183);
            this.figureTextBoxFirstTemp.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxFirstTemp.MaxValue = 8D;
            this.figureTextBoxFirstTemp.MinValue = 1D;
            this.figureTextBoxFirstTemp.Name = "figureTextBoxFirstTemp";
            this.figureTextBoxFirstTemp.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxFirstTemp.TabIndex = 94;
            this.figureTextBoxFirstTemp.Tag = "motemp1sap";
            this.figureTextBoxFirstTemp.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp7
            // 
            this.figureTextBoxTemp7.Location = new System.Drawing.Point(105, 179);
            this.figureTextBoxTemp7.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp7.MaxValue = 100D;
            this.figureTextBoxTemp7.MinValue = -50D;
            this.figureTextBoxTemp7.Name = "figureTextBoxTemp7";
            this.figureTextBoxTemp7.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp7.TabIndex = 92;
            this.figureTextBoxTemp7.Tag = "temp7";
            this.figureTextBoxTemp7.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed6
            // 
            this.figureTextBoxSpeed6.Location = new System.Drawing.Point(293, 156);
            this.figureTextBoxSpeed6.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed6.MaxValue = 4500D;
            this.figureTextBoxSpeed6.MinValue = 0D;
            this.figureTextBoxSpeed6.Name = "figureTextBoxSpeed6";
            this.figureTextBoxSpeed6.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed6.TabIndex = 90;
            this.figureTextBoxSpeed6.Tag = "speed6";
            this.figureTextBoxSpeed6.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed5
            // 
            this.figureTextBoxSpeed5.Location = new System.Drawing.Point(293, 129);
            this.figureTextBoxSpeed5.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed5.MaxValue = 4500D;
            this.figureTextBoxSpeed5.MinValue = 0D;
            this.figureTextBoxSpeed5.Name = "figureTextBoxSpeed5";
            this.figureTextBoxSpeed5.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed5.TabIndex = 88;
            this.figureTextBoxSpeed5.Tag = "speed5";
            this.figureTextBoxSpeed5.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp6
            // 
            this.figureTextBoxTemp6.Location = new System.Drawing.Point(105, 153);
            this.figureTextBoxTemp6.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp6.MaxValue = 100D;
            this.figureTextBoxTemp6.MinValue = -50D;
            this.figureTextBoxTemp6.Name = "figureTextBoxTemp6";
            this.figureTextBoxTemp6.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp6.TabIndex = 86;
            this.figureTextBoxTemp6.Tag = "temp6";
            this.figureTextBoxTemp6.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp5
            // 
            this.figureTextBoxTemp5.Location = new System.Drawing.Point(105, 128);
            this.figureTextBoxTemp5.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp5.MaxValue = 100D;
            this.figureTextBoxTemp5.MinValue = -50D;
            this.figureTextBoxTemp5.Name = "figureTextBoxTemp5";
            this.figureTextBoxTemp5.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp5.TabIndex = 85;
            this.figureTextBoxTemp5.Tag = "temp5";
            this.figureTextBoxTemp5.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTempOffDelay
            // 
            this.figureTextBoxTempOffDelay.Location = new System.Drawing.Point(105, 254);
            this.figureTextBoxTempOffDelay.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempOffDelay.MaxValue = 100D;
            this.figureTextBoxTempOffDelay.MinValue = -50D;
            this.figureTextBoxTempOffDelay.Name = "figureTextBoxTempOffDelay";
            this.figureTextBoxTempOffDelay.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTempOffDelay.TabIndex = 22;
            this.figureTextBoxTempOffDelay.Tag = "vaoffdelay";
            this.figureTextBoxTempOffDelay.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTempOnDelay
            // 
            this.figureTextBoxTempOnDelay.Location = new System.Drawing.Point(105, 229);
            this.figureTextBoxTempOnDelay.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempOnDelay.MaxValue = 100D;
            this.figureTextBoxTempOnDelay.MinValue = -50D;
            this.figureTextBoxTempOnDelay.Name = "figureTextBoxTempOnDelay";
            this.figureTextBoxTempOnDelay.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTempOnDelay.TabIndex = 21;
            this.figureTextBoxTempOnDelay.Tag = "vaondelay";
            this.figureTextBoxTempOnDelay.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed4
            // 
            this.figureTextBoxSpeed4.Location = new System.Drawing.Point(293, 102);
            this.figureTextBoxSpeed4.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed4.MaxValue = 4500D;
            this.figureTextBoxSpeed4.MinValue = 0D;
            this.figureTextBoxSpeed4.Name = "figureTextBoxSpeed4";
            this.figureTextBoxSpeed4.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed4.TabIndex = 18;
            this.figureTextBoxSpeed4.Tag = "speed4";
            this.figureTextBoxSpeed4.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed3
            // 
            this.figureTextBoxSpeed3.Location = new System.Drawing.Point(293, 77);
            this.figureTextBoxSpeed3.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed3.MaxValue = 4500D;
            this.figureTextBoxSpeed3.MinValue = 0D;
            this.figureTextBoxSpeed3.Name = "figureTextBoxSpeed3";
            this.figureTextBoxSpeed3.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed3.TabIndex = 17;
            this.figureTextBoxSpeed3.Tag = "speed3";
            this.figureTextBoxSpeed3.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed2
            // 
            this.figureTextBoxSpeed2.Location = new System.Drawing.Point(293, 52);
            this.figureTextBoxSpeed2.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed2.MaxValue = 4500D;
            this.figureTextBoxSpeed2.MinValue = 0D;
            this.figureTextBoxSpeed2.Name = "figureTextBoxSpeed2";
            this.figureTextBoxSpeed2.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed2.TabIndex = 16;
            this.figureTextBoxSpeed2.Tag = "speed2";
            this.figureTextBoxSpeed2.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxSpeed1
            // 
            this.figureTextBoxSpeed1.Location = new System.Drawing.Point(293, 27);
            this.figureTextBoxSpeed1.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxSpeed1.MaxValue = 4500D;
            this.figureTextBoxSpeed1.MinValue = 0D;
            this.figureTextBoxSpeed1.Name = "figureTextBoxSpeed1";
            this.figureTextBoxSpeed1.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSpeed1.TabIndex = 15;
            this.figureTextBoxSpeed1.Tag = "speed1";
            this.figureTextBoxSpeed1.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTempLoop
            // 
            this.figureTextBoxTempLoop.Location = new System.Drawing.Point(105, 204);
            this.figureTextBoxTempLoop.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTempLoop.MaxValue = 100D;
            this.figureTextBoxTempLoop.MinValue = -50D;
            this.figureTextBoxTempLoop.Name = "figureTextBoxTempLoop";
            this.figureTextBoxTempLoop.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTempLoop.TabIndex = 9;
            this.figureTextBoxTempLoop.Tag = "temploop";
            this.figureTextBoxTempLoop.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp4
            // 
            this.figureTextBoxTemp4.Location = new System.Drawing.Point(105, 103);
            this.figureTextBoxTemp4.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp4.MaxValue = 100D;
            this.figureTextBoxTemp4.MinValue = -50D;
            this.figureTextBoxTemp4.Name = "figureTextBoxTemp4";
            this.figureTextBoxTemp4.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp4.TabIndex = 8;
            this.figureTextBoxTemp4.Tag = "temp4";
            this.figureTextBoxTemp4.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp3
            // 
            this.figureTextBoxTemp3.Location = new System.Drawing.Point(105, 78);
            this.figureTextBoxTemp3.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp3.MaxValue = 100D;
            this.figureTextBoxTemp3.MinValue = -50D;
            this.figureTextBoxTemp3.Name = "figureTextBoxTemp3";
            this.figureTextBoxTemp3.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp3.TabIndex = 7;
            this.figureTextBoxTemp3.Tag = "temp3";
            this.figureTextBoxTemp3.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp2
            // 
            this.figureTextBoxTemp2.Location = new System.Drawing.Point(105, 53);
            this.figureTextBoxTemp2.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp2.MaxValue = 100D;
            this.figureTextBoxTemp2.MinValue = -50D;
            this.figureTextBoxTemp2.Name = "figureTextBoxTemp2";
            this.figureTextBoxTemp2.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp2.TabIndex = 6;
            this.figureTextBoxTemp2.Tag = "temp2";
            this.figureTextBoxTemp2.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxTemp1
            // 
            this.figureTextBoxTemp1.Location = new System.Drawing.Point(105, 28);
            this.figureTextBoxTemp1.Margin = new System.Windows.Forms.Padding(2);
            this.figureTextBoxTemp1.MaxValue = 100D;
            this.figureTextBoxTemp1.MinValue = -50D;
            this.figureTextBoxTemp1.Name = "figureTextBoxTemp1";
            this.figureTextBoxTemp1.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxTemp1.TabIndex = 5;
            this.figureTextBoxTemp1.Tag = "temp1";
            this.figureTextBoxTemp1.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // CompressorSettingPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CompressorSettingPannel";
            this.Size = new System.Drawing.Size(386, 350);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private FentaRen.FigureTextBox figureTextBoxTemp1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private FentaRen.FigureTextBox figureTextBoxTempOffDelay;
        private FentaRen.FigureTextBox figureTextBoxTempOnDelay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private FentaRen.FigureTextBox figureTextBoxSpeed4;
        private FentaRen.FigureTextBox figureTextBoxSpeed3;
        private FentaRen.FigureTextBox figureTextBoxSpeed2;
        private FentaRen.FigureTextBox figureTextBoxSpeed1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private FentaRen.FigureTextBox figureTextBoxTempLoop;
        private FentaRen.FigureTextBox figureTextBoxTemp4;
        private FentaRen.FigureTextBox figureTextBoxTemp3;
        private FentaRen.FigureTextBox figureTextBoxTemp2;
        private System.Windows.Forms.Button buttonWrite;
        private FentaRen.FigureTextBox figureTextBoxSpeed6;
        private System.Windows.Forms.Label label15;
        private FentaRen.FigureTextBox figureTextBoxSpeed5;
        private System.Windows.Forms.Label label14;
        private FentaRen.FigureTextBox figureTextBoxTemp6;
        private FentaRen.FigureTextBox figureTextBoxTemp5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private FentaRen.FigureTextBox figureTextBoxTemp7;
        private System.Windows.Forms.Label label16;
        private FentaRen.FigureTextBox figureTextBoxSecondTemp;
        private System.Windows.Forms.Label label17;
        private FentaRen.FigureTextBox figureTextBoxFirstTemp;
        private System.Windows.Forms.Label label18;
    }
}
