namespace ControlUtility_T1.UserControls
{
    partial class CastechFurnaceSettingPanel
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.integerInputBoxAddr = new FentaRen.IntegerInputBox();
            this.figureTextBoxDevTemp = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.figureTextBoxTempSet = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCommAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn = new System.Windows.Forms.CheckBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.integerInputBoxAddr);
            this.groupBox.Controls.Add(this.figureTextBoxDevTemp);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.figureTextBoxTempSet);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommEn);
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(174, 435);
            this.groupBox.TabIndex = 4;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "温控炉设置";
            // 
            // integerInputBoxAddr
            // 
            this.integerInputBoxAddr.Location = new System.Drawing.Point(110, 136);
            this.integerInputBoxAddr.MaxValue = 255;
            this.integerInputBoxAddr.MinValue = 0;
            this.integerInputBoxAddr.Name = "integerInputBoxAddr";
            this.integerInputBoxAddr.Size = new System.Drawing.Size(54, 23);
            this.integerInputBoxAddr.TabIndex = 27;
            // 
            // figureTextBoxDevTemp
            // 
            this.figureTextBoxDevTemp.Location = new System.Drawing.Point(109, 198);
            this.figureTextBoxDevTemp.MaxValue = 25D;
            this.figureTextBoxDevTemp.MinValue = 0D;
            this.figureTextBoxDevTemp.Name = "figureTextBoxDevTemp";
            this.figureTextBoxDevTemp.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxDevTemp.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "偏差上限(℃)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "地址：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxTempSet
            // 
            this.figureTextBoxTempSet.Location = new System.Drawing.Point(109, 167);
            this.figureTextBoxTempSet.MaxValue = 200D;
            this.figureTextBoxTempSet.MinValue = 0D;
            this.figureTextBoxTempSet.Name = "figureTextBoxTempSet";
            this.figureTextBoxTempSet.Size = new System.Drawing.Size(55, 23);
            this.figureTextBoxTempSet.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "温度设置(℃)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxAlarmEn
            // 
            this.checkBoxAlarmEn.AutoSize = true;
            this.checkBoxAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmEn.Location = new System.Drawing.Point(39, 101);
            this.checkBoxAlarmEn.Name = "checkBoxAlarmEn";
            this.checkBoxAlarmEn.Size = new System.Drawing.Size(89, 18);
            this.checkBoxAlarmEn.TabIndex = 19;
            this.checkBoxAlarmEn.Text = "报警使能:";
            this.checkBoxAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommAlarmEn
            // 
            this.checkBoxCommAlarmEn.AutoSize = true;
            this.checkBoxCommAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommAlarmEn.Location = new System.Drawing.Point(11, 67);
            this.checkBoxCommAlarmEn.Name = "checkBoxCommAlarmEn";
            this.checkBoxCommAlarmEn.Size = new System.Drawing.Size(117, 18);
            this.checkBoxCommAlarmEn.TabIndex = 18;
            this.checkBoxCommAlarmEn.Text = "通信报警使能:";
            this.checkBoxCommAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn
            // 
            this.checkBoxCommEn.AutoSize = true;
            this.checkBoxCommEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommEn.Location = new System.Drawing.Point(39, 33);
            this.checkBoxCommEn.Name = "checkBoxCommEn";
            this.checkBoxCommEn.Size = new System.Drawing.Size(89, 18);
            this.checkBoxCommEn.TabIndex = 17;
            this.checkBoxCommEn.Text = "通信使能:";
            this.checkBoxCommEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommEn.UseVisualStyleBackColor = true;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(93, 399);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 15;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // CastechFurnaceSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Name = "CastechFurnaceSettingPanel";
            this.Size = new System.Drawing.Size(190, 451);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button buttonAply;
        private FentaRen.FigureTextBox figureTextBoxTempSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCommEn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private FentaRen.IntegerInputBox integerInputBoxAddr;
        private FentaRen.FigureTextBox figureTextBoxDevTemp;
    }
}
