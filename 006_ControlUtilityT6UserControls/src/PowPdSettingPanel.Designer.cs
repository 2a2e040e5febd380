namespace ControlUtility_T6.UserControls
{
    partial class PowPdSettingPanel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.integerInputBox4 = new FentaRen.IntegerInputBox();
            this.label7 = new System.Windows.Forms.Label();
            this.integerInputBox5 = new FentaRen.IntegerInputBox();
            this.integerInputBox6 = new FentaRen.IntegerInputBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.integerInputBox1 = new FentaRen.IntegerInputBox();
            this.label1 = new System.Windows.Forms.Label();
            this.integerInputBox2 = new FentaRen.IntegerInputBox();
            this.integerInputBox3 = new FentaRen.IntegerInputBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.integerInputBoxPdRes = new FentaRen.IntegerInputBox();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonAply = new System.Windows.Forms.Button();
            this.integerInputBoxBCoe = new FentaRen.IntegerInputBox();
            this.integerInputBoxKCoe = new FentaRen.IntegerInputBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.integerInputBox4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.integerInputBox5);
            this.groupBox1.Controls.Add(this.integerInputBox6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.integerInputBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.integerInputBox2);
            this.groupBox1.Controls.Add(this.integerInputBox3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.integerInputBoxPdRes);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.integerInputBoxBCoe);
            this.groupBox1.Controls.Add(this.integerInputBoxKCoe);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 144);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功率PD配置";
            // 
            // integerInputBox4
            // 
            this.integerInputBox4.Location = new System.Drawing.Point(109, 74);
            this.integerInputBox4.MaxValue = 100;
            this.integerInputBox4.MinValue = 0;
            this.integerInputBox4.Name = "integerInputBox4";
            this.integerInputBox4.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox4.TabIndex = 29;
            this.integerInputBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "PD微调电阻：";
            // 
            // integerInputBox5
            // 
            this.integerInputBox5.Location = new System.Drawing.Point(468, 80);
            this.integerInputBox5.MaxValue = 1000;
            this.integerInputBox5.MinValue = 0;
            this.integerInputBox5.Name = "integerInputBox5";
            this.integerInputBox5.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox5.TabIndex = 27;
            this.integerInputBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // integerInputBox6
            // 
            this.integerInputBox6.Location = new System.Drawing.Point(285, 77);
            this.integerInputBox6.MaxValue = 100;
            this.integerInputBox6.MinValue = 0;
            this.integerInputBox6.Name = "integerInputBox6";
            this.integerInputBox6.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox6.TabIndex = 26;
            this.integerInputBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(360, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 12);
            this.label8.TabIndex = 25;
            this.label8.Text = "B系数(0 - 1000)：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(183, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "K系数(0 - 100)：";
            // 
            // integerInputBox1
            // 
            this.integerInputBox1.Location = new System.Drawing.Point(109, 47);
            this.integerInputBox1.MaxValue = 100;
            this.integerInputBox1.MinValue = 0;
            this.integerInputBox1.Name = "integerInputBox1";
            this.integerInputBox1.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox1.TabIndex = 23;
            this.integerInputBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "PD微调电阻：";
            // 
            // integerInputBox2
            // 
            this.integerInputBox2.Location = new System.Drawing.Point(468, 53);
            this.integerInputBox2.MaxValue = 1000;
            this.integerInputBox2.MinValue = 0;
            this.integerInputBox2.Name = "integerInputBox2";
            this.integerInputBox2.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox2.TabIndex = 21;
            this.integerInputBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // integerInputBox3
            // 
            this.integerInputBox3.Location = new System.Drawing.Point(285, 50);
            this.integerInputBox3.MaxValue = 100;
            this.integerInputBox3.MinValue = 0;
            this.integerInputBox3.Name = "integerInputBox3";
            this.integerInputBox3.Size = new System.Drawing.Size(61, 21);
            this.integerInputBox3.TabIndex = 20;
            this.integerInputBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "B系数(0 - 1000)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(183, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "K系数(0 - 100)：";
            // 
            // integerInputBoxPdRes
            // 
            this.integerInputBoxPdRes.Location = new System.Drawing.Point(109, 20);
            this.integerInputBoxPdRes.MaxValue = 100;
            this.integerInputBoxPdRes.MinValue = 0;
            this.integerInputBoxPdRes.Name = "integerInputBoxPdRes";
            this.integerInputBoxPdRes.Size = new System.Drawing.Size(61, 21);
            this.integerInputBoxPdRes.TabIndex = 17;
            this.integerInputBoxPdRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "PD微调电阻：";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(465, 107);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(64, 20);
            this.buttonAply.TabIndex = 13;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // integerInputBoxBCoe
            // 
            this.integerInputBoxBCoe.Location = new System.Drawing.Point(468, 26);
            this.integerInputBoxBCoe.MaxValue = 1000;
            this.integerInputBoxBCoe.MinValue = 0;
            this.integerInputBoxBCoe.Name = "integerInputBoxBCoe";
            this.integerInputBoxBCoe.Size = new System.Drawing.Size(61, 21);
            this.integerInputBoxBCoe.TabIndex = 8;
            this.integerInputBoxBCoe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // integerInputBoxKCoe
            // 
            this.integerInputBoxKCoe.Location = new System.Drawing.Point(285, 23);
            this.integerInputBoxKCoe.MaxValue = 100;
            this.integerInputBoxKCoe.MinValue = 0;
            this.integerInputBoxKCoe.Name = "integerInputBoxKCoe";
            this.integerInputBoxKCoe.Size = new System.Drawing.Size(61, 21);
            this.integerInputBoxKCoe.TabIndex = 7;
            this.integerInputBoxKCoe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(360, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "B系数(0 - 1000)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(183, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "K系数(0 - 100)：";
            // 
            // PowPdSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PowPdSettingPanel";
            this.Size = new System.Drawing.Size(551, 157);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonAply;
        private FentaRen.IntegerInputBox integerInputBoxBCoe;
        private FentaRen.IntegerInputBox integerInputBoxKCoe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private FentaRen.IntegerInputBox integerInputBoxPdRes;
        private System.Windows.Forms.Label label6;
        private FentaRen.IntegerInputBox integerInputBox4;
        private System.Windows.Forms.Label label7;
        private FentaRen.IntegerInputBox integerInputBox5;
        private FentaRen.IntegerInputBox integerInputBox6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private FentaRen.IntegerInputBox integerInputBox1;
        private System.Windows.Forms.Label label1;
        private FentaRen.IntegerInputBox integerInputBox2;
        private FentaRen.IntegerInputBox integerInputBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
