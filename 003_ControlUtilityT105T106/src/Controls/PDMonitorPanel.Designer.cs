namespace ControlUtility_T105_T106.Controls
{
    partial class PDMonitorPanel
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelLaserPower = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelPDPowVolt = new System.Windows.Forms.Label();
            this.labelPDAVolt = new System.Windows.Forms.Label();
            this.labelPDPowVoltStr = new System.Windows.Forms.Label();
            this.labelPDAVoltStr = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelLaserPower);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.labelPDPowVolt);
            this.groupBox2.Controls.Add(this.labelPDAVolt);
            this.groupBox2.Controls.Add(this.labelPDPowVoltStr);
            this.groupBox2.Controls.Add(this.labelPDAVoltStr);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 102);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PD监控";
            // 
            // labelLaserPower
            // 
            this.labelLaserPower.BackColor = System.Drawing.Color.White;
            this.labelLaserPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLaserPower.Location = new System.Drawing.Point(138, 19);
            this.labelLaserPower.Name = "labelLaserPower";
            this.labelLaserPower.Size = new System.Drawing.Size(60, 20);
            this.labelLaserPower.TabIndex = 15;
            this.labelLaserPower.Text = "-";
            this.labelLaserPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(67, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 17);
            this.label28.TabIndex = 14;
            this.label28.Text = "光功率(W)：";
            // 
            // labelPDPowVolt
            // 
            this.labelPDPowVolt.BackColor = System.Drawing.Color.White;
            this.labelPDPowVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDPowVolt.Location = new System.Drawing.Point(138, 71);
            this.labelPDPowVolt.Name = "labelPDPowVolt";
            this.labelPDPowVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDPowVolt.TabIndex = 13;
            this.labelPDPowVolt.Text = "-";
            this.labelPDPowVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDAVolt
            // 
            this.labelPDAVolt.BackColor = System.Drawing.Color.White;
            this.labelPDAVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPDAVolt.Location = new System.Drawing.Point(138, 45);
            this.labelPDAVolt.Name = "labelPDAVolt";
            this.labelPDAVolt.Size = new System.Drawing.Size(60, 20);
            this.labelPDAVolt.TabIndex = 10;
            this.labelPDAVolt.Text = "-";
            this.labelPDAVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPDPowVoltStr
            // 
            this.labelPDPowVoltStr.AutoSize = true;
            this.labelPDPowVoltStr.Location = new System.Drawing.Point(27, 73);
            this.labelPDPowVoltStr.Name = "labelPDPowVoltStr";
            this.labelPDPowVoltStr.Size = new System.Drawing.Size(116, 17);
            this.labelPDPowVoltStr.TabIndex = 4;
            this.labelPDPowVoltStr.Text = "PDPOW电压(mV)：";
            // 
            // labelPDAVoltStr
            // 
            this.labelPDAVoltStr.AutoSize = true;
            this.labelPDAVoltStr.Location = new System.Drawing.Point(48, 47);
            this.labelPDAVoltStr.Name = "labelPDAVoltStr";
            this.labelPDAVoltStr.Size = new System.Drawing.Size(95, 17);
            this.labelPDAVoltStr.TabIndex = 1;
            this.labelPDAVoltStr.Text = "PDA电压(mV)：";
            // 
            // PDMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PDMonitorPanel";
            this.Size = new System.Drawing.Size(272, 118);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelLaserPower;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelPDPowVolt;
        private System.Windows.Forms.Label labelPDAVolt;
        private System.Windows.Forms.Label labelPDPowVoltStr;
        private System.Windows.Forms.Label labelPDAVoltStr;
    }
}
