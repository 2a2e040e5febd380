namespace ControlUtility_T6.UserControls
{
    partial class TempFurnaceSettingPanel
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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.figureTextBoxDevTemp = new FentaRen.FigureTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.figureTextBoxTempSet = new FentaRen.FigureTextBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCommAlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEn = new System.Windows.Forms.CheckBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.figureTextBoxDevTemp);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.figureTextBoxTempSet);
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommAlarmEn);
            this.groupBox.Controls.Add(this.checkBoxCommEn);
            this.groupBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(4, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(222, 381);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "温控炉设置";
            // 
            // figureTextBoxDevTemp
            // 
            this.figureTextBoxDevTemp.Location = new System.Drawing.Point(124, 165);
            this.figureTextBoxDevTemp.MaxValue = 5D;
            this.figureTextBoxDevTemp.MinValue = 0D;
            this.figureTextBoxDevTemp.Name = "figureTextBoxDevTemp";
            this.figureTextBoxDevTemp.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxDevTemp.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "偏差上限(℃)：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxTempSet
            // 
            this.figureTextBoxTempSet.Location = new System.Drawing.Point(124, 135);
            this.figureTextBoxTempSet.MaxValue = 200D;
            this.figureTextBoxTempSet.MinValue = 0D;
            this.figureTextBoxTempSet.Name = "figureTextBoxTempSet";
            this.figureTextBoxTempSet.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTempSet.TabIndex = 16;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(106, 326);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 15;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "温度设置(℃)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxAlarmEn
            // 
            this.checkBoxAlarmEn.AutoSize = true;
            this.checkBoxAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmEn.Location = new System.Drawing.Point(75, 100);
            this.checkBoxAlarmEn.Name = "checkBoxAlarmEn";
            this.checkBoxAlarmEn.Size = new System.Drawing.Size(78, 16);
            this.checkBoxAlarmEn.TabIndex = 12;
            this.checkBoxAlarmEn.Text = "报警使能:";
            this.checkBoxAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommAlarmEn
            // 
            this.checkBoxCommAlarmEn.AutoSize = true;
            this.checkBoxCommAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommAlarmEn.Location = new System.Drawing.Point(51, 66);
            this.checkBoxCommAlarmEn.Name = "checkBoxCommAlarmEn";
            this.checkBoxCommAlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCommAlarmEn.TabIndex = 11;
            this.checkBoxCommAlarmEn.Text = "通信报警使能:";
            this.checkBoxCommAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommAlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEn
            // 
            this.checkBoxCommEn.AutoSize = true;
            this.checkBoxCommEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommEn.Location = new System.Drawing.Point(75, 32);
            this.checkBoxCommEn.Name = "checkBoxCommEn";
            this.checkBoxCommEn.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCommEn.TabIndex = 10;
            this.checkBoxCommEn.Text = "通信使能:";
            this.checkBoxCommEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCommEn.UseVisualStyleBackColor = true;
            // 
            // TempFurnaceSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Name = "TempFurnaceSettingPanel";
            this.Size = new System.Drawing.Size(230, 389);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCommEn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonAply;
        private FentaRen.FigureTextBox figureTextBoxTempSet;
        private FentaRen.FigureTextBox figureTextBoxDevTemp;
        private System.Windows.Forms.Label label4;
    }
}
