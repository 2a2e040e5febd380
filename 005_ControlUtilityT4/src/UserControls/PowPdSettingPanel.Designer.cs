namespace ControlUtility_T4.UserControls
{
    partial class PowPdSettingPanel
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
            this.integerInputBoxPdRes = new FentaRen.IntegerInputBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelLaserPower = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.integerInputBoxBCoe = new FentaRen.IntegerInputBox();
            this.integerInputBoxKCoe = new FentaRen.IntegerInputBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPdVolt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.integerInputBoxPdRes);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.labelLaserPower);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.integerInputBoxBCoe);
            this.groupBox1.Controls.Add(this.integerInputBoxKCoe);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelPdVolt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 174);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功率PD配置";
            // 
            // integerInputBoxPdRes
            // 
            this.integerInputBoxPdRes.Location = new System.Drawing.Point(143, 77);
            this.integerInputBoxPdRes.MaxValue = 100;
            this.integerInputBoxPdRes.MinValue = 0;
            this.integerInputBoxPdRes.Name = "integerInputBoxPdRes";
            this.integerInputBoxPdRes.Size = new System.Drawing.Size(70, 23);
            this.integerInputBoxPdRes.TabIndex = 17;
            this.integerInputBoxPdRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(53, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "PD微调电阻：";
            // 
            // labelLaserPower
            // 
            this.labelLaserPower.BackColor = System.Drawing.Color.White;
            this.labelLaserPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLaserPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLaserPower.Location = new System.Drawing.Point(143, 52);
            this.labelLaserPower.Name = "labelLaserPower";
            this.labelLaserPower.Size = new System.Drawing.Size(70, 20);
            this.labelLaserPower.TabIndex = 15;
            this.labelLaserPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "光功率(W)：";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(225, 136);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 13;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // integerInputBoxBCoe
            // 
            this.integerInputBoxBCoe.Location = new System.Drawing.Point(143, 133);
            this.integerInputBoxBCoe.MaxValue = 1000;
            this.integerInputBoxBCoe.MinValue = 0;
            this.integerInputBoxBCoe.Name = "integerInputBoxBCoe";
            this.integerInputBoxBCoe.Size = new System.Drawing.Size(70, 23);
            this.integerInputBoxBCoe.TabIndex = 8;
            this.integerInputBoxBCoe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // integerInputBoxKCoe
            // 
            this.integerInputBoxKCoe.Location = new System.Drawing.Point(143, 105);
            this.integerInputBoxKCoe.MaxValue = 100;
            this.integerInputBoxKCoe.MinValue = 0;
            this.integerInputBoxKCoe.Name = "integerInputBoxKCoe";
            this.integerInputBoxKCoe.Size = new System.Drawing.Size(70, 23);
            this.integerInputBoxKCoe.TabIndex = 7;
            this.integerInputBoxKCoe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "B系数(0 - 1000)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "K系数(0 - 100)：";
            // 
            // labelPdVolt
            // 
            this.labelPdVolt.BackColor = System.Drawing.Color.White;
            this.labelPdVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPdVolt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPdVolt.Location = new System.Drawing.Point(143, 27);
            this.labelPdVolt.Name = "labelPdVolt";
            this.labelPdVolt.Size = new System.Drawing.Size(70, 20);
            this.labelPdVolt.TabIndex = 4;
            this.labelPdVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "PD电压(mV)：";
            // 
            // PowPdSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PowPdSettingPanel";
            this.Size = new System.Drawing.Size(346, 191);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonAply;
        private FentaRen.IntegerInputBox integerInputBoxBCoe;
        private FentaRen.IntegerInputBox integerInputBoxKCoe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPdVolt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelLaserPower;
        private System.Windows.Forms.Label label5;
        private FentaRen.IntegerInputBox integerInputBoxPdRes;
        private System.Windows.Forms.Label label6;
    }
}
