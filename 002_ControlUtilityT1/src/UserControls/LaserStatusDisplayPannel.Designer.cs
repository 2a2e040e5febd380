namespace ControlUtility_T1.UserControls
{
    partial class LaserStatusDisplayPannel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelRunPulseWidth = new System.Windows.Forms.Label();
            this.labelRunFreq = new System.Windows.Forms.Label();
            this.labelRunPower = new System.Windows.Forms.Label();
            this.labelAvrgPower = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.roundLamp24Red = new FentaRen.RoundLamp();
            this.roundLamp24PA = new FentaRen.RoundLamp();
            this.roundLamp24MO = new FentaRen.RoundLamp();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelRunPulseWidth);
            this.groupBox1.Controls.Add(this.labelRunFreq);
            this.groupBox1.Controls.Add(this.labelRunPower);
            this.groupBox1.Controls.Add(this.labelAvrgPower);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.roundLamp24Red);
            this.groupBox1.Controls.Add(this.roundLamp24PA);
            this.groupBox1.Controls.Add(this.roundLamp24MO);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 102);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "激光器状态";
            // 
            // labelRunPulseWidth
            // 
            this.labelRunPulseWidth.BackColor = System.Drawing.Color.White;
            this.labelRunPulseWidth.Location = new System.Drawing.Point(123, 21);
            this.labelRunPulseWidth.Name = "labelRunPulseWidth";
            this.labelRunPulseWidth.Size = new System.Drawing.Size(60, 20);
            this.labelRunPulseWidth.TabIndex = 18;
            this.labelRunPulseWidth.Text = "-";
            this.labelRunPulseWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRunFreq
            // 
            this.labelRunFreq.BackColor = System.Drawing.Color.White;
            this.labelRunFreq.Location = new System.Drawing.Point(123, 46);
            this.labelRunFreq.Name = "labelRunFreq";
            this.labelRunFreq.Size = new System.Drawing.Size(60, 20);
            this.labelRunFreq.TabIndex = 17;
            this.labelRunFreq.Text = "-";
            this.labelRunFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRunPower
            // 
            this.labelRunPower.BackColor = System.Drawing.Color.White;
            this.labelRunPower.Font = new System.Drawing.Font("宋体", 9F);
            this.labelRunPower.Location = new System.Drawing.Point(123, 71);
            this.labelRunPower.Name = "labelRunPower";
            this.labelRunPower.Size = new System.Drawing.Size(60, 20);
            this.labelRunPower.TabIndex = 16;
            this.labelRunPower.Text = "-";
            this.labelRunPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAvrgPower
            // 
            this.labelAvrgPower.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.labelAvrgPower.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAvrgPower.Location = new System.Drawing.Point(190, 18);
            this.labelAvrgPower.Name = "labelAvrgPower";
            this.labelAvrgPower.Size = new System.Drawing.Size(76, 73);
            this.labelAvrgPower.TabIndex = 20;
            this.labelAvrgPower.Text = "-";
            this.labelAvrgPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "功率(%):";
            // 
            // roundLamp24Red
            // 
            this.roundLamp24Red.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.roundLamp24Red.Enable = true;
            this.roundLamp24Red.Location = new System.Drawing.Point(8, 69);
            this.roundLamp24Red.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.roundLamp24Red.Name = "roundLamp24Red";
            this.roundLamp24Red.OffStatusColor = FentaRen.LampColor.Gray;
            this.roundLamp24Red.OnStatusColor = FentaRen.LampColor.Green;
            this.roundLamp24Red.Size = new System.Drawing.Size(24, 24);
            this.roundLamp24Red.Status = false;
            this.roundLamp24Red.TabIndex = 12;
            // 
            // roundLamp24PA
            // 
            this.roundLamp24PA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.roundLamp24PA.Enable = true;
            this.roundLamp24PA.Location = new System.Drawing.Point(8, 44);
            this.roundLamp24PA.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.roundLamp24PA.Name = "roundLamp24PA";
            this.roundLamp24PA.OffStatusColor = FentaRen.LampColor.Gray;
            this.roundLamp24PA.OnStatusColor = FentaRen.LampColor.Green;
            this.roundLamp24PA.Size = new System.Drawing.Size(24, 24);
            this.roundLamp24PA.Status = false;
            this.roundLamp24PA.TabIndex = 11;
            // 
            // roundLamp24MO
            // 
            this.roundLamp24MO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.roundLamp24MO.Enable = true;
            this.roundLamp24MO.Location = new System.Drawing.Point(8, 19);
            this.roundLamp24MO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLamp24MO.Name = "roundLamp24MO";
            this.roundLamp24MO.OffStatusColor = FentaRen.LampColor.Gray;
            this.roundLamp24MO.OnStatusColor = FentaRen.LampColor.Green;
            this.roundLamp24MO.Size = new System.Drawing.Size(24, 24);
            this.roundLamp24MO.Status = false;
            this.roundLamp24MO.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "RED";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "PA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "MO";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "频率(kHz):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "脉宽(ns):";
            // 
            // LaserStatusDisplayPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "LaserStatusDisplayPannel";
            this.Size = new System.Drawing.Size(283, 110);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.RoundLamp roundLamp24Red;
        private FentaRen.RoundLamp roundLamp24PA;
        private FentaRen.RoundLamp roundLamp24MO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRunPulseWidth;
        private System.Windows.Forms.Label labelRunFreq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelRunPower;
        private System.Windows.Forms.Label labelAvrgPower;
    }
}
