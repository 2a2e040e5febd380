namespace ControlUtility_T1.UserControls
{
    partial class WarmUpSettingPannel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.checkBoxWarmUpEn = new System.Windows.Forms.CheckBox();
            this.integerInputBoxWarmUpTime = new FentaRen.IntegerInputBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.integerInputBoxWarmUpTime);
            this.groupBox.Controls.Add(this.checkBoxWarmUpEn);
            this.groupBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(114, 459);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "暖机设置";
            // 
            // checkBoxWarmUpEn
            // 
            this.checkBoxWarmUpEn.AutoSize = true;
            this.checkBoxWarmUpEn.Location = new System.Drawing.Point(8, 38);
            this.checkBoxWarmUpEn.Name = "checkBoxWarmUpEn";
            this.checkBoxWarmUpEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxWarmUpEn.Size = new System.Drawing.Size(96, 18);
            this.checkBoxWarmUpEn.TabIndex = 0;
            this.checkBoxWarmUpEn.Text = "：暖机使能";
            this.checkBoxWarmUpEn.UseVisualStyleBackColor = true;
            // 
            // integerInputBoxWarmUpTime
            // 
            this.integerInputBoxWarmUpTime.Location = new System.Drawing.Point(32, 100);
            this.integerInputBoxWarmUpTime.MaxValue = 1800;
            this.integerInputBoxWarmUpTime.MinValue = 0;
            this.integerInputBoxWarmUpTime.Name = "integerInputBoxWarmUpTime";
            this.integerInputBoxWarmUpTime.Size = new System.Drawing.Size(69, 23);
            this.integerInputBoxWarmUpTime.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "暖机时间(s):";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(33, 430);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 16;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // WarmUpSettingPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "WarmUpSettingPannel";
            this.Size = new System.Drawing.Size(130, 475);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.CheckBox checkBoxWarmUpEn;
        private FentaRen.IntegerInputBox integerInputBoxWarmUpTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonAply;




    }
}
