namespace ControlUtility_T108.Controls
{
    partial class PDSettingPannel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxPDPowLock = new System.Windows.Forms.CheckBox();
            this.checkBoxPDCLock = new System.Windows.Forms.CheckBox();
            this.checkBoxPDBLock = new System.Windows.Forms.CheckBox();
            this.checkBoxPDALock = new System.Windows.Forms.CheckBox();
            this.figureTextBoxPDPowRef = new FentaRen.FigureTextBox();
            this.figureTextBoxPDPowRes = new FentaRen.FigureTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxPDPowEn = new System.Windows.Forms.CheckBox();
            this.figureTextBoxPDBRef = new FentaRen.FigureTextBox();
            this.figureTextBoxPDBRes = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxPDBEn = new System.Windows.Forms.CheckBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.figureTextBoxPDCRef = new FentaRen.FigureTextBox();
            this.figureTextBoxPDCRes = new FentaRen.FigureTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxPDCEn = new System.Windows.Forms.CheckBox();
            this.figureTextBoxPDARef = new FentaRen.FigureTextBox();
            this.figureTextBoxPDARes = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxPDAEn = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxPDPowLock);
            this.groupBox1.Controls.Add(this.checkBoxPDCLock);
            this.groupBox1.Controls.Add(this.checkBoxPDBLock);
            this.groupBox1.Controls.Add(this.checkBoxPDALock);
            this.groupBox1.Controls.Add(this.figureTextBoxPDPowRef);
            this.groupBox1.Controls.Add(this.figureTextBoxPDPowRes);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkBoxPDPowEn);
            this.groupBox1.Controls.Add(this.figureTextBoxPDBRef);
            this.groupBox1.Controls.Add(this.figureTextBoxPDBRes);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkBoxPDBEn);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxPDCRef);
            this.groupBox1.Controls.Add(this.figureTextBoxPDCRes);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkBoxPDCEn);
            this.groupBox1.Controls.Add(this.figureTextBoxPDARef);
            this.groupBox1.Controls.Add(this.figureTextBoxPDARes);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxPDAEn);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(438, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PD设置";
            // 
            // checkBoxPDPowLock
            // 
            this.checkBoxPDPowLock.AutoSize = true;
            this.checkBoxPDPowLock.Location = new System.Drawing.Point(243, 180);
            this.checkBoxPDPowLock.Name = "checkBoxPDPowLock";
            this.checkBoxPDPowLock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDPowLock.Size = new System.Drawing.Size(132, 21);
            this.checkBoxPDPowLock.TabIndex = 46;
            this.checkBoxPDPowLock.Tag = "4";
            this.checkBoxPDPowLock.Text = "：PDPOW报警锁机";
            this.checkBoxPDPowLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDPowLock.UseVisualStyleBackColor = true;
            this.checkBoxPDPowLock.CheckedChanged += new System.EventHandler(this.checkBoxPDALock_CheckedChanged);
            // 
            // checkBoxPDCLock
            // 
            this.checkBoxPDCLock.AutoSize = true;
            this.checkBoxPDCLock.Location = new System.Drawing.Point(47, 180);
            this.checkBoxPDCLock.Name = "checkBoxPDCLock";
            this.checkBoxPDCLock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDCLock.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDCLock.TabIndex = 45;
            this.checkBoxPDCLock.Tag = "3";
            this.checkBoxPDCLock.Text = "：PDC报警锁机";
            this.checkBoxPDCLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDCLock.UseVisualStyleBackColor = true;
            this.checkBoxPDCLock.CheckedChanged += new System.EventHandler(this.checkBoxPDALock_CheckedChanged);
            // 
            // checkBoxPDBLock
            // 
            this.checkBoxPDBLock.AutoSize = true;
            this.checkBoxPDBLock.Location = new System.Drawing.Point(264, 60);
            this.checkBoxPDBLock.Name = "checkBoxPDBLock";
            this.checkBoxPDBLock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDBLock.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDBLock.TabIndex = 44;
            this.checkBoxPDBLock.Tag = "2";
            this.checkBoxPDBLock.Text = "：PDB报警锁机";
            this.checkBoxPDBLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDBLock.UseVisualStyleBackColor = true;
            this.checkBoxPDBLock.CheckedChanged += new System.EventHandler(this.checkBoxPDALock_CheckedChanged);
            // 
            // checkBoxPDALock
            // 
            this.checkBoxPDALock.AutoSize = true;
            this.checkBoxPDALock.Location = new System.Drawing.Point(47, 60);
            this.checkBoxPDALock.Name = "checkBoxPDALock";
            this.checkBoxPDALock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDALock.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDALock.TabIndex = 43;
            this.checkBoxPDALock.Tag = "1";
            this.checkBoxPDALock.Text = "：PDA报警锁机";
            this.checkBoxPDALock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDALock.UseVisualStyleBackColor = true;
            this.checkBoxPDALock.CheckedChanged += new System.EventHandler(this.checkBoxPDALock_CheckedChanged);
            // 
            // figureTextBoxPDPowRef
            // 
            this.figureTextBoxPDPowRef.Location = new System.Drawing.Point(351, 232);
            this.figureTextBoxPDPowRef.MaxValue = 3300D;
            this.figureTextBoxPDPowRef.MinValue = 0D;
            this.figureTextBoxPDPowRef.Name = "figureTextBoxPDPowRef";
            this.figureTextBoxPDPowRef.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDPowRef.TabIndex = 42;
            this.figureTextBoxPDPowRef.Tag = "PDDRef";
            this.figureTextBoxPDPowRef.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxPDPowRes
            // 
            this.figureTextBoxPDPowRes.Location = new System.Drawing.Point(351, 205);
            this.figureTextBoxPDPowRes.MaxValue = 255D;
            this.figureTextBoxPDPowRes.MinValue = 0D;
            this.figureTextBoxPDPowRes.Name = "figureTextBoxPDPowRes";
            this.figureTextBoxPDPowRes.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDPowRes.TabIndex = 41;
            this.figureTextBoxPDPowRes.Tag = "PDDRes";
            this.figureTextBoxPDPowRes.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(215, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 17);
            this.label7.TabIndex = 40;
            this.label7.Text = "PDPOW参考电压(mV)：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(254, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 17);
            this.label8.TabIndex = 39;
            this.label8.Text = "PDPOW电位器：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxPDPowEn
            // 
            this.checkBoxPDPowEn.AutoSize = true;
            this.checkBoxPDPowEn.Location = new System.Drawing.Point(243, 152);
            this.checkBoxPDPowEn.Name = "checkBoxPDPowEn";
            this.checkBoxPDPowEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDPowEn.Size = new System.Drawing.Size(132, 21);
            this.checkBoxPDPowEn.TabIndex = 38;
            this.checkBoxPDPowEn.Tag = "4";
            this.checkBoxPDPowEn.Text = "：PDPOW报警使能";
            this.checkBoxPDPowEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDPowEn.UseVisualStyleBackColor = true;
            this.checkBoxPDPowEn.CheckedChanged += new System.EventHandler(this.checkBoxPDEn_CheckedChanged);
            // 
            // figureTextBoxPDBRef
            // 
            this.figureTextBoxPDBRef.Location = new System.Drawing.Point(351, 112);
            this.figureTextBoxPDBRef.MaxValue = 3300D;
            this.figureTextBoxPDBRef.MinValue = 0D;
            this.figureTextBoxPDBRef.Name = "figureTextBoxPDBRef";
            this.figureTextBoxPDBRef.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDBRef.TabIndex = 37;
            this.figureTextBoxPDBRef.Tag = "PDBRef";
            this.figureTextBoxPDBRef.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxPDBRes
            // 
            this.figureTextBoxPDBRes.Location = new System.Drawing.Point(351, 85);
            this.figureTextBoxPDBRes.MaxValue = 255D;
            this.figureTextBoxPDBRes.MinValue = 0D;
            this.figureTextBoxPDBRes.Name = "figureTextBoxPDBRes";
            this.figureTextBoxPDBRes.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDBRes.TabIndex = 36;
            this.figureTextBoxPDBRes.Tag = "PDBRes";
            this.figureTextBoxPDBRes.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 17);
            this.label3.TabIndex = 35;
            this.label3.Text = "PDB参考电压(mV)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(275, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "PDB电位器：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxPDBEn
            // 
            this.checkBoxPDBEn.AutoSize = true;
            this.checkBoxPDBEn.Location = new System.Drawing.Point(263, 35);
            this.checkBoxPDBEn.Name = "checkBoxPDBEn";
            this.checkBoxPDBEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDBEn.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDBEn.TabIndex = 33;
            this.checkBoxPDBEn.Tag = "2";
            this.checkBoxPDBEn.Text = "：PDB报警使能";
            this.checkBoxPDBEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDBEn.UseVisualStyleBackColor = true;
            this.checkBoxPDBEn.CheckedChanged += new System.EventHandler(this.checkBoxPDEn_CheckedChanged);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(342, 280);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 32;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // figureTextBoxPDCRef
            // 
            this.figureTextBoxPDCRef.Location = new System.Drawing.Point(135, 232);
            this.figureTextBoxPDCRef.MaxValue = 3300D;
            this.figureTextBoxPDCRef.MinValue = 0D;
            this.figureTextBoxPDCRef.Name = "figureTextBoxPDCRef";
            this.figureTextBoxPDCRef.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDCRef.TabIndex = 25;
            this.figureTextBoxPDCRef.Tag = "PDCRef";
            this.figureTextBoxPDCRef.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxPDCRes
            // 
            this.figureTextBoxPDCRes.Location = new System.Drawing.Point(135, 205);
            this.figureTextBoxPDCRes.MaxValue = 255D;
            this.figureTextBoxPDCRes.MinValue = 0D;
            this.figureTextBoxPDCRes.Name = "figureTextBoxPDCRes";
            this.figureTextBoxPDCRes.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDCRes.TabIndex = 24;
            this.figureTextBoxPDCRes.Tag = "PDCRes";
            this.figureTextBoxPDCRes.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 17);
            this.label5.TabIndex = 23;
            this.label5.Text = "PDC参考电压(mV)：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(59, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.TabIndex = 22;
            this.label6.Text = "PDC电位器：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxPDCEn
            // 
            this.checkBoxPDCEn.AutoSize = true;
            this.checkBoxPDCEn.Location = new System.Drawing.Point(47, 152);
            this.checkBoxPDCEn.Name = "checkBoxPDCEn";
            this.checkBoxPDCEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDCEn.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDCEn.TabIndex = 21;
            this.checkBoxPDCEn.Tag = "3";
            this.checkBoxPDCEn.Text = "：PDC报警使能";
            this.checkBoxPDCEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDCEn.UseVisualStyleBackColor = true;
            this.checkBoxPDCEn.CheckedChanged += new System.EventHandler(this.checkBoxPDEn_CheckedChanged);
            // 
            // figureTextBoxPDARef
            // 
            this.figureTextBoxPDARef.Location = new System.Drawing.Point(135, 112);
            this.figureTextBoxPDARef.MaxValue = 3300D;
            this.figureTextBoxPDARef.MinValue = 0D;
            this.figureTextBoxPDARef.Name = "figureTextBoxPDARef";
            this.figureTextBoxPDARef.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDARef.TabIndex = 15;
            this.figureTextBoxPDARef.Tag = "PDARef";
            this.figureTextBoxPDARef.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // figureTextBoxPDARes
            // 
            this.figureTextBoxPDARes.Location = new System.Drawing.Point(135, 85);
            this.figureTextBoxPDARes.MaxValue = 255D;
            this.figureTextBoxPDARes.MinValue = 0D;
            this.figureTextBoxPDARes.Name = "figureTextBoxPDARes";
            this.figureTextBoxPDARes.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPDARes.TabIndex = 14;
            this.figureTextBoxPDARes.Tag = "PDARes";
            this.figureTextBoxPDARes.TextChanged += new System.EventHandler(this.figureTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "PDA参考电压(mV)：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "PDA电位器：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxPDAEn
            // 
            this.checkBoxPDAEn.AutoSize = true;
            this.checkBoxPDAEn.Location = new System.Drawing.Point(47, 35);
            this.checkBoxPDAEn.Name = "checkBoxPDAEn";
            this.checkBoxPDAEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPDAEn.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPDAEn.TabIndex = 11;
            this.checkBoxPDAEn.Tag = "1";
            this.checkBoxPDAEn.Text = "：PDA报警使能";
            this.checkBoxPDAEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPDAEn.UseVisualStyleBackColor = true;
            this.checkBoxPDAEn.CheckedChanged += new System.EventHandler(this.checkBoxPDEn_CheckedChanged);
            // 
            // PDSettingPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PDSettingPannel";
            this.Size = new System.Drawing.Size(461, 336);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonWrite;
        private FentaRen.FigureTextBox figureTextBoxPDCRef;
        private FentaRen.FigureTextBox figureTextBoxPDCRes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxPDCEn;
        private FentaRen.FigureTextBox figureTextBoxPDARef;
        private FentaRen.FigureTextBox figureTextBoxPDARes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxPDAEn;
        private System.Windows.Forms.CheckBox checkBoxPDPowLock;
        private System.Windows.Forms.CheckBox checkBoxPDCLock;
        private System.Windows.Forms.CheckBox checkBoxPDBLock;
        private System.Windows.Forms.CheckBox checkBoxPDALock;
        private FentaRen.FigureTextBox figureTextBoxPDPowRef;
        private FentaRen.FigureTextBox figureTextBoxPDPowRes;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxPDPowEn;
        private FentaRen.FigureTextBox figureTextBoxPDBRef;
        private FentaRen.FigureTextBox figureTextBoxPDBRes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxPDBEn;
    }
}
