namespace ControlUtility_T1.UserControls
{
    partial class TempStatusPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.groupBoxTemp = new System.Windows.Forms.GroupBox();
            this.textBoxTemp9 = new System.Windows.Forms.TextBox();
            this.textBoxTemp6 = new System.Windows.Forms.TextBox();
            this.textBoxTemp8 = new System.Windows.Forms.TextBox();
            this.textBoxTemp5 = new System.Windows.Forms.TextBox();
            this.textBoxTemp7 = new System.Windows.Forms.TextBox();
            this.textBoxTemp2 = new System.Windows.Forms.TextBox();
            this.textBoxTemp4 = new System.Windows.Forms.TextBox();
            this.textBoxTemp1 = new System.Windows.Forms.TextBox();
            this.textBoxTemp3 = new System.Windows.Forms.TextBox();
            this.alarmLampTemp9Alarm = new FentaRen.AlarmLamp();
            this.label20 = new System.Windows.Forms.Label();
            this.alarmLampTemp8Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp7Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp6Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp5Alarm = new FentaRen.AlarmLamp();
            this.label8 = new System.Windows.Forms.Label();
            this.alarmLampTemp4Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp3Alarm = new FentaRen.AlarmLamp();
            this.alarmLampTemp2Alarm = new FentaRen.AlarmLamp();
            this.label9 = new System.Windows.Forms.Label();
            this.alarmLampTemp1Alarm = new FentaRen.AlarmLamp();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.groupBoxTemp.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTemp
            // 
            this.groupBoxTemp.Controls.Add(this.textBoxTemp9);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp6);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp8);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp5);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp7);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp2);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp4);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp1);
            this.groupBoxTemp.Controls.Add(this.textBoxTemp3);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp9Alarm);
            this.groupBoxTemp.Controls.Add(this.label20);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp8Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp7Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp6Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp5Alarm);
            this.groupBoxTemp.Controls.Add(this.label8);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp4Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp3Alarm);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp2Alarm);
            this.groupBoxTemp.Controls.Add(this.label9);
            this.groupBoxTemp.Controls.Add(this.alarmLampTemp1Alarm);
            this.groupBoxTemp.Controls.Add(this.label11);
            this.groupBoxTemp.Controls.Add(this.label12);
            this.groupBoxTemp.Controls.Add(this.labelTemp1);
            this.groupBoxTemp.Controls.Add(this.labelTemp4);
            this.groupBoxTemp.Controls.Add(this.labelTemp2);
            this.groupBoxTemp.Controls.Add(this.labelTemp3);
            this.groupBoxTemp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxTemp.Location = new System.Drawing.Point(4, 4);
            this.groupBoxTemp.Name = "groupBoxTemp";
            this.groupBoxTemp.Size = new System.Drawing.Size(162, 440);
            this.groupBoxTemp.TabIndex = 28;
            this.groupBoxTemp.TabStop = false;
            this.groupBoxTemp.Text = "温度监测";
            // 
            // textBoxTemp9
            // 
            this.textBoxTemp9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp9.Location = new System.Drawing.Point(70, 324);
            this.textBoxTemp9.Name = "textBoxTemp9";
            this.textBoxTemp9.ReadOnly = true;
            this.textBoxTemp9.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp9.TabIndex = 52;
            this.textBoxTemp9.Text = "-";
            this.textBoxTemp9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp6
            // 
            this.textBoxTemp6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp6.Location = new System.Drawing.Point(70, 210);
            this.textBoxTemp6.Name = "textBoxTemp6";
            this.textBoxTemp6.ReadOnly = true;
            this.textBoxTemp6.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp6.TabIndex = 42;
            this.textBoxTemp6.Text = "-";
            this.textBoxTemp6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp8
            // 
            this.textBoxTemp8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp8.Location = new System.Drawing.Point(70, 286);
            this.textBoxTemp8.Name = "textBoxTemp8";
            this.textBoxTemp8.ReadOnly = true;
            this.textBoxTemp8.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp8.TabIndex = 44;
            this.textBoxTemp8.Text = "-";
            this.textBoxTemp8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp5
            // 
            this.textBoxTemp5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp5.Location = new System.Drawing.Point(70, 172);
            this.textBoxTemp5.Name = "textBoxTemp5";
            this.textBoxTemp5.ReadOnly = true;
            this.textBoxTemp5.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp5.TabIndex = 38;
            this.textBoxTemp5.Text = "-";
            this.textBoxTemp5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp7
            // 
            this.textBoxTemp7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp7.Location = new System.Drawing.Point(70, 248);
            this.textBoxTemp7.Name = "textBoxTemp7";
            this.textBoxTemp7.ReadOnly = true;
            this.textBoxTemp7.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp7.TabIndex = 40;
            this.textBoxTemp7.Text = "-";
            this.textBoxTemp7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp2
            // 
            this.textBoxTemp2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp2.Location = new System.Drawing.Point(70, 58);
            this.textBoxTemp2.Name = "textBoxTemp2";
            this.textBoxTemp2.ReadOnly = true;
            this.textBoxTemp2.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp2.TabIndex = 34;
            this.textBoxTemp2.Text = "-";
            this.textBoxTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp4
            // 
            this.textBoxTemp4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp4.Location = new System.Drawing.Point(70, 134);
            this.textBoxTemp4.Name = "textBoxTemp4";
            this.textBoxTemp4.ReadOnly = true;
            this.textBoxTemp4.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp4.TabIndex = 36;
            this.textBoxTemp4.Text = "-";
            this.textBoxTemp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp1
            // 
            this.textBoxTemp1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp1.Location = new System.Drawing.Point(70, 20);
            this.textBoxTemp1.Name = "textBoxTemp1";
            this.textBoxTemp1.ReadOnly = true;
            this.textBoxTemp1.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp1.TabIndex = 30;
            this.textBoxTemp1.Text = "-";
            this.textBoxTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTemp3
            // 
            this.textBoxTemp3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTemp3.Location = new System.Drawing.Point(70, 96);
            this.textBoxTemp3.Name = "textBoxTemp3";
            this.textBoxTemp3.ReadOnly = true;
            this.textBoxTemp3.Size = new System.Drawing.Size(58, 21);
            this.textBoxTemp3.TabIndex = 32;
            this.textBoxTemp3.Text = "-";
            this.textBoxTemp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // alarmLampTemp9Alarm
            // 
            this.alarmLampTemp9Alarm.AlarmStatus = false;
            this.alarmLampTemp9Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp9Alarm.Location = new System.Drawing.Point(131, 322);
            this.alarmLampTemp9Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp9Alarm.Name = "alarmLampTemp9Alarm";
            this.alarmLampTemp9Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp9Alarm.TabIndex = 53;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(7, 328);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 51;
            this.label20.Text = "温度9(℃):";
            // 
            // alarmLampTemp8Alarm
            // 
            this.alarmLampTemp8Alarm.AlarmStatus = false;
            this.alarmLampTemp8Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp8Alarm.Location = new System.Drawing.Point(131, 284);
            this.alarmLampTemp8Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp8Alarm.Name = "alarmLampTemp8Alarm";
            this.alarmLampTemp8Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp8Alarm.TabIndex = 50;
            // 
            // alarmLampTemp7Alarm
            // 
            this.alarmLampTemp7Alarm.AlarmStatus = false;
            this.alarmLampTemp7Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp7Alarm.Location = new System.Drawing.Point(131, 246);
            this.alarmLampTemp7Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp7Alarm.Name = "alarmLampTemp7Alarm";
            this.alarmLampTemp7Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp7Alarm.TabIndex = 49;
            // 
            // alarmLampTemp6Alarm
            // 
            this.alarmLampTemp6Alarm.AlarmStatus = false;
            this.alarmLampTemp6Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp6Alarm.Location = new System.Drawing.Point(131, 208);
            this.alarmLampTemp6Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp6Alarm.Name = "alarmLampTemp6Alarm";
            this.alarmLampTemp6Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp6Alarm.TabIndex = 48;
            // 
            // alarmLampTemp5Alarm
            // 
            this.alarmLampTemp5Alarm.AlarmStatus = false;
            this.alarmLampTemp5Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp5Alarm.Location = new System.Drawing.Point(131, 170);
            this.alarmLampTemp5Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp5Alarm.Name = "alarmLampTemp5Alarm";
            this.alarmLampTemp5Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp5Alarm.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(7, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = "温度5(℃):";
            // 
            // alarmLampTemp4Alarm
            // 
            this.alarmLampTemp4Alarm.AlarmStatus = false;
            this.alarmLampTemp4Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp4Alarm.Location = new System.Drawing.Point(131, 132);
            this.alarmLampTemp4Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp4Alarm.Name = "alarmLampTemp4Alarm";
            this.alarmLampTemp4Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp4Alarm.TabIndex = 35;
            // 
            // alarmLampTemp3Alarm
            // 
            this.alarmLampTemp3Alarm.AlarmStatus = false;
            this.alarmLampTemp3Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp3Alarm.Location = new System.Drawing.Point(131, 94);
            this.alarmLampTemp3Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp3Alarm.Name = "alarmLampTemp3Alarm";
            this.alarmLampTemp3Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp3Alarm.TabIndex = 34;
            // 
            // alarmLampTemp2Alarm
            // 
            this.alarmLampTemp2Alarm.AlarmStatus = false;
            this.alarmLampTemp2Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp2Alarm.Location = new System.Drawing.Point(131, 56);
            this.alarmLampTemp2Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp2Alarm.Name = "alarmLampTemp2Alarm";
            this.alarmLampTemp2Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp2Alarm.TabIndex = 33;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(7, 290);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 43;
            this.label9.Text = "温度8(℃):";
            // 
            // alarmLampTemp1Alarm
            // 
            this.alarmLampTemp1Alarm.AlarmStatus = false;
            this.alarmLampTemp1Alarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.alarmLampTemp1Alarm.Location = new System.Drawing.Point(131, 18);
            this.alarmLampTemp1Alarm.Margin = new System.Windows.Forms.Padding(4);
            this.alarmLampTemp1Alarm.Name = "alarmLampTemp1Alarm";
            this.alarmLampTemp1Alarm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampTemp1Alarm.TabIndex = 32;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(7, 214);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "温度6(℃):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(7, 252);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "温度7(℃):";
            // 
            // labelTemp1
            // 
            this.labelTemp1.AutoSize = true;
            this.labelTemp1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp1.Location = new System.Drawing.Point(7, 24);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(65, 12);
            this.labelTemp1.TabIndex = 37;
            this.labelTemp1.Text = "温度1(℃):";
            // 
            // labelTemp4
            // 
            this.labelTemp4.AutoSize = true;
            this.labelTemp4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp4.Location = new System.Drawing.Point(7, 138);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(65, 12);
            this.labelTemp4.TabIndex = 35;
            this.labelTemp4.Text = "温度4(℃):";
            // 
            // labelTemp2
            // 
            this.labelTemp2.AutoSize = true;
            this.labelTemp2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp2.Location = new System.Drawing.Point(7, 62);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(65, 12);
            this.labelTemp2.TabIndex = 33;
            this.labelTemp2.Text = "温度2(℃):";
            // 
            // labelTemp3
            // 
            this.labelTemp3.AutoSize = true;
            this.labelTemp3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTemp3.Location = new System.Drawing.Point(7, 100);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(65, 12);
            this.labelTemp3.TabIndex = 31;
            this.labelTemp3.Text = "温度3(℃):";
            // 
            // TempStatusPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBoxTemp);
            this.Name = "TempStatusPanel";
            this.Size = new System.Drawing.Size(170, 448);
            this.groupBoxTemp.ResumeLayout(false);
            this.groupBoxTemp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTemp;
        private System.Windows.Forms.TextBox textBoxTemp9;
        private System.Windows.Forms.TextBox textBoxTemp6;
        private System.Windows.Forms.TextBox textBoxTemp8;
        private System.Windows.Forms.TextBox textBoxTemp5;
        private System.Windows.Forms.TextBox textBoxTemp7;
        private System.Windows.Forms.TextBox textBoxTemp2;
        private System.Windows.Forms.TextBox textBoxTemp4;
        private System.Windows.Forms.TextBox textBoxTemp1;
        private System.Windows.Forms.TextBox textBoxTemp3;
        private FentaRen.AlarmLamp alarmLampTemp9Alarm;
        private System.Windows.Forms.Label label20;
        private FentaRen.AlarmLamp alarmLampTemp8Alarm;
        private FentaRen.AlarmLamp alarmLampTemp7Alarm;
        private FentaRen.AlarmLamp alarmLampTemp6Alarm;
        private FentaRen.AlarmLamp alarmLampTemp5Alarm;
        private System.Windows.Forms.Label label8;
        private FentaRen.AlarmLamp alarmLampTemp4Alarm;
        private FentaRen.AlarmLamp alarmLampTemp3Alarm;
        private FentaRen.AlarmLamp alarmLampTemp2Alarm;
        private System.Windows.Forms.Label label9;
        private FentaRen.AlarmLamp alarmLampTemp1Alarm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelTemp1;
        private System.Windows.Forms.Label labelTemp4;
        private System.Windows.Forms.Label labelTemp2;
        private System.Windows.Forms.Label labelTemp3;
    }
}
