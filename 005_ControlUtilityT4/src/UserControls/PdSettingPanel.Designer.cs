namespace ControlUtility_T4.UserControls
{
    partial class PdSettingPanel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RoundLampPdAlarm = new FentaRen.RoundLamp();
            this.labelPdLockNum = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxPdLockEn = new System.Windows.Forms.CheckBox();
            this.checkBoxPdAlarmEn = new System.Windows.Forms.CheckBox();
            this.integerInputBoxPdRef = new FentaRen.IntegerInputBox();
            this.integerInputBoxPdRes = new FentaRen.IntegerInputBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPdVolt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RoundLampPdAlarm);
            this.groupBox1.Controls.Add(this.labelPdLockNum);
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBoxPdLockEn);
            this.groupBox1.Controls.Add(this.checkBoxPdAlarmEn);
            this.groupBox1.Controls.Add(this.integerInputBoxPdRef);
            this.groupBox1.Controls.Add(this.integerInputBoxPdRes);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelPdVolt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PD配置";
            // 
            // RoundLampPdAlarm
            // 
            this.RoundLampPdAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampPdAlarm.Enable = true;
            this.RoundLampPdAlarm.Location = new System.Drawing.Point(164, 22);
            this.RoundLampPdAlarm.Name = "RoundLampPdAlarm";
            this.RoundLampPdAlarm.OffStatusColor = FentaRen.LampColor.LightGray;
            this.RoundLampPdAlarm.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampPdAlarm.Size = new System.Drawing.Size(28, 28);
            this.RoundLampPdAlarm.Status = false;
            this.RoundLampPdAlarm.TabIndex = 15;
            // 
            // labelPdLockNum
            // 
            this.labelPdLockNum.BackColor = System.Drawing.Color.White;
            this.labelPdLockNum.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPdLockNum.Location = new System.Drawing.Point(280, 27);
            this.labelPdLockNum.Name = "labelPdLockNum";
            this.labelPdLockNum.Size = new System.Drawing.Size(31, 20);
            this.labelPdLockNum.TabIndex = 14;
            this.labelPdLockNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(234, 140);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 13;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "锁机计数：";
            // 
            // checkBoxPdLockEn
            // 
            this.checkBoxPdLockEn.AutoSize = true;
            this.checkBoxPdLockEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPdLockEn.Location = new System.Drawing.Point(54, 88);
            this.checkBoxPdLockEn.Name = "checkBoxPdLockEn";
            this.checkBoxPdLockEn.Size = new System.Drawing.Size(103, 18);
            this.checkBoxPdLockEn.TabIndex = 10;
            this.checkBoxPdLockEn.Text = "PD锁机使能:";
            this.checkBoxPdLockEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPdLockEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxPdAlarmEn
            // 
            this.checkBoxPdAlarmEn.AutoSize = true;
            this.checkBoxPdAlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPdAlarmEn.Location = new System.Drawing.Point(54, 62);
            this.checkBoxPdAlarmEn.Name = "checkBoxPdAlarmEn";
            this.checkBoxPdAlarmEn.Size = new System.Drawing.Size(103, 18);
            this.checkBoxPdAlarmEn.TabIndex = 9;
            this.checkBoxPdAlarmEn.Text = "PD报警使能:";
            this.checkBoxPdAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxPdAlarmEn.UseVisualStyleBackColor = true;
            // 
            // integerInputBoxPdRef
            // 
            this.integerInputBoxPdRef.Location = new System.Drawing.Point(146, 140);
            this.integerInputBoxPdRef.MaxValue = 3300;
            this.integerInputBoxPdRef.MinValue = 0;
            this.integerInputBoxPdRef.Name = "integerInputBoxPdRef";
            this.integerInputBoxPdRef.Size = new System.Drawing.Size(70, 23);
            this.integerInputBoxPdRef.TabIndex = 8;
            this.integerInputBoxPdRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // integerInputBoxPdRes
            // 
            this.integerInputBoxPdRes.Location = new System.Drawing.Point(146, 115);
            this.integerInputBoxPdRes.MaxValue = 255;
            this.integerInputBoxPdRes.MinValue = 0;
            this.integerInputBoxPdRes.Name = "integerInputBoxPdRes";
            this.integerInputBoxPdRes.Size = new System.Drawing.Size(70, 23);
            this.integerInputBoxPdRes.TabIndex = 7;
            this.integerInputBoxPdRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "PD报警比较值(mV)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "PD微调电阻值：";
            // 
            // labelPdVolt
            // 
            this.labelPdVolt.BackColor = System.Drawing.Color.White;
            this.labelPdVolt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPdVolt.Location = new System.Drawing.Point(104, 27);
            this.labelPdVolt.Name = "labelPdVolt";
            this.labelPdVolt.Size = new System.Drawing.Size(54, 20);
            this.labelPdVolt.TabIndex = 4;
            this.labelPdVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "PD电压(mV)：";
            // 
            // PdSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PdSettingPanel";
            this.Size = new System.Drawing.Size(346, 191);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public delegate bool ReadParameter(string commandAndParaStrs, out string dataStr, out string execInfo);
        public delegate bool WriteParameter(string commandAndParaStrs, out string execInfo);

        public WriteParameter WriteParameterDelegate;
        public ReadParameter ReadParameterDelegate;

        public int PdNum
        {
            get { return pdNum; }
            set 
            { 
                pdNum = value;
                groupBox1.Text = string.Format("PD{0}配置", pdNum);
            }
        }
        private int pdNum = 1;

        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.RoundLamp RoundLampPdAlarm;
        private System.Windows.Forms.Label labelPdLockNum;
        private System.Windows.Forms.Button buttonAply;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxPdLockEn;
        private System.Windows.Forms.CheckBox checkBoxPdAlarmEn;
        private FentaRen.IntegerInputBox integerInputBoxPdRef;
        private FentaRen.IntegerInputBox integerInputBoxPdRes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPdVolt;
        private System.Windows.Forms.Label label1;
    }
}
