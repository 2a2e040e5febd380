namespace ControlUtility_T6.UserControls
{
    partial class MiscSettingPanel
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

        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.IntegerInputBox integerInputBoxWaveIOFilterTime;
        private System.Windows.Forms.Label label7;
        private FentaRen.IntegerInputBox integerInputBoxRemoteFilterTime;
        private System.Windows.Forms.Label label6;
        private FentaRen.IntegerInputBox integerInputBoxPwmFilterTime;
        private System.Windows.Forms.Label label3;
        private FentaRen.IntegerInputBox integerInputBoxEnHlFilterTime;
        private System.Windows.Forms.Label label2;
        private FentaRen.IntegerInputBox integerInputBoxEnLlFilterTime;
        private System.Windows.Forms.Label labelEnFilterTime;
        private FentaRen.IntegerInputBox integerInputBoxEmitIndicateFilterTime2;
        private System.Windows.Forms.Label label5;
        private FentaRen.IntegerInputBox integerInputBoxEmitIndicateFilterTime1;
        private System.Windows.Forms.Button buttonAply;
        private System.Windows.Forms.Label label4;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.integerInputBoxWaveIOFilterTime = new FentaRen.IntegerInputBox();
            this.label7 = new System.Windows.Forms.Label();
            this.integerInputBoxRemoteFilterTime = new FentaRen.IntegerInputBox();
            this.label6 = new System.Windows.Forms.Label();
            this.integerInputBoxPwmFilterTime = new FentaRen.IntegerInputBox();
            this.label3 = new System.Windows.Forms.Label();
            this.integerInputBoxEnHlFilterTime = new FentaRen.IntegerInputBox();
            this.label2 = new System.Windows.Forms.Label();
            this.integerInputBoxEnLlFilterTime = new FentaRen.IntegerInputBox();
            this.labelEnFilterTime = new System.Windows.Forms.Label();
            this.integerInputBoxEmitIndicateFilterTime2 = new FentaRen.IntegerInputBox();
            this.label5 = new System.Windows.Forms.Label();
            this.integerInputBoxEmitIndicateFilterTime1 = new FentaRen.IntegerInputBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.integerInputBoxWaveIOFilterTime);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.integerInputBoxRemoteFilterTime);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.integerInputBoxPwmFilterTime);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.integerInputBoxEnHlFilterTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.integerInputBoxEnLlFilterTime);
            this.groupBox1.Controls.Add(this.labelEnFilterTime);
            this.groupBox1.Controls.Add(this.integerInputBoxEmitIndicateFilterTime2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.integerInputBoxEmitIndicateFilterTime1);
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "滤波配置";
            // 
            // integerInputBoxWaveIOFilterTime
            // 
            this.integerInputBoxWaveIOFilterTime.Location = new System.Drawing.Point(157, 186);
            this.integerInputBoxWaveIOFilterTime.MaxValue = 65535;
            this.integerInputBoxWaveIOFilterTime.MinValue = 0;
            this.integerInputBoxWaveIOFilterTime.Name = "integerInputBoxWaveIOFilterTime";
            this.integerInputBoxWaveIOFilterTime.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxWaveIOFilterTime.TabIndex = 51;
            this.integerInputBoxWaveIOFilterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 12);
            this.label7.TabIndex = 50;
            this.label7.Text = "波形号切换IO滤波(20ns):";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxRemoteFilterTime
            // 
            this.integerInputBoxRemoteFilterTime.Location = new System.Drawing.Point(157, 76);
            this.integerInputBoxRemoteFilterTime.MaxValue = 10000;
            this.integerInputBoxRemoteFilterTime.MinValue = 0;
            this.integerInputBoxRemoteFilterTime.Name = "integerInputBoxRemoteFilterTime";
            this.integerInputBoxRemoteFilterTime.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxRemoteFilterTime.TabIndex = 49;
            this.integerInputBoxRemoteFilterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(14, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 12);
            this.label6.TabIndex = 48;
            this.label6.Text = "REMOTE滤波时间(ms):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxPwmFilterTime
            // 
            this.integerInputBoxPwmFilterTime.Location = new System.Drawing.Point(158, 104);
            this.integerInputBoxPwmFilterTime.MaxValue = 10000;
            this.integerInputBoxPwmFilterTime.MinValue = 0;
            this.integerInputBoxPwmFilterTime.Name = "integerInputBoxPwmFilterTime";
            this.integerInputBoxPwmFilterTime.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxPwmFilterTime.TabIndex = 47;
            this.integerInputBoxPwmFilterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "PWM滤波时间(20ns):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxEnHlFilterTime
            // 
            this.integerInputBoxEnHlFilterTime.Location = new System.Drawing.Point(158, 48);
            this.integerInputBoxEnHlFilterTime.MaxValue = 10000;
            this.integerInputBoxEnHlFilterTime.MinValue = 0;
            this.integerInputBoxEnHlFilterTime.Name = "integerInputBoxEnHlFilterTime";
            this.integerInputBoxEnHlFilterTime.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxEnHlFilterTime.TabIndex = 45;
            this.integerInputBoxEnHlFilterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "使能高电平滤波时间(ms):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxEnLlFilterTime
            // 
            this.integerInputBoxEnLlFilterTime.Location = new System.Drawing.Point(158, 20);
            this.integerInputBoxEnLlFilterTime.MaxValue = 10000;
            this.integerInputBoxEnLlFilterTime.MinValue = 0;
            this.integerInputBoxEnLlFilterTime.Name = "integerInputBoxEnLlFilterTime";
            this.integerInputBoxEnLlFilterTime.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxEnLlFilterTime.TabIndex = 38;
            this.integerInputBoxEnLlFilterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelEnFilterTime
            // 
            this.labelEnFilterTime.Location = new System.Drawing.Point(14, 24);
            this.labelEnFilterTime.Name = "labelEnFilterTime";
            this.labelEnFilterTime.Size = new System.Drawing.Size(143, 12);
            this.labelEnFilterTime.TabIndex = 37;
            this.labelEnFilterTime.Text = "使能低电平滤波时间(ms):";
            this.labelEnFilterTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxEmitIndicateFilterTime2
            // 
            this.integerInputBoxEmitIndicateFilterTime2.Location = new System.Drawing.Point(158, 159);
            this.integerInputBoxEmitIndicateFilterTime2.MaxValue = 10000;
            this.integerInputBoxEmitIndicateFilterTime2.MinValue = 0;
            this.integerInputBoxEmitIndicateFilterTime2.Name = "integerInputBoxEmitIndicateFilterTime2";
            this.integerInputBoxEmitIndicateFilterTime2.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxEmitIndicateFilterTime2.TabIndex = 36;
            this.integerInputBoxEmitIndicateFilterTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "出光指示低电平滤波(ms):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // integerInputBoxEmitIndicateFilterTime1
            // 
            this.integerInputBoxEmitIndicateFilterTime1.Location = new System.Drawing.Point(158, 131);
            this.integerInputBoxEmitIndicateFilterTime1.MaxValue = 10000;
            this.integerInputBoxEmitIndicateFilterTime1.MinValue = 0;
            this.integerInputBoxEmitIndicateFilterTime1.Name = "integerInputBoxEmitIndicateFilterTime1";
            this.integerInputBoxEmitIndicateFilterTime1.Size = new System.Drawing.Size(64, 21);
            this.integerInputBoxEmitIndicateFilterTime1.TabIndex = 34;
            this.integerInputBoxEmitIndicateFilterTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(158, 213);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(64, 20);
            this.buttonAply.TabIndex = 33;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "出光指示高电平滤波(ms):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MiscSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MiscSettingPanel";
            this.Size = new System.Drawing.Size(238, 248);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
