namespace ControlUtility_T6.UserControls
{
    partial class SubModuleMonitorPanel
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
            this.buttonEnter15 = new System.Windows.Forms.Button();
            this.labelLaserStatus15 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.buttonEnter14 = new System.Windows.Forms.Button();
            this.labelLaserStatus14 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.buttonEnter13 = new System.Windows.Forms.Button();
            this.labelLaserStatus13 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.buttonEnter12 = new System.Windows.Forms.Button();
            this.labelLaserStatus12 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.buttonEnter11 = new System.Windows.Forms.Button();
            this.labelLaserStatus11 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.buttonEnter10 = new System.Windows.Forms.Button();
            this.labelLaserStatus10 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.buttonEnter9 = new System.Windows.Forms.Button();
            this.labelLaserStatus9 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.buttonEnter8 = new System.Windows.Forms.Button();
            this.labelLaserStatus8 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.buttonEnter7 = new System.Windows.Forms.Button();
            this.labelLaserStatus7 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.buttonEnter6 = new System.Windows.Forms.Button();
            this.labelLaserStatus6 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.buttonEnter5 = new System.Windows.Forms.Button();
            this.labelLaserStatus5 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.buttonEnter4 = new System.Windows.Forms.Button();
            this.labelLaserStatus4 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.buttonEnter3 = new System.Windows.Forms.Button();
            this.labelLaserStatus3 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonEnter2 = new System.Windows.Forms.Button();
            this.labelLaserStatus2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonEnter1 = new System.Windows.Forms.Button();
            this.labelLaserStatus1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTotalCommCount15 = new System.Windows.Forms.Label();
            this.labelTotalCommCount14 = new System.Windows.Forms.Label();
            this.labelTotalCommCount13 = new System.Windows.Forms.Label();
            this.labelTotalCommCount12 = new System.Windows.Forms.Label();
            this.labelTotalCommCount11 = new System.Windows.Forms.Label();
            this.labelTotalCommCount10 = new System.Windows.Forms.Label();
            this.labelTotalCommCount9 = new System.Windows.Forms.Label();
            this.labelTotalCommCount8 = new System.Windows.Forms.Label();
            this.labelTotalCommCount7 = new System.Windows.Forms.Label();
            this.labelTotalCommCount6 = new System.Windows.Forms.Label();
            this.labelTotalCommCount5 = new System.Windows.Forms.Label();
            this.labelTotalCommCount4 = new System.Windows.Forms.Label();
            this.labelTotalCommCount3 = new System.Windows.Forms.Label();
            this.labelTotalCommCount2 = new System.Windows.Forms.Label();
            this.labelTotalCommCount1 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCommErrCount15 = new System.Windows.Forms.Label();
            this.labelCommErrCount14 = new System.Windows.Forms.Label();
            this.labelCommErrCount13 = new System.Windows.Forms.Label();
            this.labelCommErrCount12 = new System.Windows.Forms.Label();
            this.labelCommErrCount11 = new System.Windows.Forms.Label();
            this.labelCommErrCount10 = new System.Windows.Forms.Label();
            this.labelCommErrCount9 = new System.Windows.Forms.Label();
            this.labelCommErrCount8 = new System.Windows.Forms.Label();
            this.labelCommErrCount7 = new System.Windows.Forms.Label();
            this.labelCommErrCount6 = new System.Windows.Forms.Label();
            this.labelCommErrCount5 = new System.Windows.Forms.Label();
            this.labelCommErrCount4 = new System.Windows.Forms.Label();
            this.labelCommErrCount3 = new System.Windows.Forms.Label();
            this.labelCommErrCount2 = new System.Windows.Forms.Label();
            this.labelCommErrCount1 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelConCommErrCout15 = new System.Windows.Forms.Label();
            this.labelConCommErrCout14 = new System.Windows.Forms.Label();
            this.labelConCommErrCout13 = new System.Windows.Forms.Label();
            this.labelConCommErrCout12 = new System.Windows.Forms.Label();
            this.labelConCommErrCout11 = new System.Windows.Forms.Label();
            this.labelConCommErrCout10 = new System.Windows.Forms.Label();
            this.labelConCommErrCout9 = new System.Windows.Forms.Label();
            this.labelConCommErrCout8 = new System.Windows.Forms.Label();
            this.labelConCommErrCout7 = new System.Windows.Forms.Label();
            this.labelConCommErrCout6 = new System.Windows.Forms.Label();
            this.labelConCommErrCout5 = new System.Windows.Forms.Label();
            this.labelConCommErrCout4 = new System.Windows.Forms.Label();
            this.labelConCommErrCout3 = new System.Windows.Forms.Label();
            this.labelConCommErrCout2 = new System.Windows.Forms.Label();
            this.labelConCommErrCout1 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonEnter15);
            this.groupBox1.Controls.Add(this.labelLaserStatus15);
            this.groupBox1.Controls.Add(this.label132);
            this.groupBox1.Controls.Add(this.buttonEnter14);
            this.groupBox1.Controls.Add(this.labelLaserStatus14);
            this.groupBox1.Controls.Add(this.label123);
            this.groupBox1.Controls.Add(this.buttonEnter13);
            this.groupBox1.Controls.Add(this.labelLaserStatus13);
            this.groupBox1.Controls.Add(this.label114);
            this.groupBox1.Controls.Add(this.buttonEnter12);
            this.groupBox1.Controls.Add(this.labelLaserStatus12);
            this.groupBox1.Controls.Add(this.label105);
            this.groupBox1.Controls.Add(this.buttonEnter11);
            this.groupBox1.Controls.Add(this.labelLaserStatus11);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.buttonEnter10);
            this.groupBox1.Controls.Add(this.labelLaserStatus10);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.buttonEnter9);
            this.groupBox1.Controls.Add(this.labelLaserStatus9);
            this.groupBox1.Controls.Add(this.label78);
            this.groupBox1.Controls.Add(this.buttonEnter8);
            this.groupBox1.Controls.Add(this.labelLaserStatus8);
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.buttonEnter7);
            this.groupBox1.Controls.Add(this.labelLaserStatus7);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.buttonEnter6);
            this.groupBox1.Controls.Add(this.labelLaserStatus6);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.buttonEnter5);
            this.groupBox1.Controls.Add(this.labelLaserStatus5);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.buttonEnter4);
            this.groupBox1.Controls.Add(this.labelLaserStatus4);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.buttonEnter3);
            this.groupBox1.Controls.Add(this.labelLaserStatus3);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.buttonEnter2);
            this.groupBox1.Controls.Add(this.labelLaserStatus2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.buttonEnter1);
            this.groupBox1.Controls.Add(this.labelLaserStatus1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelTotalCommCount15);
            this.groupBox1.Controls.Add(this.labelTotalCommCount14);
            this.groupBox1.Controls.Add(this.labelTotalCommCount13);
            this.groupBox1.Controls.Add(this.labelTotalCommCount12);
            this.groupBox1.Controls.Add(this.labelTotalCommCount11);
            this.groupBox1.Controls.Add(this.labelTotalCommCount10);
            this.groupBox1.Controls.Add(this.labelTotalCommCount9);
            this.groupBox1.Controls.Add(this.labelTotalCommCount8);
            this.groupBox1.Controls.Add(this.labelTotalCommCount7);
            this.groupBox1.Controls.Add(this.labelTotalCommCount6);
            this.groupBox1.Controls.Add(this.labelTotalCommCount5);
            this.groupBox1.Controls.Add(this.labelTotalCommCount4);
            this.groupBox1.Controls.Add(this.labelTotalCommCount3);
            this.groupBox1.Controls.Add(this.labelTotalCommCount2);
            this.groupBox1.Controls.Add(this.labelTotalCommCount1);
            this.groupBox1.Controls.Add(this.label133);
            this.groupBox1.Controls.Add(this.label124);
            this.groupBox1.Controls.Add(this.label115);
            this.groupBox1.Controls.Add(this.label106);
            this.groupBox1.Controls.Add(this.label97);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.label79);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelCommErrCount15);
            this.groupBox1.Controls.Add(this.labelCommErrCount14);
            this.groupBox1.Controls.Add(this.labelCommErrCount13);
            this.groupBox1.Controls.Add(this.labelCommErrCount12);
            this.groupBox1.Controls.Add(this.labelCommErrCount11);
            this.groupBox1.Controls.Add(this.labelCommErrCount10);
            this.groupBox1.Controls.Add(this.labelCommErrCount9);
            this.groupBox1.Controls.Add(this.labelCommErrCount8);
            this.groupBox1.Controls.Add(this.labelCommErrCount7);
            this.groupBox1.Controls.Add(this.labelCommErrCount6);
            this.groupBox1.Controls.Add(this.labelCommErrCount5);
            this.groupBox1.Controls.Add(this.labelCommErrCount4);
            this.groupBox1.Controls.Add(this.labelCommErrCount3);
            this.groupBox1.Controls.Add(this.labelCommErrCount2);
            this.groupBox1.Controls.Add(this.labelCommErrCount1);
            this.groupBox1.Controls.Add(this.label134);
            this.groupBox1.Controls.Add(this.label125);
            this.groupBox1.Controls.Add(this.label116);
            this.groupBox1.Controls.Add(this.label107);
            this.groupBox1.Controls.Add(this.label98);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label80);
            this.groupBox1.Controls.Add(this.label71);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelConCommErrCout15);
            this.groupBox1.Controls.Add(this.labelConCommErrCout14);
            this.groupBox1.Controls.Add(this.labelConCommErrCout13);
            this.groupBox1.Controls.Add(this.labelConCommErrCout12);
            this.groupBox1.Controls.Add(this.labelConCommErrCout11);
            this.groupBox1.Controls.Add(this.labelConCommErrCout10);
            this.groupBox1.Controls.Add(this.labelConCommErrCout9);
            this.groupBox1.Controls.Add(this.labelConCommErrCout8);
            this.groupBox1.Controls.Add(this.labelConCommErrCout7);
            this.groupBox1.Controls.Add(this.labelConCommErrCout6);
            this.groupBox1.Controls.Add(this.labelConCommErrCout5);
            this.groupBox1.Controls.Add(this.labelConCommErrCout4);
            this.groupBox1.Controls.Add(this.labelConCommErrCout3);
            this.groupBox1.Controls.Add(this.labelConCommErrCout2);
            this.groupBox1.Controls.Add(this.labelConCommErrCout1);
            this.groupBox1.Controls.Add(this.label135);
            this.groupBox1.Controls.Add(this.label126);
            this.groupBox1.Controls.Add(this.label117);
            this.groupBox1.Controls.Add(this.label108);
            this.groupBox1.Controls.Add(this.label99);
            this.groupBox1.Controls.Add(this.label90);
            this.groupBox1.Controls.Add(this.label81);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label131);
            this.groupBox1.Controls.Add(this.label122);
            this.groupBox1.Controls.Add(this.label113);
            this.groupBox1.Controls.Add(this.label104);
            this.groupBox1.Controls.Add(this.label95);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.label68);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 412);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "子模块监控";
            // 
            // buttonEnter15
            // 
            this.buttonEnter15.Location = new System.Drawing.Point(665, 382);
            this.buttonEnter15.Name = "buttonEnter15";
            this.buttonEnter15.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter15.TabIndex = 150;
            this.buttonEnter15.Tag = "15";
            this.buttonEnter15.Text = "进入";
            this.buttonEnter15.UseVisualStyleBackColor = true;
            this.buttonEnter15.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus15
            // 
            this.labelLaserStatus15.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus15.Location = new System.Drawing.Point(544, 385);
            this.labelLaserStatus15.Name = "labelLaserStatus15";
            this.labelLaserStatus15.Size = new System.Drawing.Size(114, 16);
            this.labelLaserStatus15.TabIndex = 149;
            this.labelLaserStatus15.Text = "-";
            this.labelLaserStatus15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(508, 387);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(41, 12);
            this.label132.TabIndex = 144;
            this.label132.Text = "状态：";
            // 
            // buttonEnter14
            // 
            this.buttonEnter14.Location = new System.Drawing.Point(665, 356);
            this.buttonEnter14.Name = "buttonEnter14";
            this.buttonEnter14.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter14.TabIndex = 140;
            this.buttonEnter14.Tag = "14";
            this.buttonEnter14.Text = "进入";
            this.buttonEnter14.UseVisualStyleBackColor = true;
            this.buttonEnter14.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus14
            // 
            this.labelLaserStatus14.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus14.Location = new System.Drawing.Point(544, 359);
            this.labelLaserStatus14.Name = "labelLaserStatus14";
            this.labelLaserStatus14.Size = new System.Drawing.Size(114, 16);
            this.labelLaserStatus14.TabIndex = 139;
            this.labelLaserStatus14.Text = "-";
            this.labelLaserStatus14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(508, 361);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(41, 12);
            this.label123.TabIndex = 134;
            this.label123.Text = "状态：";
            // 
            // buttonEnter13
            // 
            this.buttonEnter13.Location = new System.Drawing.Point(665, 330);
            this.buttonEnter13.Name = "buttonEnter13";
            this.buttonEnter13.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter13.TabIndex = 130;
            this.buttonEnter13.Tag = "13";
            this.buttonEnter13.Text = "进入";
            this.buttonEnter13.UseVisualStyleBackColor = true;
            this.buttonEnter13.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus13
            // 
            this.labelLaserStatus13.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus13.Location = new System.Drawing.Point(544, 333);
            this.labelLaserStatus13.Name = "labelLaserStatus13";
            this.labelLaserStatus13.Size = new System.Drawing.Size(114, 16);
            this.labelLaserStatus13.TabIndex = 129;
            this.labelLaserStatus13.Text = "-";
            this.labelLaserStatus13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(508, 335);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 12);
            this.label114.TabIndex = 124;
            this.label114.Text = "状态：";
            // 
            // buttonEnter12
            // 
            this.buttonEnter12.Location = new System.Drawing.Point(665, 304);
            this.buttonEnter12.Name = "buttonEnter12";
            this.buttonEnter12.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter12.TabIndex = 120;
            this.buttonEnter12.Tag = "12";
            this.buttonEnter12.Text = "进入";
            this.buttonEnter12.UseVisualStyleBackColor = true;
            this.buttonEnter12.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus12
            // 
            this.labelLaserStatus12.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus12.Location = new System.Drawing.Point(544, 307);
            this.labelLaserStatus12.Name = "labelLaserStatus12";
            this.labelLaserStatus12.Size = new System.Drawing.Size(115, 16);
            this.labelLaserStatus12.TabIndex = 119;
            this.labelLaserStatus12.Text = "-";
            this.labelLaserStatus12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(508, 309);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(41, 12);
            this.label105.TabIndex = 114;
            this.label105.Text = "状态：";
            // 
            // buttonEnter11
            // 
            this.buttonEnter11.Location = new System.Drawing.Point(665, 278);
            this.buttonEnter11.Name = "buttonEnter11";
            this.buttonEnter11.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter11.TabIndex = 110;
            this.buttonEnter11.Tag = "11";
            this.buttonEnter11.Text = "进入";
            this.buttonEnter11.UseVisualStyleBackColor = true;
            this.buttonEnter11.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus11
            // 
            this.labelLaserStatus11.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus11.Location = new System.Drawing.Point(544, 281);
            this.labelLaserStatus11.Name = "labelLaserStatus11";
            this.labelLaserStatus11.Size = new System.Drawing.Size(114, 16);
            this.labelLaserStatus11.TabIndex = 109;
            this.labelLaserStatus11.Text = "-";
            this.labelLaserStatus11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(508, 283);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 12);
            this.label96.TabIndex = 104;
            this.label96.Text = "状态：";
            // 
            // buttonEnter10
            // 
            this.buttonEnter10.Location = new System.Drawing.Point(665, 252);
            this.buttonEnter10.Name = "buttonEnter10";
            this.buttonEnter10.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter10.TabIndex = 100;
            this.buttonEnter10.Tag = "10";
            this.buttonEnter10.Text = "进入";
            this.buttonEnter10.UseVisualStyleBackColor = true;
            this.buttonEnter10.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus10
            // 
            this.labelLaserStatus10.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus10.Location = new System.Drawing.Point(543, 255);
            this.labelLaserStatus10.Name = "labelLaserStatus10";
            this.labelLaserStatus10.Size = new System.Drawing.Size(116, 16);
            this.labelLaserStatus10.TabIndex = 99;
            this.labelLaserStatus10.Text = "-";
            this.labelLaserStatus10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(508, 257);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 12);
            this.label87.TabIndex = 94;
            this.label87.Text = "状态：";
            // 
            // buttonEnter9
            // 
            this.buttonEnter9.Location = new System.Drawing.Point(665, 226);
            this.buttonEnter9.Name = "buttonEnter9";
            this.buttonEnter9.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter9.TabIndex = 90;
            this.buttonEnter9.Tag = "9";
            this.buttonEnter9.Text = "进入";
            this.buttonEnter9.UseVisualStyleBackColor = true;
            this.buttonEnter9.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus9
            // 
            this.labelLaserStatus9.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus9.Location = new System.Drawing.Point(543, 229);
            this.labelLaserStatus9.Name = "labelLaserStatus9";
            this.labelLaserStatus9.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus9.TabIndex = 89;
            this.labelLaserStatus9.Text = "-";
            this.labelLaserStatus9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(508, 231);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 12);
            this.label78.TabIndex = 84;
            this.label78.Text = "状态：";
            // 
            // buttonEnter8
            // 
            this.buttonEnter8.Location = new System.Drawing.Point(665, 200);
            this.buttonEnter8.Name = "buttonEnter8";
            this.buttonEnter8.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter8.TabIndex = 80;
            this.buttonEnter8.Tag = "8";
            this.buttonEnter8.Text = "进入";
            this.buttonEnter8.UseVisualStyleBackColor = true;
            this.buttonEnter8.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus8
            // 
            this.labelLaserStatus8.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus8.Location = new System.Drawing.Point(543, 204);
            this.labelLaserStatus8.Name = "labelLaserStatus8";
            this.labelLaserStatus8.Size = new System.Drawing.Size(117, 14);
            this.labelLaserStatus8.TabIndex = 79;
            this.labelLaserStatus8.Text = "-";
            this.labelLaserStatus8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(508, 205);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(41, 12);
            this.label69.TabIndex = 74;
            this.label69.Text = "状态：";
            // 
            // buttonEnter7
            // 
            this.buttonEnter7.Location = new System.Drawing.Point(665, 174);
            this.buttonEnter7.Name = "buttonEnter7";
            this.buttonEnter7.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter7.TabIndex = 70;
            this.buttonEnter7.Tag = "7";
            this.buttonEnter7.Text = "进入";
            this.buttonEnter7.UseVisualStyleBackColor = true;
            this.buttonEnter7.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus7
            // 
            this.labelLaserStatus7.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus7.Location = new System.Drawing.Point(543, 177);
            this.labelLaserStatus7.Name = "labelLaserStatus7";
            this.labelLaserStatus7.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus7.TabIndex = 69;
            this.labelLaserStatus7.Text = "-";
            this.labelLaserStatus7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(508, 179);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 12);
            this.label60.TabIndex = 64;
            this.label60.Text = "状态：";
            // 
            // buttonEnter6
            // 
            this.buttonEnter6.Location = new System.Drawing.Point(665, 148);
            this.buttonEnter6.Name = "buttonEnter6";
            this.buttonEnter6.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter6.TabIndex = 60;
            this.buttonEnter6.Tag = "6";
            this.buttonEnter6.Text = "进入";
            this.buttonEnter6.UseVisualStyleBackColor = true;
            this.buttonEnter6.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus6
            // 
            this.labelLaserStatus6.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus6.Location = new System.Drawing.Point(543, 151);
            this.labelLaserStatus6.Name = "labelLaserStatus6";
            this.labelLaserStatus6.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus6.TabIndex = 59;
            this.labelLaserStatus6.Text = "-";
            this.labelLaserStatus6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(508, 153);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 12);
            this.label51.TabIndex = 54;
            this.label51.Text = "状态：";
            // 
            // buttonEnter5
            // 
            this.buttonEnter5.Location = new System.Drawing.Point(665, 122);
            this.buttonEnter5.Name = "buttonEnter5";
            this.buttonEnter5.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter5.TabIndex = 50;
            this.buttonEnter5.Tag = "5";
            this.buttonEnter5.Text = "进入";
            this.buttonEnter5.UseVisualStyleBackColor = true;
            this.buttonEnter5.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus5
            // 
            this.labelLaserStatus5.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus5.Location = new System.Drawing.Point(543, 125);
            this.labelLaserStatus5.Name = "labelLaserStatus5";
            this.labelLaserStatus5.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus5.TabIndex = 49;
            this.labelLaserStatus5.Text = "-";
            this.labelLaserStatus5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(508, 127);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 44;
            this.label42.Text = "状态：";
            // 
            // buttonEnter4
            // 
            this.buttonEnter4.Location = new System.Drawing.Point(665, 96);
            this.buttonEnter4.Name = "buttonEnter4";
            this.buttonEnter4.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter4.TabIndex = 40;
            this.buttonEnter4.Tag = "4";
            this.buttonEnter4.Text = "进入";
            this.buttonEnter4.UseVisualStyleBackColor = true;
            this.buttonEnter4.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus4
            // 
            this.labelLaserStatus4.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus4.Location = new System.Drawing.Point(543, 99);
            this.labelLaserStatus4.Name = "labelLaserStatus4";
            this.labelLaserStatus4.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus4.TabIndex = 39;
            this.labelLaserStatus4.Text = "-";
            this.labelLaserStatus4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(508, 101);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 34;
            this.label33.Text = "状态：";
            // 
            // buttonEnter3
            // 
            this.buttonEnter3.Location = new System.Drawing.Point(665, 70);
            this.buttonEnter3.Name = "buttonEnter3";
            this.buttonEnter3.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter3.TabIndex = 30;
            this.buttonEnter3.Tag = "3";
            this.buttonEnter3.Text = "进入";
            this.buttonEnter3.UseVisualStyleBackColor = true;
            this.buttonEnter3.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus3
            // 
            this.labelLaserStatus3.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus3.Location = new System.Drawing.Point(543, 73);
            this.labelLaserStatus3.Name = "labelLaserStatus3";
            this.labelLaserStatus3.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus3.TabIndex = 29;
            this.labelLaserStatus3.Text = "-";
            this.labelLaserStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(508, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 24;
            this.label24.Text = "状态：";
            // 
            // buttonEnter2
            // 
            this.buttonEnter2.Location = new System.Drawing.Point(665, 44);
            this.buttonEnter2.Name = "buttonEnter2";
            this.buttonEnter2.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter2.TabIndex = 20;
            this.buttonEnter2.Tag = "2";
            this.buttonEnter2.Text = "进入";
            this.buttonEnter2.UseVisualStyleBackColor = true;
            this.buttonEnter2.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus2
            // 
            this.labelLaserStatus2.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus2.Location = new System.Drawing.Point(543, 47);
            this.labelLaserStatus2.Name = "labelLaserStatus2";
            this.labelLaserStatus2.Size = new System.Drawing.Size(117, 16);
            this.labelLaserStatus2.TabIndex = 19;
            this.labelLaserStatus2.Text = "-";
            this.labelLaserStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(508, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "状态：";
            // 
            // buttonEnter1
            // 
            this.buttonEnter1.Location = new System.Drawing.Point(665, 18);
            this.buttonEnter1.Name = "buttonEnter1";
            this.buttonEnter1.Size = new System.Drawing.Size(46, 23);
            this.buttonEnter1.TabIndex = 10;
            this.buttonEnter1.Tag = "1";
            this.buttonEnter1.Text = "进入";
            this.buttonEnter1.UseVisualStyleBackColor = true;
            this.buttonEnter1.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // labelLaserStatus1
            // 
            this.labelLaserStatus1.BackColor = System.Drawing.Color.White;
            this.labelLaserStatus1.Location = new System.Drawing.Point(544, 21);
            this.labelLaserStatus1.Name = "labelLaserStatus1";
            this.labelLaserStatus1.Size = new System.Drawing.Size(115, 16);
            this.labelLaserStatus1.TabIndex = 9;
            this.labelLaserStatus1.Text = "-";
            this.labelLaserStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(508, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "状态：";
            // 
            // labelTotalCommCount15
            // 
            this.labelTotalCommCount15.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount15.Location = new System.Drawing.Point(432, 385);
            this.labelTotalCommCount15.Name = "labelTotalCommCount15";
            this.labelTotalCommCount15.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount15.TabIndex = 148;
            this.labelTotalCommCount15.Text = "-";
            this.labelTotalCommCount15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount14
            // 
            this.labelTotalCommCount14.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount14.Location = new System.Drawing.Point(432, 359);
            this.labelTotalCommCount14.Name = "labelTotalCommCount14";
            this.labelTotalCommCount14.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount14.TabIndex = 138;
            this.labelTotalCommCount14.Text = "-";
            this.labelTotalCommCount14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount13
            // 
            this.labelTotalCommCount13.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount13.Location = new System.Drawing.Point(432, 333);
            this.labelTotalCommCount13.Name = "labelTotalCommCount13";
            this.labelTotalCommCount13.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount13.TabIndex = 128;
            this.labelTotalCommCount13.Text = "-";
            this.labelTotalCommCount13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount12
            // 
            this.labelTotalCommCount12.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount12.Location = new System.Drawing.Point(432, 307);
            this.labelTotalCommCount12.Name = "labelTotalCommCount12";
            this.labelTotalCommCount12.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount12.TabIndex = 118;
            this.labelTotalCommCount12.Text = "-";
            this.labelTotalCommCount12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount11
            // 
            this.labelTotalCommCount11.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount11.Location = new System.Drawing.Point(432, 281);
            this.labelTotalCommCount11.Name = "labelTotalCommCount11";
            this.labelTotalCommCount11.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount11.TabIndex = 108;
            this.labelTotalCommCount11.Text = "-";
            this.labelTotalCommCount11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount10
            // 
            this.labelTotalCommCount10.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount10.Location = new System.Drawing.Point(432, 255);
            this.labelTotalCommCount10.Name = "labelTotalCommCount10";
            this.labelTotalCommCount10.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount10.TabIndex = 98;
            this.labelTotalCommCount10.Text = "-";
            this.labelTotalCommCount10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount9
            // 
            this.labelTotalCommCount9.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount9.Location = new System.Drawing.Point(432, 229);
            this.labelTotalCommCount9.Name = "labelTotalCommCount9";
            this.labelTotalCommCount9.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount9.TabIndex = 88;
            this.labelTotalCommCount9.Text = "-";
            this.labelTotalCommCount9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount8
            // 
            this.labelTotalCommCount8.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount8.Location = new System.Drawing.Point(432, 203);
            this.labelTotalCommCount8.Name = "labelTotalCommCount8";
            this.labelTotalCommCount8.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount8.TabIndex = 78;
            this.labelTotalCommCount8.Text = "-";
            this.labelTotalCommCount8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount7
            // 
            this.labelTotalCommCount7.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount7.Location = new System.Drawing.Point(432, 177);
            this.labelTotalCommCount7.Name = "labelTotalCommCount7";
            this.labelTotalCommCount7.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount7.TabIndex = 68;
            this.labelTotalCommCount7.Text = "-";
            this.labelTotalCommCount7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount6
            // 
            this.labelTotalCommCount6.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount6.Location = new System.Drawing.Point(432, 151);
            this.labelTotalCommCount6.Name = "labelTotalCommCount6";
            this.labelTotalCommCount6.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount6.TabIndex = 58;
            this.labelTotalCommCount6.Text = "-";
            this.labelTotalCommCount6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount5
            // 
            this.labelTotalCommCount5.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount5.Location = new System.Drawing.Point(432, 125);
            this.labelTotalCommCount5.Name = "labelTotalCommCount5";
            this.labelTotalCommCount5.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount5.TabIndex = 48;
            this.labelTotalCommCount5.Text = "-";
            this.labelTotalCommCount5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount4
            // 
            this.labelTotalCommCount4.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount4.Location = new System.Drawing.Point(432, 99);
            this.labelTotalCommCount4.Name = "labelTotalCommCount4";
            this.labelTotalCommCount4.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount4.TabIndex = 38;
            this.labelTotalCommCount4.Text = "-";
            this.labelTotalCommCount4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount3
            // 
            this.labelTotalCommCount3.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount3.Location = new System.Drawing.Point(432, 73);
            this.labelTotalCommCount3.Name = "labelTotalCommCount3";
            this.labelTotalCommCount3.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount3.TabIndex = 28;
            this.labelTotalCommCount3.Text = "-";
            this.labelTotalCommCount3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount2
            // 
            this.labelTotalCommCount2.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount2.Location = new System.Drawing.Point(432, 47);
            this.labelTotalCommCount2.Name = "labelTotalCommCount2";
            this.labelTotalCommCount2.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount2.TabIndex = 18;
            this.labelTotalCommCount2.Text = "-";
            this.labelTotalCommCount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount1
            // 
            this.labelTotalCommCount1.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount1.Location = new System.Drawing.Point(432, 21);
            this.labelTotalCommCount1.Name = "labelTotalCommCount1";
            this.labelTotalCommCount1.Size = new System.Drawing.Size(70, 16);
            this.labelTotalCommCount1.TabIndex = 8;
            this.labelTotalCommCount1.Text = "-";
            this.labelTotalCommCount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(358, 387);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(77, 12);
            this.label133.TabIndex = 143;
            this.label133.Text = "总通信计数：";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(358, 361);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(77, 12);
            this.label124.TabIndex = 133;
            this.label124.Text = "总通信计数：";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(358, 335);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(77, 12);
            this.label115.TabIndex = 123;
            this.label115.Text = "总通信计数：";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(358, 309);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(77, 12);
            this.label106.TabIndex = 113;
            this.label106.Text = "总通信计数：";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(358, 283);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(77, 12);
            this.label97.TabIndex = 103;
            this.label97.Text = "总通信计数：";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(358, 257);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(77, 12);
            this.label88.TabIndex = 93;
            this.label88.Text = "总通信计数：";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(358, 231);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(77, 12);
            this.label79.TabIndex = 83;
            this.label79.Text = "总通信计数：";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(358, 205);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(77, 12);
            this.label70.TabIndex = 73;
            this.label70.Text = "总通信计数：";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(358, 179);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(77, 12);
            this.label61.TabIndex = 63;
            this.label61.Text = "总通信计数：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(358, 153);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 12);
            this.label52.TabIndex = 53;
            this.label52.Text = "总通信计数：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(358, 127);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 43;
            this.label43.Text = "总通信计数：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(358, 101);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 33;
            this.label34.Text = "总通信计数：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(358, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 23;
            this.label25.Text = "总通信计数：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(358, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "总通信计数：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(358, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "总通信计数：";
            // 
            // labelCommErrCount15
            // 
            this.labelCommErrCount15.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount15.Location = new System.Drawing.Point(283, 385);
            this.labelCommErrCount15.Name = "labelCommErrCount15";
            this.labelCommErrCount15.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount15.TabIndex = 147;
            this.labelCommErrCount15.Text = "-";
            this.labelCommErrCount15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount14
            // 
            this.labelCommErrCount14.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount14.Location = new System.Drawing.Point(283, 359);
            this.labelCommErrCount14.Name = "labelCommErrCount14";
            this.labelCommErrCount14.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount14.TabIndex = 137;
            this.labelCommErrCount14.Text = "-";
            this.labelCommErrCount14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount13
            // 
            this.labelCommErrCount13.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount13.Location = new System.Drawing.Point(283, 333);
            this.labelCommErrCount13.Name = "labelCommErrCount13";
            this.labelCommErrCount13.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount13.TabIndex = 127;
            this.labelCommErrCount13.Text = "-";
            this.labelCommErrCount13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount12
            // 
            this.labelCommErrCount12.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount12.Location = new System.Drawing.Point(283, 307);
            this.labelCommErrCount12.Name = "labelCommErrCount12";
            this.labelCommErrCount12.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount12.TabIndex = 117;
            this.labelCommErrCount12.Text = "-";
            this.labelCommErrCount12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount11
            // 
            this.labelCommErrCount11.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount11.Location = new System.Drawing.Point(283, 281);
            this.labelCommErrCount11.Name = "labelCommErrCount11";
            this.labelCommErrCount11.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount11.TabIndex = 107;
            this.labelCommErrCount11.Text = "-";
            this.labelCommErrCount11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount10
            // 
            this.labelCommErrCount10.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount10.Location = new System.Drawing.Point(283, 255);
            this.labelCommErrCount10.Name = "labelCommErrCount10";
            this.labelCommErrCount10.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount10.TabIndex = 97;
            this.labelCommErrCount10.Text = "-";
            this.labelCommErrCount10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount9
            // 
            this.labelCommErrCount9.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount9.Location = new System.Drawing.Point(283, 229);
            this.labelCommErrCount9.Name = "labelCommErrCount9";
            this.labelCommErrCount9.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount9.TabIndex = 87;
            this.labelCommErrCount9.Text = "-";
            this.labelCommErrCount9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount8
            // 
            this.labelCommErrCount8.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount8.Location = new System.Drawing.Point(283, 203);
            this.labelCommErrCount8.Name = "labelCommErrCount8";
            this.labelCommErrCount8.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount8.TabIndex = 77;
            this.labelCommErrCount8.Text = "-";
            this.labelCommErrCount8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount7
            // 
            this.labelCommErrCount7.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount7.Location = new System.Drawing.Point(283, 177);
            this.labelCommErrCount7.Name = "labelCommErrCount7";
            this.labelCommErrCount7.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount7.TabIndex = 67;
            this.labelCommErrCount7.Text = "-";
            this.labelCommErrCount7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount6
            // 
            this.labelCommErrCount6.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount6.Location = new System.Drawing.Point(283, 151);
            this.labelCommErrCount6.Name = "labelCommErrCount6";
            this.labelCommErrCount6.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount6.TabIndex = 57;
            this.labelCommErrCount6.Text = "-";
            this.labelCommErrCount6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount5
            // 
            this.labelCommErrCount5.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount5.Location = new System.Drawing.Point(283, 125);
            this.labelCommErrCount5.Name = "labelCommErrCount5";
            this.labelCommErrCount5.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount5.TabIndex = 47;
            this.labelCommErrCount5.Text = "-";
            this.labelCommErrCount5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount4
            // 
            this.labelCommErrCount4.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount4.Location = new System.Drawing.Point(283, 99);
            this.labelCommErrCount4.Name = "labelCommErrCount4";
            this.labelCommErrCount4.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount4.TabIndex = 37;
            this.labelCommErrCount4.Text = "-";
            this.labelCommErrCount4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount3
            // 
            this.labelCommErrCount3.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount3.Location = new System.Drawing.Point(283, 73);
            this.labelCommErrCount3.Name = "labelCommErrCount3";
            this.labelCommErrCount3.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount3.TabIndex = 27;
            this.labelCommErrCount3.Text = "-";
            this.labelCommErrCount3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount2
            // 
            this.labelCommErrCount2.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount2.Location = new System.Drawing.Point(283, 47);
            this.labelCommErrCount2.Name = "labelCommErrCount2";
            this.labelCommErrCount2.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount2.TabIndex = 17;
            this.labelCommErrCount2.Text = "-";
            this.labelCommErrCount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCommErrCount1
            // 
            this.labelCommErrCount1.BackColor = System.Drawing.Color.White;
            this.labelCommErrCount1.Location = new System.Drawing.Point(283, 21);
            this.labelCommErrCount1.Name = "labelCommErrCount1";
            this.labelCommErrCount1.Size = new System.Drawing.Size(70, 16);
            this.labelCommErrCount1.TabIndex = 7;
            this.labelCommErrCount1.Text = "-";
            this.labelCommErrCount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(210, 387);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(77, 12);
            this.label134.TabIndex = 142;
            this.label134.Text = "总通信错误：";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(210, 361);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(77, 12);
            this.label125.TabIndex = 132;
            this.label125.Text = "总通信错误：";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(210, 335);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(77, 12);
            this.label116.TabIndex = 122;
            this.label116.Text = "总通信错误：";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(210, 309);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(77, 12);
            this.label107.TabIndex = 112;
            this.label107.Text = "总通信错误：";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(210, 283);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(77, 12);
            this.label98.TabIndex = 102;
            this.label98.Text = "总通信错误：";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(210, 257);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(77, 12);
            this.label89.TabIndex = 92;
            this.label89.Text = "总通信错误：";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(210, 231);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(77, 12);
            this.label80.TabIndex = 82;
            this.label80.Text = "总通信错误：";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(210, 205);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(77, 12);
            this.label71.TabIndex = 72;
            this.label71.Text = "总通信错误：";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(210, 179);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(77, 12);
            this.label62.TabIndex = 62;
            this.label62.Text = "总通信错误：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(210, 153);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(77, 12);
            this.label53.TabIndex = 52;
            this.label53.Text = "总通信错误：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(210, 127);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(77, 12);
            this.label44.TabIndex = 42;
            this.label44.Text = "总通信错误：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(210, 101);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 32;
            this.label35.Text = "总通信错误：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(210, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "总通信错误：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(210, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 12;
            this.label17.Text = "总通信错误：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "总通信错误：";
            // 
            // labelConCommErrCout15
            // 
            this.labelConCommErrCout15.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout15.Location = new System.Drawing.Point(135, 385);
            this.labelConCommErrCout15.Name = "labelConCommErrCout15";
            this.labelConCommErrCout15.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout15.TabIndex = 146;
            this.labelConCommErrCout15.Text = "-";
            this.labelConCommErrCout15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout14
            // 
            this.labelConCommErrCout14.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout14.Location = new System.Drawing.Point(135, 359);
            this.labelConCommErrCout14.Name = "labelConCommErrCout14";
            this.labelConCommErrCout14.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout14.TabIndex = 136;
            this.labelConCommErrCout14.Text = "-";
            this.labelConCommErrCout14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout13
            // 
            this.labelConCommErrCout13.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout13.Location = new System.Drawing.Point(135, 333);
            this.labelConCommErrCout13.Name = "labelConCommErrCout13";
            this.labelConCommErrCout13.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout13.TabIndex = 126;
            this.labelConCommErrCout13.Text = "-";
            this.labelConCommErrCout13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout12
            // 
            this.labelConCommErrCout12.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout12.Location = new System.Drawing.Point(135, 307);
            this.labelConCommErrCout12.Name = "labelConCommErrCout12";
            this.labelConCommErrCout12.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout12.TabIndex = 116;
            this.labelConCommErrCout12.Text = "-";
            this.labelConCommErrCout12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout11
            // 
            this.labelConCommErrCout11.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout11.Location = new System.Drawing.Point(135, 281);
            this.labelConCommErrCout11.Name = "labelConCommErrCout11";
            this.labelConCommErrCout11.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout11.TabIndex = 106;
            this.labelConCommErrCout11.Text = "-";
            this.labelConCommErrCout11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout10
            // 
            this.labelConCommErrCout10.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout10.Location = new System.Drawing.Point(135, 255);
            this.labelConCommErrCout10.Name = "labelConCommErrCout10";
            this.labelConCommErrCout10.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout10.TabIndex = 96;
            this.labelConCommErrCout10.Text = "-";
            this.labelConCommErrCout10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout9
            // 
            this.labelConCommErrCout9.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout9.Location = new System.Drawing.Point(135, 229);
            this.labelConCommErrCout9.Name = "labelConCommErrCout9";
            this.labelConCommErrCout9.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout9.TabIndex = 86;
            this.labelConCommErrCout9.Text = "-";
            this.labelConCommErrCout9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout8
            // 
            this.labelConCommErrCout8.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout8.Location = new System.Drawing.Point(135, 203);
            this.labelConCommErrCout8.Name = "labelConCommErrCout8";
            this.labelConCommErrCout8.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout8.TabIndex = 76;
            this.labelConCommErrCout8.Text = "-";
            this.labelConCommErrCout8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout7
            // 
            this.labelConCommErrCout7.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout7.Location = new System.Drawing.Point(135, 177);
            this.labelConCommErrCout7.Name = "labelConCommErrCout7";
            this.labelConCommErrCout7.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout7.TabIndex = 66;
            this.labelConCommErrCout7.Text = "-";
            this.labelConCommErrCout7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout6
            // 
            this.labelConCommErrCout6.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout6.Location = new System.Drawing.Point(135, 151);
            this.labelConCommErrCout6.Name = "labelConCommErrCout6";
            this.labelConCommErrCout6.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout6.TabIndex = 56;
            this.labelConCommErrCout6.Text = "-";
            this.labelConCommErrCout6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout5
            // 
            this.labelConCommErrCout5.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout5.Location = new System.Drawing.Point(135, 125);
            this.labelConCommErrCout5.Name = "labelConCommErrCout5";
            this.labelConCommErrCout5.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout5.TabIndex = 46;
            this.labelConCommErrCout5.Text = "-";
            this.labelConCommErrCout5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout4
            // 
            this.labelConCommErrCout4.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout4.Location = new System.Drawing.Point(135, 99);
            this.labelConCommErrCout4.Name = "labelConCommErrCout4";
            this.labelConCommErrCout4.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout4.TabIndex = 36;
            this.labelConCommErrCout4.Text = "-";
            this.labelConCommErrCout4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout3
            // 
            this.labelConCommErrCout3.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout3.Location = new System.Drawing.Point(135, 73);
            this.labelConCommErrCout3.Name = "labelConCommErrCout3";
            this.labelConCommErrCout3.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout3.TabIndex = 26;
            this.labelConCommErrCout3.Text = "-";
            this.labelConCommErrCout3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout2
            // 
            this.labelConCommErrCout2.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout2.Location = new System.Drawing.Point(135, 47);
            this.labelConCommErrCout2.Name = "labelConCommErrCout2";
            this.labelConCommErrCout2.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout2.TabIndex = 16;
            this.labelConCommErrCout2.Text = "-";
            this.labelConCommErrCout2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout1
            // 
            this.labelConCommErrCout1.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout1.Location = new System.Drawing.Point(135, 21);
            this.labelConCommErrCout1.Name = "labelConCommErrCout1";
            this.labelConCommErrCout1.Size = new System.Drawing.Size(70, 16);
            this.labelConCommErrCout1.TabIndex = 6;
            this.labelConCommErrCout1.Text = "-";
            this.labelConCommErrCout1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(52, 387);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(89, 12);
            this.label135.TabIndex = 141;
            this.label135.Text = "连续通信错误：";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(52, 361);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(89, 12);
            this.label126.TabIndex = 131;
            this.label126.Text = "连续通信错误：";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(52, 335);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(89, 12);
            this.label117.TabIndex = 121;
            this.label117.Text = "连续通信错误：";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(52, 309);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(89, 12);
            this.label108.TabIndex = 111;
            this.label108.Text = "连续通信错误：";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(52, 283);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(89, 12);
            this.label99.TabIndex = 101;
            this.label99.Text = "连续通信错误：";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(52, 257);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(89, 12);
            this.label90.TabIndex = 91;
            this.label90.Text = "连续通信错误：";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(52, 231);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(89, 12);
            this.label81.TabIndex = 81;
            this.label81.Text = "连续通信错误：";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(52, 205);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(89, 12);
            this.label72.TabIndex = 71;
            this.label72.Text = "连续通信错误：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(52, 179);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(89, 12);
            this.label63.TabIndex = 61;
            this.label63.Text = "连续通信错误：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(52, 153);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(89, 12);
            this.label54.TabIndex = 51;
            this.label54.Text = "连续通信错误：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(52, 127);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 12);
            this.label45.TabIndex = 41;
            this.label45.Text = "连续通信错误：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(52, 101);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 12);
            this.label36.TabIndex = 31;
            this.label36.Text = "连续通信错误：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(52, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 21;
            this.label27.Text = "连续通信错误：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(52, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "连续通信错误：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "连续通信错误：";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(5, 387);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(53, 12);
            this.label131.TabIndex = 145;
            this.label131.Text = "模块15：";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(5, 361);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(53, 12);
            this.label122.TabIndex = 135;
            this.label122.Text = "模块14：";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(5, 335);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(53, 12);
            this.label113.TabIndex = 125;
            this.label113.Text = "模块13：";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(5, 309);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(53, 12);
            this.label104.TabIndex = 115;
            this.label104.Text = "模块12：";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(5, 283);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(53, 12);
            this.label95.TabIndex = 105;
            this.label95.Text = "模块11：";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(5, 257);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(53, 12);
            this.label86.TabIndex = 95;
            this.label86.Text = "模块10：";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(11, 231);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(47, 12);
            this.label77.TabIndex = 85;
            this.label77.Text = "模块9：";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(11, 205);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(47, 12);
            this.label68.TabIndex = 75;
            this.label68.Text = "模块8：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(11, 179);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(47, 12);
            this.label59.TabIndex = 65;
            this.label59.Text = "模块7：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(11, 153);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 12);
            this.label50.TabIndex = 55;
            this.label50.Text = "模块6：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 127);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 12);
            this.label41.TabIndex = 45;
            this.label41.Text = "模块5：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 101);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 12);
            this.label32.TabIndex = 35;
            this.label32.Text = "模块4：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 25;
            this.label23.Text = "模块3：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "模块2：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "模块1：";
            // 
            // SubModuleMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "SubModuleMonitorPanel";
            this.Size = new System.Drawing.Size(729, 420);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonEnter15;
        private System.Windows.Forms.Label labelLaserStatus15;
        private System.Windows.Forms.Label labelTotalCommCount15;
        private System.Windows.Forms.Label labelCommErrCount15;
        private System.Windows.Forms.Label labelConCommErrCout15;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Button buttonEnter14;
        private System.Windows.Forms.Label labelLaserStatus14;
        private System.Windows.Forms.Label labelTotalCommCount14;
        private System.Windows.Forms.Label labelCommErrCount14;
        private System.Windows.Forms.Label labelConCommErrCout14;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Button buttonEnter13;
        private System.Windows.Forms.Label labelLaserStatus13;
        private System.Windows.Forms.Label labelTotalCommCount13;
        private System.Windows.Forms.Label labelCommErrCount13;
        private System.Windows.Forms.Label labelConCommErrCout13;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Button buttonEnter12;
        private System.Windows.Forms.Label labelLaserStatus12;
        private System.Windows.Forms.Label labelTotalCommCount12;
        private System.Windows.Forms.Label labelCommErrCount12;
        private System.Windows.Forms.Label labelConCommErrCout12;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button buttonEnter11;
        private System.Windows.Forms.Label labelLaserStatus11;
        private System.Windows.Forms.Label labelTotalCommCount11;
        private System.Windows.Forms.Label labelCommErrCount11;
        private System.Windows.Forms.Label labelConCommErrCout11;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Button buttonEnter10;
        private System.Windows.Forms.Label labelLaserStatus10;
        private System.Windows.Forms.Label labelTotalCommCount10;
        private System.Windows.Forms.Label labelCommErrCount10;
        private System.Windows.Forms.Label labelConCommErrCout10;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button buttonEnter9;
        private System.Windows.Forms.Label labelLaserStatus9;
        private System.Windows.Forms.Label labelTotalCommCount9;
        private System.Windows.Forms.Label labelCommErrCount9;
        private System.Windows.Forms.Label labelConCommErrCout9;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button buttonEnter8;
        private System.Windows.Forms.Label labelLaserStatus8;
        private System.Windows.Forms.Label labelTotalCommCount8;
        private System.Windows.Forms.Label labelCommErrCount8;
        private System.Windows.Forms.Label labelConCommErrCout8;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button buttonEnter7;
        private System.Windows.Forms.Label labelLaserStatus7;
        private System.Windows.Forms.Label labelTotalCommCount7;
        private System.Windows.Forms.Label labelCommErrCount7;
        private System.Windows.Forms.Label labelConCommErrCout7;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button buttonEnter6;
        private System.Windows.Forms.Label labelLaserStatus6;
        private System.Windows.Forms.Label labelTotalCommCount6;
        private System.Windows.Forms.Label labelCommErrCount6;
        private System.Windows.Forms.Label labelConCommErrCout6;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button buttonEnter5;
        private System.Windows.Forms.Label labelLaserStatus5;
        private System.Windows.Forms.Label labelTotalCommCount5;
        private System.Windows.Forms.Label labelCommErrCount5;
        private System.Windows.Forms.Label labelConCommErrCout5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button buttonEnter4;
        private System.Windows.Forms.Label labelLaserStatus4;
        private System.Windows.Forms.Label labelTotalCommCount4;
        private System.Windows.Forms.Label labelCommErrCount4;
        private System.Windows.Forms.Label labelConCommErrCout4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button buttonEnter3;
        private System.Windows.Forms.Label labelLaserStatus3;
        private System.Windows.Forms.Label labelTotalCommCount3;
        private System.Windows.Forms.Label labelCommErrCount3;
        private System.Windows.Forms.Label labelConCommErrCout3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonEnter2;
        private System.Windows.Forms.Label labelLaserStatus2;
        private System.Windows.Forms.Label labelTotalCommCount2;
        private System.Windows.Forms.Label labelCommErrCount2;
        private System.Windows.Forms.Label labelConCommErrCout2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonEnter1;
        private System.Windows.Forms.Label labelLaserStatus1;
        private System.Windows.Forms.Label labelTotalCommCount1;
        private System.Windows.Forms.Label labelCommErrCount1;
        private System.Windows.Forms.Label labelConCommErrCout1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
