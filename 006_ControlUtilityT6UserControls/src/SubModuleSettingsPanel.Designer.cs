namespace ControlUtility_T6.UserControls
{
    partial class SubModuleSettingsPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn15 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn15 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn14 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn14 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn13 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn13 = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn12 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn12 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn11 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn11 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn10 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn10 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn9 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn9 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn8 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn8 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn7 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn7 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn6 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn6 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn5 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn4 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEn1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn15);
            this.groupBox1.Controls.Add(this.checkBoxCommEn15);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn14);
            this.groupBox1.Controls.Add(this.checkBoxCommEn14);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn13);
            this.groupBox1.Controls.Add(this.checkBoxCommEn13);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn12);
            this.groupBox1.Controls.Add(this.checkBoxCommEn12);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn11);
            this.groupBox1.Controls.Add(this.checkBoxCommEn11);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn10);
            this.groupBox1.Controls.Add(this.checkBoxCommEn10);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn9);
            this.groupBox1.Controls.Add(this.checkBoxCommEn9);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn8);
            this.groupBox1.Controls.Add(this.checkBoxCommEn8);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn7);
            this.groupBox1.Controls.Add(this.checkBoxCommEn7);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn6);
            this.groupBox1.Controls.Add(this.checkBoxCommEn6);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn5);
            this.groupBox1.Controls.Add(this.checkBoxCommEn5);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn4);
            this.groupBox1.Controls.Add(this.checkBoxCommEn4);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn3);
            this.groupBox1.Controls.Add(this.checkBoxCommEn3);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn2);
            this.groupBox1.Controls.Add(this.checkBoxCommEn2);
            this.groupBox1.Controls.Add(this.checkBoxCommAlarmEn1);
            this.groupBox1.Controls.Add(this.checkBoxCommEn1);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 412);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "子模块设置";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(234, 381);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(42, 22);
            this.buttonAply.TabIndex = 85;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 387);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 84;
            this.label29.Text = "子模块15：";
            // 
            // checkBoxCommAlarmEn15
            // 
            this.checkBoxCommAlarmEn15.AutoSize = true;
            this.checkBoxCommAlarmEn15.Location = new System.Drawing.Point(138, 385);
            this.checkBoxCommAlarmEn15.Name = "checkBoxCommAlarmEn15";
            this.checkBoxCommAlarmEn15.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn15.TabIndex = 81;
            this.checkBoxCommAlarmEn15.Text = "通信报警使能";
            this.checkBoxCommAlarmEn15.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn15
            // 
            this.checkBoxCommEn15.AutoSize = true;
            this.checkBoxCommEn15.Location = new System.Drawing.Point(66, 385);
            this.checkBoxCommEn15.Name = "checkBoxCommEn15";
            this.checkBoxCommEn15.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn15.TabIndex = 80;
            this.checkBoxCommEn15.Text = "通信使能";
            this.checkBoxCommEn15.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 361);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 79;
            this.label27.Text = "子模块14：";
            // 
            // checkBoxCommAlarmEn14
            // 
            this.checkBoxCommAlarmEn14.AutoSize = true;
            this.checkBoxCommAlarmEn14.Location = new System.Drawing.Point(138, 359);
            this.checkBoxCommAlarmEn14.Name = "checkBoxCommAlarmEn14";
            this.checkBoxCommAlarmEn14.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn14.TabIndex = 76;
            this.checkBoxCommAlarmEn14.Text = "通信报警使能";
            this.checkBoxCommAlarmEn14.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn14
            // 
            this.checkBoxCommEn14.AutoSize = true;
            this.checkBoxCommEn14.Location = new System.Drawing.Point(66, 359);
            this.checkBoxCommEn14.Name = "checkBoxCommEn14";
            this.checkBoxCommEn14.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn14.TabIndex = 75;
            this.checkBoxCommEn14.Text = "通信使能";
            this.checkBoxCommEn14.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 335);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 74;
            this.label25.Text = "子模块13：";
            // 
            // checkBoxCommAlarmEn13
            // 
            this.checkBoxCommAlarmEn13.AutoSize = true;
            this.checkBoxCommAlarmEn13.Location = new System.Drawing.Point(138, 333);
            this.checkBoxCommAlarmEn13.Name = "checkBoxCommAlarmEn13";
            this.checkBoxCommAlarmEn13.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn13.TabIndex = 71;
            this.checkBoxCommAlarmEn13.Text = "通信报警使能";
            this.checkBoxCommAlarmEn13.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn13
            // 
            this.checkBoxCommEn13.AutoSize = true;
            this.checkBoxCommEn13.Location = new System.Drawing.Point(66, 333);
            this.checkBoxCommEn13.Name = "checkBoxCommEn13";
            this.checkBoxCommEn13.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn13.TabIndex = 70;
            this.checkBoxCommEn13.Text = "通信使能";
            this.checkBoxCommEn13.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 309);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 69;
            this.label23.Text = "子模块12：";
            // 
            // checkBoxCommAlarmEn12
            // 
            this.checkBoxCommAlarmEn12.AutoSize = true;
            this.checkBoxCommAlarmEn12.Location = new System.Drawing.Point(138, 307);
            this.checkBoxCommAlarmEn12.Name = "checkBoxCommAlarmEn12";
            this.checkBoxCommAlarmEn12.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn12.TabIndex = 66;
            this.checkBoxCommAlarmEn12.Text = "通信报警使能";
            this.checkBoxCommAlarmEn12.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn12
            // 
            this.checkBoxCommEn12.AutoSize = true;
            this.checkBoxCommEn12.Location = new System.Drawing.Point(66, 307);
            this.checkBoxCommEn12.Name = "checkBoxCommEn12";
            this.checkBoxCommEn12.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn12.TabIndex = 65;
            this.checkBoxCommEn12.Text = "通信使能";
            this.checkBoxCommEn12.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 283);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 64;
            this.label21.Text = "子模块11：";
            // 
            // checkBoxCommAlarmEn11
            // 
            this.checkBoxCommAlarmEn11.AutoSize = true;
            this.checkBoxCommAlarmEn11.Location = new System.Drawing.Point(138, 281);
            this.checkBoxCommAlarmEn11.Name = "checkBoxCommAlarmEn11";
            this.checkBoxCommAlarmEn11.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn11.TabIndex = 61;
            this.checkBoxCommAlarmEn11.Text = "通信报警使能";
            this.checkBoxCommAlarmEn11.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn11
            // 
            this.checkBoxCommEn11.AutoSize = true;
            this.checkBoxCommEn11.Location = new System.Drawing.Point(66, 281);
            this.checkBoxCommEn11.Name = "checkBoxCommEn11";
            this.checkBoxCommEn11.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn11.TabIndex = 60;
            this.checkBoxCommEn11.Text = "通信使能";
            this.checkBoxCommEn11.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 257);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 59;
            this.label19.Text = "子模块10：";
            // 
            // checkBoxCommAlarmEn10
            // 
            this.checkBoxCommAlarmEn10.AutoSize = true;
            this.checkBoxCommAlarmEn10.Location = new System.Drawing.Point(138, 255);
            this.checkBoxCommAlarmEn10.Name = "checkBoxCommAlarmEn10";
            this.checkBoxCommAlarmEn10.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn10.TabIndex = 55;
            this.checkBoxCommAlarmEn10.Text = "通信报警使能";
            this.checkBoxCommAlarmEn10.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn10
            // 
            this.checkBoxCommEn10.AutoSize = true;
            this.checkBoxCommEn10.Location = new System.Drawing.Point(66, 255);
            this.checkBoxCommEn10.Name = "checkBoxCommEn10";
            this.checkBoxCommEn10.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn10.TabIndex = 54;
            this.checkBoxCommEn10.Text = "通信使能";
            this.checkBoxCommEn10.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 231);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "子模块9：";
            // 
            // checkBoxCommAlarmEn9
            // 
            this.checkBoxCommAlarmEn9.AutoSize = true;
            this.checkBoxCommAlarmEn9.Location = new System.Drawing.Point(138, 229);
            this.checkBoxCommAlarmEn9.Name = "checkBoxCommAlarmEn9";
            this.checkBoxCommAlarmEn9.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn9.TabIndex = 49;
            this.checkBoxCommAlarmEn9.Text = "通信报警使能";
            this.checkBoxCommAlarmEn9.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn9
            // 
            this.checkBoxCommEn9.AutoSize = true;
            this.checkBoxCommEn9.Location = new System.Drawing.Point(66, 229);
            this.checkBoxCommEn9.Name = "checkBoxCommEn9";
            this.checkBoxCommEn9.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn9.TabIndex = 48;
            this.checkBoxCommEn9.Text = "通信使能";
            this.checkBoxCommEn9.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 47;
            this.label15.Text = "子模块8：";
            // 
            // checkBoxCommAlarmEn8
            // 
            this.checkBoxCommAlarmEn8.AutoSize = true;
            this.checkBoxCommAlarmEn8.Location = new System.Drawing.Point(138, 203);
            this.checkBoxCommAlarmEn8.Name = "checkBoxCommAlarmEn8";
            this.checkBoxCommAlarmEn8.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn8.TabIndex = 43;
            this.checkBoxCommAlarmEn8.Text = "通信报警使能";
            this.checkBoxCommAlarmEn8.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn8
            // 
            this.checkBoxCommEn8.AutoSize = true;
            this.checkBoxCommEn8.Location = new System.Drawing.Point(66, 203);
            this.checkBoxCommEn8.Name = "checkBoxCommEn8";
            this.checkBoxCommEn8.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn8.TabIndex = 42;
            this.checkBoxCommEn8.Text = "通信使能";
            this.checkBoxCommEn8.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 179);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 41;
            this.label13.Text = "子模块7：";
            // 
            // checkBoxCommAlarmEn7
            // 
            this.checkBoxCommAlarmEn7.AutoSize = true;
            this.checkBoxCommAlarmEn7.Location = new System.Drawing.Point(138, 177);
            this.checkBoxCommAlarmEn7.Name = "checkBoxCommAlarmEn7";
            this.checkBoxCommAlarmEn7.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn7.TabIndex = 37;
            this.checkBoxCommAlarmEn7.Text = "通信报警使能";
            this.checkBoxCommAlarmEn7.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn7
            // 
            this.checkBoxCommEn7.AutoSize = true;
            this.checkBoxCommEn7.Location = new System.Drawing.Point(66, 177);
            this.checkBoxCommEn7.Name = "checkBoxCommEn7";
            this.checkBoxCommEn7.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn7.TabIndex = 36;
            this.checkBoxCommEn7.Text = "通信使能";
            this.checkBoxCommEn7.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 35;
            this.label11.Text = "子模块6：";
            // 
            // checkBoxCommAlarmEn6
            // 
            this.checkBoxCommAlarmEn6.AutoSize = true;
            this.checkBoxCommAlarmEn6.Location = new System.Drawing.Point(138, 151);
            this.checkBoxCommAlarmEn6.Name = "checkBoxCommAlarmEn6";
            this.checkBoxCommAlarmEn6.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn6.TabIndex = 31;
            this.checkBoxCommAlarmEn6.Text = "通信报警使能";
            this.checkBoxCommAlarmEn6.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn6
            // 
            this.checkBoxCommEn6.AutoSize = true;
            this.checkBoxCommEn6.Location = new System.Drawing.Point(66, 151);
            this.checkBoxCommEn6.Name = "checkBoxCommEn6";
            this.checkBoxCommEn6.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn6.TabIndex = 30;
            this.checkBoxCommEn6.Text = "通信使能";
            this.checkBoxCommEn6.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "子模块5：";
            // 
            // checkBoxCommAlarmEn5
            // 
            this.checkBoxCommAlarmEn5.AutoSize = true;
            this.checkBoxCommAlarmEn5.Location = new System.Drawing.Point(138, 125);
            this.checkBoxCommAlarmEn5.Name = "checkBoxCommAlarmEn5";
            this.checkBoxCommAlarmEn5.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn5.TabIndex = 25;
            this.checkBoxCommAlarmEn5.Text = "通信报警使能";
            this.checkBoxCommAlarmEn5.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn5
            // 
            this.checkBoxCommEn5.AutoSize = true;
            this.checkBoxCommEn5.Location = new System.Drawing.Point(66, 125);
            this.checkBoxCommEn5.Name = "checkBoxCommEn5";
            this.checkBoxCommEn5.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn5.TabIndex = 24;
            this.checkBoxCommEn5.Text = "通信使能";
            this.checkBoxCommEn5.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "子模块4：";
            // 
            // checkBoxCommAlarmEn4
            // 
            this.checkBoxCommAlarmEn4.AutoSize = true;
            this.checkBoxCommAlarmEn4.Location = new System.Drawing.Point(138, 99);
            this.checkBoxCommAlarmEn4.Name = "checkBoxCommAlarmEn4";
            this.checkBoxCommAlarmEn4.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn4.TabIndex = 19;
            this.checkBoxCommAlarmEn4.Text = "通信报警使能";
            this.checkBoxCommAlarmEn4.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn4
            // 
            this.checkBoxCommEn4.AutoSize = true;
            this.checkBoxCommEn4.Location = new System.Drawing.Point(66, 99);
            this.checkBoxCommEn4.Name = "checkBoxCommEn4";
            this.checkBoxCommEn4.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn4.TabIndex = 18;
            this.checkBoxCommEn4.Text = "通信使能";
            this.checkBoxCommEn4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "子模块3：";
            // 
            // checkBoxCommAlarmEn3
            // 
            this.checkBoxCommAlarmEn3.AutoSize = true;
            this.checkBoxCommAlarmEn3.Location = new System.Drawing.Point(138, 73);
            this.checkBoxCommAlarmEn3.Name = "checkBoxCommAlarmEn3";
            this.checkBoxCommAlarmEn3.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn3.TabIndex = 13;
            this.checkBoxCommAlarmEn3.Text = "通信报警使能";
            this.checkBoxCommAlarmEn3.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn3
            // 
            this.checkBoxCommEn3.AutoSize = true;
            this.checkBoxCommEn3.Location = new System.Drawing.Point(66, 73);
            this.checkBoxCommEn3.Name = "checkBoxCommEn3";
            this.checkBoxCommEn3.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn3.TabIndex = 12;
            this.checkBoxCommEn3.Text = "通信使能";
            this.checkBoxCommEn3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "子模块2：";
            // 
            // checkBoxCommAlarmEn2
            // 
            this.checkBoxCommAlarmEn2.AutoSize = true;
            this.checkBoxCommAlarmEn2.Location = new System.Drawing.Point(138, 47);
            this.checkBoxCommAlarmEn2.Name = "checkBoxCommAlarmEn2";
            this.checkBoxCommAlarmEn2.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn2.TabIndex = 7;
            this.checkBoxCommAlarmEn2.Text = "通信报警使能";
            this.checkBoxCommAlarmEn2.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn2
            // 
            this.checkBoxCommEn2.AutoSize = true;
            this.checkBoxCommEn2.Location = new System.Drawing.Point(66, 47);
            this.checkBoxCommEn2.Name = "checkBoxCommEn2";
            this.checkBoxCommEn2.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn2.TabIndex = 6;
            this.checkBoxCommEn2.Text = "通信使能";
            this.checkBoxCommEn2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "子模块1：";
            // 
            // checkBoxCommAlarmEn1
            // 
            this.checkBoxCommAlarmEn1.AutoSize = true;
            this.checkBoxCommAlarmEn1.Location = new System.Drawing.Point(138, 21);
            this.checkBoxCommAlarmEn1.Name = "checkBoxCommAlarmEn1";
            this.checkBoxCommAlarmEn1.Size = new System.Drawing.Size(96, 16);
            this.checkBoxCommAlarmEn1.TabIndex = 1;
            this.checkBoxCommAlarmEn1.Text = "通信报警使能";
            this.checkBoxCommAlarmEn1.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn1
            // 
            this.checkBoxCommEn1.AutoSize = true;
            this.checkBoxCommEn1.Location = new System.Drawing.Point(66, 21);
            this.checkBoxCommEn1.Name = "checkBoxCommEn1";
            this.checkBoxCommEn1.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCommEn1.TabIndex = 0;
            this.checkBoxCommEn1.Text = "通信使能";
            this.checkBoxCommEn1.UseVisualStyleBackColor = true;
            // 
            // SubModuleSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "SubModuleSettingsPanel";
            this.Size = new System.Drawing.Size(286, 420);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn1;
        private System.Windows.Forms.CheckBox checkBoxCommEn1;
        private System.Windows.Forms.Button buttonAply;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn15;
        private System.Windows.Forms.CheckBox checkBoxCommEn15;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn14;
        private System.Windows.Forms.CheckBox checkBoxCommEn14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn13;
        private System.Windows.Forms.CheckBox checkBoxCommEn13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn12;
        private System.Windows.Forms.CheckBox checkBoxCommEn12;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn11;
        private System.Windows.Forms.CheckBox checkBoxCommEn11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn10;
        private System.Windows.Forms.CheckBox checkBoxCommEn10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn9;
        private System.Windows.Forms.CheckBox checkBoxCommEn9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn8;
        private System.Windows.Forms.CheckBox checkBoxCommEn8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn7;
        private System.Windows.Forms.CheckBox checkBoxCommEn7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn6;
        private System.Windows.Forms.CheckBox checkBoxCommEn6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn5;
        private System.Windows.Forms.CheckBox checkBoxCommEn5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn4;
        private System.Windows.Forms.CheckBox checkBoxCommEn4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn3;
        private System.Windows.Forms.CheckBox checkBoxCommEn3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn2;
        private System.Windows.Forms.CheckBox checkBoxCommEn2;
        private System.Windows.Forms.Label label2;
    }
}
