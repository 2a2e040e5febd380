namespace ControlUtility_T4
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
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxLight = new System.Windows.Forms.GroupBox();
            this.radioButtonEnSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonEnLpt = new System.Windows.Forms.RadioButton();
            this.labelLpt = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.groupBoxPA = new System.Windows.Forms.GroupBox();
            this.radioButtonModulateSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonModulateLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxMO = new System.Windows.Forms.GroupBox();
            this.radioButtonPowerSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonPowerLpt = new System.Windows.Forms.RadioButton();
            this.groupBoxPower = new System.Windows.Forms.GroupBox();
            this.radioButtoRedSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonRedLpt = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancle = new System.Windows.Forms.Button();
            this.groupBoxMix.SuspendLayout();
            this.groupBoxLight.SuspendLayout();
            this.groupBoxPA.SuspendLayout();
            this.groupBoxMO.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMix
            // 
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
            this.groupBoxMix.Location = new System.Drawing.Point(12, 12);
            this.groupBoxMix.Name = "groupBoxMix";
            this.groupBoxMix.Size = new System.Drawing.Size(205, 100);
            this.groupBoxMix.TabIndex = 40;
            this.groupBoxMix.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(44, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "引导光";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(88, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 28;
            this.label13.Text = "功率";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(125, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "调制";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(168, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "EN";
            // 
            // groupBoxLight
            // 
            this.groupBoxLight.Controls.Add(this.radioButtonEnSerial);
            this.groupBoxLight.Controls.Add(this.radioButtonEnLpt);
            this.groupBoxLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxLight.Location = new System.Drawing.Point(163, 28);
            this.groupBoxLight.Name = "groupBoxLight";
            this.groupBoxLight.Size = new System.Drawing.Size(26, 66);
            this.groupBoxLight.TabIndex = 32;
            this.groupBoxLight.TabStop = false;
            // 
            // radioButtonEnSerial
            // 
            this.radioButtonEnSerial.AutoSize = true;
            this.radioButtonEnSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonEnSerial.Name = "radioButtonEnSerial";
            this.radioButtonEnSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonEnSerial.TabIndex = 20;
            this.radioButtonEnSerial.TabStop = true;
            this.radioButtonEnSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonEnLpt
            // 
            this.radioButtonEnLpt.AutoSize = true;
            this.radioButtonEnLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonEnLpt.Name = "radioButtonEnLpt";
            this.radioButtonEnLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonEnLpt.TabIndex = 21;
            this.radioButtonEnLpt.TabStop = true;
            this.radioButtonEnLpt.UseVisualStyleBackColor = true;
            // 
            // labelLpt
            // 
            this.labelLpt.AutoSize = true;
            this.labelLpt.Location = new System.Drawing.Point(12, 74);
            this.labelLpt.Name = "labelLpt";
            this.labelLpt.Size = new System.Drawing.Size(29, 12);
            this.labelLpt.TabIndex = 38;
            this.labelLpt.Text = "并口";
            // 
            // labelSerial
            // 
            this.labelSerial.AutoSize = true;
            this.labelSerial.Location = new System.Drawing.Point(12, 44);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(29, 12);
            this.labelSerial.TabIndex = 37;
            this.labelSerial.Text = "串口";
            // 
            // groupBoxPA
            // 
            this.groupBoxPA.Controls.Add(this.radioButtonModulateSerial);
            this.groupBoxPA.Controls.Add(this.radioButtonModulateLpt);
            this.groupBoxPA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPA.Location = new System.Drawing.Point(126, 28);
            this.groupBoxPA.Name = "groupBoxPA";
            this.groupBoxPA.Size = new System.Drawing.Size(26, 67);
            this.groupBoxPA.TabIndex = 33;
            this.groupBoxPA.TabStop = false;
            // 
            // radioButtonModulateSerial
            // 
            this.radioButtonModulateSerial.AutoSize = true;
            this.radioButtonModulateSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtonModulateSerial.Name = "radioButtonModulateSerial";
            this.radioButtonModulateSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtonModulateSerial.TabIndex = 20;
            this.radioButtonModulateSerial.TabStop = true;
            this.radioButtonModulateSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonModulateLpt
            // 
            this.radioButtonModulateLpt.AutoSize = true;
            this.radioButtonModulateLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonModulateLpt.Name = "radioButtonModulateLpt";
            this.radioButtonModulateLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonModulateLpt.TabIndex = 21;
            this.radioButtonModulateLpt.TabStop = true;
            this.radioButtonModulateLpt.UseVisualStyleBackColor = true;
            // 
            // groupBoxMO
            // 
            this.groupBoxMO.Controls.Add(this.radioButtonPowerSerial);
            this.groupBoxMO.Controls.Add(this.radioButtonPowerLpt);
            this.groupBoxMO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxMO.Location = new System.Drawing.Point(89, 28);
            this.groupBoxMO.Name = "groupBoxMO";
            this.groupBoxMO.Size = new System.Drawing.Size(26, 67);
            this.groupBoxMO.TabIndex = 34;
            this.groupBoxMO.TabStop = false;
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
            // groupBoxPower
            // 
            this.groupBoxPower.Controls.Add(this.radioButtoRedSerial);
            this.groupBoxPower.Controls.Add(this.radioButtonRedLpt);
            this.groupBoxPower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxPower.Location = new System.Drawing.Point(51, 28);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(26, 66);
            this.groupBoxPower.TabIndex = 35;
            this.groupBoxPower.TabStop = false;
            // 
            // radioButtoRedSerial
            // 
            this.radioButtoRedSerial.AutoSize = true;
            this.radioButtoRedSerial.Location = new System.Drawing.Point(6, 17);
            this.radioButtoRedSerial.Name = "radioButtoRedSerial";
            this.radioButtoRedSerial.Size = new System.Drawing.Size(14, 13);
            this.radioButtoRedSerial.TabIndex = 20;
            this.radioButtoRedSerial.TabStop = true;
            this.radioButtoRedSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonRedLpt
            // 
            this.radioButtonRedLpt.AutoSize = true;
            this.radioButtonRedLpt.Location = new System.Drawing.Point(6, 45);
            this.radioButtonRedLpt.Name = "radioButtonRedLpt";
            this.radioButtonRedLpt.Size = new System.Drawing.Size(14, 13);
            this.radioButtonRedLpt.TabIndex = 21;
            this.radioButtonRedLpt.TabStop = true;
            this.radioButtonRedLpt.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(77, 122);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(60, 23);
            this.buttonOk.TabIndex = 41;
            this.buttonOk.Text = "确定";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancle
            // 
            this.buttonCancle.Location = new System.Drawing.Point(152, 122);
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
            this.ClientSize = new System.Drawing.Size(228, 157);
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
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxMix;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBoxLight;
        private System.Windows.Forms.RadioButton radioButtonEnSerial;
        private System.Windows.Forms.RadioButton radioButtonEnLpt;
        private System.Windows.Forms.Label labelLpt;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.GroupBox groupBoxPA;
        private System.Windows.Forms.RadioButton radioButtonModulateSerial;
        private System.Windows.Forms.RadioButton radioButtonModulateLpt;
        private System.Windows.Forms.GroupBox groupBoxMO;
        private System.Windows.Forms.RadioButton radioButtonPowerSerial;
        private System.Windows.Forms.RadioButton radioButtonPowerLpt;
        private System.Windows.Forms.GroupBox groupBoxPower;
        private System.Windows.Forms.RadioButton radioButtoRedSerial;
        private System.Windows.Forms.RadioButton radioButtonRedLpt;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancle;
    }
}
