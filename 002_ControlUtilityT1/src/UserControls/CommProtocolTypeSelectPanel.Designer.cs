namespace ControlUtility_T1.UserControls
{
    partial class CommProtocolTypeSelectPanel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxSerialBaud = new System.Windows.Forms.ComboBox();
            this.comboBoxEthCommProtocol = new System.Windows.Forms.ComboBox();
            this.comboBoxSerialCommProtocol = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxSerialBaud);
            this.groupBox1.Controls.Add(this.comboBoxEthCommProtocol);
            this.groupBox1.Controls.Add(this.comboBoxSerialCommProtocol);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通信协议选择";
            // 
            // comboBoxSerialBaud
            // 
            this.comboBoxSerialBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialBaud.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSerialBaud.FormattingEnabled = true;
            this.comboBoxSerialBaud.Items.AddRange(new object[] {
            "110BPS",
            "300BPS",
            "1200BPS",
            "2400BPS",
            "4800BPS",
            "9600BPS",
            "19200BPS",
            "38400BPS",
            "57600BPS",
            "115200BPS"});
            this.comboBoxSerialBaud.Location = new System.Drawing.Point(242, 20);
            this.comboBoxSerialBaud.Name = "comboBoxSerialBaud";
            this.comboBoxSerialBaud.Size = new System.Drawing.Size(83, 20);
            this.comboBoxSerialBaud.TabIndex = 43;
            // 
            // comboBoxEthCommProtocol
            // 
            this.comboBoxEthCommProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEthCommProtocol.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxEthCommProtocol.FormattingEnabled = true;
            this.comboBoxEthCommProtocol.Items.AddRange(new object[] {
            "二进制通信协议",
            "ASCII通信协议"});
            this.comboBoxEthCommProtocol.Location = new System.Drawing.Point(106, 48);
            this.comboBoxEthCommProtocol.Name = "comboBoxEthCommProtocol";
            this.comboBoxEthCommProtocol.Size = new System.Drawing.Size(129, 20);
            this.comboBoxEthCommProtocol.TabIndex = 42;
            // 
            // comboBoxSerialCommProtocol
            // 
            this.comboBoxSerialCommProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialCommProtocol.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSerialCommProtocol.FormattingEnabled = true;
            this.comboBoxSerialCommProtocol.Items.AddRange(new object[] {
            "二进制通信协议",
            "ASCII通信协议"});
            this.comboBoxSerialCommProtocol.Location = new System.Drawing.Point(107, 20);
            this.comboBoxSerialCommProtocol.Name = "comboBoxSerialCommProtocol";
            this.comboBoxSerialCommProtocol.Size = new System.Drawing.Size(128, 20);
            this.comboBoxSerialCommProtocol.TabIndex = 41;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(9, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "以太网通信协议：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(21, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "串口通信协议：";
            // 
            // buttonApply
            // 
            this.buttonApply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonApply.Location = new System.Drawing.Point(240, 48);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(86, 23);
            this.buttonApply.TabIndex = 40;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // CommProtocolTypeSelectPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "CommProtocolTypeSelectPanel";
            this.Size = new System.Drawing.Size(350, 88);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.ComboBox comboBoxSerialCommProtocol;
        private System.Windows.Forms.ComboBox comboBoxEthCommProtocol;
        private System.Windows.Forms.ComboBox comboBoxSerialBaud;
    }
}
