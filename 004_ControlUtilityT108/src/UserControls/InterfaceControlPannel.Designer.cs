namespace ControlUtility_T108.UserControls
{
    partial class InterfaceControlPannel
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
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.labelLpt = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.radioButtonPowerSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.radioButtonPwmSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPwmLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxPulseWidth = new System.Windows.Forms.GroupBox();
            this.radioButtonEnSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonEnLpt = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonRedSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonRedLpt = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.groupBoxFreq.SuspendLayout();
            this.groupBoxPulseWidth.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.labelLpt);
            this.groupBox1.Controls.Add(this.labelSerial);
            this.groupBox1.Controls.Add(this.groupBoxPower);
            this.groupBox1.Controls.Add(this.groupBoxFreq);
            this.groupBox1.Controls.Add(this.groupBoxPulseWidth);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 90);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "控制接口设置";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(65, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 17);
            this.label10.TabIndex = 41;
            this.label10.Text = "EN";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(95, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 17);
            this.label11.TabIndex = 42;
            this.label11.Text = "PWM";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(136, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 17);
            this.label12.TabIndex = 43;
            this.label12.Text = "功率";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(214, 36);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(30, 47);
            this.buttonApply.TabIndex = 49;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // labelLpt
            // 
            this.labelLpt.AutoSize = true;
            this.labelLpt.Location = new System.Drawing.Point(24, 39);
            this.labelLpt.Name = "labelLpt";
            this.labelLpt.Size = new System.Drawing.Size(32, 17);
            this.labelLpt.TabIndex = 48;
            this.labelLpt.Text = "外控";
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Location = new System.Drawing.Point(24, 60);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(32, 17);
            this.labelSerial.TabIndex = 47;
            this.labelSerial.Text = "内控";
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Controls.Add(this.radioButtonPowerSerial);
            this.groupBoxPower.Controls.Add(this.radioButtonPowerLpt);
            this.groupBoxPower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPower.Location = new System.Drawing.Point(139, 26);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(26, 58);
            this.groupBoxPower.TabIndex = 45;
            this.groupBoxPower.TabStop = false;
            // 
            // radioButtonPowerSerial
            // 
            this.radioButtonPowerSerial.AutoSize = true;
            this.radioButtonPowerSerial.Location = new System.Drawing.Point(6, 36);
            this.radioButtonPowerSerial.Name = "radioButtonPowerSerial";
            this.radioButtonPowerSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPowerSerial.TabIndex = 20;
            this.radioButtonPowerSerial.TabStop = true;
            this.radioButtonPowerSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonPowerLpt
            // 
            this.radioButtonPowerLpt.AutoSize = true;
            this.radioButtonPowerLpt.Location = new System.Drawing.Point(6, 14);
            this.radioButtonPowerLpt.Name = "radioButtonPowerLpt";
            this.radioButtonPowerLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPowerLpt.TabIndex = 21;
            this.radioButtonPowerLpt.TabStop = true;
            this.radioButtonPowerLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxFreq
            // 
            this.groupBoxFreq.Controls.Add(this.radioButtonPwmSerial);
            this.groupBoxFreq.Controls.Add(this.radioButtonPwmLpt);
            this.groupBoxFreq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxFreq.Location = new System.Drawing.Point(101, 26);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(26, 58);
            this.groupBoxFreq.TabIndex = 46;
            this.groupBoxFreq.TabStop = false;
            // 
            // radioButtonPwmSerial
            // 
            this.radioButtonPwmSerial.AutoSize = true;
            this.radioButtonPwmSerial.Location = new System.Drawing.Point(6, 36);
            this.radioButtonPwmSerial.Name = "radioButtonPwmSerial";
            this.radioButtonPwmSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPwmSerial.TabIndex = 20;
            this.radioButtonPwmSerial.TabStop = true;
            this.radioButtonPwmSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonPwmLpt
            // 
            this.radioButtonPwmLpt.AutoSize = true;
            this.radioButtonPwmLpt.Location = new System.Drawing.Point(6, 14);
            this.radioButtonPwmLpt.Name = "radioButtonPwmLpt";
            this.radioButtonPwmLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPwmLpt.TabIndex = 21;
            this.radioButtonPwmLpt.TabStop = true;
            this.radioButtonPwmLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxPulseWidth
            // 
            this.groupBoxPulseWidth.Controls.Add(this.radioButtonEnSerial);
            this.groupBoxPulseWidth.Controls.Add(this.radioButtonEnLpt);
            this.groupBoxPulseWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPulseWidth.Location = new System.Drawing.Point(64, 26);
            this.groupBoxPulseWidth.Name = "groupBoxPulseWidth";
            this.groupBoxPulseWidth.Size = new System.Drawing.Size(26, 58);
            this.groupBoxPulseWidth.TabIndex = 44;
            this.groupBoxPulseWidth.TabStop = false;
            // 
            // radioButtonEnSerial
            // 
            this.radioButtonEnSerial.AutoSize = true;
            this.radioButtonEnSerial.Location = new System.Drawing.Point(6, 36);
            this.radioButtonEnSerial.Name = "radioButtonEnSerial";
            this.radioButtonEnSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonEnSerial.TabIndex = 20;
            this.radioButtonEnSerial.TabStop = true;
            this.radioButtonEnSerial.Tag = "";
            this.radioButtonEnSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonEnLpt
            // 
            this.radioButtonEnLpt.AutoSize = true;
            this.radioButtonEnLpt.Location = new System.Drawing.Point(6, 14);
            this.radioButtonEnLpt.Name = "radioButtonEnLpt";
            this.radioButtonEnLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonEnLpt.TabIndex = 21;
            this.radioButtonEnLpt.TabStop = true;
            this.radioButtonEnLpt.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(172, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 50;
            this.label1.Text = "红光";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonRedSerial);
            this.groupBox2.Controls.Add(this.radioButtonRedLpt);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(175, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(26, 58);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            // 
            // radioButtonRedSerial
            // 
            this.radioButtonRedSerial.AutoSize = true;
            this.radioButtonRedSerial.Location = new System.Drawing.Point(6, 36);
            this.radioButtonRedSerial.Name = "radioButtonRedSerial";
            this.radioButtonRedSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonRedSerial.TabIndex = 20;
            this.radioButtonRedSerial.TabStop = true;
            this.radioButtonRedSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonRedLpt
            // 
            this.radioButtonRedLpt.AutoSize = true;
            this.radioButtonRedLpt.Location = new System.Drawing.Point(6, 14);
            this.radioButtonRedLpt.Name = "radioButtonRedLpt";
            this.radioButtonRedLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonRedLpt.TabIndex = 21;
            this.radioButtonRedLpt.TabStop = true;
            this.radioButtonRedLpt.UseVisualStyleBackColor = true;
            // 
            // InterfaceControlPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InterfaceControlPannel";
            this.Size = new System.Drawing.Size(264, 98);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.groupBoxPulseWidth.ResumeLayout(false);
            this.groupBoxPulseWidth.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelLpt;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.GroupBox groupBoxPower;
        private System.Windows.Forms.RadioButton radioButtonPowerSerial;
        private System.Windows.Forms.RadioButton radioButtonPowerLpt;
        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.RadioButton radioButtonPwmSerial;
        private System.Windows.Forms.RadioButton radioButtonPwmLpt;
        private System.Windows.Forms.GroupBox groupBoxPulseWidth;
        private System.Windows.Forms.RadioButton radioButtonEnSerial;
        private System.Windows.Forms.RadioButton radioButtonEnLpt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonRedSerial;
        private System.Windows.Forms.RadioButton radioButtonRedLpt;
    }
}
