namespace ControlUtility_T4.UserControls
{
    partial class PreDriverAlarmSetting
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
            this.buttonApply = new System.Windows.Forms.Button();
            this.checkBoxVoltAlarm = new System.Windows.Forms.CheckBox();
            this.labelPreDac = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOverThre = new FentaRen.FigureTextBox();
            this.RoundLampCst2 = new FentaRen.RoundLamp();
            this.RoundLampCst1 = new FentaRen.RoundLamp();
            this.checkBoxCst2AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst1AlarmEn = new System.Windows.Forms.CheckBox();
            this.labelCst2Current = new System.Windows.Forms.Label();
            this.labelCst1Current = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.checkBoxVoltAlarm);
            this.groupBox1.Controls.Add(this.labelPreDac);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre);
            this.groupBox1.Controls.Add(this.RoundLampCst2);
            this.groupBox1.Controls.Add(this.RoundLampCst1);
            this.groupBox1.Controls.Add(this.checkBoxCst2AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst1AlarmEn);
            this.groupBox1.Controls.Add(this.labelCst2Current);
            this.groupBox1.Controls.Add(this.labelCst1Current);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 135);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "前级驱动板报警配置";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(424, 106);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 75;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // checkBoxVoltAlarm
            // 
            this.checkBoxVoltAlarm.AutoSize = true;
            this.checkBoxVoltAlarm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVoltAlarm.Location = new System.Drawing.Point(187, 109);
            this.checkBoxVoltAlarm.Name = "checkBoxVoltAlarm";
            this.checkBoxVoltAlarm.Size = new System.Drawing.Size(117, 18);
            this.checkBoxVoltAlarm.TabIndex = 74;
            this.checkBoxVoltAlarm.Text = "电压报警使能:";
            this.checkBoxVoltAlarm.UseVisualStyleBackColor = true;
            // 
            // labelPreDac
            // 
            this.labelPreDac.BackColor = System.Drawing.Color.White;
            this.labelPreDac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPreDac.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelPreDac.Location = new System.Drawing.Point(87, 22);
            this.labelPreDac.Name = "labelPreDac";
            this.labelPreDac.Size = new System.Drawing.Size(55, 20);
            this.labelPreDac.TabIndex = 73;
            this.labelPreDac.Text = "-";
            this.labelPreDac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 72;
            this.label3.Text = "前级DAC:";
            // 
            // figureTextBoxCurrentOverThre
            // 
            this.figureTextBoxCurrentOverThre.Location = new System.Drawing.Point(443, 50);
            this.figureTextBoxCurrentOverThre.MaxValue = 20D;
            this.figureTextBoxCurrentOverThre.MinValue = 0D;
            this.figureTextBoxCurrentOverThre.Name = "figureTextBoxCurrentOverThre";
            this.figureTextBoxCurrentOverThre.Size = new System.Drawing.Size(56, 23);
            this.figureTextBoxCurrentOverThre.TabIndex = 70;
            this.figureTextBoxCurrentOverThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RoundLampCst2
            // 
            this.RoundLampCst2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst2.Enable = true;
            this.RoundLampCst2.Location = new System.Drawing.Point(148, 78);
            this.RoundLampCst2.Name = "RoundLampCst2";
            this.RoundLampCst2.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst2.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst2.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst2.Status = false;
            this.RoundLampCst2.TabIndex = 69;
            // 
            // RoundLampCst1
            // 
            this.RoundLampCst1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst1.Enable = true;
            this.RoundLampCst1.Location = new System.Drawing.Point(148, 49);
            this.RoundLampCst1.Name = "RoundLampCst1";
            this.RoundLampCst1.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst1.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst1.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst1.Status = false;
            this.RoundLampCst1.TabIndex = 68;
            // 
            // checkBoxCst2AlarmEn
            // 
            this.checkBoxCst2AlarmEn.AutoSize = true;
            this.checkBoxCst2AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst2AlarmEn.Location = new System.Drawing.Point(187, 81);
            this.checkBoxCst2AlarmEn.Name = "checkBoxCst2AlarmEn";
            this.checkBoxCst2AlarmEn.Size = new System.Drawing.Size(117, 18);
            this.checkBoxCst2AlarmEn.TabIndex = 67;
            this.checkBoxCst2AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst2AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst1AlarmEn
            // 
            this.checkBoxCst1AlarmEn.AutoSize = true;
            this.checkBoxCst1AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst1AlarmEn.Location = new System.Drawing.Point(187, 52);
            this.checkBoxCst1AlarmEn.Name = "checkBoxCst1AlarmEn";
            this.checkBoxCst1AlarmEn.Size = new System.Drawing.Size(117, 18);
            this.checkBoxCst1AlarmEn.TabIndex = 66;
            this.checkBoxCst1AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst1AlarmEn.UseVisualStyleBackColor = true;
            // 
            // labelCst2Current
            // 
            this.labelCst2Current.BackColor = System.Drawing.Color.White;
            this.labelCst2Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst2Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst2Current.Location = new System.Drawing.Point(87, 80);
            this.labelCst2Current.Name = "labelCst2Current";
            this.labelCst2Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst2Current.TabIndex = 63;
            this.labelCst2Current.Text = "-";
            this.labelCst2Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst1Current
            // 
            this.labelCst1Current.BackColor = System.Drawing.Color.White;
            this.labelCst1Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst1Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst1Current.Location = new System.Drawing.Point(87, 51);
            this.labelCst1Current.Name = "labelCst1Current";
            this.labelCst1Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst1Current.TabIndex = 62;
            this.labelCst1Current.Text = "-";
            this.labelCst1Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.TabIndex = 61;
            this.label9.Text = "电流2(A):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "电流1(A):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(321, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 58;
            this.label1.Text = "过流报警阈值(A):";
            // 
            // PreDriverAlarmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PreDriverAlarmSetting";
            this.Size = new System.Drawing.Size(616, 153);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPreDac;
        private System.Windows.Forms.Label label3;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre;
        private FentaRen.RoundLamp RoundLampCst2;
        private FentaRen.RoundLamp RoundLampCst1;
        private System.Windows.Forms.CheckBox checkBoxCst2AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst1AlarmEn;
        private System.Windows.Forms.Label labelCst2Current;
        private System.Windows.Forms.Label labelCst1Current;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxVoltAlarm;
        private System.Windows.Forms.Button buttonApply;
    }
}
