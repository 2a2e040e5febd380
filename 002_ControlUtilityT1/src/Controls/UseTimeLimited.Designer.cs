namespace ControlUtility_T1.Controls
{
    partial class UseTimeLimited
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UseTimeLimited));
            this.buttonSync = new System.Windows.Forms.Button();
            this.labelMachineTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelExFactoryTime = new System.Windows.Forms.Label();
            this.buttonExFactoryTimeSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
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
            this.buttonBase16KeyInput = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSync
            // 
            this.buttonSync.Location = new System.Drawing.Point(314, 91);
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
            this.labelMachineTime.Location = new System.Drawing.Point(89, 94);
            this.labelMachineTime.Name = "labelMachineTime";
            this.labelMachineTime.Size = new System.Drawing.Size(214, 17);
            this.labelMachineTime.TabIndex = 39;
            this.labelMachineTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "机器时间：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelExFactoryTime);
            this.groupBox2.Controls.Add(this.buttonExFactoryTimeSet);
            this.groupBox2.Controls.Add(this.label7);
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
            this.groupBox2.Size = new System.Drawing.Size(381, 276);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备信息";
            // 
            // labelExFactoryTime
            // 
            this.labelExFactoryTime.BackColor = System.Drawing.Color.White;
            this.labelExFactoryTime.Location = new System.Drawing.Point(89, 117);
            this.labelExFactoryTime.Name = "labelExFactoryTime";
            this.labelExFactoryTime.Size = new System.Drawing.Size(214, 17);
            this.labelExFactoryTime.TabIndex = 44;
            this.labelExFactoryTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExFactoryTimeSet
            // 
            this.buttonExFactoryTimeSet.Location = new System.Drawing.Point(314, 114);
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
            this.label7.Location = new System.Drawing.Point(26, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 45;
            this.label7.Text = "出厂时间：";
            // 
            // buttonSwitchMode
            // 
            this.buttonSwitchMode.Location = new System.Drawing.Point(314, 22);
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
            this.labelCpuId.Location = new System.Drawing.Point(88, 242);
            this.labelCpuId.Name = "labelCpuId";
            this.labelCpuId.Size = new System.Drawing.Size(214, 17);
            this.labelCpuId.TabIndex = 43;
            this.labelCpuId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 244);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 42;
            this.label17.Text = "CPU_ID：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductModel
            // 
            this.labelProductModel.BackColor = System.Drawing.Color.White;
            this.labelProductModel.Location = new System.Drawing.Point(89, 140);
            this.labelProductModel.Name = "labelProductModel";
            this.labelProductModel.Size = new System.Drawing.Size(214, 17);
            this.labelProductModel.TabIndex = 41;
            this.labelProductModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 40;
            this.label15.Text = "产品型号：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSoftwareRev
            // 
            this.labelSoftwareRev.BackColor = System.Drawing.Color.White;
            this.labelSoftwareRev.Location = new System.Drawing.Point(89, 219);
            this.labelSoftwareRev.Name = "labelSoftwareRev";
            this.labelSoftwareRev.Size = new System.Drawing.Size(214, 17);
            this.labelSoftwareRev.TabIndex = 14;
            this.labelSoftwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 221);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "软件版本号：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCopy.Location = new System.Drawing.Point(314, 239);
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
            this.labelSn.Location = new System.Drawing.Point(89, 193);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(214, 17);
            this.labelSn.TabIndex = 10;
            this.labelSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPn
            // 
            this.labelPn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelPn.Location = new System.Drawing.Point(89, 165);
            this.labelPn.Name = "labelPn";
            this.labelPn.Size = new System.Drawing.Size(214, 17);
            this.labelPn.TabIndex = 9;
            this.labelPn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(23, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "SN码：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(23, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "PN码：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeadlineTime
            // 
            this.labelDeadlineTime.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelDeadlineTime.Location = new System.Drawing.Point(89, 71);
            this.labelDeadlineTime.Name = "labelDeadlineTime";
            this.labelDeadlineTime.Size = new System.Drawing.Size(214, 17);
            this.labelDeadlineTime.TabIndex = 5;
            this.labelDeadlineTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "限时期限：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelStatus.Location = new System.Drawing.Point(89, 48);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(214, 17);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "限时状态：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelModel
            // 
            this.labelModel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelModel.Location = new System.Drawing.Point(89, 25);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(214, 17);
            this.labelModel.TabIndex = 1;
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "运行模式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonBase64KeyInput);
            this.groupBox1.Location = new System.Drawing.Point(400, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(117, 92);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "密钥输入(新编码)";
            // 
            // buttonBase64KeyInput
            // 
            this.buttonBase64KeyInput.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBase64KeyInput.BackgroundImage")));
            this.buttonBase64KeyInput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonBase64KeyInput.Location = new System.Drawing.Point(28, 20);
            this.buttonBase64KeyInput.Name = "buttonBase64KeyInput";
            this.buttonBase64KeyInput.Size = new System.Drawing.Size(60, 60);
            this.buttonBase64KeyInput.TabIndex = 0;
            this.buttonBase64KeyInput.UseVisualStyleBackColor = true;
            this.buttonBase64KeyInput.Click += new System.EventHandler(this.buttonBase64KeyInput_Click);
            // 
            // buttonBase16KeyInput
            // 
            this.buttonBase16KeyInput.Location = new System.Drawing.Point(400, 206);
            this.buttonBase16KeyInput.Name = "buttonBase16KeyInput";
            this.buttonBase16KeyInput.Size = new System.Drawing.Size(117, 23);
            this.buttonBase16KeyInput.Text = "密钥输入";
            this.buttonBase16KeyInput.UseVisualStyleBackColor = true;
            this.buttonBase16KeyInput.Click += new System.EventHandler(this.buttonBase16KeyInput_Click);
            // 
            // UseTimeLimited
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonBase16KeyInput);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UseTimeLimited";
            this.Size = new System.Drawing.Size(940, 294);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonSync;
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
        private System.Windows.Forms.Button buttonBase16KeyInput;
    }
}
