namespace ControlUtility_T6.UserControls
{
    partial class FinalDriverAlarmSettingPanel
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
            this.labelDac = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.figureTextBoxVoltOverThre = new FentaRen.FigureTextBox();
            this.figureTextBoxVoltLowerThre = new FentaRen.FigureTextBox();
            this.figureTextBoxCurrentOverThre = new FentaRen.FigureTextBox();
            this.RoundLampPw2 = new FentaRen.RoundLamp();
            this.RoundLampPw1 = new FentaRen.RoundLamp();
            this.RoundLampCst6 = new FentaRen.RoundLamp();
            this.RoundLampCst5 = new FentaRen.RoundLamp();
            this.RoundLampCst4 = new FentaRen.RoundLamp();
            this.RoundLampCst3 = new FentaRen.RoundLamp();
            this.RoundLampCst2 = new FentaRen.RoundLamp();
            this.RoundLampCst1 = new FentaRen.RoundLamp();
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
            this.label21 = new System.Windows.Forms.Label();
            this.labelPw2Volt = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelPw1Volt = new System.Windows.Forms.Label();
            this.labelCst6Current = new System.Windows.Forms.Label();
            this.labelCst5Current = new System.Windows.Forms.Label();
            this.labelCst4Current = new System.Windows.Forms.Label();
            this.labelCst3Current = new System.Windows.Forms.Label();
            this.labelCst2Current = new System.Windows.Forms.Label();
            this.labelCst1Current = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDac);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltOverThre);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltLowerThre);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre);
            this.groupBox1.Controls.Add(this.RoundLampPw2);
            this.groupBox1.Controls.Add(this.RoundLampPw1);
            this.groupBox1.Controls.Add(this.RoundLampCst6);
            this.groupBox1.Controls.Add(this.RoundLampCst5);
            this.groupBox1.Controls.Add(this.RoundLampCst4);
            this.groupBox1.Controls.Add(this.RoundLampCst3);
            this.groupBox1.Controls.Add(this.RoundLampCst2);
            this.groupBox1.Controls.Add(this.RoundLampCst1);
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
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.labelPw2Volt);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.labelPw1Volt);
            this.groupBox1.Controls.Add(this.labelCst6Current);
            this.groupBox1.Controls.Add(this.labelCst5Current);
            this.groupBox1.Controls.Add(this.labelCst4Current);
            this.groupBox1.Controls.Add(this.labelCst3Current);
            this.groupBox1.Controls.Add(this.labelCst2Current);
            this.groupBox1.Controls.Add(this.labelCst1Current);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 292);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "放大级驱动板报警配置";
            // 
            // labelDac
            // 
            this.labelDac.BackColor = System.Drawing.Color.White;
            this.labelDac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDac.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelDac.Location = new System.Drawing.Point(89, 22);
            this.labelDac.Name = "labelDac";
            this.labelDac.Size = new System.Drawing.Size(55, 20);
            this.labelDac.TabIndex = 57;
            this.labelDac.Text = "-";
            this.labelDac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "放大级DAC:";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(463, 261);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 55;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // figureTextBoxVoltOverThre
            // 
            this.figureTextBoxVoltOverThre.Location = new System.Drawing.Point(482, 111);
            this.figureTextBoxVoltOverThre.MaxValue = 100D;
            this.figureTextBoxVoltOverThre.MinValue = 0D;
            this.figureTextBoxVoltOverThre.Name = "figureTextBoxVoltOverThre";
            this.figureTextBoxVoltOverThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltOverThre.TabIndex = 54;
            this.figureTextBoxVoltOverThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // figureTextBoxVoltLowerThre
            // 
            this.figureTextBoxVoltLowerThre.Location = new System.Drawing.Point(482, 81);
            this.figureTextBoxVoltLowerThre.MaxValue = 100D;
            this.figureTextBoxVoltLowerThre.MinValue = 0D;
            this.figureTextBoxVoltLowerThre.Name = "figureTextBoxVoltLowerThre";
            this.figureTextBoxVoltLowerThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltLowerThre.TabIndex = 53;
            this.figureTextBoxVoltLowerThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // figureTextBoxCurrentOverThre
            // 
            this.figureTextBoxCurrentOverThre.Location = new System.Drawing.Point(482, 51);
            this.figureTextBoxCurrentOverThre.MaxValue = 20D;
            this.figureTextBoxCurrentOverThre.MinValue = 0D;
            this.figureTextBoxCurrentOverThre.Name = "figureTextBoxCurrentOverThre";
            this.figureTextBoxCurrentOverThre.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre.TabIndex = 52;
            this.figureTextBoxCurrentOverThre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RoundLampPw2
            // 
            this.RoundLampPw2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampPw2.Enable = true;
            this.RoundLampPw2.Location = new System.Drawing.Point(151, 260);
            this.RoundLampPw2.Name = "RoundLampPw2";
            this.RoundLampPw2.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampPw2.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampPw2.Size = new System.Drawing.Size(24, 24);
            this.RoundLampPw2.Status = false;
            this.RoundLampPw2.TabIndex = 51;
            // 
            // RoundLampPw1
            // 
            this.RoundLampPw1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampPw1.Enable = true;
            this.RoundLampPw1.Location = new System.Drawing.Point(151, 230);
            this.RoundLampPw1.Name = "RoundLampPw1";
            this.RoundLampPw1.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampPw1.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampPw1.Size = new System.Drawing.Size(24, 24);
            this.RoundLampPw1.Status = false;
            this.RoundLampPw1.TabIndex = 50;
            // 
            // RoundLampCst6
            // 
            this.RoundLampCst6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst6.Enable = true;
            this.RoundLampCst6.Location = new System.Drawing.Point(151, 200);
            this.RoundLampCst6.Name = "RoundLampCst6";
            this.RoundLampCst6.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst6.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst6.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst6.Status = false;
            this.RoundLampCst6.TabIndex = 49;
            // 
            // RoundLampCst5
            // 
            this.RoundLampCst5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst5.Enable = true;
            this.RoundLampCst5.Location = new System.Drawing.Point(151, 172);
            this.RoundLampCst5.Name = "RoundLampCst5";
            this.RoundLampCst5.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst5.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst5.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst5.Status = false;
            this.RoundLampCst5.TabIndex = 48;
            // 
            // RoundLampCst4
            // 
            this.RoundLampCst4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst4.Enable = true;
            this.RoundLampCst4.Location = new System.Drawing.Point(151, 140);
            this.RoundLampCst4.Name = "RoundLampCst4";
            this.RoundLampCst4.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst4.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst4.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst4.Status = false;
            this.RoundLampCst4.TabIndex = 47;
            // 
            // RoundLampCst3
            // 
            this.RoundLampCst3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst3.Enable = true;
            this.RoundLampCst3.Location = new System.Drawing.Point(151, 109);
            this.RoundLampCst3.Name = "RoundLampCst3";
            this.RoundLampCst3.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst3.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst3.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst3.Status = false;
            this.RoundLampCst3.TabIndex = 46;
            // 
            // RoundLampCst2
            // 
            this.RoundLampCst2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst2.Enable = true;
            this.RoundLampCst2.Location = new System.Drawing.Point(151, 79);
            this.RoundLampCst2.Name = "RoundLampCst2";
            this.RoundLampCst2.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst2.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst2.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst2.Status = false;
            this.RoundLampCst2.TabIndex = 45;
            // 
            // RoundLampCst1
            // 
            this.RoundLampCst1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RoundLampCst1.Enable = true;
            this.RoundLampCst1.Location = new System.Drawing.Point(151, 49);
            this.RoundLampCst1.Name = "RoundLampCst1";
            this.RoundLampCst1.OffStatusColor = FentaRen.LampColor.Green;
            this.RoundLampCst1.OnStatusColor = FentaRen.LampColor.Red;
            this.RoundLampCst1.Size = new System.Drawing.Size(24, 24);
            this.RoundLampCst1.Status = false;
            this.RoundLampCst1.TabIndex = 44;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(382, 115);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 12);
            this.label23.TabIndex = 41;
            this.label23.Text = "过压报警阈值(V):";
            // 
            // checkBoxVolt2AlarmEn
            // 
            this.checkBoxVolt2AlarmEn.AutoSize = true;
            this.checkBoxVolt2AlarmEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVolt2AlarmEn.Location = new System.Drawing.Point(271, 264);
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
            this.checkBoxVolt1AlarmEn.Location = new System.Drawing.Point(271, 234);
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
            this.checkBoxCst6AlarmEn.Location = new System.Drawing.Point(271, 204);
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
            this.checkBoxCst5AlarmEn.Location = new System.Drawing.Point(271, 176);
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
            this.checkBoxCst4AlarmEn.Location = new System.Drawing.Point(271, 144);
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
            this.checkBoxCst3AlarmEn.Location = new System.Drawing.Point(271, 113);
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
            this.checkBoxCst2AlarmEn.Location = new System.Drawing.Point(271, 83);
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
            this.checkBoxCst1AlarmEn.Location = new System.Drawing.Point(271, 53);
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
            this.checkBoxCst6En.Location = new System.Drawing.Point(185, 204);
            this.checkBoxCst6En.Name = "checkBoxCst6En";
            this.checkBoxCst6En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst6En.TabIndex = 29;
            this.checkBoxCst6En.Text = "通道使能:";
            this.checkBoxCst6En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst5En
            // 
            this.checkBoxCst5En.AutoSize = true;
            this.checkBoxCst5En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst5En.Location = new System.Drawing.Point(185, 176);
            this.checkBoxCst5En.Name = "checkBoxCst5En";
            this.checkBoxCst5En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst5En.TabIndex = 28;
            this.checkBoxCst5En.Text = "通道使能:";
            this.checkBoxCst5En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst4En
            // 
            this.checkBoxCst4En.AutoSize = true;
            this.checkBoxCst4En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst4En.Location = new System.Drawing.Point(185, 144);
            this.checkBoxCst4En.Name = "checkBoxCst4En";
            this.checkBoxCst4En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst4En.TabIndex = 27;
            this.checkBoxCst4En.Text = "通道使能:";
            this.checkBoxCst4En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst3En
            // 
            this.checkBoxCst3En.AutoSize = true;
            this.checkBoxCst3En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst3En.Location = new System.Drawing.Point(185, 113);
            this.checkBoxCst3En.Name = "checkBoxCst3En";
            this.checkBoxCst3En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst3En.TabIndex = 26;
            this.checkBoxCst3En.Text = "通道使能:";
            this.checkBoxCst3En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst2En
            // 
            this.checkBoxCst2En.AutoSize = true;
            this.checkBoxCst2En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst2En.Location = new System.Drawing.Point(185, 83);
            this.checkBoxCst2En.Name = "checkBoxCst2En";
            this.checkBoxCst2En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst2En.TabIndex = 25;
            this.checkBoxCst2En.Text = "通道使能:";
            this.checkBoxCst2En.UseVisualStyleBackColor = true;
            // 
            // checkBoxCst1En
            // 
            this.checkBoxCst1En.AutoSize = true;
            this.checkBoxCst1En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCst1En.Location = new System.Drawing.Point(185, 53);
            this.checkBoxCst1En.Name = "checkBoxCst1En";
            this.checkBoxCst1En.Size = new System.Drawing.Size(78, 16);
            this.checkBoxCst1En.TabIndex = 24;
            this.checkBoxCst1En.Text = "通道使能:";
            this.checkBoxCst1En.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 266);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "电压2(V):";
            // 
            // labelPw2Volt
            // 
            this.labelPw2Volt.BackColor = System.Drawing.Color.White;
            this.labelPw2Volt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPw2Volt.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelPw2Volt.Location = new System.Drawing.Point(89, 262);
            this.labelPw2Volt.Name = "labelPw2Volt";
            this.labelPw2Volt.Size = new System.Drawing.Size(55, 20);
            this.labelPw2Volt.TabIndex = 21;
            this.labelPw2Volt.Text = "-";
            this.labelPw2Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 236);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 20;
            this.label20.Text = "电压1(V):";
            // 
            // labelPw1Volt
            // 
            this.labelPw1Volt.BackColor = System.Drawing.Color.White;
            this.labelPw1Volt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPw1Volt.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelPw1Volt.Location = new System.Drawing.Point(89, 232);
            this.labelPw1Volt.Name = "labelPw1Volt";
            this.labelPw1Volt.Size = new System.Drawing.Size(55, 20);
            this.labelPw1Volt.TabIndex = 19;
            this.labelPw1Volt.Text = "-";
            this.labelPw1Volt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst6Current
            // 
            this.labelCst6Current.BackColor = System.Drawing.Color.White;
            this.labelCst6Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst6Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst6Current.Location = new System.Drawing.Point(89, 202);
            this.labelCst6Current.Name = "labelCst6Current";
            this.labelCst6Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst6Current.TabIndex = 18;
            this.labelCst6Current.Text = "-";
            this.labelCst6Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst5Current
            // 
            this.labelCst5Current.BackColor = System.Drawing.Color.White;
            this.labelCst5Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst5Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst5Current.Location = new System.Drawing.Point(89, 174);
            this.labelCst5Current.Name = "labelCst5Current";
            this.labelCst5Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst5Current.TabIndex = 17;
            this.labelCst5Current.Text = "-";
            this.labelCst5Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst4Current
            // 
            this.labelCst4Current.BackColor = System.Drawing.Color.White;
            this.labelCst4Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst4Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst4Current.Location = new System.Drawing.Point(89, 142);
            this.labelCst4Current.Name = "labelCst4Current";
            this.labelCst4Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst4Current.TabIndex = 16;
            this.labelCst4Current.Text = "-";
            this.labelCst4Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst3Current
            // 
            this.labelCst3Current.BackColor = System.Drawing.Color.White;
            this.labelCst3Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst3Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst3Current.Location = new System.Drawing.Point(89, 111);
            this.labelCst3Current.Name = "labelCst3Current";
            this.labelCst3Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst3Current.TabIndex = 15;
            this.labelCst3Current.Text = "-";
            this.labelCst3Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst2Current
            // 
            this.labelCst2Current.BackColor = System.Drawing.Color.White;
            this.labelCst2Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst2Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst2Current.Location = new System.Drawing.Point(89, 81);
            this.labelCst2Current.Name = "labelCst2Current";
            this.labelCst2Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst2Current.TabIndex = 14;
            this.labelCst2Current.Text = "-";
            this.labelCst2Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCst1Current
            // 
            this.labelCst1Current.BackColor = System.Drawing.Color.White;
            this.labelCst1Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCst1Current.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCst1Current.Location = new System.Drawing.Point(89, 51);
            this.labelCst1Current.Name = "labelCst1Current";
            this.labelCst1Current.Size = new System.Drawing.Size(55, 20);
            this.labelCst1Current.TabIndex = 13;
            this.labelCst1Current.Text = "-";
            this.labelCst1Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "电流5(A):";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 11;
            this.label12.Text = "电流6(A):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "电流3(A):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "电流2(A):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "电流4(A):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(382, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "低压报警阈值(V):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "电流1(A):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(382, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "过流报警阈值(A):";
            // 
            // FinalDriverAlarmSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FinalDriverAlarmSettingPanel";
            this.Size = new System.Drawing.Size(550, 300);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCst2Current;
        private System.Windows.Forms.Label labelCst1Current;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label23;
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
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelPw2Volt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelPw1Volt;
        private System.Windows.Forms.Label labelCst6Current;
        private System.Windows.Forms.Label labelCst5Current;
        private System.Windows.Forms.Label labelCst4Current;
        private System.Windows.Forms.Label labelCst3Current;
        private FentaRen.FigureTextBox figureTextBoxVoltOverThre;
        private FentaRen.FigureTextBox figureTextBoxVoltLowerThre;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre;
        private FentaRen.RoundLamp RoundLampPw2;
        private FentaRen.RoundLamp RoundLampPw1;
        private FentaRen.RoundLamp RoundLampCst6;
        private FentaRen.RoundLamp RoundLampCst5;
        private FentaRen.RoundLamp RoundLampCst4;
        private FentaRen.RoundLamp RoundLampCst3;
        private FentaRen.RoundLamp RoundLampCst2;
        private FentaRen.RoundLamp RoundLampCst1;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label labelDac;
        private System.Windows.Forms.Label label3;
    }
}
