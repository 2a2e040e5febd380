namespace ControlUtility_T105_T106.Controls
{
    partial class UseTimeLimited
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseTimeLimited));
            this.buttonSync = new System.Windows.Forms.Button();
            this.labelMachineTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timerFrensh = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonExFactoryTimeSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelExFactoryTime = new System.Windows.Forms.Label();
            this.buttonSwitchMode = new System.Windows.Forms.Button();
            this.labelCpuId = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelProductModel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelSoftwareRev = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.labelSn = new System.Windows.Forms.Label();
            this.labelPn = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelDeadlineTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelModel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonBase64KeyInput = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSync
            // 
            this.buttonSync.Location = new System.Drawing.Point(274, 95);
            this.buttonSync.Name = "buttonSync";
            this.buttonSync.Size = new System.Drawing.Size(47, 23);
            this.buttonSync.TabIndex = 36;
            this.buttonSync.Text = "同步";
            this.buttonSync.UseVisualStyleBackColor = true;
            this.buttonSync.Click += new System.EventHandler(this.buttonSync_Click);
            // 
            // labelMachineTime
            // 
            this.labelMachineTime.BackColor = System.Drawing.Color.White;
            this.labelMachineTime.Location = new System.Drawing.Point(88, 98);
            this.labelMachineTime.Name = "labelMachineTime";
            this.labelMachineTime.Size = new System.Drawing.Size(180, 17);
            this.labelMachineTime.TabIndex = 39;
            this.labelMachineTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 38;
            this.label2.Text = "机器时间：";
            // 
            // timerFrensh
            // 
            this.timerFrensh.Interval = 800;
            this.timerFrensh.Tick += new System.EventHandler(this.timerFrensh_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonExFactoryTimeSet);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.labelExFactoryTime);
            this.groupBox2.Controls.Add(this.buttonSwitchMode);
            this.groupBox2.Controls.Add(this.labelCpuId);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.labelProductModel);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.labelMachineTime);
            this.groupBox2.Controls.Add(this.buttonSync);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.labelSoftwareRev);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.buttonCopy);
            this.groupBox2.Controls.Add(this.labelSn);
            this.groupBox2.Controls.Add(this.labelPn);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.labelDeadlineTime);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.labelStatus);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.labelModel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(11, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 272);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备信息";
            // 
            // buttonExFactoryTimeSet
            // 
            this.buttonExFactoryTimeSet.Location = new System.Drawing.Point(274, 120);
            this.buttonExFactoryTimeSet.Name = "buttonExFactoryTimeSet";
            this.buttonExFactoryTimeSet.Size = new System.Drawing.Size(47, 23);
            this.buttonExFactoryTimeSet.TabIndex = 46;
            this.buttonExFactoryTimeSet.Text = "记录";
            this.buttonExFactoryTimeSet.UseVisualStyleBackColor = true;
            this.buttonExFactoryTimeSet.Click += new System.EventHandler(this.buttonExFactoryTimeSet_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 45;
            this.label7.Text = "出厂时间：";
            // 
            // labelExFactoryTime
            // 
            this.labelExFactoryTime.BackColor = System.Drawing.Color.White;
            this.labelExFactoryTime.Location = new System.Drawing.Point(88, 123);
            this.labelExFactoryTime.Name = "labelExFactoryTime";
            this.labelExFactoryTime.Size = new System.Drawing.Size(180, 17);
            this.labelExFactoryTime.TabIndex = 44;
            this.labelExFactoryTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSwitchMode
            // 
            this.buttonSwitchMode.Location = new System.Drawing.Point(274, 20);
            this.buttonSwitchMode.Name = "buttonSwitchMode";
            this.buttonSwitchMode.Size = new System.Drawing.Size(47, 23);
            this.buttonSwitchMode.TabIndex = 0;
            this.buttonSwitchMode.Text = "切换";
            this.buttonSwitchMode.UseVisualStyleBackColor = true;
            this.buttonSwitchMode.Click += new System.EventHandler(this.buttonSwitchMode_Click);
            // 
            // labelCpuId
            // 
            this.labelCpuId.BackColor = System.Drawing.Color.White;
            this.labelCpuId.Location = new System.Drawing.Point(87, 248);
            this.labelCpuId.Name = "labelCpuId";
            this.labelCpuId.Size = new System.Drawing.Size(180, 17);
            this.labelCpuId.TabIndex = 43;
            this.labelCpuId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 248);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 17);
            this.label17.TabIndex = 42;
            this.label17.Text = "CPU_ID：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductModel
            // 
            this.labelProductModel.BackColor = System.Drawing.Color.White;
            this.labelProductModel.Location = new System.Drawing.Point(88, 148);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(180, 17);
            this.labelProductModel.TabIndex = 41;
            this.labelProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 17);
            this.label15.TabIndex = 40;
            this.label15.Text = "产品型号：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSoftwareRev
            // 
            this.labelSoftwareRev.BackColor = System.Drawing.Color.White;
            this.labelSoftwareRev.Location = new System.Drawing.Point(88, 223);
            this.labelSoftwareRev.Name = "labelSoftwareRev";
            this.labelSoftwareRev.Size = new System.Drawing.Size(180, 17);
            this.labelSoftwareRev.TabIndex = 14;
            this.labelSoftwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 223);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 17);
            this.label22.TabIndex = 13;
            this.label22.Text = "软件版本号：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCopy.Location = new System.Drawing.Point(274, 245);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(47, 23);
            this.buttonCopy.TabIndex = 11;
            this.buttonCopy.Text = "复制";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // labelSn
            // 
            this.labelSn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelSn.Location = new System.Drawing.Point(88, 198);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(180, 17);
            this.labelSn.TabIndex = 10;
            this.labelSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPn
            // 
            this.labelPn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelPn.Location = new System.Drawing.Point(88, 173);
            this.labelPn.Name = "labelPn";
            this.labelPn.Size = new System.Drawing.Size(180, 17);
            this.labelPn.TabIndex = 9;
            this.labelPn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(21, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "SN码：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(21, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "PN码：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeadlineTime
            // 
            this.labelDeadlineTime.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelDeadlineTime.Location = new System.Drawing.Point(88, 73);
            this.labelDeadlineTime.Name = "labelDeadlineTime";
            this.labelDeadlineTime.Size = new System.Drawing.Size(180, 17);
            this.labelDeadlineTime.TabIndex = 5;
            this.labelDeadlineTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "限时期限：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelStatus.Location = new System.Drawing.Point(88, 48);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(180, 17);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "限时状态：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelModel
            // 
            this.labelModel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelModel.Location = new System.Drawing.Point(88, 23);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(180, 17);
            this.labelModel.TabIndex = 1;
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "运行模式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonBase64KeyInput);
            this.groupBox1.Location = new System.Drawing.Point(343, 146);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 130);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "密钥输入(新编码)";
            // 
            // buttonBase64KeyInput
            // 
            this.buttonBase64KeyInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBase64KeyInput.BackgroundImage")));
            this.buttonBase64KeyInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonBase64KeyInput.Location = new System.Drawing.Point(41, 30);
            this.buttonBase64KeyInput.Name = "buttonBase64KeyInput";
            this.buttonBase64KeyInput.Size = new System.Drawing.Size(79, 79);
            this.buttonBase64KeyInput.TabIndex = 0;
            this.buttonBase64KeyInput.UseVisualStyleBackColor = true;
            this.buttonBase64KeyInput.Click += new System.EventHandler(this.buttonBase64KeyInput_Click);
            // 
            // UseTimeLimited
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            // 
            // buttonInit
            // 
            this.buttonInit = new System.Windows.Forms.Button();
            this.buttonInit.Location = new System.Drawing.Point(343, 110);
            this.buttonInit.Name = "buttonInit";
            this.buttonInit.Size = new System.Drawing.Size(160, 28);
            this.buttonInit.Text = "初始化参数";
            this.buttonInit.UseVisualStyleBackColor = true;
            this.buttonInit.Click += new System.EventHandler(this.buttonInit_Click);
            this.Controls.Add(this.buttonInit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UseTimeLimited";
            this.Size = new System.Drawing.Size(880, 286);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSync;
        private System.Windows.Forms.Timer timerFrensh;
        private System.Windows.Forms.Label labelMachineTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDeadlineTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.Label labelPn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label labelSoftwareRev;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelCpuId;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labelProductModel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonSwitchMode;
        private System.Windows.Forms.Button buttonExFactoryTimeSet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelExFactoryTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonBase64KeyInput;
        private System.Windows.Forms.Button buttonInit;
    }
}
