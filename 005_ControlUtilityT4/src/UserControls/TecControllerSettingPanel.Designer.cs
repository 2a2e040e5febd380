namespace ControlUtility_T4.UserControls
{
    partial class TecControllerSettingPanel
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
            this.checkBoxCommEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCommAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmEn = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxTempSet1 = new FentaRen.FigureTextBox();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.figureTextBoxTempSet2 = new FentaRen.FigureTextBox();
            this.integerInputBoxChNum = new FentaRen.IntegerInputBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxCommEn
            // 
            this.checkBoxCommEn.AutoSize = true;
            this.checkBoxCommEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommEn.Location = new System.Drawing.Point(43, 36);
            this.checkBoxCommEn.Name = "checkBoxCommEn";
            this.checkBoxCommEn.Size = new System.Drawing.Size(89, 18);
            this.checkBoxCommEn.TabIndex = 10;
            this.checkBoxCommEn.Text = "通信使能:";
            this.checkBoxCommEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommAlarmEn
            // 
            this.checkBoxCommAlarmEn.AutoSize = true;
            this.checkBoxCommAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommAlarmEn.Location = new System.Drawing.Point(15, 69);
            this.checkBoxCommAlarmEn.Name = "checkBoxCommAlarmEn";
            this.checkBoxCommAlarmEn.Size = new System.Drawing.Size(117, 18);
            this.checkBoxCommAlarmEn.TabIndex = 11;
            this.checkBoxCommAlarmEn.Text = "通信报警使能:";
            this.checkBoxCommAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmEn
            // 
            this.checkBoxAlarmEn.AutoSize = true;
            this.checkBoxAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmEn.Location = new System.Drawing.Point(43, 102);
            this.checkBoxAlarmEn.Name = "checkBoxAlarmEn";
            this.checkBoxAlarmEn.Size = new System.Drawing.Size(89, 18);
            this.checkBoxAlarmEn.TabIndex = 12;
            this.checkBoxAlarmEn.Text = "报警使能:";
            this.checkBoxAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAlarmEn.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "温度1设置(℃)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(86, 429);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 15;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "温度2设置(℃)：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "通道数：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxTempSet1
            // 
            this.figureTextBoxTempSet1.Location = new System.Drawing.Point(110, 160);
            this.figureTextBoxTempSet1.MaxValue = 200D;
            this.figureTextBoxTempSet1.MinValue = 0D;
            this.figureTextBoxTempSet1.Name = "figureTextBoxTempSet1";
            this.figureTextBoxTempSet1.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTempSet1.TabIndex = 20;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.figureTextBoxTempSet2);
            this.groupBox.Controls.Add(this.figureTextBoxTempSet1);
            this.groupBox.Controls.Add(this.integerInputBoxChNum);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommEn);
            this.groupBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(174, 458);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "TEC控制器设置";
            // 
            // figureTextBoxTempSet2
            // 
            this.figureTextBoxTempSet2.Location = new System.Drawing.Point(110, 189);
            this.figureTextBoxTempSet2.MaxValue = 200D;
            this.figureTextBoxTempSet2.MinValue = 0D;
            this.figureTextBoxTempSet2.Name = "figureTextBoxTempSet2";
            this.figureTextBoxTempSet2.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTempSet2.TabIndex = 21;
            // 
            // integerInputBoxChNum
            // 
            this.integerInputBoxChNum.Location = new System.Drawing.Point(110, 131);
            this.integerInputBoxChNum.MaxValue = 2;
            this.integerInputBoxChNum.MinValue = 1;
            this.integerInputBoxChNum.Name = "integerInputBoxChNum";
            this.integerInputBoxChNum.Size = new System.Drawing.Size(55, 23);
            this.integerInputBoxChNum.TabIndex = 19;
            // 
            // TecControllerSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox);
            this.Name = "TecControllerSettingPanel";
            this.Size = new System.Drawing.Size(190, 474);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox checkBoxCommEn;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonAply;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private FentaRen.FigureTextBox figureTextBoxTempSet1;
        private System.Windows.Forms.GroupBox groupBox;
        private FentaRen.FigureTextBox figureTextBoxTempSet2;
        private FentaRen.IntegerInputBox integerInputBoxChNum;
    }
}
