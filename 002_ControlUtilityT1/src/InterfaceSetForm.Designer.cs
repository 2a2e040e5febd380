namespace ControlUtility_T1
{
    partial class InterfaceSetForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfaceSetForm));
            this.groupBoxMix = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxLight = new System.Windows.Forms.GroupBox();
            this.radioButtonLightSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonLightLpt = new System.Windows.Forms.RadioButton();
            this.labelLpt = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.groupBoxPA = new System.Windows.Forms.GroupBox();
            this.radioButtonPASerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPALpt = new System.Windows.Forms.RadioButton();
            this.groupBoxMO = new System.Windows.Forms.GroupBox();
            this.radioButtonMOSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonMOLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.radioButtonPowerSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.radioButtonFreqSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonFreqLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxPulseWidth = new System.Windows.Forms.GroupBox();
            this.radioButtonPulseWidthSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPulseWidthLpt = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancle = new System.Windows.Forms.Button();
            this.groupBoxMix.SuspendLayout();
            this.groupBoxLight.SuspendLayout();
            this.groupBoxPA.SuspendLayout();
            this.groupBoxMO.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.groupBoxFreq.SuspendLayout();
            this.groupBoxPulseWidth.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMix
            // 
            this.groupBoxMix.Controls.Add(this.label10);
            this.groupBoxMix.Controls.Add(this.label11);
            this.groupBoxMix.Controls.Add(this.label12);
            this.groupBoxMix.Controls.Add(this.label13);
            this.groupBoxMix.Controls.Add(this.label14);
            this.groupBoxMix.Controls.Add(this.label15);
            this.groupBoxMix.Controls.Add(this.groupBoxLight);
            this.groupBoxMix.Controls.Add(this.labelLpt);
            this.groupBoxMix.Controls.Add(this.labelSerial);
            this.groupBoxMix.Controls.Add(this.groupBoxPA);
            this.groupBoxMix.Controls.Add(this.groupBoxMO);
            this.groupBoxMix.Controls.Add(this.groupBoxPower);
            this.groupBoxMix.Controls.Add(this.groupBoxFreq);
            this.groupBoxMix.Controls.Add(this.groupBoxPulseWidth);
            this.groupBoxMix.Location = new System.Drawing.Point(12, 12);
            this.groupBoxMix.Name = "groupBoxMix";
            this.groupBoxMix.Size = new System.Drawing.Size(267, 100);
            this.groupBoxMix.TabIndex = 40;
            this.groupBoxMix.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(39, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "脉宽";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(76, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "频率";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(114, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "功率";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(153, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 28;
            this.label13.Text = "MO";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(194, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "PA";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(222, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "引导光";
            // 
            // groupBoxLight
            // 
            this.groupBoxLight.Controls.Add(this.radioButtonLightSerial);
            this.groupBoxLight.Controls.Add(this.radioButtonLightLpt);
            this.groupBoxLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxLight.Location = new System.Drawing.Point(229, 28);
            this.groupBoxLight.Name = "groupBoxLight";
            this.groupBoxLight.Size = new System.Drawing.Size(26, 66);
            this.groupBoxLight.TabIndex = 32;
            this.groupBoxLight.TabStop = false;
            // 
            // radioButtonLightSerial
            // 
            this.radioButtonLightSerial.AutoSize = true;
            this.radioButtonLightSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonLightSerial.Name = "radioButtonLightSerial";
            this.radioButtonLightSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonLightSerial.TabIndex = 20;
            this.radioButtonLightSerial.TabStop = true;
            this.radioButtonLightSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonLightLpt
            // 
            this.radioButtonLightLpt.AutoSize = true;
            this.radioButtonLightLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonLightLpt.Name = "radioButtonLightLpt";
            this.radioButtonLightLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonLightLpt.TabIndex = 21;
            this.radioButtonLightLpt.TabStop = true;
            this.radioButtonLightLpt.UseVisualStyleBackColor = true;
            // 
            // labelLpt
            // 
            this.labelLpt.AutoSize = true;
            this.labelLpt.Location = new System.Drawing.Point(4, 71);
            this.labelLpt.Name = "labelLpt";
            this.labelLpt.Size = new System.Drawing.Size(29, 12);
            this.labelLpt.TabIndex = 38;
            this.labelLpt.Text = "并口";
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Location = new System.Drawing.Point(4, 41);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(29, 12);
            this.labelSerial.TabIndex = 37;
            this.labelSerial.Text = "串口";
            // 
            // groupBoxPA
            // 
            this.groupBoxPA.Controls.Add(this.radioButtonPASerial);
            this.groupBoxPA.Controls.Add(this.radioButtonPALpt);
            this.groupBoxPA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPA.Location = new System.Drawing.Point(192, 28);
            this.groupBoxPA.Name = "groupBoxPA";
            this.groupBoxPA.Size = new System.Drawing.Size(26, 67);
            this.groupBoxPA.TabIndex = 33;
            this.groupBoxPA.TabStop = false;
            // 
            // radioButtonPASerial
            // 
            this.radioButtonPASerial.AutoSize = true;
            this.radioButtonPASerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonPASerial.Name = "radioButtonPASerial";
            this.radioButtonPASerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPASerial.TabIndex = 20;
            this.radioButtonPASerial.TabStop = true;
            this.radioButtonPASerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonPALpt
            // 
            this.radioButtonPALpt.AutoSize = true;
            this.radioButtonPALpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonPALpt.Name = "radioButtonPALpt";
            this.radioButtonPALpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPALpt.TabIndex = 21;
            this.radioButtonPALpt.TabStop = true;
            this.radioButtonPALpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxMO
            // 
            this.groupBoxMO.Controls.Add(this.radioButtonMOSerial);
            this.groupBoxMO.Controls.Add(this.radioButtonMOLpt);
            this.groupBoxMO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxMO.Location = new System.Drawing.Point(155, 28);
            this.groupBoxMO.Name = "groupBoxMO";
            this.groupBoxMO.Size = new System.Drawing.Size(26, 67);
            this.groupBoxMO.TabIndex = 34;
            this.groupBoxMO.TabStop = false;
            // 
            // radioButtonMOSerial
            // 
            this.radioButtonMOSerial.AutoSize = true;
            this.radioButtonMOSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonMOSerial.Name = "radioButtonMOSerial";
            this.radioButtonMOSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMOSerial.TabIndex = 20;
            this.radioButtonMOSerial.TabStop = true;
            this.radioButtonMOSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonMOLpt
            // 
            this.radioButtonMOLpt.AutoSize = true;
            this.radioButtonMOLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonMOLpt.Name = "radioButtonMOLpt";
            this.radioButtonMOLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonMOLpt.TabIndex = 21;
            this.radioButtonMOLpt.TabStop = true;
            this.radioButtonMOLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Controls.Add(this.radioButtonPowerSerial);
            this.groupBoxPower.Controls.Add(this.radioButtonPowerLpt);
            this.groupBoxPower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPower.Location = new System.Drawing.Point(117, 28);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(26, 66);
            this.groupBoxPower.TabIndex = 35;
            this.groupBoxPower.TabStop = false;
            // 
            // radioButtonPowerSerial
            // 
            this.radioButtonPowerSerial.AutoSize = true;
            this.radioButtonPowerSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonPowerSerial.Name = "radioButtonPowerSerial";
            this.radioButtonPowerSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPowerSerial.TabIndex = 20;
            this.radioButtonPowerSerial.TabStop = true;
            this.radioButtonPowerSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonPowerLpt
            // 
            this.radioButtonPowerLpt.AutoSize = true;
            this.radioButtonPowerLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonPowerLpt.Name = "radioButtonPowerLpt";
            this.radioButtonPowerLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPowerLpt.TabIndex = 21;
            this.radioButtonPowerLpt.TabStop = true;
            this.radioButtonPowerLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxFreq
            // 
            this.groupBoxFreq.Controls.Add(this.radioButtonFreqSerial);
            this.groupBoxFreq.Controls.Add(this.radioButtonFreqLpt);
            this.groupBoxFreq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxFreq.Location = new System.Drawing.Point(79, 28);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(26, 66);
            this.groupBoxFreq.TabIndex = 36;
            this.groupBoxFreq.TabStop = false;
            // 
            // radioButtonFreqSerial
            // 
            this.radioButtonFreqSerial.AutoSize = true;
            this.radioButtonFreqSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonFreqSerial.Name = "radioButtonFreqSerial";
            this.radioButtonFreqSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonFreqSerial.TabIndex = 20;
            this.radioButtonFreqSerial.TabStop = true;
            this.radioButtonFreqSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonFreqLpt
            // 
            this.radioButtonFreqLpt.AutoSize = true;
            this.radioButtonFreqLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonFreqLpt.Name = "radioButtonFreqLpt";
            this.radioButtonFreqLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonFreqLpt.TabIndex = 21;
            this.radioButtonFreqLpt.TabStop = true;
            this.radioButtonFreqLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxPulseWidth
            // 
            this.groupBoxPulseWidth.Controls.Add(this.radioButtonPulseWidthSerial);
            this.groupBoxPulseWidth.Controls.Add(this.radioButtonPulseWidthLpt);
            this.groupBoxPulseWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPulseWidth.Location = new System.Drawing.Point(42, 28);
            this.groupBoxPulseWidth.Name = "groupBoxPulseWidth";
            this.groupBoxPulseWidth.Size = new System.Drawing.Size(26, 66);
            this.groupBoxPulseWidth.TabIndex = 31;
            this.groupBoxPulseWidth.TabStop = false;
            // 
            // radioButtonPulseWidthSerial
            // 
            this.radioButtonPulseWidthSerial.AutoSize = true;
            this.radioButtonPulseWidthSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonPulseWidthSerial.Name = "radioButtonPulseWidthSerial";
            this.radioButtonPulseWidthSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPulseWidthSerial.TabIndex = 20;
            this.radioButtonPulseWidthSerial.TabStop = true;
            this.radioButtonPulseWidthSerial.Tag = "";
            this.radioButtonPulseWidthSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonPulseWidthLpt
            // 
            this.radioButtonPulseWidthLpt.AutoSize = true;
            this.radioButtonPulseWidthLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonPulseWidthLpt.Name = "radioButtonPulseWidthLpt";
            this.radioButtonPulseWidthLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPulseWidthLpt.TabIndex = 21;
            this.radioButtonPulseWidthLpt.TabStop = true;
            this.radioButtonPulseWidthLpt.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(140, 122);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(60, 23);
            this.buttonOk.TabIndex = 41;
            this.buttonOk.Text = "确定";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancle
            // 
            this.buttonCancle.Location = new System.Drawing.Point(215, 122);
            this.buttonCancle.Name = "buttonCancle";
            this.buttonCancle.Size = new System.Drawing.Size(60, 23);
            this.buttonCancle.TabIndex = 42;
            this.buttonCancle.Text = "取消";
            this.buttonCancle.UseVisualStyleBackColor = true;
            this.buttonCancle.Click += new System.EventHandler(this.buttonCancle_Click);
            // 
            // InterfaceSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 157);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancle);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxMix);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InterfaceSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "接口设置";
            this.groupBoxMix.ResumeLayout(false);
            this.groupBoxMix.PerformLayout();
            this.groupBoxLight.ResumeLayout(false);
            this.groupBoxLight.PerformLayout();
            this.groupBoxPA.ResumeLayout(false);
            this.groupBoxPA.PerformLayout();
            this.groupBoxMO.ResumeLayout(false);
            this.groupBoxMO.PerformLayout();
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.groupBoxPulseWidth.ResumeLayout(false);
            this.groupBoxPulseWidth.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxMix;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBoxLight;
        private System.Windows.Forms.RadioButton radioButtonLightSerial;
        private System.Windows.Forms.RadioButton radioButtonLightLpt;
        private System.Windows.Forms.Label labelLpt;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.GroupBox groupBoxPA;
        private System.Windows.Forms.RadioButton radioButtonPASerial;
        private System.Windows.Forms.RadioButton radioButtonPALpt;
        private System.Windows.Forms.GroupBox groupBoxMO;
        private System.Windows.Forms.RadioButton radioButtonMOSerial;
        private System.Windows.Forms.RadioButton radioButtonMOLpt;
        private System.Windows.Forms.GroupBox groupBoxPower;
        private System.Windows.Forms.RadioButton radioButtonPowerSerial;
        private System.Windows.Forms.RadioButton radioButtonPowerLpt;
        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.RadioButton radioButtonFreqSerial;
        private System.Windows.Forms.RadioButton radioButtonFreqLpt;
        private System.Windows.Forms.GroupBox groupBoxPulseWidth;
        private System.Windows.Forms.RadioButton radioButtonPulseWidthSerial;
        private System.Windows.Forms.RadioButton radioButtonPulseWidthLpt;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancle;
    }
}
