namespace ControlUtility_T4.UserControls
{
    partial class TempAlarmSettingPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.figureTextBoxTemp10UpperLimit = new FentaRen.FigureTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp9UpperLimit = new FentaRen.FigureTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp8UpperLimit = new FentaRen.FigureTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp7UpperLimit = new FentaRen.FigureTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp6UpperLimit = new FentaRen.FigureTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxTemp10En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp9En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp8En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp7En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp6En = new System.Windows.Forms.CheckBox();
            this.RoundLampTemp10 = new FentaRen.RoundLamp();
            this.RoundLampTemp9 = new FentaRen.RoundLamp();
            this.RoundLampTemp8 = new FentaRen.RoundLamp();
            this.RoundLampTemp7 = new FentaRen.RoundLamp();
            this.RoundLampTemp6 = new FentaRen.RoundLamp();
            this.labelTemp10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelTemp9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelTemp8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelTemp7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelTemp6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.figureTextBoxTempLoop = new FentaRen.FigureTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.figureTextBoxTempLowerLimit = new FentaRen.FigureTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxTemp5En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp4En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp3En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp2En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp1En = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp5UpperLimit = new FentaRen.FigureTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp4UpperLimit = new FentaRen.FigureTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp3UpperLimit = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp2UpperLimit = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RoundLampTemp5 = new FentaRen.RoundLamp();
            this.RoundLampTemp4 = new FentaRen.RoundLamp();
            this.RoundLampTemp3 = new FentaRen.RoundLamp();
            this.RoundLampTemp2 = new FentaRen.RoundLamp();
            this.RoundLampTemp1 = new FentaRen.RoundLamp();
            this.labelTemp5 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.figureTextBoxTemp1UpperLimit = new FentaRen.FigureTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.figureTextBoxTemp10UpperLimit);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp9UpperLimit);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp8UpperLimit);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp7UpperLimit);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp6UpperLimit);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.checkBoxTemp10En);
            this.groupBox1.Controls.Add(this.checkBoxTemp9En);
            this.groupBox1.Controls.Add(this.checkBoxTemp8En);
            this.groupBox1.Controls.Add(this.checkBoxTemp7En);
            this.groupBox1.Controls.Add(this.checkBoxTemp6En);
            this.groupBox1.Controls.Add(this.RoundLampTemp10);
            this.groupBox1.Controls.Add(this.RoundLampTemp9);
            this.groupBox1.Controls.Add(this.RoundLampTemp8);
            this.groupBox1.Controls.Add(this.RoundLampTemp7);
            this.groupBox1.Controls.Add(this.RoundLampTemp6);
            this.groupBox1.Controls.Add(this.labelTemp10);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.labelTemp9);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.labelTemp8);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.labelTemp7);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.labelTemp6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.figureTextBoxTempLoop);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.figureTextBoxTempLowerLimit);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkBoxTemp5En);
            this.groupBox1.Controls.Add(this.checkBoxTemp4En);
            this.groupBox1.Controls.Add(this.checkBoxTemp3En);
            this.groupBox1.Controls.Add(this.checkBoxTemp2En);
            this.groupBox1.Controls.Add(this.checkBoxTemp1En);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp5UpperLimit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp4UpperLimit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp3UpperLimit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp2UpperLimit);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.RoundLampTemp5);
            this.groupBox1.Controls.Add(this.RoundLampTemp4);
            this.groupBox1.Controls.Add(this.RoundLampTemp3);
            this.groupBox1.Controls.Add(this.RoundLampTemp2);
            this.groupBox1.Controls.Add(this.RoundLampTemp1);
            this.groupBox1.Controls.Add(this.labelTemp5);
            this.groupBox1.Controls.Add(this.labelTemp4);
            this.groupBox1.Controls.Add(this.labelTemp3);
            this.groupBox1.Controls.Add(this.labelTemp2);
            this.groupBox1.Controls.Add(this.labelTemp1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.figureTextBoxTemp1UpperLimit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(11, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(645, 460);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "温度报警参数";
            // 
            // figureTextBoxTemp10UpperLimit
            // 
            this.figureTextBoxTemp10UpperLimit.Location = new System.Drawing.Point(388, 352);
            this.figureTextBoxTemp10UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp10UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp10UpperLimit.Name = "figureTextBoxTemp10UpperLimit";
            this.figureTextBoxTemp10UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp10UpperLimit.TabIndex = 141;
            this.figureTextBoxTemp10UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(290, 356);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 14);
            this.label27.TabIndex = 140;
            this.label27.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp9UpperLimit
            // 
            this.figureTextBoxTemp9UpperLimit.Location = new System.Drawing.Point(388, 315);
            this.figureTextBoxTemp9UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp9UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp9UpperLimit.Name = "figureTextBoxTemp9UpperLimit";
            this.figureTextBoxTemp9UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp9UpperLimit.TabIndex = 139;
            this.figureTextBoxTemp9UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(290, 319);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 14);
            this.label26.TabIndex = 138;
            this.label26.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp8UpperLimit
            // 
            this.figureTextBoxTemp8UpperLimit.Location = new System.Drawing.Point(388, 280);
            this.figureTextBoxTemp8UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp8UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp8UpperLimit.Name = "figureTextBoxTemp8UpperLimit";
            this.figureTextBoxTemp8UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp8UpperLimit.TabIndex = 137;
            this.figureTextBoxTemp8UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(290, 284);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 14);
            this.label25.TabIndex = 136;
            this.label25.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp7UpperLimit
            // 
            this.figureTextBoxTemp7UpperLimit.Location = new System.Drawing.Point(388, 245);
            this.figureTextBoxTemp7UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp7UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp7UpperLimit.Name = "figureTextBoxTemp7UpperLimit";
            this.figureTextBoxTemp7UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp7UpperLimit.TabIndex = 135;
            this.figureTextBoxTemp7UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(290, 249);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 14);
            this.label24.TabIndex = 134;
            this.label24.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp6UpperLimit
            // 
            this.figureTextBoxTemp6UpperLimit.Location = new System.Drawing.Point(388, 211);
            this.figureTextBoxTemp6UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp6UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp6UpperLimit.Name = "figureTextBoxTemp6UpperLimit";
            this.figureTextBoxTemp6UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp6UpperLimit.TabIndex = 133;
            this.figureTextBoxTemp6UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(290, 215);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 14);
            this.label23.TabIndex = 132;
            this.label23.Text = "报警上限(℃):";
            // 
            // checkBoxTemp10En
            // 
            this.checkBoxTemp10En.AutoSize = true;
            this.checkBoxTemp10En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp10En.Location = new System.Drawing.Point(194, 354);
            this.checkBoxTemp10En.Name = "checkBoxTemp10En";
            this.checkBoxTemp10En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp10En.TabIndex = 131;
            this.checkBoxTemp10En.Text = "报警使能:";
            this.checkBoxTemp10En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp9En
            // 
            this.checkBoxTemp9En.AutoSize = true;
            this.checkBoxTemp9En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp9En.Location = new System.Drawing.Point(194, 317);
            this.checkBoxTemp9En.Name = "checkBoxTemp9En";
            this.checkBoxTemp9En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp9En.TabIndex = 130;
            this.checkBoxTemp9En.Text = "报警使能:";
            this.checkBoxTemp9En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp8En
            // 
            this.checkBoxTemp8En.AutoSize = true;
            this.checkBoxTemp8En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp8En.Location = new System.Drawing.Point(194, 282);
            this.checkBoxTemp8En.Name = "checkBoxTemp8En";
            this.checkBoxTemp8En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp8En.TabIndex = 129;
            this.checkBoxTemp8En.Text = "报警使能:";
            this.checkBoxTemp8En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp7En
            // 
            this.checkBoxTemp7En.AutoSize = true;
            this.checkBoxTemp7En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp7En.Location = new System.Drawing.Point(194, 247);
            this.checkBoxTemp7En.Name = "checkBoxTemp7En";
            this.checkBoxTemp7En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp7En.TabIndex = 128;
            this.checkBoxTemp7En.Text = "报警使能:";
            this.checkBoxTemp7En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp6En
            // 
            this.checkBoxTemp6En.AutoSize = true;
            this.checkBoxTemp6En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp6En.Location = new System.Drawing.Point(194, 213);
            this.checkBoxTemp6En.Name = "checkBoxTemp6En";
            this.checkBoxTemp6En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp6En.TabIndex = 127;
            this.checkBoxTemp6En.Text = "报警使能:";
            this.checkBoxTemp6En.UseVisualStyleBackColor = true;
            // 
            // RoundLampTemp10
            // 
            this.RoundLampTemp10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp10.Enable = true;
            this.RoundLampTemp10.Location = new System.Drawing.Point(155, 351);
            this.RoundLampTemp10.Name = "RoundLampTemp10";
            this.RoundLampTemp10.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp10.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp10.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp10.Status = false;
            this.RoundLampTemp10.TabIndex = 126;
            // 
            // RoundLampTemp9
            // 
            this.RoundLampTemp9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp9.Enable = true;
            this.RoundLampTemp9.Location = new System.Drawing.Point(155, 314);
            this.RoundLampTemp9.Name = "RoundLampTemp9";
            this.RoundLampTemp9.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp9.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp9.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp9.Status = false;
            this.RoundLampTemp9.TabIndex = 125;
            // 
            // RoundLampTemp8
            // 
            this.RoundLampTemp8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp8.Enable = true;
            this.RoundLampTemp8.Location = new System.Drawing.Point(155, 279);
            this.RoundLampTemp8.Name = "RoundLampTemp8";
            this.RoundLampTemp8.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp8.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp8.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp8.Status = false;
            this.RoundLampTemp8.TabIndex = 124;
            // 
            // RoundLampTemp7
            // 
            this.RoundLampTemp7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp7.Enable = true;
            this.RoundLampTemp7.Location = new System.Drawing.Point(155, 244);
            this.RoundLampTemp7.Name = "RoundLampTemp7";
            this.RoundLampTemp7.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp7.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp7.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp7.Status = false;
            this.RoundLampTemp7.TabIndex = 123;
            // 
            // RoundLampTemp6
            // 
            this.RoundLampTemp6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp6.Enable = true;
            this.RoundLampTemp6.Location = new System.Drawing.Point(155, 210);
            this.RoundLampTemp6.Name = "RoundLampTemp6";
            this.RoundLampTemp6.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp6.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp6.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp6.Status = false;
            this.RoundLampTemp6.TabIndex = 122;
            // 
            // labelTemp10
            // 
            this.labelTemp10.BackColor = System.Drawing.Color.White;
            this.labelTemp10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp10.Location = new System.Drawing.Point(95, 353);
            this.labelTemp10.Name = "labelTemp10";
            this.labelTemp10.Size = new System.Drawing.Size(54, 20);
            this.labelTemp10.TabIndex = 121;
            this.labelTemp10.Text = "-";
            this.labelTemp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(9, 356);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 14);
            this.label22.TabIndex = 120;
            this.label22.Text = "温度10(℃):";
            // 
            // labelTemp9
            // 
            this.labelTemp9.BackColor = System.Drawing.Color.White;
            this.labelTemp9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp9.Location = new System.Drawing.Point(95, 316);
            this.labelTemp9.Name = "labelTemp9";
            this.labelTemp9.Size = new System.Drawing.Size(54, 20);
            this.labelTemp9.TabIndex = 119;
            this.labelTemp9.Text = "-";
            this.labelTemp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(16, 319);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 118;
            this.label20.Text = "温度9(℃):";
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp8.Location = new System.Drawing.Point(95, 281);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(54, 20);
            this.labelTemp8.TabIndex = 117;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(16, 284);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 116;
            this.label18.Text = "温度8(℃):";
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp7.Location = new System.Drawing.Point(95, 246);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(54, 20);
            this.labelTemp7.TabIndex = 115;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(16, 249);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 114;
            this.label16.Text = "温度7(℃):";
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp6.Location = new System.Drawing.Point(95, 212);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(54, 20);
            this.labelTemp6.TabIndex = 113;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(16, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 112;
            this.label15.Text = "温度6(℃):";
            // 
            // figureTextBoxTempLoop
            // 
            this.figureTextBoxTempLoop.Location = new System.Drawing.Point(552, 66);
            this.figureTextBoxTempLoop.MaxValue = 2D;
            this.figureTextBoxTempLoop.MinValue = 0D;
            this.figureTextBoxTempLoop.Name = "figureTextBoxTempLoop";
            this.figureTextBoxTempLoop.Size = new System.Drawing.Size(68, 23);
            this.figureTextBoxTempLoop.TabIndex = 111;
            this.figureTextBoxTempLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(456, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "报警回滞(℃):";
            // 
            // figureTextBoxTempLowerLimit
            // 
            this.figureTextBoxTempLowerLimit.Location = new System.Drawing.Point(552, 29);
            this.figureTextBoxTempLowerLimit.MaxValue = 50D;
            this.figureTextBoxTempLowerLimit.MinValue = -50D;
            this.figureTextBoxTempLowerLimit.Name = "figureTextBoxTempLowerLimit";
            this.figureTextBoxTempLowerLimit.Size = new System.Drawing.Size(68, 23);
            this.figureTextBoxTempLowerLimit.TabIndex = 109;
            this.figureTextBoxTempLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(456, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 14);
            this.label6.TabIndex = 108;
            this.label6.Text = "报警下限(℃):";
            // 
            // checkBoxTemp5En
            // 
            this.checkBoxTemp5En.AutoSize = true;
            this.checkBoxTemp5En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp5En.Location = new System.Drawing.Point(194, 179);
            this.checkBoxTemp5En.Name = "checkBoxTemp5En";
            this.checkBoxTemp5En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp5En.TabIndex = 107;
            this.checkBoxTemp5En.Text = "报警使能:";
            this.checkBoxTemp5En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp4En
            // 
            this.checkBoxTemp4En.AutoSize = true;
            this.checkBoxTemp4En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp4En.Location = new System.Drawing.Point(194, 142);
            this.checkBoxTemp4En.Name = "checkBoxTemp4En";
            this.checkBoxTemp4En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp4En.TabIndex = 106;
            this.checkBoxTemp4En.Text = "报警使能:";
            this.checkBoxTemp4En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp3En
            // 
            this.checkBoxTemp3En.AutoSize = true;
            this.checkBoxTemp3En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp3En.Location = new System.Drawing.Point(194, 105);
            this.checkBoxTemp3En.Name = "checkBoxTemp3En";
            this.checkBoxTemp3En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp3En.TabIndex = 105;
            this.checkBoxTemp3En.Text = "报警使能:";
            this.checkBoxTemp3En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp2En
            // 
            this.checkBoxTemp2En.AutoSize = true;
            this.checkBoxTemp2En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp2En.Location = new System.Drawing.Point(194, 68);
            this.checkBoxTemp2En.Name = "checkBoxTemp2En";
            this.checkBoxTemp2En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp2En.TabIndex = 104;
            this.checkBoxTemp2En.Text = "报警使能:";
            this.checkBoxTemp2En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp1En
            // 
            this.checkBoxTemp1En.AutoSize = true;
            this.checkBoxTemp1En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp1En.Location = new System.Drawing.Point(194, 31);
            this.checkBoxTemp1En.Name = "checkBoxTemp1En";
            this.checkBoxTemp1En.Size = new System.Drawing.Size(89, 18);
            this.checkBoxTemp1En.TabIndex = 103;
            this.checkBoxTemp1En.Text = "报警使能:";
            this.checkBoxTemp1En.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxTemp5UpperLimit
            // 
            this.figureTextBoxTemp5UpperLimit.Location = new System.Drawing.Point(388, 177);
            this.figureTextBoxTemp5UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp5UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp5UpperLimit.Name = "figureTextBoxTemp5UpperLimit";
            this.figureTextBoxTemp5UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp5UpperLimit.TabIndex = 102;
            this.figureTextBoxTemp5UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 14);
            this.label5.TabIndex = 101;
            this.label5.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp4UpperLimit
            // 
            this.figureTextBoxTemp4UpperLimit.Location = new System.Drawing.Point(388, 140);
            this.figureTextBoxTemp4UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp4UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp4UpperLimit.Name = "figureTextBoxTemp4UpperLimit";
            this.figureTextBoxTemp4UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp4UpperLimit.TabIndex = 100;
            this.figureTextBoxTemp4UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 14);
            this.label4.TabIndex = 99;
            this.label4.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp3UpperLimit
            // 
            this.figureTextBoxTemp3UpperLimit.Location = new System.Drawing.Point(388, 103);
            this.figureTextBoxTemp3UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp3UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp3UpperLimit.Name = "figureTextBoxTemp3UpperLimit";
            this.figureTextBoxTemp3UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp3UpperLimit.TabIndex = 98;
            this.figureTextBoxTemp3UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 14);
            this.label3.TabIndex = 97;
            this.label3.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp2UpperLimit
            // 
            this.figureTextBoxTemp2UpperLimit.Location = new System.Drawing.Point(388, 66);
            this.figureTextBoxTemp2UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp2UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp2UpperLimit.Name = "figureTextBoxTemp2UpperLimit";
            this.figureTextBoxTemp2UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp2UpperLimit.TabIndex = 96;
            this.figureTextBoxTemp2UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 95;
            this.label2.Text = "报警上限(℃):";
            // 
            // RoundLampTemp5
            // 
            this.RoundLampTemp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp5.Enable = true;
            this.RoundLampTemp5.Location = new System.Drawing.Point(155, 176);
            this.RoundLampTemp5.Name = "RoundLampTemp5";
            this.RoundLampTemp5.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp5.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp5.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp5.Status = false;
            this.RoundLampTemp5.TabIndex = 94;
            // 
            // RoundLampTemp4
            // 
            this.RoundLampTemp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp4.Enable = true;
            this.RoundLampTemp4.Location = new System.Drawing.Point(155, 139);
            this.RoundLampTemp4.Name = "RoundLampTemp4";
            this.RoundLampTemp4.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp4.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp4.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp4.Status = false;
            this.RoundLampTemp4.TabIndex = 93;
            // 
            // RoundLampTemp3
            // 
            this.RoundLampTemp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp3.Enable = true;
            this.RoundLampTemp3.Location = new System.Drawing.Point(155, 102);
            this.RoundLampTemp3.Name = "RoundLampTemp3";
            this.RoundLampTemp3.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp3.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp3.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp3.Status = false;
            this.RoundLampTemp3.TabIndex = 92;
            // 
            // RoundLampTemp2
            // 
            this.RoundLampTemp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp2.Enable = true;
            this.RoundLampTemp2.Location = new System.Drawing.Point(155, 65);
            this.RoundLampTemp2.Name = "RoundLampTemp2";
            this.RoundLampTemp2.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp2.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp2.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp2.Status = false;
            this.RoundLampTemp2.TabIndex = 91;
            // 
            // RoundLampTemp1
            // 
            this.RoundLampTemp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampTemp1.Enable = true;
            this.RoundLampTemp1.Location = new System.Drawing.Point(155, 28);
            this.RoundLampTemp1.Name = "RoundLampTemp1";
            this.RoundLampTemp1.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampTemp1.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampTemp1.Size = new System.Drawing.Size(24, 24);
            this.RoundLampTemp1.Status = false;
            this.RoundLampTemp1.TabIndex = 90;
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp5.Location = new System.Drawing.Point(95, 178);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(54, 20);
            this.labelTemp5.TabIndex = 89;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp4.Location = new System.Drawing.Point(95, 141);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(54, 20);
            this.labelTemp4.TabIndex = 88;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp3.Location = new System.Drawing.Point(95, 104);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(54, 20);
            this.labelTemp3.TabIndex = 87;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp2.Location = new System.Drawing.Point(95, 67);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(54, 20);
            this.labelTemp2.TabIndex = 86;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp1.Location = new System.Drawing.Point(95, 30);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(54, 20);
            this.labelTemp1.TabIndex = 85;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(16, 181);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 84;
            this.label14.Text = "温度5(℃):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(16, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 83;
            this.label10.Text = "温度1(℃):";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(16, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 82;
            this.label13.Text = "温度4(℃):";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(16, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 81;
            this.label11.Text = "温度2(℃):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(16, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 80;
            this.label12.Text = "温度3(℃):";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(545, 352);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 8;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // figureTextBoxTemp1UpperLimit
            // 
            this.figureTextBoxTemp1UpperLimit.Location = new System.Drawing.Point(388, 29);
            this.figureTextBoxTemp1UpperLimit.MaxValue = 80D;
            this.figureTextBoxTemp1UpperLimit.MinValue = 0D;
            this.figureTextBoxTemp1UpperLimit.Name = "figureTextBoxTemp1UpperLimit";
            this.figureTextBoxTemp1UpperLimit.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTemp1UpperLimit.TabIndex = 4;
            this.figureTextBoxTemp1UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "报警上限(℃):";
            // 
            // TempAlarmSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TempAlarmSettingPanel";
            this.Size = new System.Drawing.Size(671, 481);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonAply;
        private FentaRen.FigureTextBox figureTextBoxTemp1UpperLimit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTemp5;
        private System.Windows.Forms.Label labelTemp4;
        private System.Windows.Forms.Label labelTemp3;
        private System.Windows.Forms.Label labelTemp2;
        private System.Windows.Forms.Label labelTemp1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private FentaRen.FigureTextBox figureTextBoxTemp5UpperLimit;
        private System.Windows.Forms.Label label5;
        private FentaRen.FigureTextBox figureTextBoxTemp4UpperLimit;
        private System.Windows.Forms.Label label4;
        private FentaRen.FigureTextBox figureTextBoxTemp3UpperLimit;
        private System.Windows.Forms.Label label3;
        private FentaRen.FigureTextBox figureTextBoxTemp2UpperLimit;
        private System.Windows.Forms.Label label2;
        private FentaRen.RoundLamp RoundLampTemp5;
        private FentaRen.RoundLamp RoundLampTemp4;
        private FentaRen.RoundLamp RoundLampTemp3;
        private FentaRen.RoundLamp RoundLampTemp2;
        private FentaRen.RoundLamp RoundLampTemp1;
        private FentaRen.FigureTextBox figureTextBoxTempLoop;
        private System.Windows.Forms.Label label7;
        private FentaRen.FigureTextBox figureTextBoxTempLowerLimit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxTemp5En;
        private System.Windows.Forms.CheckBox checkBoxTemp4En;
        private System.Windows.Forms.CheckBox checkBoxTemp3En;
        private System.Windows.Forms.CheckBox checkBoxTemp2En;
        private System.Windows.Forms.CheckBox checkBoxTemp1En;
        private FentaRen.FigureTextBox figureTextBoxTemp10UpperLimit;
        private System.Windows.Forms.Label label27;
        private FentaRen.FigureTextBox figureTextBoxTemp9UpperLimit;
        private System.Windows.Forms.Label label26;
        private FentaRen.FigureTextBox figureTextBoxTemp8UpperLimit;
        private System.Windows.Forms.Label label25;
        private FentaRen.FigureTextBox figureTextBoxTemp7UpperLimit;
        private System.Windows.Forms.Label label24;
        private FentaRen.FigureTextBox figureTextBoxTemp6UpperLimit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBoxTemp10En;
        private System.Windows.Forms.CheckBox checkBoxTemp9En;
        private System.Windows.Forms.CheckBox checkBoxTemp8En;
        private System.Windows.Forms.CheckBox checkBoxTemp7En;
        private System.Windows.Forms.CheckBox checkBoxTemp6En;
        private FentaRen.RoundLamp RoundLampTemp10;
        private FentaRen.RoundLamp RoundLampTemp9;
        private FentaRen.RoundLamp RoundLampTemp8;
        private FentaRen.RoundLamp RoundLampTemp7;
        private FentaRen.RoundLamp RoundLampTemp6;
        private System.Windows.Forms.Label labelTemp10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelTemp9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelTemp8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labelTemp7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labelTemp6;
        private System.Windows.Forms.Label label15;
    }
}
