namespace ControlUtility_T4.UserControls
{
    partial class MiscAlarmSettingPanel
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
            this.checkBoxQbh = new System.Windows.Forms.CheckBox();
            this.checkBoxStop = new System.Windows.Forms.CheckBox();
            this.checkBoxWater = new System.Windows.Forms.CheckBox();
            this.checkBoxLock1 = new System.Windows.Forms.CheckBox();
            this.checkBoxLock2 = new System.Windows.Forms.CheckBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.checkBoxLock2);
            this.groupBox1.Controls.Add(this.checkBoxLock1);
            this.groupBox1.Controls.Add(this.checkBoxWater);
            this.groupBox1.Controls.Add(this.checkBoxStop);
            this.groupBox1.Controls.Add(this.checkBoxQbh);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "其他报警使能";
            // 
            // checkBoxQbh
            // 
            this.checkBoxQbh.AutoSize = true;
            this.checkBoxQbh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxQbh.Location = new System.Drawing.Point(56, 66);
            this.checkBoxQbh.Name = "checkBoxQbh";
            this.checkBoxQbh.Size = new System.Drawing.Size(110, 18);
            this.checkBoxQbh.TabIndex = 0;
            this.checkBoxQbh.Text = "QBH报警使能:";
            this.checkBoxQbh.UseVisualStyleBackColor = true;
            // 
            // checkBoxStop
            // 
            this.checkBoxStop.AutoSize = true;
            this.checkBoxStop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxStop.Location = new System.Drawing.Point(49, 36);
            this.checkBoxStop.Name = "checkBoxStop";
            this.checkBoxStop.Size = new System.Drawing.Size(117, 18);
            this.checkBoxStop.TabIndex = 1;
            this.checkBoxStop.Text = "急停报警使能:";
            this.checkBoxStop.UseVisualStyleBackColor = true;
            // 
            // checkBoxWater
            // 
            this.checkBoxWater.AutoSize = true;
            this.checkBoxWater.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxWater.Location = new System.Drawing.Point(35, 96);
            this.checkBoxWater.Name = "checkBoxWater";
            this.checkBoxWater.Size = new System.Drawing.Size(131, 18);
            this.checkBoxWater.TabIndex = 2;
            this.checkBoxWater.Text = "水流量报警使能:";
            this.checkBoxWater.UseVisualStyleBackColor = true;
            // 
            // checkBoxLock1
            // 
            this.checkBoxLock1.AutoSize = true;
            this.checkBoxLock1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLock1.Location = new System.Drawing.Point(42, 126);
            this.checkBoxLock1.Name = "checkBoxLock1";
            this.checkBoxLock1.Size = new System.Drawing.Size(124, 18);
            this.checkBoxLock1.TabIndex = 3;
            this.checkBoxLock1.Text = "互锁1报警使能:";
            this.checkBoxLock1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLock2
            // 
            this.checkBoxLock2.AutoSize = true;
            this.checkBoxLock2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLock2.Location = new System.Drawing.Point(42, 156);
            this.checkBoxLock2.Name = "checkBoxLock2";
            this.checkBoxLock2.Size = new System.Drawing.Size(124, 18);
            this.checkBoxLock2.TabIndex = 4;
            this.checkBoxLock2.Text = "互锁2报警使能:";
            this.checkBoxLock2.UseVisualStyleBackColor = true;
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(97, 180);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(75, 23);
            this.buttonAply.TabIndex = 9;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // MiscAlarmSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MiscAlarmSettingPanel";
            this.Size = new System.Drawing.Size(242, 234);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);
        public delegate CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);

        public WriteBytes WriteBytesDelegate;
        public ReadBytes ReadBytesDelegate;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxLock2;
        private System.Windows.Forms.CheckBox checkBoxLock1;
        private System.Windows.Forms.CheckBox checkBoxWater;
        private System.Windows.Forms.CheckBox checkBoxStop;
        private System.Windows.Forms.CheckBox checkBoxQbh;
        private System.Windows.Forms.Button buttonAply;
    }
}
