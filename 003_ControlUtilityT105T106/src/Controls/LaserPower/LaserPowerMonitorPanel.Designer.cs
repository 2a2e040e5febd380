namespace ControlUtility_T105_T106.Controls.LaserPower
{
    partial class LaserPowerMonitorPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.alarmLampCommErr = new FentaRen.AlarmLamp();
            this.labelTotalCommCount = new System.Windows.Forms.Label();
            this.labelTotalCommErrCount = new System.Windows.Forms.Label();
            this.labelConCommErrCout = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelStatusCode = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit9 = new FentaRen.AlarmLamp();
            this.label11 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit8 = new FentaRen.AlarmLamp();
            this.label22 = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit7 = new FentaRen.AlarmLamp();
            this.label21 = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit6 = new FentaRen.AlarmLamp();
            this.label20 = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit5 = new FentaRen.AlarmLamp();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.alarmLampDriverStatusBit4 = new FentaRen.AlarmLamp();
            this.alarmLampDriverStatusBit3 = new FentaRen.AlarmLamp();
            this.alarmLampDriverStatusBit2 = new FentaRen.AlarmLamp();
            this.alarmLampDriverStatusBit1 = new FentaRen.AlarmLamp();
            this.alarmLampDriverStatusBit0 = new FentaRen.AlarmLamp();
            this.labelOutputCurrent = new System.Windows.Forms.Label();
            this.labelOutputVolt = new System.Windows.Forms.Label();
            this.labelDriverTemp = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelDaVolt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.labelDaVolt);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.label24);
            this.groupBox.Controls.Add(this.labelStatusCode);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit9);
            this.groupBox.Controls.Add(this.label11);
            this.groupBox.Controls.Add(this.label23);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit8);
            this.groupBox.Controls.Add(this.label22);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit7);
            this.groupBox.Controls.Add(this.label21);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit6);
            this.groupBox.Controls.Add(this.label20);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit5);
            this.groupBox.Controls.Add(this.label19);
            this.groupBox.Controls.Add(this.label18);
            this.groupBox.Controls.Add(this.label10);
            this.groupBox.Controls.Add(this.label9);
            this.groupBox.Controls.Add(this.label7);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit4);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit3);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit2);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit1);
            this.groupBox.Controls.Add(this.alarmLampDriverStatusBit0);
            this.groupBox.Controls.Add(this.labelOutputCurrent);
            this.groupBox.Controls.Add(this.labelOutputVolt);
            this.groupBox.Controls.Add(this.labelDriverTemp);
            this.groupBox.Controls.Add(this.label6);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.alarmLampCommErr);
            this.groupBox.Controls.Add(this.labelTotalCommCount);
            this.groupBox.Controls.Add(this.labelTotalCommErrCount);
            this.groupBox.Controls.Add(this.labelConCommErrCout);
            this.groupBox.Controls.Add(this.label12);
            this.groupBox.Controls.Add(this.label13);
            this.groupBox.Controls.Add(this.label14);
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(200, 438);
            this.groupBox.TabIndex = 32;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "驱动监控";
            // 
            // alarmLampCommErr
            // 
            this.alarmLampCommErr.AlarmStatus = false;
            this.alarmLampCommErr.Location = new System.Drawing.Point(166, 24);
            this.alarmLampCommErr.Name = "alarmLampCommErr";
            this.alarmLampCommErr.Size = new System.Drawing.Size(24, 24);
            this.alarmLampCommErr.TabIndex = 54;
            // 
            // labelTotalCommCount
            // 
            this.labelTotalCommCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommCount.Location = new System.Drawing.Point(84, 78);
            this.labelTotalCommCount.Name = "labelTotalCommCount";
            this.labelTotalCommCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommCount.TabIndex = 40;
            this.labelTotalCommCount.Text = "-";
            this.labelTotalCommCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommErrCount
            // 
            this.labelTotalCommErrCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommErrCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommErrCount.Location = new System.Drawing.Point(84, 52);
            this.labelTotalCommErrCount.Name = "labelTotalCommErrCount";
            this.labelTotalCommErrCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommErrCount.TabIndex = 39;
            this.labelTotalCommErrCount.Text = "-";
            this.labelTotalCommErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout
            // 
            this.labelConCommErrCout.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelConCommErrCout.Location = new System.Drawing.Point(84, 26);
            this.labelConCommErrCout.Name = "labelConCommErrCout";
            this.labelConCommErrCout.Size = new System.Drawing.Size(76, 20);
            this.labelConCommErrCout.TabIndex = 38;
            this.labelConCommErrCout.Text = "-";
            this.labelConCommErrCout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "总通信计数：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "总通信错误：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "通信错误：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(156, 413);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 92;
            this.label24.Text = "过温";
            // 
            // labelStatusCode
            // 
            this.labelStatusCode.BackColor = System.Drawing.Color.White;
            this.labelStatusCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStatusCode.Location = new System.Drawing.Point(84, 104);
            this.labelStatusCode.Name = "labelStatusCode";
            this.labelStatusCode.Size = new System.Drawing.Size(76, 20);
            this.labelStatusCode.TabIndex = 69;
            this.labelStatusCode.Text = "-";
            this.labelStatusCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmLampDriverStatusBit9
            // 
            this.alarmLampDriverStatusBit9.AlarmStatus = false;
            this.alarmLampDriverStatusBit9.Location = new System.Drawing.Point(160, 385);
            this.alarmLampDriverStatusBit9.Name = "alarmLampDriverStatusBit9";
            this.alarmLampDriverStatusBit9.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit9.TabIndex = 91;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(31, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 65;
            this.label11.Text = "状态码：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(122, 413);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 90;
            this.label23.Text = "EEP";
            // 
            // alarmLampDriverStatusBit8
            // 
            this.alarmLampDriverStatusBit8.AlarmStatus = false;
            this.alarmLampDriverStatusBit8.Location = new System.Drawing.Point(124, 385);
            this.alarmLampDriverStatusBit8.Name = "alarmLampDriverStatusBit8";
            this.alarmLampDriverStatusBit8.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit8.TabIndex = 89;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(84, 413);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 88;
            this.label22.Text = "前级";
            // 
            // alarmLampDriverStatusBit7
            // 
            this.alarmLampDriverStatusBit7.AlarmStatus = false;
            this.alarmLampDriverStatusBit7.Location = new System.Drawing.Point(88, 385);
            this.alarmLampDriverStatusBit7.Name = "alarmLampDriverStatusBit7";
            this.alarmLampDriverStatusBit7.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit7.TabIndex = 87;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(48, 413);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 86;
            this.label21.Text = "过压";
            // 
            // alarmLampDriverStatusBit6
            // 
            this.alarmLampDriverStatusBit6.AlarmStatus = false;
            this.alarmLampDriverStatusBit6.Location = new System.Drawing.Point(52, 385);
            this.alarmLampDriverStatusBit6.Name = "alarmLampDriverStatusBit6";
            this.alarmLampDriverStatusBit6.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit6.TabIndex = 85;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 413);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 84;
            this.label20.Text = "过流";
            // 
            // alarmLampDriverStatusBit5
            // 
            this.alarmLampDriverStatusBit5.AlarmStatus = false;
            this.alarmLampDriverStatusBit5.Location = new System.Drawing.Point(16, 385);
            this.alarmLampDriverStatusBit5.Name = "alarmLampDriverStatusBit5";
            this.alarmLampDriverStatusBit5.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit5.TabIndex = 83;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(153, 363);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 82;
            this.label19.Text = "风扇2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(117, 363);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 81;
            this.label18.Text = "风扇1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(84, 363);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 80;
            this.label10.Text = "输入";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 363);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 79;
            this.label9.Text = "输出";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 363);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 78;
            this.label7.Text = "开机";
            // 
            // alarmLampDriverStatusBit4
            // 
            this.alarmLampDriverStatusBit4.AlarmStatus = false;
            this.alarmLampDriverStatusBit4.Location = new System.Drawing.Point(160, 335);
            this.alarmLampDriverStatusBit4.Name = "alarmLampDriverStatusBit4";
            this.alarmLampDriverStatusBit4.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit4.TabIndex = 77;
            // 
            // alarmLampDriverStatusBit3
            // 
            this.alarmLampDriverStatusBit3.AlarmStatus = false;
            this.alarmLampDriverStatusBit3.Location = new System.Drawing.Point(124, 335);
            this.alarmLampDriverStatusBit3.Name = "alarmLampDriverStatusBit3";
            this.alarmLampDriverStatusBit3.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit3.TabIndex = 76;
            // 
            // alarmLampDriverStatusBit2
            // 
            this.alarmLampDriverStatusBit2.AlarmStatus = false;
            this.alarmLampDriverStatusBit2.Location = new System.Drawing.Point(88, 335);
            this.alarmLampDriverStatusBit2.Name = "alarmLampDriverStatusBit2";
            this.alarmLampDriverStatusBit2.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit2.TabIndex = 75;
            // 
            // alarmLampDriverStatusBit1
            // 
            this.alarmLampDriverStatusBit1.AlarmStatus = false;
            this.alarmLampDriverStatusBit1.Location = new System.Drawing.Point(52, 335);
            this.alarmLampDriverStatusBit1.Name = "alarmLampDriverStatusBit1";
            this.alarmLampDriverStatusBit1.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit1.TabIndex = 74;
            // 
            // alarmLampDriverStatusBit0
            // 
            this.alarmLampDriverStatusBit0.AlarmStatus = false;
            this.alarmLampDriverStatusBit0.Location = new System.Drawing.Point(16, 335);
            this.alarmLampDriverStatusBit0.Name = "alarmLampDriverStatusBit0";
            this.alarmLampDriverStatusBit0.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverStatusBit0.TabIndex = 73;
            // 
            // labelOutputCurrent
            // 
            this.labelOutputCurrent.BackColor = System.Drawing.Color.White;
            this.labelOutputCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelOutputCurrent.Location = new System.Drawing.Point(84, 156);
            this.labelOutputCurrent.Name = "labelOutputCurrent";
            this.labelOutputCurrent.Size = new System.Drawing.Size(76, 20);
            this.labelOutputCurrent.TabIndex = 72;
            this.labelOutputCurrent.Text = "-";
            this.labelOutputCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOutputVolt
            // 
            this.labelOutputVolt.BackColor = System.Drawing.Color.White;
            this.labelOutputVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelOutputVolt.Location = new System.Drawing.Point(84, 130);
            this.labelOutputVolt.Name = "labelOutputVolt";
            this.labelOutputVolt.Size = new System.Drawing.Size(76, 20);
            this.labelOutputVolt.TabIndex = 71;
            this.labelOutputVolt.Text = "-";
            this.labelOutputVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverTemp
            // 
            this.labelDriverTemp.BackColor = System.Drawing.Color.White;
            this.labelDriverTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverTemp.Location = new System.Drawing.Point(84, 182);
            this.labelDriverTemp.Name = "labelDriverTemp";
            this.labelDriverTemp.Size = new System.Drawing.Size(76, 20);
            this.labelDriverTemp.TabIndex = 70;
            this.labelDriverTemp.Text = "-";
            this.labelDriverTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 68;
            this.label6.Text = "温度(℃)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 67;
            this.label5.Text = "电流(A)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 66;
            this.label4.Text = "电压(V)：";
            // 
            // labelDaVolt
            // 
            this.labelDaVolt.BackColor = System.Drawing.Color.White;
            this.labelDaVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDaVolt.Location = new System.Drawing.Point(84, 208);
            this.labelDaVolt.Name = "labelDaVolt";
            this.labelDaVolt.Size = new System.Drawing.Size(76, 20);
            this.labelDaVolt.TabIndex = 94;
            this.labelDaVolt.Text = "-";
            this.labelDaVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 93;
            this.label2.Text = "DA电压(V)：";
            // 
            // LaserPowerMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox);
            this.Name = "LaserPowerMonitorPanel";
            this.Size = new System.Drawing.Size(216, 454);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label labelDriverTemp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private FentaRen.AlarmLamp alarmLampCommErr;
        private System.Windows.Forms.Label labelTotalCommCount;
        private System.Windows.Forms.Label labelTotalCommErrCount;
        private System.Windows.Forms.Label labelConCommErrCout;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelStatusCode;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit8;
        private System.Windows.Forms.Label label22;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit7;
        private System.Windows.Forms.Label label21;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit6;
        private System.Windows.Forms.Label label20;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit4;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit3;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit2;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit1;
        private FentaRen.AlarmLamp alarmLampDriverStatusBit0;
        private System.Windows.Forms.Label labelOutputCurrent;
        private System.Windows.Forms.Label labelOutputVolt;
        private System.Windows.Forms.Label labelDaVolt;
        private System.Windows.Forms.Label label2;
    }
}
