namespace ControlUtility_T6.UserControls
{
    partial class TecControllerSettingPanel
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.figureTextBoxDevTemp2 = new FentaRen.FigureTextBox();
            this.figureTextBoxDevTemp1 = new FentaRen.FigureTextBox();
            this.figureTextBoxTempSet2 = new FentaRen.FigureTextBox();
            this.integerInputBoxChNum = new FentaRen.IntegerInputBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxCommEn
            // 
            this.checkBoxCommEn.AutoSize = true;
            this.checkBoxCommEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommEn.Location = new System.Drawing.Point(66, 50);
            this.checkBoxCommEn.Name = "checkBoxCommEn";
            this.checkBoxCommEn.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCommEn.TabIndex = 10;
            this.checkBoxCommEn.Text = "通信使能：";
            this.checkBoxCommEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommAlarmEn
            // 
            this.checkBoxCommAlarmEn.AutoSize = true;
            this.checkBoxCommAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommAlarmEn.Location = new System.Drawing.Point(42, 83);
            this.checkBoxCommAlarmEn.Name = "checkBoxCommAlarmEn";
            this.checkBoxCommAlarmEn.Size = new System.Drawing.Size(108, 16);
            this.checkBoxCommAlarmEn.TabIndex = 11;
            this.checkBoxCommAlarmEn.Text = "通信报警使能：";
            this.checkBoxCommAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmEn
            // 
            this.checkBoxAlarmEn.AutoSize = true;
            this.checkBoxAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmEn.Location = new System.Drawing.Point(66, 116);
            this.checkBoxAlarmEn.Name = "checkBoxAlarmEn";
            this.checkBoxAlarmEn.Size = new System.Drawing.Size(84, 16);
            this.checkBoxAlarmEn.TabIndex = 12;
            this.checkBoxAlarmEn.Text = "报警使能：";
            this.checkBoxAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAlarmEn.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "温度1设置(℃)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(113, 326);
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
            this.label1.Location = new System.Drawing.Point(38, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "温度2设置(℃)：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "通道数：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxTempSet1
            // 
            this.figureTextBoxTempSet1.Location = new System.Drawing.Point(133, 174);
            this.figureTextBoxTempSet1.MaxValue = 200D;
            this.figureTextBoxTempSet1.MinValue = 0D;
            this.figureTextBoxTempSet1.Name = "figureTextBoxTempSet1";
            this.figureTextBoxTempSet1.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTempSet1.TabIndex = 20;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.figureTextBoxDevTemp2);
            this.groupBox.Controls.Add(this.figureTextBoxDevTemp1);
            this.groupBox.Controls.Add(this.figureTextBoxTempSet2);
            this.groupBox.Controls.Add(this.figureTextBoxTempSet1);
            this.groupBox.Controls.Add(this.integerInputBoxChNum);
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommEn);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(4, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(224, 381);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "TEC控制器设置";
            // 
            // figureTextBoxDevTemp2
            // 
            this.figureTextBoxDevTemp2.Location = new System.Drawing.Point(133, 260);
            this.figureTextBoxDevTemp2.MaxValue = 5D;
            this.figureTextBoxDevTemp2.MinValue = 0D;
            this.figureTextBoxDevTemp2.Name = "figureTextBoxDevTemp2";
            this.figureTextBoxDevTemp2.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxDevTemp2.TabIndex = 25;
            // 
            // figureTextBoxDevTemp1
            // 
            this.figureTextBoxDevTemp1.Location = new System.Drawing.Point(133, 231);
            this.figureTextBoxDevTemp1.MaxValue = 5D;
            this.figureTextBoxDevTemp1.MinValue = 0D;
            this.figureTextBoxDevTemp1.Name = "figureTextBoxDevTemp1";
            this.figureTextBoxDevTemp1.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxDevTemp1.TabIndex = 24;
            // 
            // figureTextBoxTempSet2
            // 
            this.figureTextBoxTempSet2.Location = new System.Drawing.Point(133, 203);
            this.figureTextBoxTempSet2.MaxValue = 200D;
            this.figureTextBoxTempSet2.MinValue = 0D;
            this.figureTextBoxTempSet2.Name = "figureTextBoxTempSet2";
            this.figureTextBoxTempSet2.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTempSet2.TabIndex = 21;
            // 
            // integerInputBoxChNum
            // 
            this.integerInputBoxChNum.Location = new System.Drawing.Point(133, 145);
            this.integerInputBoxChNum.MaxValue = 2;
            this.integerInputBoxChNum.MinValue = 1;
            this.integerInputBoxChNum.Name = "integerInputBoxChNum";
            this.integerInputBoxChNum.Size = new System.Drawing.Size(55, 21);
            this.integerInputBoxChNum.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "偏差上限2(℃)：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "偏差上限1(℃)：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TecControllerSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Name = "TecControllerSettingPanel";
            this.Size = new System.Drawing.Size(232, 389);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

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
        private FentaRen.FigureTextBox figureTextBoxDevTemp2;
        private FentaRen.FigureTextBox figureTextBoxDevTemp1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
