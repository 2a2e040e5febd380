// The layout of 005 UserControls/FinalDriverAlarmSettingPanelV2 (designer file), for the AlbeLio port of that panel.
namespace ControlUtility_T108.Controls
{
    partial class FinalDriverAlarmSettingPanelV2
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
            this.buttonApply = new System.Windows.Forms.Button();
            this.figureTextBoxVoltOverThre = new FentaRen.FigureTextBox();
            this.figureTextBoxVoltLowerThre = new FentaRen.FigureTextBox();
            this.figureTextBoxCurrentOverThre = new FentaRen.FigureTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxVolt2AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxVolt1AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst6AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst5AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst4AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst3AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst2AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst1AlarmEn = new System.Windows.Forms.CheckBox();
            this.checkBoxCst6En = new System.Windows.Forms.CheckBox();
            this.checkBoxCst5En = new System.Windows.Forms.CheckBox();
            this.checkBoxCst4En = new System.Windows.Forms.CheckBox();
            this.checkBoxCst3En = new System.Windows.Forms.CheckBox();
            this.checkBoxCst2En = new System.Windows.Forms.CheckBox();
            this.checkBoxCst1En = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.figureTextBoxBoardAddr = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxCommAlarmEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxCommEnable = new System.Windows.Forms.CheckBox();
            this.buttonCommSettingsAply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltOverThre);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltLowerThre);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.checkBoxVolt2AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxVolt1AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst6AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst5AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst4AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst3AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst2AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst1AlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxCst6En);
            this.groupBox1.Controls.Add(this.checkBoxCst5En);
            this.groupBox1.Controls.Add(this.checkBoxCst4En);
            this.groupBox1.Controls.Add(this.checkBoxCst3En);
            this.groupBox1.Controls.Add(this.checkBoxCst2En);
            this.groupBox1.Controls.Add(this.checkBoxCst1En);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(161, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 238);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驱动板报警配置";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(321, 203);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 55;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // figureTextBoxVoltOverThre
            // 
            this.figureTextBoxVoltOverThre.Location = new System.Drawing.Point(341, 75);
            this.figureTextBoxVoltOverThre.MaxValue = 100D;
            this.figureTextBoxVoltOverThre.MinValue = 0D;
            this.figureTextBoxVoltOverThre.Name = "figureTextBoxVoltOverThre";
            this.figureTextBoxVoltOverThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltOverThre.TabIndex = 54;
            this.figureTextBoxVoltOverThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // figureTextBoxVoltLowerThre
            // 
            this.figureTextBoxVoltLowerThre.Location = new System.Drawing.Point(341, 49);
            this.figureTextBoxVoltLowerThre.MaxValue = 100D;
            this.figureTextBoxVoltLowerThre.MinValue = 0D;
            this.figureTextBoxVoltLowerThre.Name = "figureTextBoxVoltLowerThre";
            this.figureTextBoxVoltLowerThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltLowerThre.TabIndex = 53;
            this.figureTextBoxVoltLowerThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // figureTextBoxCurrentOverThre
            // 
            this.figureTextBoxCurrentOverThre.Location = new System.Drawing.Point(341, 23);
            this.figureTextBoxCurrentOverThre.MaxValue = 20D;
            this.figureTextBoxCurrentOverThre.MinValue = 0D;
            this.figureTextBoxCurrentOverThre.Name = "figureTextBoxCurrentOverThre";
            this.figureTextBoxCurrentOverThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre.TabIndex = 52;
            this.figureTextBoxCurrentOverThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(237, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 12);
            this.label23.TabIndex = 41;
            this.label23.Text = "过压报警阈值(V):";
            // 
            // checkBoxVolt2AlarmEn
            // 
            this.checkBoxVolt2AlarmEn.AutoSize = true;
            this.checkBoxVolt2AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVolt2AlarmEn.Location = new System.Drawing.Point(114, 207);
            this.checkBoxVolt2AlarmEn.Name = "checkBoxVolt2AlarmEn";
            this.checkBoxVolt2AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxVolt2AlarmEn.TabIndex = 40;
            this.checkBoxVolt2AlarmEn.Text = "电压报警使能:";
            this.checkBoxVolt2AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxVolt1AlarmEn
            // 
            this.checkBoxVolt1AlarmEn.AutoSize = true;
            this.checkBoxVolt1AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVolt1AlarmEn.Location = new System.Drawing.Point(114, 181);
            this.checkBoxVolt1AlarmEn.Name = "checkBoxVolt1AlarmEn";
            this.checkBoxVolt1AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxVolt1AlarmEn.TabIndex = 38;
            this.checkBoxVolt1AlarmEn.Text = "电压报警使能:";
            this.checkBoxVolt1AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst6AlarmEn
            // 
            this.checkBoxCst6AlarmEn.AutoSize = true;
            this.checkBoxCst6AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst6AlarmEn.Location = new System.Drawing.Point(114, 155);
            this.checkBoxCst6AlarmEn.Name = "checkBoxCst6AlarmEn";
            this.checkBoxCst6AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst6AlarmEn.TabIndex = 36;
            this.checkBoxCst6AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst6AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst5AlarmEn
            // 
            this.checkBoxCst5AlarmEn.AutoSize = true;
            this.checkBoxCst5AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst5AlarmEn.Location = new System.Drawing.Point(114, 129);
            this.checkBoxCst5AlarmEn.Name = "checkBoxCst5AlarmEn";
            this.checkBoxCst5AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst5AlarmEn.TabIndex = 35;
            this.checkBoxCst5AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst5AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst4AlarmEn
            // 
            this.checkBoxCst4AlarmEn.AutoSize = true;
            this.checkBoxCst4AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst4AlarmEn.Location = new System.Drawing.Point(114, 103);
            this.checkBoxCst4AlarmEn.Name = "checkBoxCst4AlarmEn";
            this.checkBoxCst4AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst4AlarmEn.TabIndex = 34;
            this.checkBoxCst4AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst4AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst3AlarmEn
            // 
            this.checkBoxCst3AlarmEn.AutoSize = true;
            this.checkBoxCst3AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst3AlarmEn.Location = new System.Drawing.Point(114, 77);
            this.checkBoxCst3AlarmEn.Name = "checkBoxCst3AlarmEn";
            this.checkBoxCst3AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst3AlarmEn.TabIndex = 33;
            this.checkBoxCst3AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst3AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst2AlarmEn
            // 
            this.checkBoxCst2AlarmEn.AutoSize = true;
            this.checkBoxCst2AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst2AlarmEn.Location = new System.Drawing.Point(114, 51);
            this.checkBoxCst2AlarmEn.Name = "checkBoxCst2AlarmEn";
            this.checkBoxCst2AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst2AlarmEn.TabIndex = 32;
            this.checkBoxCst2AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst2AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst1AlarmEn
            // 
            this.checkBoxCst1AlarmEn.AutoSize = true;
            this.checkBoxCst1AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst1AlarmEn.Location = new System.Drawing.Point(114, 25);
            this.checkBoxCst1AlarmEn.Name = "checkBoxCst1AlarmEn";
            this.checkBoxCst1AlarmEn.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCst1AlarmEn.TabIndex = 31;
            this.checkBoxCst1AlarmEn.Text = "过流报警使能:";
            this.checkBoxCst1AlarmEn.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst6En
            // 
            this.checkBoxCst6En.AutoSize = true;
            this.checkBoxCst6En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst6En.Location = new System.Drawing.Point(14, 155);
            this.checkBoxCst6En.Name = "checkBoxCst6En";
            this.checkBoxCst6En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst6En.TabIndex = 29;
            this.checkBoxCst6En.Text = "通道6使能:";
            this.checkBoxCst6En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst5En
            // 
            this.checkBoxCst5En.AutoSize = true;
            this.checkBoxCst5En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst5En.Location = new System.Drawing.Point(14, 129);
            this.checkBoxCst5En.Name = "checkBoxCst5En";
            this.checkBoxCst5En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst5En.TabIndex = 28;
            this.checkBoxCst5En.Text = "通道5使能:";
            this.checkBoxCst5En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst4En
            // 
            this.checkBoxCst4En.AutoSize = true;
            this.checkBoxCst4En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst4En.Location = new System.Drawing.Point(14, 103);
            this.checkBoxCst4En.Name = "checkBoxCst4En";
            this.checkBoxCst4En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst4En.TabIndex = 27;
            this.checkBoxCst4En.Text = "通道4使能:";
            this.checkBoxCst4En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst3En
            // 
            this.checkBoxCst3En.AutoSize = true;
            this.checkBoxCst3En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst3En.Location = new System.Drawing.Point(14, 77);
            this.checkBoxCst3En.Name = "checkBoxCst3En";
            this.checkBoxCst3En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst3En.TabIndex = 26;
            this.checkBoxCst3En.Text = "通道3使能:";
            this.checkBoxCst3En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst2En
            // 
            this.checkBoxCst2En.AutoSize = true;
            this.checkBoxCst2En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst2En.Location = new System.Drawing.Point(14, 51);
            this.checkBoxCst2En.Name = "checkBoxCst2En";
            this.checkBoxCst2En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst2En.TabIndex = 25;
            this.checkBoxCst2En.Text = "通道2使能:";
            this.checkBoxCst2En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst1En
            // 
            this.checkBoxCst1En.AutoSize = true;
            this.checkBoxCst1En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst1En.Location = new System.Drawing.Point(14, 25);
            this.checkBoxCst1En.Name = "checkBoxCst1En";
            this.checkBoxCst1En.Size = new System.Drawing.Size(84, 16);
            this.checkBoxCst1En.TabIndex = 24;
            this.checkBoxCst1En.Text = "通道1使能:";
            this.checkBoxCst1En.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "低压报警阈值(V):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "过流报警阈值(A):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonCommSettingsAply);
            this.groupBox2.Controls.Add(this.figureTextBoxBoardAddr);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.checkBoxCommAlarmEnable);
            this.groupBox2.Controls.Add(this.checkBoxCommEnable);
            this.groupBox2.Location = new System.Drawing.Point(10, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(144, 238);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "驱动板通信配置";
            // 
            // figureTextBoxBoardAddr
            // 
            this.figureTextBoxBoardAddr.Location = new System.Drawing.Point(83, 73);
            this.figureTextBoxBoardAddr.MaxValue = 255D;
            this.figureTextBoxBoardAddr.MinValue = 0D;
            this.figureTextBoxBoardAddr.Name = "figureTextBoxBoardAddr";
            this.figureTextBoxBoardAddr.Size = new System.Drawing.Size(49, 21);
            this.figureTextBoxBoardAddr.TabIndex = 63;
            this.figureTextBoxBoardAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 62;
            this.label2.Text = "板卡地址:";
            // 
            // checkBoxCommAlarmEnable
            // 
            this.checkBoxCommAlarmEnable.AutoSize = true;
            this.checkBoxCommAlarmEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommAlarmEnable.Location = new System.Drawing.Point(22, 49);
            this.checkBoxCommAlarmEnable.Name = "checkBoxCommAlarmEnable";
            this.checkBoxCommAlarmEnable.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCommAlarmEnable.TabIndex = 61;
            this.checkBoxCommAlarmEnable.Text = "通信报警使能:";
            this.checkBoxCommAlarmEnable.UseVisualStyleBackColor = true;
            // 
            // checkBoxCommEnable
            // 
            this.checkBoxCommEnable.AutoSize = true;
            this.checkBoxCommEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCommEnable.Location = new System.Drawing.Point(46, 23);
            this.checkBoxCommEnable.Name = "checkBoxCommEnable";
            this.checkBoxCommEnable.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCommEnable.TabIndex = 60;
            this.checkBoxCommEnable.Text = "通信使能:";
            this.checkBoxCommEnable.UseVisualStyleBackColor = true;
            // 
            // buttonCommSettingsAply
            // 
            this.buttonCommSettingsAply.Location = new System.Drawing.Point(57, 203);
            this.buttonCommSettingsAply.Name = "buttonCommSettingsAply";
            this.buttonCommSettingsAply.Size = new System.Drawing.Size(75, 23);
            this.buttonCommSettingsAply.TabIndex = 56;
            this.buttonCommSettingsAply.Text = "应用";
            this.buttonCommSettingsAply.UseVisualStyleBackColor = true;
            this.buttonCommSettingsAply.Click += new System.EventHandler(this.buttonCommSettingsAply_Click);
            // 
            // FinalDriverAlarmSettingPanelV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FinalDriverAlarmSettingPanelV2";
            this.Size = new System.Drawing.Size(580, 252);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxVolt2AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxVolt1AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst6AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst5AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst4AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst3AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst2AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst1AlarmEn;
        private System.Windows.Forms.CheckBox checkBoxCst6En;
        private System.Windows.Forms.CheckBox checkBoxCst5En;
        private System.Windows.Forms.CheckBox checkBoxCst4En;
        private System.Windows.Forms.CheckBox checkBoxCst3En;
        private System.Windows.Forms.CheckBox checkBoxCst2En;
        private System.Windows.Forms.CheckBox checkBoxCst1En;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxCommEnable;
        private System.Windows.Forms.CheckBox checkBoxCommAlarmEnable;
        private FentaRen.FigureTextBox figureTextBoxVoltOverThre;
        private FentaRen.FigureTextBox figureTextBoxVoltLowerThre;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button buttonCommSettingsAply;
        private FentaRen.FigureTextBox figureTextBoxBoardAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonApply;
    }
}
