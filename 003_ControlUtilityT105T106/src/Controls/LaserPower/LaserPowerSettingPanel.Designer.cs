namespace ControlUtility_T105_T106.Controls.LaserPower
{
    partial class LaserPowerSettingPanel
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
            this.checkBoxDriverBoardCommAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmEn = new System.Windows.Forms.CheckBox();
            this.figureTextBoxOutputVolt = new FentaRen.FigureTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.figureTextBoxOutputVolt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkBoxAlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxDriverBoardCommAlarmEn);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 439);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驱动电源设置";
            // 
            // checkBoxDriverBoardCommAlarmEn
            // 
            this.checkBoxDriverBoardCommAlarmEn.AutoSize = true;
            this.checkBoxDriverBoardCommAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDriverBoardCommAlarmEn.Location = new System.Drawing.Point(10, 31);
            this.checkBoxDriverBoardCommAlarmEn.Name = "checkBoxDriverBoardCommAlarmEn";
            this.checkBoxDriverBoardCommAlarmEn.Size = new System.Drawing.Size(126, 16);
            this.checkBoxDriverBoardCommAlarmEn.TabIndex = 102;
            this.checkBoxDriverBoardCommAlarmEn.Text = "电源通信报警使能:";
            this.checkBoxDriverBoardCommAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmEn
            // 
            this.checkBoxAlarmEn.AutoSize = true;
            this.checkBoxAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmEn.Location = new System.Drawing.Point(34, 63);
            this.checkBoxAlarmEn.Name = "checkBoxAlarmEn";
            this.checkBoxAlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxAlarmEn.TabIndex = 103;
            this.checkBoxAlarmEn.Text = "电源报警使能:";
            this.checkBoxAlarmEn.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxOutputVolt
            // 
            this.figureTextBoxOutputVolt.Location = new System.Drawing.Point(96, 96);
            this.figureTextBoxOutputVolt.MaxValue = 200D;
            this.figureTextBoxOutputVolt.MinValue = 0D;
            this.figureTextBoxOutputVolt.Name = "figureTextBoxOutputVolt";
            this.figureTextBoxOutputVolt.Size = new System.Drawing.Size(66, 21);
            this.figureTextBoxOutputVolt.TabIndex = 105;
            this.figureTextBoxOutputVolt.Tag = "OutputVolt";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 104;
            this.label5.Text = "默认输出电压：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(92, 398);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(70, 35);
            this.buttonApply.TabIndex = 106;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // LaserPowerSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.Controls.Add(this.groupBox1);
            this.Name = "LaserPowerSettingPanel";
            this.Size = new System.Drawing.Size(186, 454);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.FigureTextBox figureTextBoxOutputVolt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxDriverBoardCommAlarmEn;
        private System.Windows.Forms.Button buttonApply;
    }
}
